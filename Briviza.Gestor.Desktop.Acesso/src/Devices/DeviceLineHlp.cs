using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Briviza.Gestor.Desktop.Acesso
{
    /// <summary>
    /// Ligação de texto por TCP com um equipamento de rede (catraca ou leitor facial): uma linha
    /// por mensagem, em UTF-8, na forma "COMANDO argumentos". As linhas recebidas são entregues
    /// em uma thread de leitura até a ligação cair.
    /// </summary>
    internal class DeviceLineHlp
    {
        private TcpClient Client;
        private StreamWriter Writer;
        private Thread Reader;
        private readonly object _Lock = new object();

        public delegate void OnLineEvent(string Comando, string Argumento);
        public delegate void OnClosedEvent(Exception Except);

        public event OnLineEvent OnLine;
        public event OnClosedEvent OnClosed;

        public bool Connected { get { return Client != null && Client.Connected; } }

        public void Open(string Host, int Port, int TimeoutMs = 3000)
        {
            Client = new TcpClient();
            IAsyncResult Result = Client.BeginConnect(Host, Port, null, null);
            if (!Result.AsyncWaitHandle.WaitOne(TimeoutMs))
            {
                Client.Close();
                throw new IOException("Sem resposta do equipamento em " + Host + ":" + Convert.ToString(Port));
            }
            Client.EndConnect(Result);

            NetworkStream Stream = Client.GetStream();
            Writer = new StreamWriter(Stream, new UTF8Encoding(false)) { AutoFlush = true, NewLine = "\n" };
            StreamReader LineReader = new StreamReader(Stream, Encoding.UTF8);

            Reader = new Thread(() =>
            {
                Exception Erro = null;
                try
                {
                    string Line;
                    while ((Line = LineReader.ReadLine()) != null)
                    {
                        int Pos = Line.IndexOf(' ');
                        string Comando = Pos < 0 ? Line : Line.Substring(0, Pos);
                        string Argumento = Pos < 0 ? "" : Line.Substring(Pos + 1);
                        if (OnLine != null) { OnLine(Comando.ToUpperInvariant(), Argumento); }
                    }
                }
                catch (Exception ex)
                {
                    Erro = ex;
                }
                if (OnClosed != null) { OnClosed(Erro); }
            }) { IsBackground = true, Name = "DeviceLine " + Host + ":" + Convert.ToString(Port) };
            Reader.Start();
        }

        public void Send(string Comando, string Argumento = "")
        {
            lock (_Lock)
            {
                if (Writer == null) { throw new IOException("O equipamento não está conectado"); }
                // Quebras de linha na mensagem viram espaço, pois cada linha é um comando.
                Writer.WriteLine(Comando + (string.IsNullOrEmpty(Argumento) ? "" : " " + Argumento.Replace("\r", " ").Replace("\n", " ")));
            }
        }

        public void Close()
        {
            try
            {
                if (Client != null) { Client.Close(); }
            }
            catch
            {
            }
            Client = null;
            Writer = null;
        }
    }
}
