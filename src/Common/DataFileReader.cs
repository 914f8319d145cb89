/*
 * Reads fixed-width text fields from binary data by taking a set number of bytes, converting them
 * to UTF-8 and cutting the result at the first NUL, with UTF-16 as the default encoding.
 */
using System;
using System.Text;
using System.IO;

namespace gShopEditor.Common
{
    public class DataFileReader : BinaryReader
    {
        public DataFileReader(Stream input) : base(input)
        {
        }

        public DataFileReader(Stream input, Encoding encoding)
            : base(input, encoding)
        {
        }

        public string ReadFixedString(int size, Encoding encoding)
        {
            byte[] buf = ReadBytes(size);
            // A leading NUL marks an empty field, so conversion is skipped.
            if (encoding.GetString(buf)[0] == 0)
                return "";     // empty string

            byte[] utf8 =
                Encoding.Convert(encoding, Encoding.UTF8, buf); // to UTF8

            var str = Encoding.UTF8.GetString(utf8);
            int len = 0;

            // Keeps characters before the first NUL, so "ab\0\0" yields "ab".
            foreach (var t in str)
            {
                if (t == 0)
                {
                    break;
                }
                len++;
            }
            return str.Substring(0, len);
        }

        public string ReadFixedString(int size)
        {
            return ReadFixedString(size, Encoding.Unicode);     // default UTF-16
        }
    }
}
