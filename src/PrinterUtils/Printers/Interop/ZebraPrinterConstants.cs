namespace PrinterUtils.Printers.Interop
{
	/// <summary>
	/// Constants used for communication on Zebra printers.
	/// </summary>
	internal static class ZebraPrinterConstants
	{
		/// <summary>
		/// Standard Win32 CreateFile values: write access, open only an existing path, shared
		/// writing.
		/// </summary>
		internal static readonly uint GENERIC_WRITE = 0x40000000;
		internal static readonly uint OPEN_EXISTING = 3;
		internal static readonly uint FILE_SHARE_WRITE = 2;
	}

}
