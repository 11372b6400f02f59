/*
 * Holds one TCP socket to a device at IP_REP on port 1365 and moves framed byte messages over it.
 * Conecta records the address and opens a fresh connection through ConectaSocket. EnviaTcp puts an
 * eight-byte header in front of a payload and sends it. RecebeTcp reads one reply, checks its
 * six-byte header and copies the payload out. EnviaTcp, RecebeTcp and ComunicacoREPINMETRO reopen
 * the link themselves when it has dropped, which works only after Conecta has set IP_REP and
 * created m_socWorker. Conecta, Disconecta, EnviaTcp and RecebeTcp report their outcome as int
 * codes, with -1 for failure, and write progress and errors through LogLORRERA.
 */
using System;
using System.Text;
using System.Net;
using System.Net.Sockets;
using LorreRa.ClassesPublicas;

namespace LorreRa.ClassesPublicas
{
    /// <summary>
    /// TCP link to one clock on port 1365. Every outgoing frame is "LORRERA" plus a 3-digit
    /// length, and every reply must start with "REP" plus a 3-digit length.
    /// </summary>
    public class SocketPG
    {
        #region Properties

        /// <summary>
        /// RepInMetro and ValidacaoREPRealizada are static, so each value is shared by every
        /// SocketPG instance rather than held per connection.
        /// </summary>
        public static bool RepInMetro { get; set; }

        public static bool ValidacaoREPRealizada { get; set; }

        /// <summary>
        /// Null until Conecta runs. Conectado, ComunicacoREPINMETRO, EnviaTcp and RecebeTcp read
        /// its Connected flag directly, so Conecta must come first. After Disconecta the field
        /// still holds the disconnected socket, whose Connected reads false, so later sends
        /// reconnect through ConectaSocket.
        /// </summary>
        public System.Net.Sockets.Socket m_socWorker;

        public string IP_REP { get; private set; }

        #endregion

        #region Metodos

        /// <summary>
        /// Connected reflects the outcome of the socket's last operation rather than a live check,
        /// so a link the device has dropped can still return 1 until the next send or receive
        /// fails.
        /// </summary>
        public int Conectado()
        {
            if (m_socWorker.Connected)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Always creates a new socket, closing the previous one first. IP_REP must be set
        /// beforehand by Conecta.
        /// </summary>
        private System.Net.Sockets.Socket ConectaSocket()
        {
            // Closing first means a call made while connected drops the old link, so every Conecta
            // starts a new TCP session.
            if (m_socWorker != null) m_socWorker.Close();
            m_socWorker = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.IP);
            // With DontLinger set, Close returns without waiting for unsent data to drain.
            m_socWorker.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.DontLinger, true);

            int nPorta = 1365;

            IPEndPoint iPEndPoint = new IPEndPoint(IPAddress.Parse(this.IP_REP), nPorta);

            LogLORRERA.GravarLog("Antes de chamar o metodo m_socWorker.Connect");
            // The 1500 ms timeouts are assigned only after Connect and govern Send and Receive
            // only; the connect attempt uses the system's own timeout.
            m_socWorker.Connect(iPEndPoint);
            m_socWorker.SendTimeout = 1500;
            m_socWorker.ReceiveTimeout = 1500;
            // This sets the socket's receive buffer size; each Receive in this class still reads
            // into a 1024-byte array.
            m_socWorker.ReceiveBufferSize = 8192;

            return m_socWorker;
        }

