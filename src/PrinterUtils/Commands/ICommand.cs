namespace PrinterUtils.Commands
{
	/// <summary>
	/// All printouts are commands.
	/// </summary>
	public interface ICommand
	{
		/// <summary>
		/// Returns the printer text for one command; LPT1Printer writes it with WriteLine.
		/// </summary>
		string GetCommandString();
	}
}
