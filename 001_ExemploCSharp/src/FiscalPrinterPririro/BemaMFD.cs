/*
 * Declares one native entry point in BemaMFD_64.dll taking a file path.
 */
namespace FiscalPrinterPririro
{
    public class BemaMFD
    {

        [System.Runtime.InteropServices.DllImport("BemaMFD_64.dll")]
        public static extern int BemaDLLGeraRegistroEAD(string file);

    }
}