        /// <summary>
        /// Sends dadosEntrada, framed by EnviaTcp or raw, then reads one reply. It returns the
        /// whole 1024-byte buffer without trimming it to the received count, null when the peer
        /// closed the link, or the zeroed buffer when a raw Send reported 0 bytes.
        /// </summary>
        public byte[] ComunicacoREPINMETRO(byte[] dadosEntrada, string mensagemErro = null, bool enviarTCP = true, 
                                           bool enviarErro = false)
        {
            try
            {
                byte[] dados = new byte[1024];
                int resultado = 0;

                // ==> Caso a conexao não esteja aberta, então ela é aberta antes de enviar os dados para o aparelho
                if (!m_socWorker.Connected)
                {
                    ConectaSocket();
                }

                if (enviarTCP)
                {
                    // EnviaTcp returns 0 or -1, so adding 10 gives 10 or 9. Either way resultado
                    // is positive and the receive below runs even when the framed send failed.
                    resultado = EnviaTcp(dadosEntrada, dadosEntrada.Length) + 10;
                }
                else
                {
                    // On the raw path no eight-byte header is added, and resultado is the byte
                    // count that Send reports.
                    resultado = m_socWorker.Send(dadosEntrada, dadosEntrada.Length, SocketFlags.None);
                }

                if (resultado > 0)
                {
                    // This Receive uses whatever ReceiveTimeout was last set: 1500 ms from
                    // ConectaSocket, or the value a previous RecebeTcp left on the socket.
                    int tam = m_socWorker.Receive(dados);
                    // A Receive that returns 0 bytes means the peer closed the connection. The
                    // caller gets an exception only when enviarErro is set and mensagemErro is
                    // non-empty; otherwise the check below turns the result into null.
                    if (tam == 0)
                    {
                        // Caso queria que retorne o erro para a aplicação, então eu jogo uma exception no sistema
                        // assim a mensagem aparecera na tela em um popup ==> Exemplo de envio de informção para o aparelho: Inicio de coleta e etc
                        if (enviarErro && !string.IsNullOrEmpty(mensagemErro))
                        {
                            throw new Exception(mensagemErro);
                        }
                    }

                    if (tam == 0)
                    {
                        dados = null;
                    }
                }
                
                return dados;
            }
            catch (Exception ex)
            {
                // Grava o erro
                LogLORRERA.GravarLog(ex);
                // The error is logged and then rethrown with its original stack, so callers still
                // see socket timeouts and the mensagemErro exception.
                throw;
            }
        }

        /// <summary>
        /// Opens a new connection even if one is already open. Returns 0 on success, or -1 after
        /// any failure, by which time Disconecta has run and the exception has been logged.
        /// </summary>
        public int Conecta(string IP)
        {
            int resultado = 0;
            try
            {
                LogLORRERA.GravarLog(string.Format("Realizando Conexão com o SocketPG - IP: {0}", IP));

                try
                {
                    this.IP_REP = IP;

                    ConectaSocket();

                    resultado = 0;
                    LogLORRERA.GravarLog("Verificando qual o tipo de REP : INMETRO Ou NORMAL");
                }
                catch (Exception ex)
                {
                    Disconecta();
                    resultado = -1;
                    LogLORRERA.GravarLog(ex);
                }
            }
            catch (SocketException e)
            {
                Disconecta();
                LogLORRERA.GravarLog(e);
                resultado = -1;
            }

            return resultado;
        }

        /// <summary>
        /// bitNumber counts from 1, because '-' binds tighter than '&lt;&lt;': GetBit(0x05, 1)
        /// tests mask 0x01 and is true, while GetBit(0x05, 2) tests 0x02 and is false.
        /// </summary>
        private bool GetBit(byte b, int bitNumber)
        {
            return (b & (1 << bitNumber-1)) != 0;
        }

        /// <summary>
        /// Tears the socket down only when it exists and reports Connected; a socket that has
        /// already dropped is left as it is. Returns 0, or -1 after logging a SocketException.
        /// </summary>
        public int Disconecta()
        {
            try
            {
                if (m_socWorker != null)
                {
                    if (m_socWorker.Connected)
                    {
                        m_socWorker.Shutdown(SocketShutdown.Both);
                        m_socWorker.Disconnect(false);
                        m_socWorker.Close();
                        m_socWorker.Dispose();
                    }
                }
                return 0;
            }
            catch (SocketException e)
            {
                LogLORRERA.GravarLog("System.Net.Sockets.SocketException: " + e.Message);
                return -1;
            }
        }

