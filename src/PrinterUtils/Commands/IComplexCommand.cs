/*
 * Declares a command that holds child commands, editable by reference or position, and exposes
 * them read-only.
 */
using System.Collections.ObjectModel;

namespace PrinterUtils.Commands
{
	public interface IComplexCommand : ICommand
	{
		ReadOnlyCollection<ICommand> Commands { get; }

		void AddCommand(ICommand cmd);

		void RemoveCommand(ICommand cmd);

		void RemoveCommandAt(int pos);
	}
}
