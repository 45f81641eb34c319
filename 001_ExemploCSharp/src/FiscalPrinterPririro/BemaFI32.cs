using System.Windows.Forms;

namespace FiscalPrinterPririro
{
    public class BemaFI32
    {

        /// <summary>
        /// Writes the fiscal memory (MF) report from the source file.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("BemaFI32.dll")]
        public static extern int Pririro_FI_FormatoDadosMF(string ArquivoOrigem, string ArquivoDestino, string TipoFormato, string TipoRelatorio, string TipoIntervalo, string DadoInicial, string DadoFinal);

        /// <summary>
        /// Writes the detail tape memory (MFD) report from the source file.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("BemaFI32.dll")]
        public static extern int Pririro_FI_FormatoDadosMFD(string ArquivoOrigem, string ArquivoDestino, string TipoFormato, string TipoLeitura, string DadoInicial, string DadoFinal, string Usuario);

        /// <summary>
        /// Writes the Ato Cotepe 17/04 file(s) from the source file.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("BemaFI32.dll")]
        public static extern int Pririro_FI_ArquivoMFD(string ArquivoOrigem, string DadoInicial, string DadoFinal, string TipoParametro, string Usuario, int Comando, string ChaveCripto, string CNPJPAF, int GerarUnico);

        /// <summary>
        /// Shows the operator the error for a return code of the dll (1 is success and never comes here).
        /// </summary>
        public static void Analisa_iRetorno(int iRetorno)
        {
            string sMensagem;

            switch (iRetorno)
            {
                case -1:
                    sMensagem = "Erro ao abrir o arquivo de origem.";
                    break;
                case -2:
                    sMensagem = "Parâmetro inválido.";
                    break;
                case -3:
                    sMensagem = "Erro ao gravar o arquivo de destino.";
                    break;
                default:
                    sMensagem = iRetorno.ToString();
                    break;
            }
            MessageBox.Show(sMensagem, "Atenção");
        }

    }
}
