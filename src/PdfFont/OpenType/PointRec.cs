/*
 * Holds one glyph outline point and its on-curve flag, built from raw coordinates or read by index
 * from a SingleGlyph.
 */
using C1.Win.Interop;

namespace C1.PdfFont.OpenType
{
    class PointRec
    {
        internal Point Point;
        internal bool OnCurve;

        public PointRec(double x, double y, bool onCurve)
        {
            this.Point = new Point(x, y);
            this.OnCurve = onCurve;
        }

        public PointRec(SingleGlyph g, int idx)
        {
            this.Point = new Point(g.getXCoord(idx), g.getYCoord(idx));
            this.OnCurve = g.onCurve(idx);
        }

        public PointRec GetTransformPointRec(Matrix matrix)
        {
            Point xp = matrix.Transform(this.Point);
            // Only the position goes through the matrix; the on-curve flag is copied unchanged
            // into the new instance.
            return new PointRec(xp.X, xp.Y, this.OnCurve);
        }
    }
}
