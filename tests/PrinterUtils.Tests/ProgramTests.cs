/*
 * Runs the built test program under mono in a scratch directory. It then compares the label file
 * the program writes, read as code page 1252, with the exact expected EPL.
 */
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using Xunit;

namespace PrinterUtils.Tests
{
	public class ProgramTests
	{
		[Fact]
		public void TestProgramPrintsTheTestLabelAndDummyClass()
		{
			string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(dir);
			using (Bitmap bmp = new Bitmap(16, 2, PixelFormat.Format1bppIndexed))
			{
				// Path.Combine returns the second name when it is rooted, as on Windows. Elsewhere
				// that name is kept as a literal file name inside dir.
				bmp.Save(Path.Combine(dir, @"d:\beab.bmp"), ImageFormat.Bmp);
			}
			File.WriteAllText(Path.Combine(dir, "label.prn"), "");

			string exe = Path.Combine(Path.GetDirectoryName(typeof(ProgramTests).Assembly.Location), "PrinterUtilsTest.exe");
			ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + exe + "\" label.prn") { WorkingDirectory = dir, UseShellExecute = false };
			using (Process program = Process.Start(start))
			{
				// Fails if the program has not exited within 60 seconds.
				Assert.True(program.WaitForExit(60000));
				Assert.Equal(0, program.ExitCode);
			}

			string printed = File.ReadAllText(Path.Combine(dir, "label.prn"), Encoding.GetEncoding(1252));
			Directory.Delete(dir, true);
			Assert.Equal("\nN\nQ200,19\nq400\nA10,10,0,2,1,1,N,\"Ana \"\nA80,10,0,3,1,1,N,\"Costa\"\nGW10,40,4,2,\0\0\u00FF\u00FF\0\0\u00FF\u00FF\nP1\n\n\nP1\n", printed);
		}
	}
}
