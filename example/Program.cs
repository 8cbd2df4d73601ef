/*
 * Loads a CFF file, prints its header size, then parses a Private DICT at the given offset and
 * size and prints the selected subroutine as hex.
 */
using System;
using System.IO;
using C1.PdfFont.OpenType;

// Usage: dotnet run --project example -- FONT.cff PRIVATE_OFFSET PRIVATE_SIZE OPERAND
var reader = new FontSourceReader(File.ReadAllBytes(args[0]));
var header = new Header();
reader.ReadCFFTable(header);
Console.WriteLine("header size: " + header.HeaderSize);

var privateDict = new Private(long.Parse(args[1]), int.Parse(args[2]), 2);
reader.ReadCFFTable(privateDict);
// The int is truncated to 16 bits, so -107 becomes 65429.
byte[] subr = privateDict.GetSubrs(reader, (ushort)int.Parse(args[3]));
Console.WriteLine("subroutine: " + BitConverter.ToString(subr));
