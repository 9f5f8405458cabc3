using System.Drawing;

namespace PrinterUtils.Commands
{
	/// <summary>
	/// A command which allows us to position the printer
	/// </summary>
	public abstract class BasePositioning
	{
		/// <summary>
		/// The position in the sheet
		/// </summary>
		protected Point _pt;

		/// <summary>
		/// Creates a new position command with the values specified
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		public BasePositioning(int x, int y) : this(new Point(x, y))
		{ }

		/// <summary>
		/// Creates a new position command with the values specified.
		/// </summary>
		/// <param name="pt">the point</param>
		public BasePositioning(Point pt)
		{
			// Point is a struct, so the value is copied. Subclasses read _pt directly and emit X
			// and Y first.
			_pt = pt;
		}
	}
}
