/*
 * Converts between byte arrays and strings holding two hex digits per byte.
 */
using System;

namespace Zalvotia.Util
{
    public class StringHelper
    {
        public static string ByteToHexStr(byte[] bytes)
        {
            string returnStr = "";
            // Null input yields an empty string; each byte appends two uppercase digits, so {0x0A,
            // 0xFF} gives 0AFF.
            if (bytes != null)
            {
                for (int i = 0; i < bytes.Length; i++)
                {
                    returnStr += bytes[i].ToString("X2");
                }
            }
            return returnStr;
        }
        public static byte[] StrToHexByte(string hexString)
        {

            // Spaces are removed first, so "0A FF" and "0AFF" both give {0x0A, 0xFF}.
            hexString = hexString.Replace(" ", "");
            if ((hexString.Length % 2) != 0) hexString += " ";
            byte[] returnBytes = new byte[hexString.Length / 2];
            for (int i = 0; i < returnBytes.Length; i++) returnBytes[i] = Convert.ToByte(hexString.Substring(i * 2, 2), 16);
            return returnBytes;
        }
    }
}
