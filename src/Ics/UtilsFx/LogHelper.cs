/*
 * Writes each message at a chosen level to the log4net logger named CloudHostServer and echoes it
 * to the console in a colour set per level.
 */
using System;

using log4net;

namespace Zalvotia.Ics.UtilsFx
{
    public class LogHelper
    {

        /// <summary>
        /// Shared by every level method, so all entries go through this one named logger and
        /// whatever appenders its configuration attaches.
        /// </summary>
        private static ILog log = LogManager.GetLogger("CloudHostServer");
        public static void Debug(object message)
        {
            log.Debug(message);
            // Logs first and then echoes, so the log4net entry is written before the console line.
            ConsoleWrite(message.ToString(), ConsoleColor.Blue);
        }
        public static void Error(object message)
        {
            log.Error(message);
            ConsoleWrite(message.ToString(), ConsoleColor.Red);
        }
        public static void Fatal(object message)
        {
            log.Fatal(message);
            ConsoleWrite(message.ToString(), ConsoleColor.Yellow);
        }
        public static void Info(object message)
        {
            log.Info(message);
            ConsoleWrite(message.ToString(), ConsoleColor.White);
        }
        public static void Warn(object message)
        {
            log.Warn(message);
            ConsoleWrite(message.ToString(), ConsoleColor.Magenta);
        }

        private static void ConsoleWrite(string message, ConsoleColor foregroundColor)
        {
            // The colour is set before writing so the printed line takes the level's colour; e.g.
            // Error("x") prints the local time, a space and x in red.
            Console.ForegroundColor = foregroundColor;
            Console.WriteLine(string.Format("{0} {1}", DateTime.Now, message));
        }
    }
}
