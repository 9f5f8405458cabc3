/*
 * Tests LPT1Printer against a temp file. A prepared printer writes the command string plus
 * Environment.NewLine, encoded as code page 1252, and a write before PreparePrinter throws
 * InvalidOperationException.
 */
using System;
using System.IO;
using System.Text;
using PrinterUtils.Commands;
using PrinterUtils.Printers;
using Xunit;

namespace PrinterUtils.Tests
{
	public class PrinterTests
	{
		[Fact]
		public void PreparedPrinterWritesCommandAndNewLineInCodePage1252()
		{
			string path = Path.GetTempFileName();
			Etiqueta label = new Etiqueta(300, 100);
			((IComplexCommand)label).AddCommand(new PrintTextCommand(10, 10, "é"));
			using (IZebraPrinter printer = new LPT1Printer(path))
			{
				printer.PreparePrinter();
				printer.WriteCommandToPrinter(label);
			}

			byte[] written = File.ReadAllBytes(path);
			File.Delete(path);
			Assert.Equal(Encoding.GetEncoding(1252).GetBytes(((ICommand)label).GetCommandString() + Environment.NewLine), written);
			// é maps to the single byte 0xE9 in code page 1252, which shows that encoding was used
			// rather than UTF-8.
			Assert.Contains((byte)0xE9, written);
		}

		[Fact]
		public void WritingBeforePrepareThrows()
		{
			using (IZebraPrinter printer = new LPT1Printer("unprepared.prn"))
			{
				Assert.Throws<InvalidOperationException>(() => printer.WriteCommandToPrinter(new NewLineCommand()));
			}
		}
	}
}
