/*
 * Runs one device query: opens a new connection through SocketPG.Conecta, sends the one-byte
 * command 'b', and copies the reply payload into dados. Returns the payload length, or -1 when no
 * connection opened, -3 when the send failed, and -4 or -5 for a bad reply.
 */
namespace LorreRa.ClassesPublicas
{
    class stDataHora
    {
        public int getDataHora(SocketPG sock, string IP, byte[] dados, int timeout)
        {
            byte[] entrada = new byte[2];
            int resultado;
            resultado=sock.Conecta(IP);
            if (resultado==0)
            {
                entrada[0]=(byte)'b';
                if (sock.EnviaTcp(entrada,1)==0)
                {
                    resultado=sock.RecebeTcp(dados,timeout);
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
            return -1;
        }
    }
}
