using System;
using System.Windows.Forms;

namespace ExemploCSharp
{
    static class Program
    {
        /// <summary>
        /// Abre a tela pedida no primeiro argumento: MF, MFD ou COTEPE (sem argumento, MFD).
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
