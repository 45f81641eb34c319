namespace ExemploCSharp
{
    partial class FormRelMFD
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.rbXml = new System.Windows.Forms.RadioButton();
            this.rbMdb = new System.Windows.Forms.RadioButton();
            this.rbRtf = new System.Windows.Forms.RadioButton();
            this.rbTxt = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbUsuario = new System.Windows.Forms.Label();
            this.tbUsuario = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblFormatoEntradaPeriodo = new System.Windows.Forms.Label();
            this.rbTotal = new System.Windows.Forms.RadioButton();
            this.tbDado2 = new System.Windows.Forms.TextBox();
            this.rbCOO = new System.Windows.Forms.RadioButton();
            this.tbDado1 = new System.Windows.Forms.TextBox();
            this.lbDado2 = new System.Windows.Forms.Label();
            this.rbData = new System.Windows.Forms.RadioButton();
            this.lbDado1 = new System.Windows.Forms.Label();
            this.btFindOrigem = new System.Windows.Forms.Button();
            this.btSave = new System.Windows.Forms.Button();
            this.tbArquivoDestino = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbArquivoOrigem = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btCancel = new System.Windows.Forms.Button();
            this.btOK = new System.Windows.Forms.Button();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.rbXml);
            this.groupBox3.Controls.Add(this.rbMdb);
            this.groupBox3.Controls.Add(this.rbRtf);
            this.groupBox3.Controls.Add(this.rbTxt);
            this.groupBox3.Location = new System.Drawing.Point(12, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(142, 93);
            this.groupBox3.TabIndex = 22;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Formato";
            // 
            // rbXml
            // 
            this.rbXml.AutoSize = true;
            this.rbXml.Enabled = false;
            this.rbXml.Location = new System.Drawing.Point(78, 21);
            this.rbXml.Name = "rbXml";
            this.rbXml.Size = new System.Drawing.Size(42, 17);
            this.rbXml.TabIndex = 4;
            this.rbXml.Text = "Xml";
            this.rbXml.UseVisualStyleBackColor = true;
            this.rbXml.CheckedChanged += new System.EventHandler(this.ctrlFormatoChanged);
            // 
            // rbMdb
            // 
            this.rbMdb.AutoSize = true;
            this.rbMdb.Location = new System.Drawing.Point(6, 66);
            this.rbMdb.Name = "rbMdb";
            this.rbMdb.Size = new System.Drawing.Size(46, 17);
            this.rbMdb.TabIndex = 3;
            this.rbMdb.Text = "Mdb";
            this.rbMdb.UseVisualStyleBackColor = true;
            this.rbMdb.CheckedChanged += new System.EventHandler(this.ctrlFormatoChanged);
            // 
            // rbRtf
            // 
            this.rbRtf.AutoSize = true;
            this.rbRtf.Location = new System.Drawing.Point(6, 44);
            this.rbRtf.Name = "rbRtf";
            this.rbRtf.Size = new System.Drawing.Size(39, 17);
            this.rbRtf.TabIndex = 2;
            this.rbRtf.Text = "Rtf";
            this.rbRtf.UseVisualStyleBackColor = true;
            this.rbRtf.CheckedChanged += new System.EventHandler(this.ctrlFormatoChanged);
            // 
            // rbTxt
            // 
            this.rbTxt.AutoSize = true;
            this.rbTxt.Checked = true;
            this.rbTxt.Location = new System.Drawing.Point(6, 21);
            this.rbTxt.Name = "rbTxt";
            this.rbTxt.Size = new System.Drawing.Size(40, 17);
            this.rbTxt.TabIndex = 1;
            this.rbTxt.TabStop = true;
            this.rbTxt.Text = "Txt";
            this.rbTxt.UseVisualStyleBackColor = true;
            this.rbTxt.CheckedChanged += new System.EventHandler(this.ctrlFormatoChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbUsuario);
            this.groupBox1.Controls.Add(this.tbUsuario);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.lblFormatoEntradaPeriodo);
            this.groupBox1.Controls.Add(this.rbTotal);
            this.groupBox1.Controls.Add(this.tbDado2);
            this.groupBox1.Controls.Add(this.rbCOO);
            this.groupBox1.Controls.Add(this.tbDado1);
            this.groupBox1.Controls.Add(this.lbDado2);
            this.groupBox1.Controls.Add(this.rbData);
            this.groupBox1.Controls.Add(this.lbDado1);
            this.groupBox1.Location = new System.Drawing.Point(160, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(436, 93);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Periodo";
            // 
            // lbUsuario
            // 
            this.lbUsuario.AutoSize = true;
            this.lbUsuario.Location = new System.Drawing.Point(340, 68);
            this.lbUsuario.Name = "lbUsuario";
            this.lbUsuario.Size = new System.Drawing.Size(43, 13);
            this.lbUsuario.TabIndex = 17;
            this.lbUsuario.Text = "Usuario";
            // 
            // tbUsuario
            // 
            this.tbUsuario.Location = new System.Drawing.Point(389, 63);
            this.tbUsuario.MaxLength = 3;
            this.tbUsuario.Name = "tbUsuario";
            this.tbUsuario.Size = new System.Drawing.Size(31, 20);
            this.tbUsuario.TabIndex = 10;
            this.tbUsuario.Text = "001";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(200, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 13);
            this.label4.TabIndex = 15;
            this.label4.Text = "Formato:";
            // 
            // lblFormatoEntradaPeriodo
            // 
            this.lblFormatoEntradaPeriodo.AutoSize = true;
            this.lblFormatoEntradaPeriodo.ForeColor = System.Drawing.Color.Red;
            this.lblFormatoEntradaPeriodo.Location = new System.Drawing.Point(251, 18);
            this.lblFormatoEntradaPeriodo.Name = "lblFormatoEntradaPeriodo";
            this.lblFormatoEntradaPeriodo.Size = new System.Drawing.Size(51, 13);
            this.lblFormatoEntradaPeriodo.TabIndex = 14;
            this.lblFormatoEntradaPeriodo.Text = "[Formato]";
            // 
            // rbTotal
            // 
            this.rbTotal.AutoSize = true;
            this.rbTotal.Checked = true;
            this.rbTotal.Location = new System.Drawing.Point(7, 16);
            this.rbTotal.Name = "rbTotal";
            this.rbTotal.Size = new System.Drawing.Size(49, 17);
            this.rbTotal.TabIndex = 5;
            this.rbTotal.TabStop = true;
            this.rbTotal.Text = "Total";
            this.rbTotal.UseVisualStyleBackColor = true;
            this.rbTotal.CheckedChanged += new System.EventHandler(this.ctrlPeriodoChanged);
            // 
            // tbDado2
            // 
            this.tbDado2.Location = new System.Drawing.Point(241, 63);
            this.tbDado2.Name = "tbDado2";
            this.tbDado2.Size = new System.Drawing.Size(88, 20);
            this.tbDado2.TabIndex = 9;
            this.tbDado2.Text = "999";
            // 
            // rbCOO
            // 
            this.rbCOO.AutoSize = true;
            this.rbCOO.Location = new System.Drawing.Point(6, 62);
            this.rbCOO.Name = "rbCOO";
            this.rbCOO.Size = new System.Drawing.Size(114, 17);
            this.rbCOO.TabIndex = 7;
            this.rbCOO.Text = "Intervalo de COO\'s";
            this.rbCOO.UseVisualStyleBackColor = true;
            this.rbCOO.CheckedChanged += new System.EventHandler(this.ctrlPeriodoChanged);
            // 
            // tbDado1
            // 
            this.tbDado1.Location = new System.Drawing.Point(241, 37);
            this.tbDado1.Name = "tbDado1";
            this.tbDado1.Size = new System.Drawing.Size(88, 20);
            this.tbDado1.TabIndex = 8;
            this.tbDado1.Text = "1";
            // 
            // lbDado2
            // 
            this.lbDado2.AutoSize = true;
            this.lbDado2.Location = new System.Drawing.Point(156, 66);
            this.lbDado2.Name = "lbDado2";
            this.lbDado2.Size = new System.Drawing.Size(23, 13);
            this.lbDado2.TabIndex = 9;
            this.lbDado2.Text = "Fim";
            // 
            // rbData
            // 
            this.rbData.AutoSize = true;
            this.rbData.Location = new System.Drawing.Point(6, 39);
            this.rbData.Name = "rbData";
            this.rbData.Size = new System.Drawing.Size(112, 17);
            this.rbData.TabIndex = 6;
            this.rbData.Text = "Intervalo de Datas";
            this.rbData.UseVisualStyleBackColor = true;
            this.rbData.CheckedChanged += new System.EventHandler(this.ctrlPeriodoChanged);
            // 
            // lbDado1
            // 
            this.lbDado1.AutoSize = true;
            this.lbDado1.Location = new System.Drawing.Point(156, 40);
            this.lbDado1.Name = "lbDado1";
            this.lbDado1.Size = new System.Drawing.Size(32, 13);
            this.lbDado1.TabIndex = 7;
            this.lbDado1.Text = "Inicio";
            // 
            // btFindOrigem
            // 
            this.btFindOrigem.Location = new System.Drawing.Point(602, 125);
            this.btFindOrigem.Name = "btFindOrigem";
            this.btFindOrigem.Size = new System.Drawing.Size(27, 23);
            this.btFindOrigem.TabIndex = 12;
            this.btFindOrigem.Text = "...";
            this.btFindOrigem.UseVisualStyleBackColor = true;
            this.btFindOrigem.Click += new System.EventHandler(this.btFindOrigem_Click);
            // 
            // btSave
            // 
            this.btSave.Location = new System.Drawing.Point(602, 158);
            this.btSave.Name = "btSave";
            this.btSave.Size = new System.Drawing.Size(27, 23);
            this.btSave.TabIndex = 14;
            this.btSave.Text = "...";
            this.btSave.UseVisualStyleBackColor = true;
            this.btSave.Click += new System.EventHandler(this.btSave_Click);
            // 
            // tbArquivoDestino
            // 
            this.tbArquivoDestino.Location = new System.Drawing.Point(117, 160);
            this.tbArquivoDestino.Name = "tbArquivoDestino";
            this.tbArquivoDestino.Size = new System.Drawing.Size(479, 20);
            this.tbArquivoDestino.TabIndex = 13;
            this.tbArquivoDestino.Text = "Download.txt";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 163);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 13);
            this.label2.TabIndex = 18;
            this.label2.Text = "Arquivo Destino:";
            // 
            // tbArquivoOrigem
            // 
            this.tbArquivoOrigem.Location = new System.Drawing.Point(117, 127);
            this.tbArquivoOrigem.Name = "tbArquivoOrigem";
            this.tbArquivoOrigem.Size = new System.Drawing.Size(479, 20);
            this.tbArquivoOrigem.TabIndex = 11;
            this.tbArquivoOrigem.Text = "Download.mfd";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 130);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Arquivo Origem:";
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(358, 204);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 16;
            this.btCancel.Text = "Fechar";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btOK
            // 
            this.btOK.Location = new System.Drawing.Point(218, 204);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(75, 23);
            this.btOK.TabIndex = 15;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // FormRelMFD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 240);
            this.Controls.Add(this.btCancel);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btFindOrigem);
            this.Controls.Add(this.btSave);
            this.Controls.Add(this.tbArquivoDestino);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbArquivoOrigem);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormRelMFD";
            this.Text = "Relatório da Memória de Fita Detalhe (MFD)";
            this.Load += new System.EventHandler(this.FormRelMFD_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rbRtf;
        private System.Windows.Forms.RadioButton rbTxt;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbTotal;
        private System.Windows.Forms.TextBox tbDado2;
        private System.Windows.Forms.RadioButton rbCOO;
        private System.Windows.Forms.TextBox tbDado1;
        private System.Windows.Forms.Label lbDado2;
        private System.Windows.Forms.RadioButton rbData;
        private System.Windows.Forms.Label lbDado1;
        private System.Windows.Forms.Button btFindOrigem;
        private System.Windows.Forms.Button btSave;
        private System.Windows.Forms.TextBox tbArquivoDestino;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbArquivoOrigem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton rbXml;
        private System.Windows.Forms.RadioButton rbMdb;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblFormatoEntradaPeriodo;
        private System.Windows.Forms.Label lbUsuario;
        private System.Windows.Forms.TextBox tbUsuario;
    }
}
