namespace FiscalPrinterPririro
{
    public class BemaMFD2
    {

        
        /// <summary>
        /// Generates the audit-record (EAD) signature for the given file through the 64-bit library
        /// and returns its status code.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("BemaMFD2_64.dll")]
        public static extern int BemaDLLGeraRegistroEAD(string file);

        /// <summary>
        /// Coleta a assinatura digital das Chaves Públicas de acesso a 
        /// EMS e RFD. Estas informações serão utilizadas na geração do
        /// Registro de Auditoria-Fiscal (EAD).
        /// </summary>
        /// <param name="porta">porta de comunacao com a impressora</param>
        /// <param name="file">arquivo de destino</param>
        [System.Runtime.InteropServices.DllImport("BemaMFD2_64.dll")]
        public static extern int BemaDownloadPublicKey(string porta, string file);

    }
}
