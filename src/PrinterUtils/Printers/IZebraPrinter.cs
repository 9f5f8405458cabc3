using System;
using PrinterUtils.Printers.Interop;
using PrinterUtils.Commands;
using Microsoft.Win32.SafeHandles;

namespace PrinterUtils.Printers
{
	/// <summary>
	/// Represents a Zebra printer.
	/// </summary>
	public interface IZebraPrinter : IDisposable
	{
		/// <summary>
		/// Prepares the printer for printing.
		/// </summary>
		void PreparePrinter();

		/// <summary>
		/// Writes a command to the printer
		/// </summary>
		void WriteCommandToPrinter(ICommand cmd);
	}
}
