/*
 * Checks that DataFileReader and DataFileWriter handle fixed-size string fields. Reading stops at
 * the first NUL character but still consumes the whole field. Writing pads or cuts to the size.
 * Values written then read back come out unchanged.
 */
using System.IO;
using System.Text;
using gShopEditor.Common;
using Xunit;

namespace gShopEditor.Tests
{
	public class DataFileTests
	{
		private static DataFileReader Reader(params byte[] data)
		{
			return new DataFileReader(new MemoryStream(data));
		}

		private static byte[] Write(string value, int size)
		{
			MemoryStream stream = new MemoryStream();
			new DataFileWriter(stream).WriteFixedString(value, size);
			return stream.ToArray();
		}

		[Fact]
		public void ReadFixedStringStopsAtNulAndConsumesTheWholeField()
		{
			// The default encoding uses two bytes per character: 'A',0,'B',0 is AB and the next
			// zero pair ends it. The 7 read after the eight-byte field shows all of the field was
			// consumed.
			DataFileReader reader = Reader((byte)'A', 0, (byte)'B', 0, 0, 0, 0, 0, 7);
			Assert.Equal("AB", reader.ReadFixedString(8));
			Assert.Equal(7, reader.ReadByte());
		}

		[Fact]
		public void ReadFixedStringIsEmptyOnlyWhenTheFirstCharacterIsNul()
		{
			Assert.Equal("", Reader(0, 0, (byte)'A', 0).ReadFixedString(4));
			// Bytes 0x00 0x4E form the one character U+4E00, so only a whole zero character ends
			// the string, not a single zero byte.
			Assert.Equal("\u4E00", Reader(0, 0x4E, 0, 0).ReadFixedString(4));
		}

		[Fact]
		public void ReadFixedStringConvertsTheGivenEncoding()
		{
			Assert.Equal("Grüße", Reader(Encoding.Latin1.GetBytes("Grüße\0\0\0")).ReadFixedString(8, Encoding.Latin1));
		}

		[Fact]
		public void WriteFixedStringPadsCutsAndZeroesToSize()
		{
			Assert.Equal(new byte[] { (byte)'A', 0, (byte)'B', 0, 0, 0, 0, 0 }, Write("AB", 8));
			Assert.Equal(new byte[] { (byte)'A', 0, (byte)'B', 0 }, Write("ABC", 4));
			Assert.Equal(new byte[4], Write(null, 4));
		}

		[Fact]
		public void WrittenFieldsReadBack()
		{
			MemoryStream stream = new MemoryStream();
			DataFileWriter writer = new DataFileWriter(stream);
			writer.WriteFixedString("Магазин", 32);
			writer.WriteFixedString("Item", 8, Encoding.UTF8);
			stream.Position = 0;
			DataFileReader reader = new DataFileReader(stream);
			Assert.Equal("Магазин", reader.ReadFixedString(32));
			Assert.Equal("Item", reader.ReadFixedString(8, Encoding.UTF8));
		}
	}
}
