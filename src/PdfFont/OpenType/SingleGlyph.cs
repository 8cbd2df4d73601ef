namespace C1.PdfFont.OpenType
{
	/// <summary>
	/// A simple glyph of the TrueType glyf table.
	/// </summary>
	internal class SingleGlyph
	{
		byte[] flags;
		int[] xCoords;
		int[] yCoords;

		/// <summary>
		/// Parses the glyph at the reader's offset.
		/// </summary>
		public SingleGlyph(FontSourceReader reader)
		{
			int numberOfContours = (short)reader.GetCard16();
			// The bounding box.
			reader.Offset += 8;
			int count = 0;
			for (int i = 0; i < numberOfContours; i++)
				count = reader.GetCard16() + 1;
			int instructionLength = reader.GetCard16();
			reader.Offset += instructionLength;

			flags = new byte[count];
			for (int i = 0; i < count; )
			{
				byte flag = reader.GetCard8();
				int repeat = (flag & 8) != 0 ? reader.GetCard8() : 0;
				for (; repeat >= 0; repeat--)
					flags[i++] = flag;
			}
			xCoords = ReadCoords(reader, 2, 16);
			yCoords = ReadCoords(reader, 4, 32);
		}

		/// <summary>
		/// Reads the coordinates, each a delta from the one before.
		/// </summary>
		int[] ReadCoords(FontSourceReader reader, int shortFlag, int sameFlag)
		{
			int[] coords = new int[flags.Length];
			int value = 0;
			for (int i = 0; i < flags.Length; i++)
			{
				if ((flags[i] & shortFlag) != 0)
					value += (flags[i] & sameFlag) != 0 ? reader.GetCard8() : -reader.GetCard8();
				else if ((flags[i] & sameFlag) == 0)
					value += (short)reader.GetCard16();
				coords[i] = value;
			}
			return coords;
		}

		public int getXCoord(int idx)
		{
			return xCoords[idx];
		}

		public int getYCoord(int idx)
		{
			return yCoords[idx];
		}

		public bool onCurve(int idx)
		{
			return (flags[idx] & 1) != 0;
		}
	}
}
