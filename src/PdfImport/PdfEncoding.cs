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
				/// Fills Differences from the items of a /Differences array: a code, then the
				/// names that take it and the codes after it.
				/// </summary>
				internal PdfEncoding(object[] differences)
				{
						_differences = new Dictionary<int, string>();
						int code = 0;
						foreach (object item in differences)
						{
								if (item is int)
										code = (int)item;
								else
										_differences[code++] = (string)item;
						}
				}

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
