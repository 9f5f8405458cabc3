/*
 * Sends command strings to a device path opened for writing through kernel32 CreateFile.
 * PreparePrinter must run first. It opens the handle and wraps it in a FileStream and a
 * StreamWriter, using code page 1252 unless another encoding is given. Dispose flushes and then
 * closes the writer, the stream and the handle, in that order.
 */
using System;
using System.IO;
using System.Text;
using Microsoft.Win32.SafeHandles;
using PrinterUtils.Commands;
using PrinterUtils.Printers.Interop;

namespace PrinterUtils.Printers
{
	/// <summary>
	/// The printer on the lpt1 port of a PC, or on the serial port, or using USB-emulating-lpt1.
	/// </summary>
	public sealed class LPT1Printer : IZebraPrinter
	{
		private SafeFileHandle _port;
		private FileStream _output;
		private StreamWriter _writer;
		private string _printerPath;
		private Encoding _encoding;

		public LPT1Printer(string printerPath) : this(printerPath, Encoding.GetEncoding(1252))
		{ }

		public LPT1Printer(string printerPath, Encoding encoding)
		{
			_printerPath = printerPath;
			_encoding = encoding;
		}

		~LPT1Printer()
		{
			Dispose(false);
		}

		#region IZebraPrinter Members

		void IZebraPrinter.PreparePrinter()
		{
			_port = PortCommunicator.CreateFile(_printerPath, 
				ZebraPrinterConstants.GENERIC_WRITE,
				ZebraPrinterConstants.FILE_SHARE_WRITE, IntPtr.Zero, 
				ZebraPrinterConstants.OPEN_EXISTING, 0, IntPtr.Zero);
			_output = new FileStream(_port, FileAccess.Write);
			_writer = new StreamWriter(_output, _encoding);
		}

		/// <summary>
		/// Writes a command to the printer
		/// </summary>
		/// <param name="cmd"></param>
		void IZebraPrinter.WriteCommandToPrinter(ICommand cmd)
		{
			// Throws only when all three are still null, which is the state before PreparePrinter.
			if (_output == null && _writer == null && _port == null)
			{
				throw new InvalidOperationException("Cannot call this method before calling PreparePrinter"); 
			}
			
			// WriteLine adds the writer's line terminator after the command string, which for the
			// shown commands already ends in "\n".
			_writer.WriteLine(cmd.GetCommandString());
		}

		
		#endregion

		#region IDisposable Members

		void IDisposable.Dispose()
		{
			Dispose(true);
		}

		private void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (_writer != null)
				{
					// Pushes buffered text to the port before the writer and stream are closed.
					_writer.Flush();
					_writer.Close();
					_writer = null;
				}
				
				if (_output != null)
				{
					_output.Close();
					_output = null;
				}

				if (_port != null)
				{
					_port.Close();
					_port = null;
				}

				// Reached only on explicit disposal. The finalizer calls Dispose(false), which
				// releases nothing.
				GC.SuppressFinalize(this);
			}
		}

		#endregion
	}
}
