// Stand-in for the REP time clock (a device): listens on port 1365 of each given address, one
// terminal per address, reads the client's frames ("PGREP" + 3-digit total length + payload) and
// answers each with one "REP" + 3-digit payload length + payload, in a single write.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace REPTerminal
{
    public class ServidorREP : IDisposable
    {
        public const int Porta = 1365;

        readonly Dictionary<string, Terminal> terminais = new Dictionary<string, Terminal>();
        readonly List<TcpListener> escutas = new List<TcpListener>();
        readonly List<Socket> conexoes = new List<Socket>();

        /// <summary>Starts listening on each address (default 127.0.0.1).</summary>
        public ServidorREP(params string[] enderecos)
        {
            foreach (string ip in enderecos.Length > 0 ? enderecos : new[] { "127.0.0.1" })
            {
                var escuta = new TcpListener(IPAddress.Parse(ip), Porta);
                escuta.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                escuta.Start();
                escutas.Add(escuta);
                var terminal = new Terminal(ip);
                terminais[ip] = terminal;
                Inicia(() => Aceita(escuta, terminal));
            }
        }

        public Terminal this[string ip]
        {
            get { return terminais[ip]; }
        }

        public IEnumerable<Terminal> Terminais
        {
            get { return terminais.Values; }
        }

        static void Inicia(ThreadStart corpo)
        {
            new Thread(corpo) { IsBackground = true }.Start();
        }

        void Aceita(TcpListener escuta, Terminal terminal)
        {
            try
            {
                while (true)
                {
                    Socket s = escuta.AcceptSocket();
                    s.NoDelay = true;
                    lock (conexoes)
                        conexoes.Add(s);
                    Inicia(() => Atende(s, terminal));
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
            catch (InvalidOperationException) { }
        }

        /// <summary>One connection: frames strictly request/reply; the client may send nothing.</summary>
        void Atende(Socket s, Terminal terminal)
        {
            var sessao = new Sessao();
            byte[] cab = new byte[8];
            try
            {
                while (Le(s, cab) && Encoding.ASCII.GetString(cab, 0, 5) == "PGREP")
                {
                    // Total length, header included; a first "digit" of ':' means 10 (1000 and up).
                    byte[] dados = new byte[(cab[5] - 0x30) * 100 + (cab[6] - 0x30) * 10 + (cab[7] - 0x30) - 8];
                    if (dados.Length == 0 || !Le(s, dados))
                        break;
                    byte[] resposta = terminal.Processa(dados, sessao);
                    if (resposta != null)
                        s.Send(Encoding.ASCII.GetBytes("REP" + resposta.Length.ToString("000")).Concat(resposta).ToArray());
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
            catch (OverflowException) { }
            finally
            {
                lock (conexoes)
                    conexoes.Remove(s);
                s.Close();
            }
        }

        static bool Le(Socket s, byte[] b)
        {
            for (int i = 0, r; i < b.Length; i += r)
                if ((r = s.Receive(b, i, b.Length - i, SocketFlags.None)) <= 0)
                    return false;
            return true;
        }

        /// <summary>Stops listening and closes the open connections.</summary>
        public void Para()
        {
            foreach (TcpListener escuta in escutas)
                escuta.Stop();
            lock (conexoes)
                foreach (Socket s in conexoes)
                {
                    try { s.Shutdown(SocketShutdown.Both); } catch (SocketException) { }
                    s.Close();
                }
        }

        public void Dispose()
        {
            Para();
        }
    }
}
