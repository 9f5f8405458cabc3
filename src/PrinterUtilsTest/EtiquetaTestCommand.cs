/*
 * Builds a label from the base Etiqueta settings by adding two text commands and a 1bpp image
 * command that draws a bitmap read from disk, then frees that bitmap through the dispose pattern.
 */
using System;
using PrinterUtils.Commands;
using System.Drawing;

namespace PrinterUtilsTest
{
    sealed class EtiquetaTestCommand : Etiqueta, IDisposable
    {
        Bitmap _bmp;
        internal EtiquetaTestCommand(Size size, int gapLength, Point referencePoint, int numberCopies)
            : base(size, gapLength, referencePoint, numberCopies)
        {
            ((IComplexCommand)this).AddCommand(new PrintTextCommand(10, 10, "Ana "));
            ((IComplexCommand)this).AddCommand(new PrintTextCommand(80, 10, "Costa", 3));

            // The bitmap stays in a field so it lives as long as the label's commands and can be
            // disposed later.
            _bmp=new Bitmap(@"d:\beab.bmp");
            ((IComplexCommand)this).AddCommand(new Print1bppImageCommand(10, 40, _bmp));
        }

        ~EtiquetaTestCommand()
        {
            // Passing false skips the managed bitmap during finalization.
            Dispose(false);
        }

        private void Dispose(bool disposing)
        {
            if(disposing)
            {
                
                _bmp.Dispose();
            }
        }

        #region IDisposable Members

        /// <summary>
        /// Being explicit, this is reached only through an IDisposable reference, such as a using
        /// block.
        /// </summary>
        void IDisposable.Dispose()
        {
            Dispose(true);
        }

        #endregion
    }
}
