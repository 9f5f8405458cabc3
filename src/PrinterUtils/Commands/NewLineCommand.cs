namespace PrinterUtils.Commands
{
	/// <summary>
	/// A command representing a new line
	/// </summary>
	public sealed class NewLineCommand : ICommand
	{
		#region ICommand Members
	
		string ICommand.GetCommandString()
		{
			// LPT1Printer writes this with WriteLine, so its own line terminator follows.
			return "\n";
		}

		#endregion
	}
}
