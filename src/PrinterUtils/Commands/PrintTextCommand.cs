namespace PrinterUtils.Commands
{
	/// <summary>
	/// Represents a command to print a text in a Zebra printer.
	/// </summary>
	public class PrintTextCommand : BasePositioning, ICommand
	{
		/// <summary>
		/// The text
		/// </summary>
		private string _txt;
		/// <summary>
		/// The size of the text.
		/// </summary>
		private int _fontSelection;
		/// <summary>
		/// The clockwise rotation of text.
		/// </summary>
		private PrintingRotation _rotation;
		/// <summary>
		/// The horizontal multiplier
		/// </summary>
		private PrintingMultiplier _horizontalMultiplier;
		/// <summary>
		/// The vertical multiplier
		/// </summary>
		private PrintingMultiplier _verticalMultiplier;
		/// <summary>
		/// Normal or Reverse
		/// </summary>
		private PrintingReverse _printingReverse;

		/// <summary>
		/// New instance.
		/// </summary>
		/// <param name="x">the x position</param>
		/// <param name="y">the y position</param>
		/// <param name="txt">the text to be printed</param>
		/// <param name="rotation">the rotation</param>
		/// <param name="fontSelection">the size of the text</param>
		/// <param name="horizontalMultiplier">the horizontal multiplyer</param>
		/// <param name="verticalMultiplier">the vertical multiplier</param>
		/// <param name="printingReverse">normal or reverse</param>
		public PrintTextCommand(int x, int y, string txt, PrintingRotation rotation, int fontSelection, PrintingMultiplier horizontalMultiplier, PrintingMultiplier verticalMultiplier, PrintingReverse printingReverse) : base(x,y)
		{
			// Stored unchecked; the font number, multipliers and text are sent exactly as given.
			_txt = txt;
			_fontSelection = fontSelection;
			_rotation = rotation;
			_horizontalMultiplier = horizontalMultiplier;
			_verticalMultiplier = verticalMultiplier;
			_printingReverse = printingReverse;
		}

		/// <summary>
		/// Uses no rotation, Normal printing reverse, and one as the size
		/// multipliers.
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <param name="txt"></param>
		/// <param name="size"></param>
		public PrintTextCommand(int x, int y, string txt, int size) : this(x, y, txt, PrintingRotation.NoRotation, size, PrintingMultiplier.One, PrintingMultiplier.One, PrintingReverse.N)
		{ }

		/// <summary>
		/// Uses no rotation, normal printing reverse, two as the text size,
		/// one as the multipliers
		/// </summary>
		/// <param name="x">the x position</param>
		/// <param name="y">the y position</param>
		/// <param name="txt">the text</param>
		public PrintTextCommand(int x, int y, string txt) : this(x, y, txt, 2)
		{ }

		#region ICommand Members
	
		string ICommand.GetCommandString()
		{
			// Example: new PrintTextCommand(10, 20, "Hi") gives A10,20,0,2,1,1,N,"Hi" and a
			// newline. Rotation and multipliers go out as numbers, reverse as a letter. The text
			// sits inside double quotes as given.
			return string.Format("A{0},{1},{2},{3},{4},{5},{6},\"{7}\"\n", _pt.X, _pt.Y, (int)_rotation, _fontSelection, (int)_horizontalMultiplier, (int)_verticalMultiplier, PrintingReverseMapper.Map(_printingReverse), _txt);
		}

		#endregion
	}
}