        public int EnviaTcp(byte[] dados, int tamanho)
        {
            try
            {
                LogLORRERA.GravarLog("Inicio metodo - EnviarTCP");
                // Fixed 1024-byte buffer: the header takes 8 bytes, and the three length digits
                // limit the whole frame to 999 bytes.
                byte[] data = new byte[1024];

                /* Envia cadeia LORRERA */
                int tama = tamanho + 8;
                // Header bytes 0 to 4 are the ASCII letters P, G, R, E, P.
                data[0] = (byte)'P';
                data[1] = (byte)'G';
                data[2] = (byte)'R';
                data[3] = (byte)'E';
                data[4] = (byte)'P';
                // The digits hold tama = tamanho + 8, the frame length including this header. A
                // payload of 1 byte gives 9 and the digits '0','0','9'; a payload of 836 bytes
                // gives 844 and '8','4','4'.
                data[5] = (byte)((tama / 100) + 0x30);
                tama %= 100;
                data[6] = (byte)((tama / 10) + 0x30);
                tama %= 10;
                data[7] = (byte)(tama + 0x30);

                for (int i = 0; i < tamanho; i++)
                {
                    data[8 + i] = dados[i];
                }
                int nSent = tamanho + 8;

                LogLORRERA.GravarLog("EnviaTcp - Mensagem : " + Util.ByteArrayToHexViaLookup32(dados));
                LogLORRERA.GravarLog("EnviaTcp - Mensagem : " + Encoding.ASCII.GetString(dados));

                LogLORRERA.GravarLog("m_socWorker.Send : " + nSent);
                LogLORRERA.GravarLog("m_socWorker.Data    : " + Util.ByteArrayToHexViaLookup32(data, nSent));
                // The whole 1024-byte buffer is decoded here, so this log line also carries the
                // zero bytes after the frame.
                LogLORRERA.GravarLog("m_socWorker.Data    : " + Encoding.ASCII.GetString(data));

                try
                {
                    // Reconnects to IP_REP when the link has dropped, so sending still works after
                    // Disconecta as long as Conecta has run once before.
                    if (!m_socWorker.Connected)
                    {
                        ConectaSocket();
                        m_socWorker.Send(data, nSent, SocketFlags.None);
                        LogLORRERA.GravarLog("m_socWorker.IP      : " + m_socWorker.RemoteEndPoint.ToString());
                    }
                    else
                    {
                        m_socWorker.Send(data, nSent, SocketFlags.None);
                        LogLORRERA.GravarLog("m_socWorker.IP      : " + m_socWorker.RemoteEndPoint.ToString());
                    }
                }
                catch
                {
                    // Any send or reconnect error, whether or not it is a SocketException, is
                    // turned into -1 here.
                    LogLORRERA.GravarLog("Falha ao enviar colaboradores para o IP: " + this.IP_REP);
                    return -1;
                }

                return 0;
            }
            catch (SocketException e)
            {
                LogLORRERA.GravarLog(e);
                return -1;
            }
        }

        /// <summary>
        /// Returns the payload length after copying the payload into dados. Returns 0 when the
        /// header length disagrees with the bytes received or when dados is too small. Returns -1
        /// when the reply does not start with REP or when a socket error occurs, including a
        /// receive timeout.
        /// </summary>
        public int RecebeTcp(byte[] dados, int timeout)
        {
            try
            {
                if (!m_socWorker.Connected)
                {
                    ConectaSocket();
                }

                byte[] data = new byte[1024];
                // The timeout is stored on the socket and stays in force for later receives; 0
                // means wait with no limit.
                m_socWorker.ReceiveTimeout = timeout;
                int i, tamanho;
                // Only one Receive is made, so the length check below passes only when the whole
                // reply arrives in this one call. If fewer than three bytes arrive, the rest of
                // data stays zero and the result is -1.
                int recvBytes = m_socWorker.Receive(data);

                LogLORRERA.GravarLog("m_socWorker.Receive : " + recvBytes);
                LogLORRERA.GravarLog("m_socWorker.Data    : " + Util.ByteArrayToHexViaLookup32(data, recvBytes));
                LogLORRERA.GravarLog("m_socWorker.Data    : " + Encoding.ASCII.GetString(data));

                if (data[0] == 'R' && data[1] == 'E' && data[2] == 'P')
                {
                    // The reply header is 'R','E','P' followed by three ASCII digits that give the
                    // payload length, not counting these six bytes. For example, REP005 followed
                    // by five bytes gives tamanho 5 and recvBytes 11, and the method returns 5.
                    tamanho = (data[3] - 0x30) * 100;
                    tamanho += (data[4] - 0x30) * 10;
                    tamanho += (data[5] - 0x30);
                    // A reply of REP000 with no payload also returns 0, the same value as a length
                    // mismatch.
                    if (tamanho + 6 == recvBytes && tamanho <= dados.Length)
                    {
                        for (i = 0; i < tamanho; i++)
                            dados[i] = data[6 + i];
                        return i;
                    }
                    else
                        return 0;
                }
                return -1;
            }
            catch (SocketException e)
            {
                LogLORRERA.GravarLog(e);
                return -1;
            }
        }

        #endregion
    }
}
