using System.Windows.Forms;

namespace FiscalPrinterPririro
{
    public class BemaFI32
    {

        /// <summary>
        /// Gera o relatorio da Memoria Fiscal (MF) a partir do arquivo de origem.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("BemaFI32.dll")]
        public static extern int Pririro_FI_FormatoDadosMF(string ArquivoOrigem, string ArquivoDestino, string TipoFormato, string TipoRelatorio, string TipoIntervalo, string DadoInicial, string DadoFinal);

        /// <summary>
        /// Gera o relatorio da Memoria de Fita Detalhe (MFD) a partir do arquivo de origem.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("BemaFI32.dll")]
        public static extern int Pririro_FI_FormatoDadosMFD(string ArquivoOrigem, string ArquivoDestino, string TipoFormato, string TipoLeitura, string DadoInicial, string DadoFinal, string Usuario);

        /// <summary>
        /// Gera o(s) arquivo(s) do Ato Cotepe 17/04 a partir do arquivo de origem.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("BemaFI32.dll")]
        public static extern int Pririro_FI_ArquivoMFD(string ArquivoOrigem, string DadoInicial, string DadoFinal, string TipoParametro, string Usuario, int Comando, string ChaveCripto, string CNPJPAF, int GerarUnico);

        /// <summary>
        /// Mostra ao operador o erro correspondente ao retorno da dll (1 e sucesso e nao chega aqui).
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
