using C1.PdfFont.OpenType;
using C1.Win.Interop;
using Xunit;

public class GlyphTests
{
	[Fact]
	public void TransformsGlyphPoint()
	{
		byte[] glyph =
		{
			0, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, 2,
			0, 1, 0xB0,
			// An on-curve point with a short x and the same y, then an off-curve flag repeated once.
			0x33, 0x0C, 1,
			10, 0xFE, 0xD4, 1, 0,
			5, 20,
		};
		var g = new SingleGlyph(new FontSourceReader(glyph));
		Assert.True(g.onCurve(0));
		Assert.Equal(10, g.getXCoord(0));
		Assert.Equal(-34, g.getXCoord(2));

		var point = new PointRec(g, 1);
		PointRec moved = point.GetTransformPointRec(new Matrix(2, 0, 0, 3, 5, 7));
		Assert.Equal(-575, moved.Point.X);
		Assert.Equal(-8, moved.Point.Y);
		Assert.False(moved.OnCurve);
		Assert.Equal(-290, point.Point.X);
		Assert.Equal(-5, point.Point.Y);
	}
}
