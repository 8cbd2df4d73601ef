namespace C1.PdfFont.OpenType
{
	/// <summary>
	/// The Private DICT stores information such as the family blues and other hinting parameters;
	/// Specification reference: The Compact Font Format Specification 15.Private DICT Data.
	/// </summary>
	internal class Private : Dict
	{
		/// <summary>
		/// Specifies charstring type.
		/// </summary>
		int charstringType;
		SubrsIndex subrs;

		/// <summary>
		/// Initializes a new instance of the <see cref="Private"/> class.
		/// </summary>
		/// <param name="startOffset">The start offset.</param>
		/// <param name="length">The length.</param>
		/// <param name="charstringType">The charstring type.</param>
		public Private(long startOffset, int length, int charstringType)
			: base(startOffset, length)
		{
			this.charstringType = charstringType;
		}

		/// <summary>
		/// Gets the data of subrs.
		/// </summary>
		/// <param name="reader">The font source reader.</param>
		/// <param name="index">The specified index of subrs data to get.</param>
		/// <returns>Raw data of glyph of the specified index.</returns>
		public byte[] GetSubrs(FontSourceReader reader, ushort index)
		{
			// Loaded on first request and cached, so later calls reuse the parsed index without
			// rereading it.
			if (subrs == null)
			{
				// The Subrs operand is relative to the start of this Private DICT, so it is added
				// to StartOffset to locate the index.
				subrs = new SubrsIndex(StartOffset + GetInt(OperatorType.Subrs), charstringType);
				reader.ReadCFFTable(subrs);
			}

			return subrs.GetSubrs(reader, index);
		}
	}
}
