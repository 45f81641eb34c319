/*
 * Collects a source file, a destination file and the report options, then passes them all as
 * strings to Pririro_FI_FormatoDadosMF, imported statically from BemaFI32. The radio-button
 * handlers keep the interval labels, the default values and the destination extension in line with
 * the chosen options. The Load handler runs both handlers so the form starts in a consistent
 * state. The field filtro is written by the format handler and read by the save dialog. A return
 * value of 1 is reported as success; any other value goes to Analisa_iRetorno.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using static FiscalPrinterPririro.BemaFI32;


namespace ExemploCSharp
{
	/// <summary>
	/// Descricao resumida de FormRelMF.
	/// </summary>
	public class FormRelMF : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btOK;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton rbCRZ;
		private System.Windows.Forms.RadioButton rbData;
		private System.Windows.Forms.Label lbDado1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox tbArquivoOrigem;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox tbArquivoDestino;
		private System.Windows.Forms.TextBox tbDado1;
		private System.Windows.Forms.TextBox tbDado2;
		private System.Windows.Forms.Label lbDado2;
		private System.Windows.Forms.Button btSave;
		private System.Windows.Forms.Button btFindOrigem;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton rbSimplificada;
		private System.Windows.Forms.RadioButton rbCompleta;
		private System.Windows.Forms.Button btCancel;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.RadioButton rbRtf;
		private System.Windows.Forms.RadioButton rbTxt;
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Filter for the save dialog that matches the current format; it stays null until
        /// rbTxt_CheckedChanged first runs, which Load does.
        /// </summary>
        private string filtro;

		/// <summary>
		/// Limpar os recursos que estao sendo usados.
		/// </summary>
		protected override void Dispose( bool disposing )
        {
			if( disposing && (components != null) )
            {
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Código gerado pelo Windows Form Designer
		/// <summary>
		/// Metodo necessario para suporte ao Designer - nao modifique 
		/// o conteudo deste metodo com o editor de codigo.
		/// </summary>
		private void InitializeComponent()
        {
			this.btOK = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.tbDado2 = new System.Windows.Forms.TextBox();
			this.rbCRZ = new System.Windows.Forms.RadioButton();
			this.tbDado1 = new System.Windows.Forms.TextBox();
			this.lbDado2 = new System.Windows.Forms.Label();
			this.rbData = new System.Windows.Forms.RadioButton();
			this.lbDado1 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.tbArquivoOrigem = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.tbArquivoDestino = new System.Windows.Forms.TextBox();
			this.btSave = new System.Windows.Forms.Button();
			this.btFindOrigem = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.rbSimplificada = new System.Windows.Forms.RadioButton();
			this.rbCompleta = new System.Windows.Forms.RadioButton();
			this.btCancel = new System.Windows.Forms.Button();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.rbRtf = new System.Windows.Forms.RadioButton();
			this.rbTxt = new System.Windows.Forms.RadioButton();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// btOK
			// 
			this.btOK.Location = new System.Drawing.Point(230, 190);
			this.btOK.Name = "btOK";
			this.btOK.Size = new System.Drawing.Size(75, 23);
			this.btOK.TabIndex = 13;
			this.btOK.Text = "OK";
			this.btOK.UseVisualStyleBackColor = true;
			this.btOK.Click += new System.EventHandler(this.btOK_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.tbDado2);
			this.groupBox1.Controls.Add(this.rbCRZ);
			this.groupBox1.Controls.Add(this.tbDado1);
			this.groupBox1.Controls.Add(this.lbDado2);
			this.groupBox1.Controls.Add(this.rbData);
			this.groupBox1.Controls.Add(this.lbDado1);
			this.groupBox1.Location = new System.Drawing.Point(313, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(334, 74);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Periodo";
			// 
			// tbDado2
			// 
			this.tbDado2.Location = new System.Drawing.Point(241, 44);
			this.tbDado2.Name = "tbDado2";
			this.tbDado2.Size = new System.Drawing.Size(88, 20);
			this.tbDado2.TabIndex = 8;
			this.tbDado2.Text = "999";
			// 
			// rbCRZ
			// 
			this.rbCRZ.AutoSize = true;
			this.rbCRZ.Checked = true;
			this.rbCRZ.Location = new System.Drawing.Point(6, 43);
			this.rbCRZ.Name = "rbCRZ";
			this.rbCRZ.Size = new System.Drawing.Size(113, 17);
			this.rbCRZ.TabIndex = 6;
			this.rbCRZ.TabStop = true;
			this.rbCRZ.Text = "Intervalo de CRZ\'s";
			this.rbCRZ.UseVisualStyleBackColor = true;
			this.rbCRZ.CheckedChanged += new System.EventHandler(this.rbData_CheckedChanged);
			// 
			// tbDado1
			// 
			this.tbDado1.Location = new System.Drawing.Point(241, 18);
			this.tbDado1.Name = "tbDado1";
			this.tbDado1.Size = new System.Drawing.Size(88, 20);
			this.tbDado1.TabIndex = 7;
			this.tbDado1.Text = "1";
			// 
			// lbDado2
			// 
			this.lbDado2.AutoSize = true;
			this.lbDado2.Location = new System.Drawing.Point(156, 47);
			this.lbDado2.Name = "lbDado2";
			this.lbDado2.Size = new System.Drawing.Size(23, 13);
			this.lbDado2.TabIndex = 9;
			this.lbDado2.Text = "Fim";
			// 
			// rbData
			// 
			this.rbData.AutoSize = true;
			this.rbData.Location = new System.Drawing.Point(6, 20);
			this.rbData.Name = "rbData";
			this.rbData.Size = new System.Drawing.Size(112, 17);
			this.rbData.TabIndex = 5;
			this.rbData.Text = "Intervalo de Datas";
			this.rbData.UseVisualStyleBackColor = true;
			this.rbData.CheckedChanged += new System.EventHandler(this.rbData_CheckedChanged);
			// 
			// lbDado1
			// 
			this.lbDado1.AutoSize = true;
			this.lbDado1.Location = new System.Drawing.Point(156, 21);
			this.lbDado1.Name = "lbDado1";
			this.lbDado1.Size = new System.Drawing.Size(32, 13);
			this.lbDado1.TabIndex = 7;
			this.lbDado1.Text = "Inicio";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 111);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(82, 13);
			this.label1.TabIndex = 3;
			this.label1.Text = "Arquivo Origem:";
			// 
			// tbArquivoOrigem
			// 
			this.tbArquivoOrigem.Location = new System.Drawing.Point(120, 108);
			this.tbArquivoOrigem.Name = "tbArquivoOrigem";
			this.tbArquivoOrigem.Size = new System.Drawing.Size(479, 20);
			this.tbArquivoOrigem.TabIndex = 9;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 144);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(85, 13);
			this.label2.TabIndex = 5;
			this.label2.Text = "Arquivo Destino:";
			// 
			// tbArquivoDestino
			// 
			this.tbArquivoDestino.Location = new System.Drawing.Point(120, 141);
			this.tbArquivoDestino.Name = "tbArquivoDestino";
			this.tbArquivoDestino.Size = new System.Drawing.Size(479, 20);
			this.tbArquivoDestino.TabIndex = 11;
			// 
			// btSave
			// 
			this.btSave.Enabled = true;
			this.btSave.Location = new System.Drawing.Point(605, 139);
			this.btSave.Name = "btSave";
			this.btSave.Size = new System.Drawing.Size(27, 23);
			this.btSave.TabIndex = 12;
			this.btSave.Text = "...";
			this.btSave.UseVisualStyleBackColor = true;
			this.btSave.Click += new System.EventHandler(this.btSave_Click);
			// 
			// btFindOrigem
			// 
			this.btFindOrigem.Location = new System.Drawing.Point(605, 106);
			this.btFindOrigem.Name = "btFindOrigem";
			this.btFindOrigem.Size = new System.Drawing.Size(27, 23);
			this.btFindOrigem.TabIndex = 10;
			this.btFindOrigem.Text = "...";
			this.btFindOrigem.UseVisualStyleBackColor = true;
			this.btFindOrigem.Click += new System.EventHandler(this.btFindOrigem_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.rbSimplificada);
			this.groupBox2.Controls.Add(this.rbCompleta);
			this.groupBox2.Location = new System.Drawing.Point(15, 13);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(142, 73);
			this.groupBox2.TabIndex = 13;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Tipo";
			// 
			// rbSimplificada
			// 
			this.rbSimplificada.AutoSize = true;
			this.rbSimplificada.Location = new System.Drawing.Point(6, 44);
			this.rbSimplificada.Name = "rbSimplificada";
			this.rbSimplificada.Size = new System.Drawing.Size(81, 17);
			this.rbSimplificada.TabIndex = 2;
			this.rbSimplificada.Text = "Simplificada";
			this.rbSimplificada.UseVisualStyleBackColor = true;
			// 
			// rbCompleta
			// 
			this.rbCompleta.AutoSize = true;
			this.rbCompleta.Checked = true;
			this.rbCompleta.Location = new System.Drawing.Point(6, 21);
			this.rbCompleta.Name = "rbCompleta";
			this.rbCompleta.Size = new System.Drawing.Size(69, 17);
			this.rbCompleta.TabIndex = 1;
			this.rbCompleta.TabStop = true;
			this.rbCompleta.Text = "Completa";
			this.rbCompleta.UseVisualStyleBackColor = true;
			// 
			// btCancel
			// 
			this.btCancel.Location = new System.Drawing.Point(369, 190);
			this.btCancel.Name = "btCancel";
			this.btCancel.Size = new System.Drawing.Size(75, 23);
			this.btCancel.TabIndex = 14;
			this.btCancel.Text = "Fechar";
			this.btCancel.UseVisualStyleBackColor = true;
			this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.rbRtf);
			this.groupBox3.Controls.Add(this.rbTxt);
			this.groupBox3.Location = new System.Drawing.Point(163, 13);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(142, 73);
			this.groupBox3.TabIndex = 14;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Formato";
			// 
			// rbRtf
			// 
			this.rbRtf.AutoSize = true;
			this.rbRtf.Location = new System.Drawing.Point(6, 44);
			this.rbRtf.Name = "rbRtf";
			this.rbRtf.Size = new System.Drawing.Size(39, 17);
			this.rbRtf.TabIndex = 4;
			this.rbRtf.Text = "Rtf";
			this.rbRtf.UseVisualStyleBackColor = true;
			// 
			// rbTxt
			// 
			this.rbTxt.AutoSize = true;
			this.rbTxt.Checked = true;
			this.rbTxt.Location = new System.Drawing.Point(6, 21);
			this.rbTxt.Name = "rbTxt";
			this.rbTxt.Size = new System.Drawing.Size(40, 17);
			this.rbTxt.TabIndex = 3;
			this.rbTxt.TabStop = true;
			this.rbTxt.Text = "Txt";
			this.rbTxt.UseVisualStyleBackColor = true;
			this.rbTxt.CheckedChanged += new System.EventHandler(this.rbTxt_CheckedChanged);
			// 
			// FormRelMF
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(659, 231);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btCancel);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.btFindOrigem);
			this.Controls.Add(this.btSave);
			this.Controls.Add(this.tbArquivoDestino);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.tbArquivoOrigem);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btOK);
			this.Name = "FormRelMF";
			this.Text = "Relatório da Memória Fiscal (MF)";
			this.Load += new System.EventHandler(this.FormRelMF_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		public FormRelMF()
        {
            InitializeComponent();
        }

		private void btCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

		/// <summary>
		/// Wired to both rbData and rbCRZ, so one switch fires it twice; both calls read
		/// rbData.Checked and write the same values. Each switch overwrites whatever the user typed
		/// with the defaults.
		/// </summary>
		private void rbData_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbData.Checked)
            {
                lbDado1.Text = "Data Inicial";
                lbDado2.Text = "Data Final";
                tbDado1.Text = "01012010";
                tbDado2.Text = "31012010";
            }
            else
            {
                lbDado1.Text = "CRZ Inicial";
                lbDado2.Text = "CRZ Final";
                tbDado1.Text = "1";
                tbDado2.Text = "999";
            }
        }

		/// <summary>
		/// Only rbTxt is wired, but rbTxt and rbRtf share groupBox3, so checking Rtf unchecks Txt
		/// and this still runs.
		/// </summary>
		private void rbTxt_CheckedChanged(object sender, System.EventArgs e)
        {
            string Destino;

            // An empty destination gets a base name first, so the extension change always has a
            // file name to work on.
            if (tbArquivoDestino.Text.Length == 0)
                tbArquivoDestino.Text = "Relatorio.txt";

            if (rbTxt.Checked)
            {
                // Replaces the extension, or adds one, so "Relatorio.rtf" becomes "Relatorio.txt".
                Destino = System.IO.Path.ChangeExtension(tbArquivoDestino.Text, ".txt");
                filtro = "Arquivo Texto (*.txt)|*.txt";
            }
            else
            {
                Destino = System.IO.Path.ChangeExtension(tbArquivoDestino.Text, ".rtf");
                filtro = "Arquivo RTF (*.rtf)|*.rtf";
            }
            tbArquivoDestino.Text = Destino;
        }

		private void btOK_Click(object sender, System.EventArgs e)
		{
			// Both buttons stay disabled while the call runs, so it cannot be started twice or the
			// form closed meanwhile; they are re-enabled after the result is shown.
			btCancel.Enabled = false;
			btOK.Enabled = false;

			int iRetorno;
			string TipoFormato;
			// Each option is sent as a one-character string: format 0 for Txt and 1 for Rtf,
			// report c or s for Completa or Simplificada, and interval d for dates or c for CRZ.
			if (rbTxt.Checked)
				TipoFormato = "0";
			else
				TipoFormato = "1";

			string TipoRelatorio;
			if (rbCompleta.Checked)
                TipoRelatorio = "c";
			else
                TipoRelatorio = "s";

			string TipoIntervalo;
			if (rbData.Checked)
                TipoIntervalo = "d";
			else
                TipoIntervalo = "c";

			// The interval bounds are passed exactly as typed, with no validation here.
			iRetorno = Pririro_FI_FormatoDadosMF(tbArquivoOrigem.Text, tbArquivoDestino.Text, TipoFormato,
                                TipoRelatorio, TipoIntervalo, tbDado1.Text, tbDado2.Text);
			if (iRetorno == 1)
				MessageBox.Show("Arquivo gerado com sucesso!");
			else
                Analisa_iRetorno(iRetorno);

            btCancel.Enabled = true;
            btOK.Enabled = true;
        }

		private void FormRelMF_Load(object sender, System.EventArgs e)
		{
            // Neither handler reads sender, so this only applies the defaults for the initially
            // checked buttons, CRZ and Txt.
            rbData_CheckedChanged(sender, e);
            rbTxt_CheckedChanged(sender, e);
        }

		private void btFindOrigem_Click(object sender, System.EventArgs e)
		{
			string Arq;
			Arq = LocalizaArquivo("Arquivo MF (*.mf)|*.mf|Arquivo MFD (*.mfd)|*.mfd");
			if (Arq.Length > 0)
			{
				tbArquivoOrigem.Text = Arq;
				// A null extension strips it, so "dados.mf" becomes "dados" and then "dados.txt";
				// the call below swaps that to ".rtf" if Rtf is selected.
				Arq = System.IO.Path.ChangeExtension(Arq, null);
                tbArquivoDestino.Text = Arq + ".txt";
                rbTxt_CheckedChanged(sender, e);
			}
		}

		/// <summary>
		/// Returns the chosen path, or an empty string on cancel, which the caller tests by Length.
		/// </summary>
		private string LocalizaArquivo(string filter)
		{
			using (OpenFileDialog FileDialog = new OpenFileDialog())
			{
				FileDialog.Title = "Localizar Arquivo";
				FileDialog.Filter = filter;

				if (FileDialog.ShowDialog() == DialogResult.OK)
					return FileDialog.FileName;
			}
			return "";
        }

		/// <summary>
		/// Uses the filter from the last format change; the chosen name replaces the destination as
		/// is, without any extension adjustment.
		/// </summary>
		private void btSave_Click(object sender, System.EventArgs e)
		{
			using (SaveFileDialog FileDialog = new SaveFileDialog())
			{
				FileDialog.Title = "Salvar arquivo";
				FileDialog.Filter = filtro;

				if (FileDialog.ShowDialog() == DialogResult.OK)
					tbArquivoDestino.Text = FileDialog.FileName;
			}
        }
	}
}
