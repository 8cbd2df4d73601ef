/*
 * Checks that a Differences array fills consecutive character codes with names.
 */
using C1.PdfImport;
using Xunit;

public class PdfEncodingTests
{
	[Fact]
	public void KeepsDifferences()
	{
		// Each integer sets the code, and each following name takes the next code.
		var encoding = new PdfEncoding(new object[] { 32, "space", "exclam", 65, "A" });
		Assert.Equal("space", encoding.Differences[32]);
		Assert.Equal("exclam", encoding.Differences[33]);
		Assert.Equal("A", encoding.Differences[65]);

		encoding.Differences[66] = "B";
		Assert.Equal("B", encoding.Differences[66]);
	}
}
