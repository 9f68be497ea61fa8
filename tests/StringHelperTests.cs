/*
 * Pins StringHelper's hex conversions: spaces are skipped when parsing, unpaired digits are
 * refused, output is upper case, and null gives an empty string.
 */
using System;

using Xunit;
using Zalvotia.Util;

namespace Zalvotia.Tests
{
    public class StringHelperTests
    {
        [Fact]
        public void StrToHexByteRemovesSpaces()
        {
            Assert.Equal(new byte[] { 0x0A, 0xFF }, StringHelper.StrToHexByte("0A FF"));
        }

        [Fact]
        public void StrToHexByteRefusesAPairThatIsNotHex()
        {
            // Without the space, the input is 0AF, whose last digit has no partner.
            Assert.Throws<FormatException>(() => StringHelper.StrToHexByte("0A F"));
        }

        [Fact]
        public void ByteToHexStrGivesUpperCaseDigits()
        {
            Assert.Equal("0AFF", StringHelper.ByteToHexStr(new byte[] { 0x0A, 0xFF }));
        }

        [Fact]
        public void ByteToHexStrOfNullIsEmpty()
        {
            Assert.Equal("", StringHelper.ByteToHexStr(null));
        }
    }
}
