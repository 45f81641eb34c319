/*
 * Collects a source file path, a date or COO range, a user number, a command index and the single
 * or daily file choice, then passes them to Pririro_FI_ArquivoMFD to generate the report file or
 * files. Load calls ChangeParametro so the range labels and defaults match the checked option, and
 * the same method runs again whenever the option changes.
 */
using System;
using System.Windows.Forms;

namespace ExemploCSharp
{
    public partial class FormGeraCotepe1704 : Form
    {
        #region Constructors

        public FormGeraCotepe1704()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        private void btLocalizaOrigem_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog lofd = new OpenFileDialog())
            {
                lofd.Title = "Localizar Arquivo";
                lofd.Filter = "Arquivo MFD (*.mfd)|*.mfd|Arquivo MF (*.mf)|*.mf";

                if (lofd.ShowDialog() == DialogResult.OK)
                {
                    tbOrigem.Text = lofd.FileName;
                }
            }
        }

        /// <summary>
        /// Wired only to the Data radio's CheckedChanged, yet it also runs when COO is picked,
        /// because checking COO unchecks Data in the same group; each switch overwrites whatever
        /// range the user typed.
        /// </summary>
        private void ChangeParametro(object sender, EventArgs e)
        {
            if (rbPData.Checked == true)
            {
                lbDadoInicial.Text = "Data Inicial:";
                lbDadoFinal.Text = "Data Final:";
                tbDadoInicial.Text = "01/01/2010";
                tbDadoFinal.Text = "31/01/2010";
                tbDadoInicial.MaxLength = 10;
                tbDadoFinal.MaxLength = 10;
            }
            if (rbPCOO.Checked == true)
            {
                lbDadoInicial.Text = "COO Inicial:";
                lbDadoFinal.Text = "COO Final:";
                tbDadoInicial.Text = "1";
                tbDadoFinal.Text = "500";
                tbDadoInicial.MaxLength = 6;
                tbDadoFinal.MaxLength = 6;
            }
        }

        private void btCancelar_Click(object sender, EventArgs e)
        {

            this.Close();

        }

        private void btOK_Click(object sender, EventArgs e)
        {

            int iUsuario;
            // "001" parses to 1; non-numeric text stops before any button is disabled.
            if (!int.TryParse(tbUsuario.Text, out iUsuario))
            {
                MessageBox.Show("Usuário inválido!");
                return;
            }

            // Both buttons stay disabled until the call returns and are re-enabled on every path
            // after it.
            btCancelar.Enabled = false;
            btOK.Enabled = false;

            int iRetorno = 0;
            string sParametro = "";
            string sChaveCripto = "";
            string sCNPJPAF = "";
            int iGerarUnico = 0;

            // 1 selects the single file (AC 17/04), 0 the daily files (CAT-52).
            if (rbUnico.Checked)
                iGerarUnico = 1;

            // "D" sends the range as dates, "C" as COO numbers.
            if (rbPData.Checked == true)
                sParametro = "D";
            else
                sParametro = "C";

            sChaveCripto = "CHAVE_CRIPTO_PLACEHOLDER";
            sCNPJPAF = "CNPJ_PAF_PLACEHOLDER";

            // Parsing drops leading zeros, so "001" is sent as "1". The combo's index is
            // passed directly, so item order must keep matching the numbers shown (0 MF to 4 RFD).
            // The index is -1 if nothing is selected.
            iRetorno = FiscalPrinterPririro.BemaFI32.Pririro_FI_ArquivoMFD(tbOrigem.Text, tbDadoInicial.Text, tbDadoFinal.Text, sParametro, iUsuario.ToString(), cbComando.SelectedIndex, sChaveCripto, sCNPJPAF, iGerarUnico);

            // Only 1 counts as success; any other code is handed to Analisa_iRetorno.
            if (iRetorno == 1)
            {
                MessageBox.Show("Arquivo(s) gerado(s) com sucesso!");
            }
            else
            {
                FiscalPrinterPririro.BemaFI32.Analisa_iRetorno(iRetorno);
            }

            btCancelar.Enabled = true;
            btOK.Enabled = true;

        }

        private void FormGeraCotepe1704_Load(object sender, EventArgs e)
        {
            // Needed because Data is checked in the designer before its CheckedChanged handler is
            // attached, so that event never fires at startup.
            ChangeParametro(sender, e);
        }

        #endregion
    }
}
