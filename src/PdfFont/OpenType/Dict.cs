using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace C1.PdfFont.OpenType
{
	/// <summary>
	/// A CFF DICT: runs of operands, each taken by the operator after it.
	/// </summary>
	internal class Dict : CFF
	{
		int length;
		Dictionary<OperatorType, List<double>> operands = new Dictionary<OperatorType, List<double>>();

		public Dict(long startOffset, int length)
			: base(startOffset)
		{
			this.length = length;
		}

		public override void Parser(FontSourceReader reader)
		{
			var run = new List<double>();
			while (reader.Offset < StartOffset + length)
			{
				int b0 = reader.GetCard8();
				if (b0 <= 21)
				{
					// 12 x is a two-byte operator.
					operands[(OperatorType)(b0 == 12 ? 1200 + reader.GetCard8() : b0)] = run;
					run = new List<double>();
				}
				else if (b0 == 28)
					run.Add((short)reader.GetCard16());
				else if (b0 == 29)
					run.Add(reader.GetOffset(4));
				else if (b0 == 30)
					run.Add(GetReal(reader));
				else if (b0 <= 246)
					run.Add(b0 - 139);
				else if (b0 <= 250)
					run.Add((b0 - 247) * 256 + reader.GetCard8() + 108);
				else
					run.Add(-(b0 - 251) * 256 - reader.GetCard8() - 108);
			}
		}

		/// <summary>
		/// Reads a real number: nibbles up to a 0xf nibble.
		/// </summary>
		static double GetReal(FontSourceReader reader)
		{
			var text = new StringBuilder();
			while (true)
			{
				int b = reader.GetCard8();
				foreach (int nibble in new[] { b >> 4, b & 0xf })
				{
					if (nibble == 0xf)
						return double.Parse(text.ToString(), CultureInfo.InvariantCulture);
					text.Append(nibble < 10 ? nibble.ToString() : new[] { ".", "E", "E-", "", "-" }[nibble - 10]);
				}
			}
		}

		/// <summary>
		/// Gets the first operand of the operator.
		/// </summary>
		public int GetInt(OperatorType op)
		{
			return (int)operands[op][0];
		}
	}
}
