/*
 * Asks the device for status: opens a new connection with SocketPG.Conecta, sends the single byte
 * '@', and copies the reply payload into dados. Returns the payload length, or -1 when no
 * connection opened, -3 when the send failed, and -4 or -5 for a bad reply.
 */
namespace LorreRa.ClassesPublicas
{
    class stMRP
    {
        public int getMRPStatus(SocketPG sock, string IP, byte[] dados, int timeout)
        {
            byte[] entrada = new byte[2];
            int resultado;
            resultado=sock.Conecta(IP);
            if (resultado==0)
            {
                entrada[0]=(byte)'@';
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
