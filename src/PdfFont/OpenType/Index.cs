namespace C1.PdfFont.OpenType
{
	/// <summary>
	/// A CFF INDEX: a count, an offset size, count + 1 offsets, then the data.
	/// </summary>
	internal class Index : CFF
	{
		public Index(long startOffset)
			: base(startOffset)
		{
		}

		public int Count { get; private set; }

		/// <summary>
		/// Where each entry starts, counted from StartOffset; the last one is where the data ends.
		/// </summary>
		public int[] Offsets { get; private set; }

		public override void Parser(FontSourceReader reader)
		{
			Count = reader.GetCard16();
			if (Count == 0) return;

			byte offSize = reader.GetOffSize();
			// The INDEX's own offsets count from the byte before its data.
			int dataStart = 2 + (Count + 1) * offSize;
			Offsets = new int[Count + 1];
			for (int i = 0; i <= Count; i++)
				Offsets[i] = dataStart + reader.GetOffset(offSize);
		}

		public int GetDataLength(int index)
		{
			return Offsets[index + 1] - Offsets[index];
		}
	}
}
