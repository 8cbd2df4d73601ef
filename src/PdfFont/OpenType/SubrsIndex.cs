/*
 * Reads a charstring subroutine index, loading each subroutine's bytes only on first request and
 * caching them. Parser must run first: it sizes the cache and picks a bias from the charstring
 * type and entry count, which GetSubrs then adds to every requested number.
 */
using System;

namespace C1.PdfFont.OpenType
{
    internal class SubrsIndex : Index
    {
        int CharstringType;  
        public SubrsIndex(long startOffset, int charstringType)
            : base(startOffset)
        {
            CharstringType = charstringType;
        }

        private ushort bias = 0;

        private byte[][] subrs;
        public byte[] GetSubrs(FontSourceReader reader, ushort sid)
        {
            // For example, a non-type-1 index with 500 entries has bias 107, so a request for 10
            // reads entry 117.
            sid += bias;
            // Before Parser runs, or when the index is empty, subrs is null and every request
            // throws.
            if (subrs == null || sid >= subrs.Length)
            {
                throw new ArgumentOutOfRangeException("sid");
            }
            if (subrs[sid] == null)
            {
                subrs[sid] = ReadSubrs(reader, sid);
            }
            return subrs[sid];
        }

        private byte[] ReadSubrs(FontSourceReader reader, ushort sid)
        {
            // Entry offsets are relative to the index start.
            reader.Offset = StartOffset + Offsets[sid];
            return reader.GetByteArray(GetDataLength(sid));
        }

        public override void Parser(FontSourceReader reader)
        {
            base.Parser(reader);

            if (Count == 0) return;

            subrs = new byte[Count][];
            // Type 1 uses numbers unchanged; otherwise the bias grows with the entry count.
            if (CharstringType == 1)
            {
                bias = 0;
            }
            else if (Count < 1240)
            {
                bias = 107;
            }
            else if (Count < 33900)
            {
                bias = 1131;
            }
            else
            {
                bias = 32768;
            }
        }

    }
}
