namespace PrinterUtils.Commands
{
	/// <summary>
	/// The printout command for a barcode.
	/// <remarks>In the case of a label, this command should be inside a label
	/// (<code>PrinterUtils.Commands.Etiqueta</code>).</remarks>
	/// </summary>
	public class BarCodeCommand : BasePositioning, ICommand
	{
		/// <summary>
		/// Fields are emitted in the fixed order of GetCommandString; the printer reads them by
		/// position.
		/// </summary>
		private PrintingRotation _rotation;
		private int _wideBarWidth;
		private int _codeBarHeight;
		private string _code;
		private HumanReadableCode _printHumanCode;
		private BarCode _barCodeType;
		private int _narrowBarWidthInDots;

		/// <summary>
		/// Creates a new printout command with the values passed, which are 
		/// the different printout possibilities for a barcode. 
		/// </summary>
		/// <param name="x">the x position</param>
		/// <param name="y">the y position</param>
		/// <param name="rotation">the rotation of the barcode</param>
		/// <param name="narrowBarWidthInDots">the width of the narrowest bar in dots</param>
		/// <param name="wideBarWidth">the thinckness of the thickest bar in dots</param>
		/// <param name="codeBarHeight">the codeBarHeight in dots</param>
		/// <param name="printHumanCode">whether the code should also be printed below the barcode in human readable 
		/// form</param>
		/// <param name="barCodeType">the barcode type</param>
		/// <param name="code">the code for the barcode</param>
		public BarCodeCommand(int x, int y, PrintingRotation rotation, int narrowBarWidthInDots, int wideBarWidth, int codeBarHeight, HumanReadableCode printHumanCode, BarCode barCodeType, string code) : base(x, y)
		{
			// Values are stored and later sent unchanged; nothing here checks dot sizes or the
			// code's content.
			_rotation = rotation;
			_wideBarWidth = wideBarWidth;
			_codeBarHeight = codeBarHeight;
			_code = code;
			_printHumanCode = printHumanCode;
			_barCodeType = barCodeType;
			_narrowBarWidthInDots = narrowBarWidthInDots;
		}

		/// <summary>
		/// Creates a new printout command with a beam 3 dots wide thick,
		/// 10 dots tall (this is the references measure, 10 dots is 1/36 of an inch.
		/// It will print the code. No rotation.
		/// </summary>
		/// <param name="x">the x position</param>
		/// <param name="y">the y position</param>
		/// <param name="code">the code to transform in a bar code</param>
		public BarCodeCommand(int x, int y, string code) : this(x, y, PrintingRotation.NoRotation, 3, 3, 10, HumanReadableCode.Yes, BarCode.Codabar, code)
		{ }


		/// <summary>
		/// Creates a new EAN-13 barcode.
		/// </summary>
		/// <param name="x">the x position</param>
		/// <param name="y">the y position</param>
		/// <param name="code">the code to transform in a bar code</param>
		/// <returns>a new barcode command for this configuration</returns>
		public static BarCodeCommand CreateEAN13BarCodeCommand(int x, int y, string code)
		{
			// Narrow and wide bars are both 2 dots, height 50 dots. EAN13 maps to "E30".
			return new BarCodeCommand(x,y,PrintingRotation.NoRotation, 2, 2, 50, HumanReadableCode.Yes,BarCode.EAN13, code);
		}

		/// <summary>
		/// Creates a new EAN-128 barcode.
		/// </summary>
		/// <param name="x">the x position</param>
		/// <param name="y">the y position</param>
		/// <param name="code">the code to transform in a bar code</param>
		/// <returns>a new barcode command for this configuration</returns>
		public static BarCodeCommand CreateEAN128BarCodeCommand(int x, int y, string code)
		{
			// UCCEAN128 maps to "1E"; bar sizes match the EAN-13 factory.
			return new BarCodeCommand(x,y,PrintingRotation.NoRotation, 2, 2, 50, HumanReadableCode.Yes,BarCode.UCCEAN128, code);
		}

		#region ICommand Members


		string ICommand.GetCommandString()
		{
			// Example: CreateEAN13BarCodeCommand(10, 20, "123") gives B10,20,0,E30,2,2,50,B,"123"
			// and a newline. Rotation goes out as its number, type and human-readable flag as
			// letters.
			return string.Format("B{0},{1},{2},{3},{4},{5},{6},{7},\"{8}\"\n", _pt.X, _pt.Y, (int)_rotation, BarCodeMapper.MapCode(_barCodeType), _narrowBarWidthInDots,_wideBarWidth, _codeBarHeight, MapHumanReadableCode.MapCode(_printHumanCode), _code);
		}

		#endregion
	}
}
