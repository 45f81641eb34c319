/*
 * Drives the three report screens in-process through their named controls, filling text boxes and
 * radio buttons, pressing the OK button and reading back both the message box text and the file
 * written under a per-test temporary folder. Each test opens one form with Abrir, which stores it
 * in the shared tela field that Ctrl searches and Dispose releases, so Clicar and Ctrl only work
 * after Abrir. Origem creates the source files, each 123 bytes long, which is why the expected
 * output contains TamanhoOrigem=123.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using ExemploCSharp;
using Xunit;

namespace Tests
{
    public class TelasTests : IDisposable
    {
        /// <summary>
        /// A random folder under the system temp path, created per test instance so generated files
        /// are not shared between tests, and deleted recursively in Dispose.
        /// </summary>
        private readonly string pasta = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// The form most recently opened by Abrir, which Ctrl and Clicar work on; tests that
        /// dispose it part-way reopen another form before calling Ctrl again.
        /// </summary>
        private Form tela;

        public TelasTests()
        {
            Directory.CreateDirectory(pasta);
        }

        public void Dispose()
        {
            if (tela != null)
                tela.Dispose();
            Directory.Delete(pasta, true);
        }

        /// <summary>
        /// Creates and shows the form so its controls exist and its handlers run, keeping it in
        /// tela for later lookups and disposal.
        /// </summary>
        private T Abrir<T>() where T : Form, new()
        {
            tela = new T();
            tela.Show();
            return (T)tela;
        }

        /// <summary>
        /// Searches the whole control tree of tela by name; a missing name makes indexing the empty
        /// result throw, and a wrong T makes the cast throw.
        /// </summary>
        private T Ctrl<T>(string nome) where T : Control
        {
            return (T)tela.Controls.Find(nome, true)[0];
        }

        private string Origem(string nome)
        {
            string arquivo = Path.Combine(pasta, nome);
            // Writes 123 zero bytes, giving the source size that the expected reports check.
            File.WriteAllBytes(arquivo, new byte[123]);
            return arquivo;
        }

        // Presses the button and returns the text of the MessageBox it opens, closing it.
        private string Clicar(string botao)
        {
            string mensagem = null;
            // A forms timer is used because PerformClick runs the handler synchronously and
            // MessageBox.Show blocks in its own modal loop; that loop still dispatches Tick, so
            // the callback runs while the box is open, and closing the box lets PerformClick
            // return.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form aberta in Application.OpenForms)
                {
                    // Matches the framework's internal message box form by type name and reads its
                    // text through a non-public property by reflection, since no public member
                    // exposes it.
                    if (aberta.GetType().Name == "MessageBoxForm")
                    {
                        // Stopped first so a later tick cannot handle the same box again.
                        timer.Stop();
                        mensagem = (string)aberta.GetType().GetProperty("UIAMessage", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(aberta, null);
                        aberta.Close();
                        return;
                    }
                }
            };
            timer.Start();
            Ctrl<Button>(botao).PerformClick();
            // If no message box appeared, mensagem stays null and the timer is disposed here
            // without having found one.
            timer.Dispose();
            // The button must be enabled again once the handler has finished.
            Assert.True(Ctrl<Button>(botao).Enabled);
            return mensagem;
        }

        [Theory]
        [InlineData("mf", typeof(FormRelMF))]
        [InlineData("Cotepe", typeof(FormGeraCotepe1704))]
        [InlineData(null, typeof(FormRelMFD))]
        public void ProgramaAbreATelaDoArgumento(string argumento, Type esperada)
        {
            Type aberta = null;
            // Main calls Application.Run, which blocks until its form closes; the tick fires
            // inside that loop, records the type of the first open form and closes it so the
            // invocation returns.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                timer.Stop();
                aberta = Application.OpenForms[0].GetType();
                Application.OpenForms[0].Close();
            };
            timer.Start();
            // Invokes the assembly entry point by reflection with a one-element array, or an empty
            // array for null, so mf and Cotepe exercise ToUpper and null exercises the default
            // screen.
            typeof(FormRelMF).Assembly.EntryPoint.Invoke(null, new object[] { argumento == null ? new string[0] : new[] { argumento } });
            timer.Dispose();
            Assert.Equal(esperada, aberta);
        }

        [Fact]
        public void RelMFGeraArquivoComOsValoresDaTela()
        {
            Abrir<FormRelMF>();
            Ctrl<TextBox>("tbArquivoOrigem").Text = Origem("dump.mf");
            Ctrl<TextBox>("tbArquivoDestino").Text = Path.Combine(pasta, "rel.txt");
            // Checking rbRtf after the destination is set turns rel.txt into rel.rtf, the file
            // read below.
            Ctrl<RadioButton>("rbSimplificada").Checked = true;
            Ctrl<RadioButton>("rbRtf").Checked = true;
            Ctrl<RadioButton>("rbData").Checked = true;
            // tbDado1 keeps 01012010, the value it gets when rbData is checked.
            Ctrl<TextBox>("tbDado2").Text = "15012010";

            Assert.Equal("Arquivo gerado com sucesso!", Clicar("btOK"));
            string gerado = File.ReadAllText(Path.Combine(pasta, "rel.rtf"));
            Assert.Contains("ArquivoOrigem=" + Path.Combine(pasta, "dump.mf") + "\n", gerado);
            // The chosen radio buttons are expected as TipoFormato=1, TipoRelatorio=s and
            // TipoIntervalo=d.
            Assert.Contains("TipoFormato=1\nTipoRelatorio=s\nTipoIntervalo=d\nDadoInicial=01012010\nDadoFinal=15012010\nTamanhoOrigem=123\n", gerado);
        }

        [Fact]
        public void RelMFDGeraArquivoComOsValoresDaTela()
        {
            Abrir<FormRelMFD>();
            Ctrl<TextBox>("tbArquivoOrigem").Text = Origem("Download.mfd");
            // No destination is typed: with the source already set, choosing RTF derives the
            // folder path Download.rtf from it.
            Ctrl<RadioButton>("rbRtf").Checked = true;
            Ctrl<RadioButton>("rbCOO").Checked = true;
            Ctrl<TextBox>("tbDado2").Text = "42";
            Ctrl<TextBox>("tbUsuario").Text = "002";

            Assert.Equal("Arquivo gerado com sucesso!", Clicar("btOK"));
            string gerado = File.ReadAllText(Path.Combine(pasta, "Download.rtf"));
            // The COO period is expected as TipoLeitura=2, and DadoInicial keeps its default of 1.
            Assert.Contains("TipoFormato=1\nTipoLeitura=2\nDadoInicial=1\nDadoFinal=42\nUsuario=002\nTamanhoOrigem=123\n", gerado);
        }

        [Fact]
        public void Cotepe1704GeraArquivoComOsValoresDaTela()
        {
            Abrir<FormGeraCotepe1704>();
            string origem = Origem("Download.mfd");
            Ctrl<TextBox>("tbOrigem").Text = origem;
            Ctrl<RadioButton>("rbPCOO").Checked = true;
            Ctrl<TextBox>("tbDadoFinal").Text = "77";
            Ctrl<ComboBox>("cbComando").SelectedIndex = 4;
            Ctrl<RadioButton>("rbDiario").Checked = true;
            // An empty user must be rejected with a message and no output file, checked by the
            // next two asserts.
            Ctrl<TextBox>("tbUsuario").Text = "";
            Assert.Equal("Usuário inválido!", Clicar("btOK"));
            Assert.False(File.Exists(origem + ".cotepe.txt"));
            Ctrl<TextBox>("tbUsuario").Text = "003";

            Assert.Equal("Arquivo(s) gerado(s) com sucesso!", Clicar("btOK"));
            string gerado = File.ReadAllText(origem + ".cotepe.txt");
            // The user 003 is expected as 3, rbPCOO as TipoParametro=C and combo index 4 as
            // Comando=4.
            Assert.Contains("DadoInicial=1\nDadoFinal=77\nTipoParametro=C\nUsuario=3\nComando=4\n", gerado);
            // rbDiario is expected as GerarUnico=0.
            Assert.Contains("GerarUnico=0\nTamanhoOrigem=123\n", gerado);
        }

        [Fact]
        public void OrigemInexistenteMostraOErro()
        {
            Abrir<FormRelMF>();
            Ctrl<TextBox>("tbArquivoOrigem").Text = Path.Combine(pasta, "nao_existe.mf");
            Ctrl<TextBox>("tbArquivoDestino").Text = Path.Combine(pasta, "rel.txt");

            // The expected text is what Analisa_iRetorno shows for -1, and no destination file may
            // appear.
            Assert.Equal("Erro ao abrir o arquivo de origem.", Clicar("btOK"));
            Assert.False(File.Exists(Path.Combine(pasta, "rel.txt")));
        }

        [Fact]
        public void Cotepe1704SemComandoMostraOErro()
        {
            Abrir<FormGeraCotepe1704>();
            Ctrl<TextBox>("tbOrigem").Text = Origem("Download.mfd");

            // With no command chosen in cbComando, the expected text is what Analisa_iRetorno
            // shows for -2.
            Assert.Equal("Parâmetro inválido.", Clicar("btOK"));
            Assert.False(File.Exists(Path.Combine(pasta, "Download.mfd.cotepe.txt")));
        }

        [Fact]
        public void DestinoSegueFormatoEOrigem()
        {
            Abrir<FormRelMF>();
            TextBox destino = Ctrl<TextBox>("tbArquivoDestino");
            // The destination starts as Relatorio.txt and each format switch replaces only its
            // extension, also for a name typed without one, as rel becomes rel.rtf.
            Assert.Equal("Relatorio.txt", destino.Text);
            Ctrl<RadioButton>("rbRtf").Checked = true;
            Assert.Equal("Relatorio.rtf", destino.Text);
            Ctrl<RadioButton>("rbTxt").Checked = true;
            Assert.Equal("Relatorio.txt", destino.Text);
            destino.Text = "rel";
            Ctrl<RadioButton>("rbRtf").Checked = true;
            Assert.Equal("rel.rtf", destino.Text);
            // Disposed here because Abrir overwrites tela with the next form.
            tela.Dispose();

            Abrir<FormRelMFD>();
            Assert.Equal("Download.txt", Ctrl<TextBox>("tbArquivoDestino").Text);
            // Once a source is set, the MFD destination takes its folder and base name with the
            // chosen extension: /dados/fita.mf with MDB gives /dados/fita.mdb.
            Ctrl<TextBox>("tbArquivoOrigem").Text = "/dados/fita.mf";
            Ctrl<RadioButton>("rbMdb").Checked = true;
            Assert.Equal("/dados/fita.mdb", Ctrl<TextBox>("tbArquivoDestino").Text);
        }

        [Fact]
        public void PeriodoTrocaOsCampos()
        {
            Abrir<FormRelMFD>();
            TextBox dado1 = Ctrl<TextBox>("tbDado1");
            // With the default period the MFD start field is disabled and empty; COO enables the
            // user box and sets 1 to 500 with a six-character limit, while date disables the user
            // box and allows ten characters.
            Assert.False(dado1.Enabled);
            Assert.Equal("", dado1.Text);
            Ctrl<RadioButton>("rbCOO").Checked = true;
            Assert.True(Ctrl<TextBox>("tbUsuario").Enabled);
            Assert.Equal(new object[] { true, "1", "500", 6 }, new object[] { dado1.Enabled, dado1.Text, Ctrl<TextBox>("tbDado2").Text, dado1.MaxLength });
            Ctrl<RadioButton>("rbData").Checked = true;
            Assert.False(Ctrl<TextBox>("tbUsuario").Enabled);
            Assert.Equal(new object[] { "01/01/2010", 10 }, new object[] { dado1.Text, dado1.MaxLength });
            tela.Dispose();

            Abrir<FormRelMF>();
            // The MF screen starts on CRZ and writes dates without slashes, unlike the MFD and
            // Cotepe screens.
            Assert.Equal("CRZ Inicial", Ctrl<Label>("lbDado1").Text);
            Ctrl<RadioButton>("rbData").Checked = true;
            Assert.Equal(new[] { "Data Inicial", "01012010", "31012010" }, new[] { Ctrl<Label>("lbDado1").Text, Ctrl<TextBox>("tbDado1").Text, Ctrl<TextBox>("tbDado2").Text });
            tela.Dispose();

            Abrir<FormGeraCotepe1704>();
            // The Cotepe screen starts on a date period; choosing COO changes the label and sets
            // the range 1 to 500.
            Assert.Equal("01/01/2010", Ctrl<TextBox>("tbDadoInicial").Text);
            Ctrl<RadioButton>("rbPCOO").Checked = true;
            Assert.Equal(new[] { "COO Inicial:", "1", "500" }, new[] { Ctrl<Label>("lbDadoInicial").Text, Ctrl<TextBox>("tbDadoInicial").Text, Ctrl<TextBox>("tbDadoFinal").Text });
        }
    }
}
