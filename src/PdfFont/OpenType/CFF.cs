namespace C1.PdfFont.OpenType
{
	/// <summary>
	/// A structure of the CFF table, parsed from its start offset.
	/// </summary>
	internal abstract class CFF
	{
		public CFF(long startOffset)
		{
			StartOffset = startOffset;
		}

		public long StartOffset { get; private set; }

		public abstract void Parser(FontSourceReader reader);
	}
}
