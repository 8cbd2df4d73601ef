/*
 * Tests CFF reading on a hand-built font: header size, local subroutine lookup through a Private
 * DICT with caching and range checks, and the operand bias.
 */
using System;
using System.Collections.Generic;
using C1.PdfFont.OpenType;
using Xunit;

public class CffTests
{
	// Header, a Private DICT at 4 (StdHW 19.5, then Subrs 7), its Subrs INDEX at 11.
	static readonly byte[] font =
	{
		1, 0, 4, 2,
		30, 0x19, 0xa5, 0xff, 10, 7 + 139, 19,
		0, 2, 1, 1, 3, 4, 0xAA, 0xBB, 0xCC,
	};

	[Fact]
	public void ReadsHeader()
	{
		var header = new Header();
		new FontSourceReader(font).ReadCFFTable(header);
		Assert.Equal(4, header.HeaderSize);
	}

	[Fact]
	public void FetchesLocalSubroutineThroughPrivate()
	{
		var reader = new FontSourceReader(font);
		// Length 7 spans the real 19.5, operator 10, operand 146 (meaning 7) and operator 19.
		var privateDict = new Private(4, 7, 2);
		reader.ReadCFFTable(privateDict);

		// Bias 107: -107 + 107 picks entry 0.
		byte[] first = privateDict.GetSubrs(reader, unchecked((ushort)-107));
		Assert.Equal(new byte[] { 0xAA, 0xBB }, first);
		Assert.Same(first, privateDict.GetSubrs(reader, unchecked((ushort)-107)));
		Assert.Equal(new byte[] { 0xCC }, privateDict.GetSubrs(reader, unchecked((ushort)-106)));
		Assert.Throws<ArgumentOutOfRangeException>(() => privateDict.GetSubrs(reader, unchecked((ushort)-105)));
	}

	[Fact]
	public void BiasFollowsCharstringTypeAndCount()
	{
		var reader = new FontSourceReader(font);
		// With 1 as third argument no bias is added, so operand 1 picks entry 1.
		var type1 = new Private(4, 7, 1);
		reader.ReadCFFTable(type1);
		Assert.Equal(new byte[] { 0xCC }, type1.GetSubrs(reader, 1));

		// Offsets 1 to 1241 give 1240 one-byte entries, entry k holding byte k.
		var bytes = new List<byte> { 1240 >> 8, 1240 & 0xff, 2 };
		for (int i = 1; i <= 1241; i++)
			bytes.AddRange(new[] { (byte)(i >> 8), (byte)i });
		for (int i = 0; i < 1240; i++)
			bytes.Add((byte)i);
		reader = new FontSourceReader(bytes.ToArray());
		var large = new SubrsIndex(0, 2);
		reader.ReadCFFTable(large);
		// With 1240 entries the bias is 1131: -1130 + 1131 = 1.
		Assert.Equal(new byte[] { 1 }, large.GetSubrs(reader, unchecked((ushort)-1130)));

		var empty = new SubrsIndex(0, 2);
		new FontSourceReader(new byte[] { 0, 0 }).ReadCFFTable(empty);
		Assert.Throws<ArgumentOutOfRangeException>(() => empty.GetSubrs(reader, 0));
	}
}
