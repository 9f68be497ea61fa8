/*
 * Collects the physical address of every network interface as a hex string and picks one of them
 * as a single machine identifier.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;

namespace Zalvotia.Ics.UtilsFx
{
    public class MacAddressHelper
    {

        public static List<string> GetMacByNetworkInterface()
        {
            List<string> macList = new List<string>();
            foreach (NetworkInterface n in NetworkInterface.GetAllNetworkInterfaces())
            {
                // Each interface adds one entry.
                macList.Add(n.GetPhysicalAddress().ToString());
            }
            return macList;
        }
        public static string GetFirstMac()
        {
            List<string> macList = GetMacByNetworkInterface();
            if (macList == null || macList.Count < 1)
            {
                return null;
            }

            // Sorting descending and taking the first makes the choice independent of interface
            // order; e.g. 00155D010203 and A4BB6D220000 yield A4BB6D220000.
            return macList.OrderByDescending(
                    x => x
                ).FirstOrDefault();
        }
    }
}
