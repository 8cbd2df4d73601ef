using System;

namespace C1.PdfFont.OpenType
{
	/// <summary>
	/// Parsed from offset 0 of the CFF table.
	/// </summary>
	internal class Header : CFF
	{
		Version Version { get; set; }

		/// <summary>
		/// The size in bytes of the header of the CFF table.
		/// </summary>
		public byte HeaderSize { get; private set; }

		/// <summary>
		/// Indicates the size (in term of byte) of each entry in the offset.
		/// </summary>
		byte OffSize { get; set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="Header"/> class.
		/// </summary>
		public Header()
			: base(0)
		{
		}

		/// <summary>
		/// Parses CFF table header.
		/// </summary>
		/// <param name="reader">The font source reader.</param>
		public override void Parser(FontSourceReader reader)
		{
			// Field order is fixed as major, minor, header size, offset size; reading out of order
			// shifts every value.
			byte major = reader.GetCard8();
			byte minor = reader.GetCard8();
			Version = new Version(major, minor);

			HeaderSize = reader.GetCard8();

			OffSize = reader.GetOffSize();
		}
	}
}
