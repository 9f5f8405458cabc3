/*
 * Prints one test label, then a DummyClass object, to the port or file named by the first
 * argument, defaulting to LPT1.
 */
using System.Drawing;
using PrinterUtils.Printers;

namespace PrinterUtilsTest
{
    static class Program
    {
        static void Main(string[] args)
        {
            using (IZebraPrinter printer = new LPT1Printer(args.Length > 0 ? args[0] : "LPT1"))
            {
                // Must come before any write, since writing to an unprepared printer throws.
                printer.PreparePrinter();
                using (EtiquetaTestCommand label = new EtiquetaTestCommand(new Size(400, 200), 19, Point.Empty, 1))
                {
                    printer.WriteCommandToPrinter(label);
                }
                printer.WriteCommandToPrinter(new DummyClass());
            }
        }
    }
}
