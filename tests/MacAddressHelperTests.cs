/*
 * Compares MacAddressHelper with the addresses Linux lists under /sys/class/net, so these tests
 * need a Linux host.
 */
using System.IO;
using System.Linq;

using Xunit;
using Zalvotia.Ics.UtilsFx;

namespace Zalvotia.Tests
{
    public class MacAddressHelperTests
    {
        // The machine's own list, read from Linux's sysfs rather than through NetworkInterface.
        private static string[] SysMacs()
        {
            // Each address becomes upper-case hex without colons, e.g. 02:42:ac:11:00:02 to
            // 0242AC110002, then is sorted.
            return Directory.GetDirectories("/sys/class/net")
                .Select(d => File.ReadAllText(Path.Combine(d, "address")).Trim().Replace(":", "").ToUpperInvariant())
                .OrderBy(x => x).ToArray();
        }

        [Fact]
        public void GetMacByNetworkInterfaceListsEveryAdapter()
        {
            Assert.Equal(SysMacs(), MacAddressHelper.GetMacByNetworkInterface().OrderBy(x => x).ToArray());
        }

        [Fact]
        public void GetFirstMacIsTheGreatest()
        {
            // GetFirstMac is expected to return the greatest sorted address.
            Assert.Equal(SysMacs().Last(), MacAddressHelper.GetFirstMac());
        }
    }
}
