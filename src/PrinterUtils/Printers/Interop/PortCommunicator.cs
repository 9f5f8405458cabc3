using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace PrinterUtils.Printers.Interop
{
	/// <summary>
	/// Responsible for communication on Zebra printers.
	/// </summary>
	internal static class PortCommunicator
	{
		// Opens a handle.
		[DllImport("kernel32", SetLastError=true)]
		internal static extern SafeFileHandle CreateFile(
			string lpFileName,
			uint dwDesiredAccess,
			uint dwShareMode,
			System.IntPtr lpSecurityAttributes,
			uint dwCreationDisposition,
			uint dwFlagsAndAttributes,
			System.IntPtr hTemplateFile);

		// Opens a handle.
		[DllImport("kernel32", SetLastError=true)]
		internal static extern int CreateHandle(
			string lpFileName,
			int dwDesiredAccess,
			int dwShareMode,
			System.IntPtr lpSecurityAttributes,
			int dwCreationDisposition,
			int dwFlagsAndAttributes,
			int hTemplateFile);

	}

}
