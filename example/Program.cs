using System;

using log4net.Config;
using Zalvotia.Ics.UtilsFx;
using Zalvotia.Util;

namespace Zalvotia.Example
{
    public class Program
    {
        /// <summary>
        /// Logs every adapter's MAC and the one GetFirstMac picks, then each argument's hex text
        /// turned into bytes and back.
        /// </summary>
        public static void Main(string[] args)
        {
            BasicConfigurator.Configure();
            foreach (string mac in MacAddressHelper.GetMacByNetworkInterface())
            {
                LogHelper.Info("MAC: " + mac);
            }
            LogHelper.Info("First MAC: " + MacAddressHelper.GetFirstMac());
            foreach (string hex in args)
            {
                try
                {
                    LogHelper.Info(hex + " -> " + StringHelper.ByteToHexStr(StringHelper.StrToHexByte(hex)));
                }
                catch (Exception e)
                {
                    LogHelper.Error(hex + ": " + e.Message);
                }
            }
        }
    }
}
