using System;

namespace C1.PdfFont.OpenType
{
	/// <summary>
	/// Reads big-endian values from font data; offsets count from the start of the data.
	/// </summary>
	internal class FontSourceReader
	{
		byte[] data;

		public FontSourceReader(byte[] data)
		{
			this.data = data;
		}

		public long Offset { get; set; }

		public byte GetCard8()
		{
			return data[Offset++];
		}

		public ushort GetCard16()
		{
			return (ushort)(GetCard8() << 8 | GetCard8());
		}

		public byte GetOffSize()
		{
			return GetCard8();
		}

		/// <summary>
		/// Reads an offset of offSize bytes.
		/// </summary>
		public int GetOffset(int offSize)
		{
			int value = 0;
			for (int i = 0; i < offSize; i++)
				value = value << 8 | GetCard8();
			return value;
		}

		public byte[] GetByteArray(int length)
		{
			byte[] bytes = new byte[length];
			Array.Copy(data, Offset, bytes, 0, length);
			Offset += length;
			return bytes;
		}

		public void ReadCFFTable(CFF table)
		{
			Offset = table.StartOffset;
			table.Parser(this);
		}
	}
}
