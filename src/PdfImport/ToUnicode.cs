namespace C1.PdfImport
{
	/// <summary>
	/// A ToUnicode CMap of a PDF font.
	/// </summary>
	internal class ToUnicode
	{
	}
}
