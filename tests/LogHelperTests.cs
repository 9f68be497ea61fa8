/*
 * Checks, for each of five levels, that a LogHelper call records exactly one event under the
 * logger named CloudHostServer at that level and also echoes the message to the console.
 */
using System;
using System.IO;

using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Core;
using Xunit;
using Zalvotia.Ics.UtilsFx;

namespace Zalvotia.Tests
{
    // Every test that captures the console stays in this class, since xunit runs classes in parallel.
    public class LogHelperTests
    {
        /// <summary>
        /// Each row pairs the expected level name with the LogHelper method that should produce it.
        /// </summary>
        public static TheoryData<string, Action<object>> Levels = new TheoryData<string, Action<object>>
        {
            { "DEBUG", LogHelper.Debug },
            { "INFO", LogHelper.Info },
            { "WARN", LogHelper.Warn },
            { "ERROR", LogHelper.Error },
            { "FATAL", LogHelper.Fatal },
        };

        [Theory]
        [MemberData(nameof(Levels))]
        public void EachLevelReachesTheLoggerAndTheConsole(string level, Action<object> write)
        {
            MemoryAppender memory = new MemoryAppender();
            // A fresh MemoryAppender per run lets Assert.Single see only this run's event.
            BasicConfigurator.Configure(LogManager.GetRepository(typeof(LogHelper).Assembly), memory);
            StringWriter console = new StringWriter();
            TextWriter original = Console.Out;
            Console.SetOut(console);
            try
            {
                write("hello " + level);
            }
            finally
            {
                // Restoring Console.Out in finally keeps a throwing write from redirecting later
                // output.
                Console.SetOut(original);
            }

            LoggingEvent logged = Assert.Single(memory.GetEvents());
            Assert.Equal("CloudHostServer", logged.LoggerName);
            Assert.Equal(level, logged.Level.Name);
            Assert.Equal("hello " + level, logged.RenderedMessage);
            // TrimEnd drops the trailing newline, and EndsWith allows a layout prefix before the
            // message.
            Assert.EndsWith("hello " + level, console.ToString().TrimEnd());
        }
    }
}
