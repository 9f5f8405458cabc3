/*
 * Checks the exact EPL text that commands return from GetCommandString. The tests cover a label's
 * header, its held commands and copy count, text and barcode lines, and 1bpp images whose row
 * padding is forced to 0xFF.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Text;
using PrinterUtils.Commands;
using Xunit;

namespace PrinterUtils.Tests
{
	public class CommandTests
	{
		private static string Epl(ICommand cmd)
		{
			return cmd.GetCommandString();
		}

		[Fact]
		public void LabelWritesHeaderHeldCommandsInOrderAndCopies()
		{
			Etiqueta label = new Etiqueta(new Size(400, 200), 24, Point.Empty, 3);
			IComplexCommand complex = label;
			ICommand removed = new PrintTextCommand(0, 0, "removed");
			complex.AddCommand(new PrintTextCommand(10, 20, "Ana"));
			complex.AddCommand(removed);
			complex.AddCommand(new NewLineCommand());
			complex.AddCommand(new PrintTextCommand(0, 0, "removed at"));
			complex.AddCommand(new PrintTextCommand(30, 40, "Costa", 3));
			// Once the held instance is removed, the list is Ana, NewLine, "removed at", Costa, so
			// index 2 drops "removed at". The NewLine shows up as a bare \n between the two text
			// lines.
			complex.RemoveCommand(removed);
			complex.RemoveCommandAt(2);

			// Q carries the height and then the second constructor argument (24), q carries the
			// width, and P3 ends the label with the copy count.
			Assert.Equal("\nN" + Environment.NewLine + "Q200,24\nq400\nA10,20,0,2,1,1,N,\"Ana\"\n\nA30,40,0,3,1,1,N,\"Costa\"\nP3\n", Epl(label));
		}

		[Fact]
		public void LabelWritesReferencePointOnlyWhenSet()
		{
			// The two-argument constructor gives width 100, height 50, 19 and one copy. No R line
			// appears unless a reference point is given.
			Assert.Equal("\nN" + Environment.NewLine + "Q50,19\nq100\nP1\n", Epl(new Etiqueta(100, 50)));
			Assert.EndsWith("q100\nR5,6\nP1\n", Epl(new Etiqueta(new Size(100, 50), 19, new Point(5, 6), 1)));
		}

		[Fact]
		public void TextWritesALineWithReverseFlag()
		{
			Assert.Equal("A5,6,1,4,2,3,R,\"x\"\n", Epl(new PrintTextCommand(5, 6, "x", PrintingRotation.Degrees90, 4, PrintingMultiplier.Two, PrintingMultiplier.Three, PrintingReverse.R)));
		}

		[Fact]
		public void BarCodeWritesBLineWithTypeAndHumanReadableFlag()
		{
			Assert.Equal("B10,20,2,1B,2,5,60,N,\"123\"\n", Epl(new BarCodeCommand(10, 20, PrintingRotation.Degrees180, 2, 5, 60, HumanReadableCode.No, BarCode.Code128ModeB, "123")));
			Assert.Equal("B1,2,0,M,3,3,10,B,\"9\"\n", Epl(new BarCodeCommand(1, 2, PrintingRotation.NoRotation, 3, 3, 10, HumanReadableCode.Yes, BarCode.MSI3, "9")));
		}

		[Fact]
		public void BarCodeFactoriesMakeEan13AndEan128()
		{
			Assert.Equal("B1,2,0,E30,2,2,50,B,\"590123412345\"\n", Epl(BarCodeCommand.CreateEAN13BarCodeCommand(1, 2, "590123412345")));
			Assert.Equal("B1,2,0,1E,2,2,50,B,\"0012\"\n", Epl(BarCodeCommand.CreateEAN128BarCodeCommand(1, 2, "0012")));
		}

		[Fact]
		public void ImageWritesGWLineKeepingEdgePixelsWithPaddingSetToFF()
		{
			using (Bitmap bmp = new Bitmap(16, 2, PixelFormat.Format1bppIndexed))
			{
				BitmapData data = bmp.LockBits(new Rectangle(0, 0, 16, 2), ImageLockMode.WriteOnly, bmp.PixelFormat);
				// A 16-pixel 1bpp row needs 2 bytes but is padded to a 4-byte stride, and the GW
				// line reports that stride as its row width.
				Assert.Equal(4, data.Stride);
				Marshal.Copy(new byte[] { 0x0F, 0xA5, 0x00, 0x00, 0x00, 0x3C, 0x12, 0x34 }, 0, data.Scan0, 8);
				bmp.UnlockBits(data);

				string raw = Encoding.GetEncoding(1252).GetString(new byte[] { 0x0F, 0xA5, 0xFF, 0xFF, 0x00, 0x3C, 0xFF, 0xFF });
				Assert.Equal("GW3,4,4,2," + raw + "\n", Epl(new Print1bppImageCommand(3, 4, bmp)));
			}
			using (Bitmap bmp = new Bitmap(12, 1, PixelFormat.Format1bppIndexed))
			{
				BitmapData data = bmp.LockBits(new Rectangle(0, 0, 12, 1), ImageLockMode.WriteOnly, bmp.PixelFormat);
				Marshal.Copy(new byte[] { 0x0F, 0xA5, 0x00, 0x00 }, 0, data.Scan0, 4);
				bmp.UnlockBits(data);

				// With 12 pixels, only the high nibble of the second byte is image, so its low
				// four bits become 1s and 0xA5 turns into 0xAF.
				string raw = Encoding.GetEncoding(1252).GetString(new byte[] { 0x0F, 0xAF, 0xFF, 0xFF });
				Assert.Equal("GW3,4,4,1," + raw + "\n", Epl(new Print1bppImageCommand(3, 4, bmp)));
			}
		}
	}
}
