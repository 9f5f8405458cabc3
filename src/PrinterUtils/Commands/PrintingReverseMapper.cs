namespace PrinterUtils.Commands
{
	/// <summary>
	/// Used to map internal printing reverse types to Zebra printer
	/// syntax.
	/// </summary>
	internal sealed class PrintingReverseMapper
	{
		/// <summary>
		/// Maps the printing reverse to the format Zebra printers understand
		/// </summary>
		/// <param name="printingReverse">the printing reverse</param>
		/// <returns>the printing reverse in text, on a Zebra printer format; cannot be <code>null</code></returns>
		internal static string Map(PrintingReverse printingReverse)
		{
			// Only R maps to "R"; N and any undefined value map to "N".
			return printingReverse == PrintingReverse.R ? "R" : "N";
		}
	}
}
