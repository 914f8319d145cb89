/*
 * Extends BinaryWriter with fixed-width string fields: the text is encoded, then cut to the byte
 * size or zero-padded up to it, so each field takes exactly that many bytes.
 */
using System;
using System.IO;
using System.Text;

namespace gShopEditor.Common
{
	public class DataFileWriter : BinaryWriter
	{
		public DataFileWriter(Stream output, Encoding encoding) : base(output, encoding)
		{
		}

		public DataFileWriter(Stream output) : base(output)
		{

		}

		public void WriteFixedString(string value, int size, Encoding encoding)
		{
			value = value ?? "";
			byte[] data = encoding.GetBytes(value);
			if (data.Length > size) Array.Resize(ref data, size);
			
			byte[] buf = new byte[size];
			data.CopyTo(buf, 0);
			Write(buf);
		}

		public void WriteFixedString(string value, int size)
		{
			// Encoding.Unicode is UTF-16 little-endian.
			WriteFixedString(value, size, Encoding.Unicode);
		}
	}
}
