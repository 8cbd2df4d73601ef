/*
 * Records a code range bounded by startCode and endCode, with a signed delta and an optional array
 * of UInt16 values, using one constructor for each case.
 */
using System;

namespace C1.PdfFont.OpenType
{
    // we navigate all segments with glyph mapping
    class Segment
    {
        // end character code, start character code
        internal UInt16 endCode;
        internal UInt16 startCode;
        
        /// <summary>
        /// This is true only when the constructor taking an array was used; otherwise map is left
        /// null, so check this flag before reading map.
        /// </summary>
        internal bool hasMap;
        
        internal Int16 idDelta;

        // glyph index array
        internal UInt16[] map;

        public Segment(UInt16 startCode, UInt16 endCode, Int16 idDelta)
        {
            this.startCode = startCode;
            this.endCode = endCode;
            this.idDelta = idDelta;
            hasMap = false;
        }

        public Segment(UInt16 startCode, UInt16 endCode, Int16 idDelta, UInt16[] map)
        {
            this.startCode = startCode;
            this.endCode = endCode;
            this.idDelta = idDelta;
            this.map = map;
            hasMap = true;
        }
    }
}
