/*
 * Starts and continues a record collection from the device over a SocketPG. inicColeta and
 * inicColeta_inmetro open a new connection, send a command chosen by tipo, and read one reply.
 * primeiraVez and proximaVez send the one-byte commands 'Z' and ',' on the connection the SocketPG
 * already holds. Results are the payload byte count on success, -3 for a failed send or failed
 * connection, -4 and -5 for the two RecebeTcp failures, and -1 for an unknown tipo.
 */
using System.Net.Sockets;

namespace LorreRa.ClassesPublicas
{
    class coleta
    {
        public int inicColeta_inmetro(SocketPG sock, string IP, byte tipo, string dataini, string datafim, string NSRIni, byte[] dados, int timeout, string cpfResponsavelAlteracao)
        {
          byte[] entrada=new byte[350];
          int i, resultado;
          string sNSRIni = "000000000999999999";
          int j = 0;
          resultado = sock.Conecta(IP);
          if (resultado==0)
          {
            // tipo '0' sends '9','0' and the fixed 18 characters of sNSRIni, 20 bytes in all. tipo
            // '1' sends '9','0', then NSRIni followed by nine '9's, so NSRIni must be 9 characters
            // to supply the 18 copied. tipo '2' sends '9','1' and six characters each of dataini
            // and datafim, 14 bytes in all.
            switch(tipo)
            {
                case (byte)'0':
                    entrada[j++]=(byte)'9';
                    entrada[j++]=(byte)'0';
                    for (i=0;i<18;i++)
                        entrada[j + i] = (byte)sNSRIni[i];
                    j+=sNSRIni.Length;
                    break;
                case (byte)'1':
                    sNSRIni = NSRIni + "999999999";
                    entrada[j++]=(byte)'9';
                    entrada[j++]=(byte)'0';
                    for (i=0;i<18;i++)
                        entrada[j+i]=(byte)sNSRIni[i];
                    j+=sNSRIni.Length;
                    break;
                case (byte)'2':
                    entrada[j++]=(byte)'9';
                    entrada[j++]=(byte)'1';
                    for (i=0;i<6;i++)
                        entrada[j + i] = (byte)dataini[i];
                    // j advances by dataini.Length although only six characters are copied, so
                    // each date must be exactly six characters for datafim to land right after
                    // dataini.
                    j+=dataini.Length;
                    for (i = 0; i < 6; i++)
                        entrada[j + i] = (byte)datafim[i];
                    j+=datafim.Length;
                    break;
                default:
                  // An unknown tipo returns -1 after Conecta has already opened the connection,
                  // which stays open.
                  return -1;
            }
              if (sock.EnviaTcp(entrada, j) == 0)
              {
                  resultado = sock.RecebeTcp(dados, timeout);
                  if (resultado != -1)
                  {
                      if (resultado == 0)
                          return -4;
                  }
                  else
                      return -5;
                  return resultado;
              }
              return -3;
          }

            // A failed Conecta also yields -3 here, the same code as a failed send.
            return -3;

        }


        public int inicColeta(SocketPG sock, string IP, byte tipo, string dataini, string datafim, string NSRIni, byte[] dados, int timeout)
        {
          byte[] entrada=new byte[350];
          int i, resultado;
          string sNSRIni="000000000999999999";
          int j=0;
          resultado=sock.Conecta(IP);
          if (resultado==0)
          {
            switch(tipo)
            {
                case (byte)'0':
                    entrada[j++]=(byte)'9';
                    entrada[j++]=(byte)'0';
                    for (i=0;i<18;i++)
                        entrada[j+i]=(byte)sNSRIni[i];
                    j+=sNSRIni.Length;
                    break;
                case (byte)'1':
                    sNSRIni=NSRIni+"999999999";
                    entrada[j++]=(byte)'9';
                    entrada[j++]=(byte)'0';
                    for (i=0;i<18;i++)
                        entrada[j+i]=(byte)sNSRIni[i];
                    j+=sNSRIni.Length;
                    break;
                case (byte)'2':
                    entrada[j++]=(byte)'9';
                    entrada[j++]=(byte)'1';
                    for (i=0;i<6;i++)
                        entrada[j+i]=(byte)dataini[i];
                    j+=dataini.Length;
                    for (i=0;i<6;i++)
                        entrada[j+i]=(byte)datafim[i];
                    j+=datafim.Length;
                    break;
                default:
                  return -1;
            }
            if (sock.EnviaTcp(entrada, j) == 0)
            {
                // inicColeta waits six times the given timeout for this reply; inicColeta_inmetro
                // uses the timeout unchanged.
                resultado=sock.RecebeTcp(dados,timeout*6);
                if (resultado!=-1)
                {
                    if (resultado==0)
                        return -4;
                }
                else
                    return -5;
            return resultado;
            }
            return -3;
          }

            return -3;

        }

        /// <summary>
        /// There is no Conecta here: 'Z' goes over the existing m_socWorker, and EnviaTcp
        /// reconnects to the last IP_REP if the link has dropped, so Conecta must have run before.
        /// </summary>
        public int primeiraVez(SocketPG sock, string IP, byte[] dados, int timeout)
        {
            byte[] entrada=new byte[350];
            entrada[0]=(byte)'Z';
            if (sock.EnviaTcp(entrada, 1) == 0)
            {
                int resultado=sock.RecebeTcp(dados,timeout);
                if (resultado!=-1)
                {
                    if (resultado==0)
                        return -4;
                }
                else
                    return -5;
                return resultado;
            }
            return -3;
        }
        
        /// <summary>
        /// Works like primeiraVez, with ',' as the command byte.
        /// </summary>
        public int proximaVez(SocketPG sock, string IP, byte[] dados, int timeout)
        {
            byte[] entrada=new byte[350];
            entrada[0] = (byte)',';
            if (sock.EnviaTcp(entrada, 1) == 0)
            {
                int resultado=sock.RecebeTcp(dados,timeout);
                if (resultado!=-1)
                {
                    if (resultado==0)
                        return -4;
                }
                else
                    return -5;
                return resultado;
            }
            return -3;
        }
    }
}
