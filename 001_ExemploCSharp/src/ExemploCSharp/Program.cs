using System;
using System.Windows.Forms;

namespace ExemploCSharp
{
    static class Program
    {
        /// <summary>
        /// Opens the screen named by the first argument: MF, MFD or COTEPE (no argument opens MFD).
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            string tela = args.Length > 0 ? args[0].ToUpper() : "MFD";

            if (tela == "MF")
                Application.Run(new FormRelMF());
            else if (tela == "COTEPE")
                Application.Run(new FormGeraCotepe1704());
            else
                Application.Run(new FormRelMFD());
        }
    }
}
