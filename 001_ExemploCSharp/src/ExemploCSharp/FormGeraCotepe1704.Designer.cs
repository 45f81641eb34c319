namespace ExemploCSharp
{
    partial class FormGeraCotepe1704
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lbDadoInicial = new System.Windows.Forms.Label();
            this.btOK = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbUsuario = new System.Windows.Forms.TextBox();
            this.lbUsuario = new System.Windows.Forms.Label();
            this.rbPCOO = new System.Windows.Forms.RadioButton();
            this.rbPData = new System.Windows.Forms.RadioButton();
            this.label7 = new System.Windows.Forms.Label();
            this.lbDadoFinal = new System.Windows.Forms.Label();
            this.cbComando = new System.Windows.Forms.ComboBox();
            this.tbDadoInicial = new System.Windows.Forms.TextBox();
            this.tbDadoFinal = new System.Windows.Forms.TextBox();
            this.btCancelar = new System.Windows.Forms.Button();
            this.btLocalizaOrigem = new System.Windows.Forms.Button();
            this.tbOrigem = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbUnico = new System.Windows.Forms.RadioButton();
            this.rbDiario = new System.Windows.Forms.RadioButton();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbDadoInicial
            // 
            this.lbDadoInicial.AutoSize = true;
            this.lbDadoInicial.Location = new System.Drawing.Point(33, 61);
            this.lbDadoInicial.Name = "lbDadoInicial";
            this.lbDadoInicial.Size = new System.Drawing.Size(66, 13);
            this.lbDadoInicial.TabIndex = 2;
            this.lbDadoInicial.Text = "Dado Inicial:";
            // 
            // btOK
            // 
            this.btOK.Location = new System.Drawing.Point(94, 277);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(115, 23);
            this.btOK.TabIndex = 10;
            this.btOK.Text = "Gerar Relatório";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox1);
            this.groupBox2.Controls.Add(this.tbUsuario);
            this.groupBox2.Controls.Add(this.lbUsuario);
            this.groupBox2.Controls.Add(this.rbPCOO);
            this.groupBox2.Controls.Add(this.rbPData);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.lbDadoFinal);
            this.groupBox2.Controls.Add(this.cbComando);
            this.groupBox2.Controls.Add(this.tbDadoInicial);
            this.groupBox2.Controls.Add(this.tbDadoFinal);
            this.groupBox2.Controls.Add(this.lbDadoInicial);
            this.groupBox2.Location = new System.Drawing.Point(20, 55);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(415, 216);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Informações";
            // 
            // tbUsuario
            // 
            this.tbUsuario.Location = new System.Drawing.Point(280, 84);
            this.tbUsuario.MaxLength = 3;
            this.tbUsuario.Name = "tbUsuario";
            this.tbUsuario.Size = new System.Drawing.Size(37, 20);
            this.tbUsuario.TabIndex = 7;
            this.tbUsuario.Text = "001";
            // 
            // lbUsuario
            // 
            this.lbUsuario.AutoSize = true;
            this.lbUsuario.Location = new System.Drawing.Point(226, 87);
            this.lbUsuario.Name = "lbUsuario";
            this.lbUsuario.Size = new System.Drawing.Size(46, 13);
            this.lbUsuario.TabIndex = 17;
            this.lbUsuario.Text = "Usuário:";
            // 
            // rbPCOO
            // 
            this.rbPCOO.AutoSize = true;
            this.rbPCOO.Location = new System.Drawing.Point(127, 34);
            this.rbPCOO.Name = "rbPCOO";
            this.rbPCOO.Size = new System.Drawing.Size(48, 17);
            this.rbPCOO.TabIndex = 4;
            this.rbPCOO.Text = "COO";
            this.rbPCOO.UseVisualStyleBackColor = true;
            // 
            // rbPData
            // 
            this.rbPData.AutoSize = true;
            this.rbPData.Checked = true;
            this.rbPData.Location = new System.Drawing.Point(36, 34);
            this.rbPData.Name = "rbPData";
            this.rbPData.Size = new System.Drawing.Size(48, 17);
            this.rbPData.TabIndex = 3;
            this.rbPData.TabStop = true;
            this.rbPData.Text = "Data";
            this.rbPData.UseVisualStyleBackColor = true;
            this.rbPData.CheckedChanged += new System.EventHandler(this.ChangeParametro);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(41, 113);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 13);
            this.label7.TabIndex = 13;
            this.label7.Text = "Comando:";
            // 
            // lbDadoFinal
            // 
            this.lbDadoFinal.AutoSize = true;
            this.lbDadoFinal.Location = new System.Drawing.Point(38, 87);
            this.lbDadoFinal.Name = "lbDadoFinal";
            this.lbDadoFinal.Size = new System.Drawing.Size(61, 13);
            this.lbDadoFinal.TabIndex = 10;
            this.lbDadoFinal.Text = "Dado Final:";
            // 
            // cbComando
            // 
            this.cbComando.DisplayMember = "1";
            this.cbComando.FormattingEnabled = true;
            this.cbComando.Items.AddRange(new object[] {
            "0 - MF",
            "1 - MFD",
            "2 - TDM",
            "3 - RZ",
            "4 - RFD"});
            this.cbComando.Location = new System.Drawing.Point(105, 110);
            this.cbComando.Name = "cbComando";
            this.cbComando.Size = new System.Drawing.Size(93, 21);
            this.cbComando.TabIndex = 8;
            this.cbComando.ValueMember = "1";
            // 
            // tbDadoInicial
            // 
            this.tbDadoInicial.Location = new System.Drawing.Point(105, 58);
            this.tbDadoInicial.Name = "tbDadoInicial";
            this.tbDadoInicial.Size = new System.Drawing.Size(93, 20);
            this.tbDadoInicial.TabIndex = 5;
            // 
            // tbDadoFinal
            // 
            this.tbDadoFinal.Location = new System.Drawing.Point(105, 84);
            this.tbDadoFinal.Name = "tbDadoFinal";
            this.tbDadoFinal.Size = new System.Drawing.Size(93, 20);
            this.tbDadoFinal.TabIndex = 6;
            // 
            // btCancelar
            // 
            this.btCancelar.Location = new System.Drawing.Point(249, 277);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(115, 23);
            this.btCancelar.TabIndex = 11;
            this.btCancelar.Text = "Fechar";
            this.btCancelar.UseVisualStyleBackColor = true;
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // btLocalizaOrigem
            // 
            this.btLocalizaOrigem.Location = new System.Drawing.Point(408, 27);
            this.btLocalizaOrigem.Name = "btLocalizaOrigem";
            this.btLocalizaOrigem.Size = new System.Drawing.Size(27, 23);
            this.btLocalizaOrigem.TabIndex = 2;
            this.btLocalizaOrigem.Text = "...";
            this.btLocalizaOrigem.UseVisualStyleBackColor = true;
            this.btLocalizaOrigem.Click += new System.EventHandler(this.btLocalizaOrigem_Click);
            // 
            // tbOrigem
            // 
            this.tbOrigem.Location = new System.Drawing.Point(67, 29);
            this.tbOrigem.Name = "tbOrigem";
            this.tbOrigem.Size = new System.Drawing.Size(335, 20);
            this.tbOrigem.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 32);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Origem:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbDiario);
            this.groupBox1.Controls.Add(this.rbUnico);
            this.groupBox1.Location = new System.Drawing.Point(21, 137);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 73);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Arquivo";
            // 
            // rbUnico
            // 
            this.rbUnico.AutoSize = true;
            this.rbUnico.Checked = true;
            this.rbUnico.Location = new System.Drawing.Point(7, 19);
            this.rbUnico.Name = "rbUnico";
            this.rbUnico.Size = new System.Drawing.Size(147, 17);
            this.rbUnico.TabIndex = 0;
            this.rbUnico.TabStop = true;
            this.rbUnico.Text = "Arquivo Único (AC 17/04)";
            this.rbUnico.UseVisualStyleBackColor = true;
            // 
            // rbDiario
            // 
            this.rbDiario.AutoSize = true;
            this.rbDiario.Location = new System.Drawing.Point(7, 43);
            this.rbDiario.Name = "rbDiario";
            this.rbDiario.Size = new System.Drawing.Size(146, 17);
            this.rbDiario.TabIndex = 1;
            this.rbDiario.Text = "Arquivos Diários (CAT-52)";
            this.rbDiario.UseVisualStyleBackColor = true;
            // 
            // FormGeraCotepe1704
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(462, 312);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btCancelar);
            this.Controls.Add(this.tbOrigem);
            this.Controls.Add(this.btLocalizaOrigem);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormGeraCotepe1704";
            this.Text = "Ato Cotepe 17/04 (Tipo E)";
            this.Load += new System.EventHandler(this.FormGeraCotepe1704_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbDadoInicial;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbOrigem;
        private System.Windows.Forms.Button btLocalizaOrigem;
        private System.Windows.Forms.Button btCancelar;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lbDadoFinal;
        private System.Windows.Forms.ComboBox cbComando;
        private System.Windows.Forms.TextBox tbDadoInicial;
        private System.Windows.Forms.TextBox tbDadoFinal;
        private System.Windows.Forms.RadioButton rbPCOO;
        private System.Windows.Forms.RadioButton rbPData;
        private System.Windows.Forms.TextBox tbUsuario;
        private System.Windows.Forms.Label lbUsuario;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbDiario;
        private System.Windows.Forms.RadioButton rbUnico;
    }
}
