namespace C1.PdfFont.OpenType
{
	/// <summary>
	/// DICT operators.
	/// </summary>
	internal enum OperatorType
	{
		Subrs = 19,
	}
}
