/*
 * Runs the TestaQRCode.exe console program as a child process under mono, answering its menu on
 * standard input, and checks the exact bytes it sends to a printer reached over TCP on loopback or
 * through a pseudo-terminal created by socat. Rodar launches the child and collects its output,
 * Procurar and VerificarSequencia locate and validate the printed bytes, and each test sets up the
 * receiving end before calling Rodar. A per-instance temp folder is the child's working directory
 * and holds the serial capture.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace Tests
{
    public class TestaQRCodeTests : IDisposable
    {
        /// <summary>
        /// The test output folder, from which TestaQRCode.exe and libserialport.so are taken.
        /// </summary>
        private static readonly string saida = AppDomain.CurrentDomain.BaseDirectory;
        private readonly string pasta = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public TestaQRCodeTests()
        {
            Directory.CreateDirectory(pasta);
        }

        public void Dispose()
        {
            Directory.Delete(pasta, true);
        }

        // Runs TestaQRCode.exe as its users do, answering on standard input; returns what it printed.
        private string Rodar(string entrada, string preload)
        {
            ProcessStartInfo info = new ProcessStartInfo("mono", "\"" + Path.Combine(saida, "TestaQRCode.exe") + "\"");
            info.UseShellExecute = false;
            info.RedirectStandardInput = true;
            info.RedirectStandardOutput = true;
            // Relative paths opened by the child resolve inside the temp folder.
            info.WorkingDirectory = pasta;
            // preload, when given, is set as LD_PRELOAD for the child only.
            if (preload != null)
                info.EnvironmentVariables["LD_PRELOAD"] = preload;
            using (Process programa = Process.Start(info))
            {
                programa.StandardInput.Write(entrada);
                // Closing input ends the answers; output is read to the end before waiting so a
                // full pipe cannot stall the child, and the test fails if it has not exited after
                // 30 seconds.
                programa.StandardInput.Close();
                string texto = programa.StandardOutput.ReadToEnd();
                Assert.True(programa.WaitForExit(30000));
                return texto;
            }
        }

        /// <summary>
        /// Returns the first offset at or after inicio where trecho occurs in dados, or -1,
        /// comparing one slice per offset.
        /// </summary>
        private static int Procurar(byte[] dados, byte[] trecho, int inicio)
        {
            for (int i = inicio; i + trecho.Length <= dados.Length; i++)
                if (dados.Skip(i).Take(trecho.Length).SequenceEqual(trecho))
                    return i;
            return -1;
        }

        private static void VerificarSequencia(byte[] recebido)
        {
            Assert.Equal(new byte[] { 0x1B, 0x61, 0x01 }, recebido.Take(3));
            // The three-byte marker sits 5 bytes after the start of its command header, so
            // stepping back 5 gives the header offset, and the payload begins 8 bytes after it.
            int armazena = Procurar(recebido, new byte[] { 0x31, 0x50, 0x30 }, 0) - 5;
            int imprime = Procurar(recebido, new byte[] { 0x1D, 0x28, 0x6B, 0x03, 0x00, 0x31, 0x51, 0x30 }, armazena);
            // Payload length is the gap up to the following 8-byte command; the header must carry
            // tamanho+3 low byte first, so 410 gives 413, bytes 0x9D and 0x01.
            int tamanho = imprime - (armazena + 8);
            Assert.Equal(new byte[] { 0x1D, 0x28, 0x6B, (byte)((tamanho + 3) & 0xFF), (byte)((tamanho + 3) >> 8) }, recebido.Skip(armazena).Take(5));
            Assert.Equal(410, tamanho);
            Assert.StartsWith("35160711111111111111591234567890009217919403|20160712005207|3.00||", Encoding.ASCII.GetString(recebido, armazena + 8, tamanho));
            Assert.EndsWith("PhYg==", Encoding.ASCII.GetString(recebido, armazena + 8, tamanho));
            // The sequence must end with this fixed 9-byte trailer, for 538 bytes in all.
            Assert.Equal(new byte[] { 0x0A, 0x0A, 0x1D, 0x56, 0x48, 0x1D, 0x56, 0x42, 0x00 }, recebido.Skip(recebido.Length - 9));
            Assert.Equal(538, recebido.Length);
        }

        [Fact]
        public void Menu2EnviaAImpressaoPelaRede()
        {
            // Port 9100 on loopback receives the print; the thread accepts one connection and
            // copies until the child closes it, and Join waits up to 10 seconds for that.
            TcpListener impressora = new TcpListener(IPAddress.Loopback, 9100);
            impressora.Start();
            try
            {
                MemoryStream recebido = new MemoryStream();
                Thread leitura = new Thread(() =>
                {
                    using (TcpClient cliente = impressora.AcceptTcpClient())
                        cliente.GetStream().CopyTo(recebido);
                });
                leitura.Start();
                string texto = Rodar("2\n127.0.0.1\n", null);

                Assert.DoesNotContain("Exception caught.", texto);
                Assert.True(leitura.Join(10000));
                VerificarSequencia(recebido.ToArray());
            }
            finally
            {
                // Stopping in finally releases the port even when an assertion fails.
                impressora.Stop();
            }
        }

        [Fact]
        public void Menu1EnviaAImpressaoPelaSerial()
        {
            string arquivo = Path.Combine(pasta, "impressora.bin");
            // socat creates a pseudo-terminal linked as com7 in the temp folder and writes
            // everything sent to it into impressora.bin.
            Process socat = Process.Start("socat", "-u pty,raw,echo=0,link=" + Path.Combine(pasta, "com7") + " OPEN:" + arquivo + ",creat");
            try
            {
                // Waits up to 5 seconds, 100 tries of 50 ms, for the link to appear before the
                // child runs.
                for (int i = 0; i < 100 && !File.Exists(Path.Combine(pasta, "com7")); i++)
                    Thread.Sleep(50);
                string texto = Rodar("1\ncom7\n", Path.Combine(saida, "libserialport.so"));

                Assert.DoesNotContain("Exception caught.", texto);
                // socat copies asynchronously, so the file is polled for up to 5 seconds until it
                // holds the 538 expected bytes.
                for (int i = 0; i < 100 && new FileInfo(arquivo).Length < 538; i++)
                    Thread.Sleep(50);
                VerificarSequencia(File.ReadAllBytes(arquivo));
            }
            finally
            {
                // socat does not exit on its own here, so it is killed and waited for.
                socat.Kill();
                socat.WaitForExit();
            }
        }

        [Fact]
        public void SemImpressoraNaRedeInformaOErro()
        {
            // This test opens no listener, so the child is expected to fail to connect and print
            // Exception caught.
            Assert.Contains("Exception caught.", Rodar("2\n127.0.0.1\n", null));
        }
    }
}
