namespace C1.PdfFont.OpenType
{
	/// <summary>
	/// The cmap table of a font.
	/// </summary>
	internal class CMapTable
	{
	}
}
