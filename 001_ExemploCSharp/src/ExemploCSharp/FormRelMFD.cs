/*
 * Lets the user pick an MFD or MF source file, an output format and a period filter, then passes
 * them as strings to Pririro_FI_FormatoDadosMFD. The format buttons set the save-dialog filter
 * kept in filtro and rewrite the destination path with the matching extension. The period buttons
 * enable and prefill the two range boxes. Load runs both handlers once so the fields match the
 * default checks. OK maps the checked buttons to codes and disables both buttons until the call
 * returns.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ExemploCSharp
{
    public partial class FormRelMFD : Form
    {
        /// <summary>
        /// Save-dialog filter for the current format; written by ctrlFormatoChanged and read by
        /// btSave_Click, which works because Load has already run the format handler.
        /// </summary>
        private string filtro;

        public FormRelMFD()
        {
            InitializeComponent();
        }

        private void FormRelMFD_Load(object sender, EventArgs e)
        {
            // With the defaults (Txt and Total), the destination becomes the source path with a
            // txt extension, and the range boxes start disabled and empty.
            ctrlFormatoChanged(sender, e);
            ctrlPeriodoChanged(sender, e);
        }

        private void ctrlFormatoChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for both the button being cleared and the one being set, and
            // since each branch tests Checked, both calls give the same result.
            if (rbTxt.Checked)
            {
                filtro = "Arquivo Texto (*.txt)|*.txt";
                // ChangeExtension keeps the folder and name, e.g. Download.mfd becomes
                // Download.txt; a hand-edited destination is overwritten on every format change.
                tbArquivoDestino.Text = Path.ChangeExtension(tbArquivoOrigem.Text, "txt");
            }
            if (rbRtf.Checked)
            {
                filtro = "Arquivo RTF (*.rtf)|*.rtf";
                tbArquivoDestino.Text = Path.ChangeExtension(tbArquivoOrigem.Text, "rtf");
            }
            if (rbMdb.Checked)
            {
                filtro = "Arquivo de Banco de Dados MDB (*.mdb)|*.mdb";
                tbArquivoDestino.Text = Path.ChangeExtension(tbArquivoOrigem.Text, "mdb");
            }
            if (rbXml.Checked)
            {
                filtro = "Arquivo XML (*.xml)|*.xml";
                tbArquivoDestino.Text = Path.ChangeExtension(tbArquivoOrigem.Text, "xml");
            }
        }

        private void ctrlPeriodoChanged(object sender, EventArgs e)
        {
            if (rbCOO.Checked)
            {
                //Intervalo de COO's
                tbUsuario.Enabled = true;
                // COO mode allows up to 6 characters per bound, and the 1 to 500 defaults are
                // refilled each time it is selected.
                tbDado1.MaxLength = tbDado2.MaxLength = 6;
                tbDado1.Enabled = true;
                tbDado2.Enabled = true;
                tbDado1.Text = "1";
                tbDado2.Text = "500";
                lblFormatoEntradaPeriodo.Text = "'num. até 6 dig'";

            }
            if (rbData.Checked)
            {
                //Intervalo de Datas
                tbUsuario.Enabled = false;
                // Date mode allows 10 characters, the length of the dd/mm/aaaa text shown in the
                // hint label.
                tbDado1.MaxLength = tbDado2.MaxLength = 10;
                tbDado1.Enabled = true;
                tbDado2.Enabled = true;
                tbDado1.Text = "01/01/2010";
                tbDado2.Text = "31/01/2010";
                lblFormatoEntradaPeriodo.Text = "'dd/mm/aaaa'";


            }
            if (rbTotal.Checked)
            {
                //Total
                tbUsuario.Enabled = false;
                tbDado1.Enabled = false;
                tbDado2.Enabled = false;
                // In Total mode both bounds reach the native call as empty strings.
                tbDado1.Text = "";
                tbDado2.Text = "";
                lblFormatoEntradaPeriodo.Text = "";
            }
        }

        private void btFindOrigem_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog frmFind = new OpenFileDialog())
            {
                frmFind.Title = "Localizar Arquivo";

                frmFind.Filter = "Arquivo MFD (*.mfd)|*.mfd|Arquivo MF (*.mf)|*.mf";

                if (frmFind.ShowDialog() == DialogResult.OK)
                {
                    tbArquivoOrigem.Text = frmFind.FileName;
                    // Derives the destination again from the new source so it keeps the current
                    // format's extension.
                    ctrlFormatoChanged(sender, e);
                }
            }
        }

        private void btSave_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog frmSave = new SaveFileDialog())
            {
                frmSave.Title = "Salvar arquivo";

                frmSave.Filter = filtro;

                if (frmSave.ShowDialog() == DialogResult.OK)
                {
                    tbArquivoDestino.Text = frmSave.FileName;
                }
            }
        }

        private void btCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btOK_Click(object sender, EventArgs e)
        {
            // The native call runs on the UI thread with both buttons disabled, and every exit
            // path below turns them back on.
            btCancel.Enabled = false;
            btOK.Enabled = false;
            string tipo = "";
            string leitura = ""; 

            // Codes used are leitura 0 Total, 1 dates, 2 COO; tipo 0 Txt, 1 Rtf, 2 Mdb.
            if (rbTotal.Checked)
                leitura = "0";
            if (rbData.Checked)
                leitura = "1";
            if (rbCOO.Checked)
                leitura = "2";

            if (rbTxt.Checked)
                tipo = "0";
            if (rbRtf.Checked)
                tipo = "1";
            if (rbMdb.Checked)
                tipo = "2";
            if (rbXml.Checked)
            {

                // The buttons are turned back on before returning so the form is not left locked.
                btCancel.Enabled = true;
                btOK.Enabled = true;
                return;
            }
            // tbUsuario is sent even while disabled, carrying its last text (default 001).
            int retorno = FiscalPrinterPririro.BemaFI32.Pririro_FI_FormatoDadosMFD(tbArquivoOrigem.Text, tbArquivoDestino.Text, tipo, leitura, tbDado1.Text, tbDado2.Text, tbUsuario.Text);
            if (retorno == 1)
            {
                MessageBox.Show("Arquivo gerado com sucesso!");
            }
            else
            {
                // Any return other than 1 goes to Analisa_iRetorno instead of the success message.
                FiscalPrinterPririro.BemaFI32.Analisa_iRetorno(retorno);
            }

            btCancel.Enabled = true;
            btOK.Enabled = true;
        }
    }
}
