/*
 * Builds a fixed set of printer command byte arrays and sends them in one fixed order to a
 * printer, over a serial port or a TCP connection chosen at the console. Two of the arrays carry
 * NFC_CH_Acesso and CPF_CNPJ behind a six-byte header, and one carries qrCode behind an eight-byte
 * header with a two-byte length. Main assembles every array before asking the user anything, so
 * both branches write identical bytes and only the transport differs. SetPortName is used only on
 * the serial path, and any exception from building, opening, connecting or writing is caught and
 * printed.
 */
using System;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;

namespace TestaQRCode
{
    class Program
    {
        static void Main(string[] args)
        {
            // Open and Connect sit inside this try too, so a missing port, a refused connection or
            // a write timeout ends with a printed message instead of an unhandled crash.
            try
            {
                string optMenu;
                string qrCode = "35160711111111111111591234567890009217919403|20160712005207|3.00||r0CsvqOJIoTNjTr3me6gJdPriLS0M38Tg2MYx5C/CZjqImPMDbAtiiqito8tl9sV2nOlCPZGsMkoGjInogJ/hXtJNQ/DFIu0uOPF4e3aHKEejScCfcTh9IBqjwhu+F5fmLCTPHtG685/dSCaclmgQR8YcKzC1gnZN88SeIHJ9JM0UjBh4bMSHyTY9tMfwTlHm2qK5aOXAfboysVtt26IBxwRizCt1sBiXylhrC6mDea7k5HOZVhcVAblsCqqkn2eqAJEIuqHLYGHKMSjEaQocjHLUN4RNaXYlz3tKhXxRjZxo3yaqufsPltsPP3quB65BiEPekDWgSrsXBlld3PhYg==";

                string NFC_CH_Acesso = "3516071111111111111159";
                string CPF_CNPJ = "1234567890009217919403";

                byte[] LF = new byte[] { 10 }; //Line Feed

                byte[] cbNFCe1B61 = new byte[] { 0x1B, 0x61, 0x01 };

                byte[] cbNFCeBarrasAltura = new byte[] { 0x1D, 0x68, 50 };

                byte[] cbNFCeBarrasLargura = new byte[] { 0x1D, 0x77, 0x02 };

                // Each array is a six-byte header plus one byte per character, and header byte 3
                // counts everything after it (the two fixed bytes plus the text); for the
                // 22-character CPF_CNPJ the array is 28 bytes and byte 3 is 24.
                byte[] cbNFcTxtAcessoESC = new byte[6 + NFC_CH_Acesso.Length];
                byte[] cbNFcTxtChaveESC = new byte[6 + CPF_CNPJ.Length];
                byte[] cbNFcTxtTamanhoESC = new byte[] { 0x1D, 0x28, 0x6B, 0x03, 0x00, 0x31, 0x43, 0x04 };
                byte[] cbNFcTxtCorrECC = new byte[] { 0x1D, 0x28, 0x6B, 0x03, 0x00, 0x31, 0x45, 0x30 };
                byte[] cbNFcTxtModeloESC = new byte[] { 0x1D, 0x28, 0x6B, 0x04, 0x00, 0x31, 0x41, 0x32, 0x00 };
                byte[] cbNFCeCodeLineRESULT = new byte[] { 0x1D, 0x28, 0x6B, 0x03, 0x00, 0x31, 0x52, 0x30 };
                byte[] cbNFCeCodeLinePRINT = new byte[] { 0x1D, 0x28, 0x6B, 0x03, 0x00, 0x31, 0x51, 0x30 };
                byte[] cbNFCeCutAve = new byte[] { 0x0A, 0x0A, 0x1D, 0x56, 0x48, 0x1D, 0x56, 0x42, 0x00 };

                cbNFcTxtAcessoESC[0] = 0x1D;
                cbNFcTxtAcessoESC[1] = 0x6B;
                cbNFcTxtAcessoESC[2] = 0x49;
                cbNFcTxtAcessoESC[3] = (byte)(NFC_CH_Acesso.Length + 2);
                cbNFcTxtAcessoESC[4] = 0x7b;
                cbNFcTxtAcessoESC[5] = 0x42;

                // Encoding.ASCII yields one byte per character, so copying Length bytes fills
                // exactly the slots after the header.
                System.Array.Copy(Encoding.ASCII.GetBytes(NFC_CH_Acesso), 0, cbNFcTxtAcessoESC, 6, NFC_CH_Acesso.Length);

                cbNFcTxtChaveESC[0] = 0x1D;
                cbNFcTxtChaveESC[1] = 0x6B;
                cbNFcTxtChaveESC[2] = 0x49;
                cbNFcTxtChaveESC[3] = (byte)(CPF_CNPJ.Length + 2);
                cbNFcTxtChaveESC[4] = 0x7b;
                cbNFcTxtChaveESC[5] = 0x42;
                System.Array.Copy(Encoding.ASCII.GetBytes(CPF_CNPJ), 0, cbNFcTxtChaveESC, 6, CPF_CNPJ.Length);

                // pL and pH split the text length into low and high bytes; for a length of 300, pL
                // = 300 & 0xFF = 44 and pH = (300 & 0xFF00) >> 8 = 1.
                short qrCodeSize = (short)qrCode.Length;
                byte pL = 0, pH = 0;

                pL = (byte)(qrCodeSize & 0xFF);
                pH = (byte)((qrCodeSize & 0xFF00) >> 8);

                // Bytes 3 and 4 form a little-endian count of everything after them, which is the
                // three bytes 0x31, 0x50, 0x30 plus the data; that is why pL is raised by 3.
                byte[] cbNFCeCodeSTORE = new byte[8 + qrCode.Length];
                cbNFCeCodeSTORE[0] = 0x1D;
                cbNFCeCodeSTORE[1] = 0x28;
                cbNFCeCodeSTORE[2] = 0x6B;
                cbNFCeCodeSTORE[3] = (byte)(pL + 3);
                cbNFCeCodeSTORE[4] = pH;
                cbNFCeCodeSTORE[5] = 0x31;
                cbNFCeCodeSTORE[6] = 0x50;
                cbNFCeCodeSTORE[7] = 0x30;

                // The copy fits the eight-byte header plus qrCode.Length only while every
                // character encodes to a single UTF-8 byte, as the ASCII text in qrCode does.
                byte[] qrCodeBytes = System.Text.Encoding.UTF8.GetBytes(qrCode);
                System.Array.Copy(qrCodeBytes, 0, cbNFCeCodeSTORE, 8, qrCodeBytes.Length);

                Console.WriteLine("1) Para porta serial:");
                Console.WriteLine("2) Para porta ethernet:");

                // Only the exact input "1" selects the serial branch; any other input, including
                // an empty line, goes to the network branch.
                optMenu = Console.ReadLine();
                if (optMenu.Equals("1"))
                {
                    SerialPort port = new SerialPort();
                    // A new SerialPort's own PortName is passed as the fallback that SetPortName
                    // returns on unusable input.
                    port.PortName = SetPortName(port.PortName);

                    port.BaudRate = 38400;
                    port.Parity = Parity.None;
                    port.DataBits = 8;
                    port.StopBits = StopBits.One;
                    port.Handshake = Handshake.RequestToSend;

                    // With RTS handshaking, a write the printer does not accept within 500 ms
                    // throws a TimeoutException, which the catch below reports.
                    port.ReadTimeout = 500;
                    port.WriteTimeout = 500;

                    port.Open();

                    // The serial and network branches write the same arrays in the same order, so
                    // a change to the sequence must be made in both lists.
                    port.Write(cbNFCe1B61, 0, cbNFCe1B61.Length);
                    port.Write(cbNFCeBarrasAltura, 0, cbNFCeBarrasAltura.Length);
                    port.Write(cbNFCeBarrasLargura, 0, cbNFCeBarrasLargura.Length);
                    port.Write(cbNFcTxtAcessoESC, 0, cbNFcTxtAcessoESC.Length);
                    port.Write(cbNFcTxtChaveESC, 0, cbNFcTxtChaveESC.Length);
                    port.Write(LF, 0, LF.Length);
                    port.Write(LF, 0, LF.Length);
                    port.Write(cbNFCe1B61, 0, cbNFCe1B61.Length);
                    port.Write(cbNFcTxtTamanhoESC, 0, cbNFcTxtTamanhoESC.Length);
                    port.Write(cbNFcTxtCorrECC, 0, cbNFcTxtCorrECC.Length);
                    port.Write(cbNFcTxtModeloESC, 0, cbNFcTxtModeloESC.Length);
                    // The data must be stored before the print command is sent: the store command
                    // carries the data block and the print command follows it.
                    port.Write(cbNFCeCodeLineRESULT, 0, cbNFCeCodeLineRESULT.Length);
                    port.Write(cbNFCeCodeSTORE, 0, cbNFCeCodeSTORE.Length);
                    port.Write(cbNFCeCodeLinePRINT, 0, cbNFCeCodeLinePRINT.Length);
                    port.Write(cbNFCeCutAve, 0, cbNFCeCutAve.Length);
                    port.Close();
                }
                else
                {
                    Console.WriteLine("Informe o endereco IP da impressora:");
                    string printerIp = Console.ReadLine();

                    // Connect targets port 9100 on whatever address was typed; an unreachable or
                    // malformed address throws and lands in the catch.
                    TcpClient client = new TcpClient();
                    client.Connect(printerIp, 9100);
                    NetworkStream stream = client.GetStream();

                    // This is the same sequence as the serial branch, written to the socket's
                    // stream.
                    stream.Write(cbNFCe1B61, 0, cbNFCe1B61.Length);
                    stream.Write(cbNFCeBarrasAltura, 0, cbNFCeBarrasAltura.Length);
                    stream.Write(cbNFCeBarrasLargura, 0, cbNFCeBarrasLargura.Length);
                    stream.Write(cbNFcTxtAcessoESC, 0, cbNFcTxtAcessoESC.Length);
                    stream.Write(cbNFcTxtChaveESC, 0, cbNFcTxtChaveESC.Length);
                    stream.Write(LF, 0, LF.Length);
                    stream.Write(LF, 0, LF.Length);
                    stream.Write(cbNFCe1B61, 0, cbNFCe1B61.Length);
                    stream.Write(cbNFcTxtTamanhoESC, 0, cbNFcTxtTamanhoESC.Length);
                    stream.Write(cbNFcTxtCorrECC, 0, cbNFcTxtCorrECC.Length);
                    stream.Write(cbNFcTxtModeloESC, 0, cbNFcTxtModeloESC.Length);
                    stream.Write(cbNFCeCodeLineRESULT, 0, cbNFCeCodeLineRESULT.Length);
                    stream.Write(cbNFCeCodeSTORE, 0, cbNFCeCodeSTORE.Length);
                    stream.Write(cbNFCeCodeLinePRINT, 0, cbNFCeCodeLinePRINT.Length);
                    stream.Write(cbNFCeCutAve, 0, cbNFCeCutAve.Length);

                    stream.Close();
                    client.Close();
                }

            }
            catch (Exception ex)
            {
                // The format placeholder takes the whole exception, so its type, message and stack
                // trace are printed.
                Console.WriteLine("{0} Exception caught.", ex);
            }

        }

        /// <summary>
        /// Lists the port names the system reports, reads one line, and keeps it only if it starts
        /// with "com" in any letter case; for example, "COM3" is returned as typed, while "3" or an
        /// empty line returns defaultPortName.
        /// </summary>
        public static string SetPortName(string defaultPortName)
        {
            System.Console.WriteLine("Portas disponiveis:");

            foreach (string s in SerialPort.GetPortNames())
            {
                System.Console.WriteLine("   {0}", s);
            }

            System.Console.Write("Entre a porta COM (Default: {0}): ", defaultPortName);

            string portName = System.Console.ReadLine();

            // Lowercasing makes "COM4" and "com4" both pass; the test checks only the prefix, not
            // whether the name appeared in the printed list.
            if (portName == "" || !(portName.ToLower()).StartsWith("com"))
            {
                portName = defaultPortName;
            }
            return portName;
        }
    }
}
