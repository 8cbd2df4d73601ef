using System.Collections.Generic;
using System.Text;
using C1.PdfFont.OpenType;

namespace C1.PdfImport
{
		internal partial class PdfEncoding
		{
				internal string[] names;
				/// <summary>
				/// Values are bytes, so mapped codes range 0 to 255.
				/// </summary>
				private Dictionary<string, byte> mapping;
				private Encoding _encoding;
				private object encodingObject;
				private CMapTable cmap;
				private string _baseFont;
				internal bool IsIdentity;
				private List<ToUnicode> _toUnicodes;
				private Dictionary<int, string> _differences;
				internal string fontEncoding;
				internal string nameFontEncoding;

				/// <summary>
				/// Returns the stored dictionary itself, not a copy, so callers' edits change this
				/// encoding.
				/// </summary>
				internal Dictionary<int, string> Differences
				{
						get
						{
								return _differences;
						}
				}
		}
}
