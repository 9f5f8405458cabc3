/*
 * Builds a GW graphic line from a bitmap treated as one bit per pixel. It locks the pixels and
 * copies every row into a byte buffer, then sets each row's unused bits and padding bytes to 1. It
 * writes position, row byte width, height and the buffer decoded as code page 1252.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using System.Text;

namespace PrinterUtils.Commands
{
	public class Print1bppImageCommand : BasePositioning, ICommand
	{
		private Bitmap _bmp;

		public Print1bppImageCommand(int x, int y, Bitmap bmp) : base(x,y)
		{
			_bmp = bmp;
		}

		#region ICommand Members

		string ICommand.GetCommandString()
		{
			// LOCK THE BITMAP FOR READ OPERATION, using the system pixel format
			BitmapData bmpdata = _bmp.LockBits(new Rectangle(0, 0, _bmp.Width, _bmp.Height), ImageLockMode.ReadOnly, _bmp.PixelFormat);
			// CREATE RAW BUFFER
			byte[] buffer = new byte[bmpdata.Height * bmpdata.Stride];
			// COPY MEMORY TO BUFFER
			Marshal.Copy(bmpdata.Scan0, buffer, 0, bmpdata.Stride * bmpdata.Height);
			// RESET BITS THAT ARE OUT OF RANGE
			int bmpstride = bmpdata.Stride;
			int bmpheight = bmpdata.Height;
			// Bytes that carry pixels per row. For example, width 10 gives 2.
			int stride = (bmpdata.Width + 7) / 8;
			// For width 10: (17 % 8) + 1 = 2, so 0xFF >> 2 = 0x3F marks the 6 spare low bits. A
			// width divisible by 8 shifts by 8 and gives 0.
			int mask = 0xFF >> ((bmpdata.Width + 7) % 8 + 1);
			if (stride != bmpstride || mask != 0)
			{
				int diff = bmpstride - stride;
				for (int h = 0; h < bmpheight; h++)
				{
					// Index just past the row's pixel bytes. With width 10 and a 4-byte stride,
					// bytes 2 and 3 become 0xFF.
					int currpos = stride + bmpstride * h;
					buffer[currpos - 1] |= (byte)mask;
					for (int r = 0; r < diff; r++)
					{
						buffer[currpos] = 0xFF;
						currpos++;
					}
				}
			}

			// UNLOCK BITS
			_bmp.UnlockBits(bmpdata);

			// The width sent is the padded stride, so the padding bytes set above go out with each
			// row.
			return string.Format("GW{0},{1},{2},{3},{4}\n", _pt.X, _pt.Y, bmpstride, bmpheight, Encoding.GetEncoding(1252).GetString(buffer));
		}

		#endregion
	}
}
