using System.Collections.Generic;
using System.Drawing;
using System.Collections.ObjectModel;
using System.Text;

namespace PrinterUtils.Commands
{
	/// <summary>
	/// A label command. Used for printing labels.
	/// </summary>
	public class Etiqueta : IComplexCommand
	{
		/// <summary>
		/// The logical size of the label (see user guide)
		/// </summary>
		private Size _size;

		/// <summary>
		/// The gap of the label.
		/// </summary>
		private int _gapLength;

		/// <summary>
		/// The reference point.
		/// </summary>
		private Point _referencePoint;

		/// <summary>
		/// The number of copies.
		/// </summary>
		private int _numberCopies;

		/// <summary>
		/// The commands
		/// </summary>
		private IList<ICommand> _cmds;

		/// <summary>
		/// Width and height.
		/// </summary>
		/// <param name="width">the width in dots</param>
		/// <param name="height">the height in dots</param>
		public Etiqueta(int width, int height) : this(new Size(width, height))
		{}

		/// <summary>
		/// Width and height; default gap length is 19, no reference point,
		/// number of copies is 1.
		/// </summary>
		/// <param name="size"></param>
		public Etiqueta(Size size) : this(size, 19, Point.Empty, 1)
		{ }

		/// <summary>
		/// Full constructor. See parameters.
		/// </summary>
		/// <param name="size">the size</param>
		/// <param name="gapLength">the gap length</param>
		/// <param name="referencePoint">the reference point</param>
		/// <param name="numberCopies">the number of copies</param>
		public Etiqueta(Size size, int gapLength, Point referencePoint, int numberCopies)
		{
			_size = size;
			_gapLength = gapLength;
			_referencePoint = referencePoint;
			_cmds = new List<ICommand>();
			_numberCopies = numberCopies;
		}

		/// <summary>
		/// Get or sets the size of the label.
		/// </summary>
		public Size Size
		{
			get { return _size; }
			set { _size = value; }
		}

		/// <summary>
		/// Gets or sets the gap length
		/// </summary>
		public int GapLength
		{
			get { return _gapLength; }
			set { _gapLength = value; }
		}

		#region ICommand Members
		
		string ICommand.GetCommandString()
		{
			StringBuilder sb = new StringBuilder();
			
			// AppendLine ends the N line with Environment.NewLine, while every later line ends
			// with a bare \n; the tests expect exactly this mix.
			sb.AppendLine("\nN");
			// Height goes into Q with the gap, width into q; Size(400,200) with gap 24 gives
			// "Q200,24\nq400\n".
			sb.AppendFormat("Q{0},{1}\n", _size.Height, _gapLength);
			sb.AppendFormat("q{0}\n", _size.Width);
			// A reference point of (0,0) equals Point.Empty, so it is never written.
			if (_referencePoint != Point.Empty)
			{
				sb.AppendFormat("R{0},{1}\n", _referencePoint.X, _referencePoint.Y);
			}

			

			// Held commands are written in insertion order, between the header and the closing P
			// line.
			foreach (ICommand cmd in _cmds)
			{
				sb.Append(cmd.GetCommandString());
			}
			sb.AppendFormat("P{0}\n", _numberCopies);

			return sb.ToString();
		}

		#endregion

		#region IComplexCommand Members

		ReadOnlyCollection<ICommand> IComplexCommand.Commands
		{
			// The wrapper views the live list, so later adds and removes show through it.
			get { return new ReadOnlyCollection<ICommand>(_cmds); }
		}

		void IComplexCommand.AddCommand(ICommand cmd)
		{
			_cmds.Add(cmd);
		}

		void IComplexCommand.RemoveCommand(ICommand cmd)
		{
			// Only the first match is removed; a command not in the list is ignored.
			_cmds.Remove(cmd);
		}

		void IComplexCommand.RemoveCommandAt(int pos)
		{
			// Throws ArgumentOutOfRangeException when pos is outside the list.
			_cmds.RemoveAt(pos);
		}

		#endregion
	}
}
