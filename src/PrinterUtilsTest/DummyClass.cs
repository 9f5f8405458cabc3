/*
 * Supplies a fixed command string through an explicit ICommand implementation.
 */
using PrinterUtils.Commands;

namespace PrinterUtilsTest
{
    class DummyClass : ICommand
    {
        #region ICommand Members

        string ICommand.GetCommandString()
        {
            return "\nP1";
        }

        #endregion
    }
}
