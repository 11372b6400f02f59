/*
 * Builds single-command payloads for the device and runs each one through a SocketPG: open or
 * reuse the connection, send with EnviaTcp, then read the reply into dados with RecebeTcp. Except
 * for cmdExcluiTotal and conectaBio, the methods share one return convention: -1 when no
 * connection could be opened, -3 when the send failed, -5 when RecebeTcp returned -1, -4 when it
 * returned 0, and otherwise the payload byte count. colListaUsuarios, colTemplates and both
 * cmdCargaTemplate methods reuse an open connection, while the others call Conecta and so start a
 * new TCP session. Digit strings such as cpf and Matricula are packed two digits per byte by
 * ios.convert2bcd.
 */
using System.Net.Sockets;

namespace LorreRa.ClassesPublicas
{
    class clOperacoesBioOP1
    {
        /// <summary>
        /// Sends the single byte '=', so the frame on the wire is P G R E P 0 0 9 followed by '='.
        /// </summary>
        public int stQtdeTemplates(SocketPG sock, string IP, byte[] dados, int timeout)
        {
             byte[] entrada=new byte[2];
            
            int resultado=sock.Conecta(IP);
            if (resultado==0)
            {
                entrada[0]=(byte)'=';
                if (sock.EnviaTcp(entrada,1)==0)
                {
                    resultado=sock.RecebeTcp(dados,timeout);
                    // RecebeTcp's -1 (not a REP reply, or a socket error) becomes -5, and its 0
                    // (length mismatch) becomes -4. A positive count is passed back unchanged.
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

        //st QtdeTemplates Inmetro
        public int stQtdeTemplates_inmetro(SocketPG sock, string IP, byte[] dados, int timeout, string cpf)
        {
            byte[] entrada = new byte[7];
            int resultado = sock.Conecta(IP);
            if (resultado == 0)
            {
                int ofset = 0;
                entrada[ofset++] = (byte)'=';
                // The leading '0' makes an 11-digit cpf 12 characters long, which packs into 6
                // bytes and, with '=', exactly fills the 7-byte entrada. For example, 12345678901
                // becomes 01 23 45 67 89 01. A longer cpf throws IndexOutOfRangeException, and an
                // odd total length drops the last digit.
                cpf = "0" + cpf;

                for (int i = 0; i < cpf.Length / 2; i++)
                {
                    entrada[ofset++]=io.convert2bcd(cpf[i*2],cpf[(i*2)+1]);
                }

                // The '=' and the packed CPF bytes are sent together.
                if (sock.EnviaTcp(entrada, ofset) == 0)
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
            return -1;
        }
        public int cmdAlteracaoNivel(SocketPG sock, string IP, char nivel, byte[] dados, int timeout)
        {
            byte[] entrada = new byte[15];
            int resultado;

            resultado = sock.Conecta(IP);
            if (resultado==0)
            {
                entrada[0]=(byte)'k';
                // Sets bytes 1 to 7 to 0; they are already zero in a new array.
                io.memset(entrada,1,0,7);
                // nivel is a digit character converted to its numeric value: '2' becomes byte 2,
                // sent at index 8 of the 9-byte payload.
                entrada[8]=(byte)(nivel-(byte)'0');
                if (sock.EnviaTcp(entrada,9)==0)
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

        /// <summary>
        /// Sends '&amp;','3' and returns 5 as soon as the send succeeds. No reply is read, and
        /// dados is left as it was passed in.
        /// </summary>
        public int cmdExcluiTotal(SocketPG sock, string IP, byte[] dados, int timeout)
        {
            byte[] entrada = new byte[2];

            if (sock.Conecta(IP) == 0)
            {
                entrada[0]=(byte)'&';
                entrada[1]=(byte)'3';
                if (sock.EnviaTcp(entrada,2)==0)
                {
                    return 5;
                }
                return -3;
            }
            return -1;
        }

        public int colListaUsuarios(SocketPG sock, string IP, byte flgPrimeiraVez, byte[] dados, int timeout)
        {
            byte[] entrada = new byte[2];
            // Conectado returns 1 for an open socket, so an existing connection is reused and only
            // a closed one triggers Conecta. m_socWorker must already exist, because Conectado
            // reads it directly.
            int resultado = sock.Conectado();
            if (resultado == 0)
            {
                resultado = sock.Conecta(IP);
            }
            else
                resultado = 0;

            if (resultado==0)
            {
                entrada[0]=(byte)'<';
                // flgPrimeiraVez is sent unchanged as the second byte of the 2-byte payload.
                entrada[1]=flgPrimeiraVez;
                
                if (sock.EnviaTcp(entrada,2)==0)
                {
                    resultado=sock.RecebeTcp(dados,timeout);
                    if (resultado != -1)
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

        public int colTemplates(SocketPG sock, string IP, byte flgPrimeiraVez, byte[] dados, int timeout)
        {
            byte[] entrada = new byte[2];
            // Uses the same connection reuse and reply handling as colListaUsuarios, with '*' as
            // the command byte.
            int resultado = sock.Conectado();
            if (resultado == 0)
            {
                resultado = sock.Conecta(IP);
            }
            else
                resultado = 0;

            if (resultado==0)
            {
                entrada[0]=(byte)'*';
                entrada[1]=flgPrimeiraVez;
                if (sock.EnviaTcp(entrada,2)==0)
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
        /// <summary>
        /// Only opens a new connection; any Conecta failure maps to -1.
        /// </summary>
        public int conectaBio(SocketPG sock, string IP)
        {
            if(sock.Conecta(IP)==0)
                return 0;
            return -1;
        }
        public int cmdExcluiTemplate(SocketPG sock, string IP, string Matricula, byte[] dados, int timeout)
        {
            byte[] entrada=new byte[20];
            int resultado=sock.Conecta(IP);
            if(resultado==0){
                // The payload is 'n', 0, the packed Matricula, then 0, and exactly 8 bytes are
                // sent, which fits a 10-digit Matricula. For example, 0000012345 packs to 00 00 01
                // 23 45 at indices 2 to 6, and the closing 0 lands at 7. A shorter Matricula
                // leaves zero bytes at the end; packed bytes past index 7 are not sent.
                entrada[0]=(byte)'n';
                entrada[1]=0;
                int j = 2;
                for (int i = 0; i < Matricula.Length / 2; i++)
                {
                    entrada[j+i] = io.convert2bcd(Matricula[i * 2], Matricula[((i * 2) + 1)]);
                }
                j+=(Matricula.Length/2);
                entrada[j++]=0;
                if (sock.EnviaTcp(entrada,8)==0){
                    resultado=sock.RecebeTcp(dados,timeout);
                    if (resultado!=-1)
                    {
                        if (resultado == 0)
                        {
                            // Every return path goes through Disconecta, so this command closes
                            // the link it opened.
                            if (sock != null)
                            {
                                sock.Disconecta();
                            }
                            return -4;
                        }
                    }
                    else
                    {
                        if (sock != null)
                        {
                            sock.Disconecta();
                        }
                        return -5;
                    }
                    if (sock != null)
                    {
                        sock.Disconecta();
                    }
                    return resultado;
                }
                else
                {
                    if (sock != null)
                    {
                        sock.Disconecta();
                    }
                    return -3;
                }
            }
            else
            {
                if (sock != null)
                {
                    sock.Disconecta();
                }
                return -1;
            }

        }

        public int cmdExcluiTemplate_inmetro(SocketPG sock, string IP, string Matricula, byte[] dados, int timeout, string cpf)
        {
            byte[] entrada = new byte[20];
            int resultado = sock.Conecta(IP);
            if (resultado == 0)
            {
                int j = 0;
                entrada[j++] = (byte)'n';
                entrada[j++] = 0;
                // For an 11-digit cpf, the packed bytes fill indices 2 to 7 and Matricula follows
                // from index 8. The 14 bytes sent then cover 'n', 0, cpf, a 10-digit Matricula at
                // 8 to 12, and the closing 0 at 13.
                cpf = "0" + cpf;
                for (int i = 0; i < cpf.Length / 2; i++)
                {
                    entrada[j++] = io.convert2bcd(cpf[i * 2], cpf[(i * 2) + 1]);
                }
                
                for (int i = 0; i < Matricula.Length / 2; i++)
                {
                    entrada[j+i] = io.convert2bcd(Matricula[i * 2], Matricula[((i * 2) + 1)]);
                }
                j += (Matricula.Length / 2);
                entrada[j++] = 0;

                if (sock.EnviaTcp(entrada, 14) == 0)
                {
                    resultado = sock.RecebeTcp(dados, timeout);
                    if (resultado != -1)
                    {
                        if (resultado == 0)
                        {
                            if (sock != null)
                            {
                                sock.Disconecta();
                            }
                            return -4;
                        }
                    }
                    else
                    {
                        if (sock != null)
                        {
                            sock.Disconecta();
                        }
                        return -5;
                    }
                    if (sock != null)
                    {
                        sock.Disconecta();
                    }
                    return resultado;
                }
                else
                {
                    if (sock != null)
                    {
                        sock.Disconecta();
                    }
                    return -3;
                }
            }
            else
            {
                if (sock != null)
                {
                    sock.Disconecta();
                }
                return -1;
            }

        }

        public int cmdCargaTemplate(SocketPG sock, string IP, byte[] MatriculaBCD, byte[] temp1BCD, byte[] temp2BCD, byte[] dados, int timeout)
        {
            byte[] entrada = new byte[1024];
            int resultado = 0;

            // Conecta runs only when no socket exists or the socket reports disconnected;
            // otherwise resultado stays 0 and the open link is reused.
            if (sock.m_socWorker == null || sock.Conectado() == 0)
            {
                resultado = sock.Conecta(IP);
            }
            if (resultado == 0)
            {
                // Layout of the 836-byte payload: [0] 't', [1] 0, [2-7] MatriculaBCD, [8] 0,
                // [9-421] template 1, [422] 1, [423-835] template 2. MatriculaBCD needs 6 bytes
                // and each template 413 bytes, or memcpy throws IndexOutOfRangeException. With the
                // header the frame is 844 bytes.
                entrada[0]=(byte)'t';
                entrada[1]=0;
                io.memcpy(entrada,MatriculaBCD,2,0,6);
                entrada[8]=0;
                io.memcpy(entrada,temp1BCD,9,0,413);
                entrada[422]=1;
                io.memcpy(entrada,temp2BCD,423,0,413);
                if (sock.EnviaTcp(entrada,836)==0)
                {
                    // The reply wait is doubled for this upload.
                    resultado=sock.RecebeTcp(dados,timeout*2);
                    if (resultado!=-1)
                    {
                        if (resultado==0)
                            return -4;
                    }
                    else
                        return -5;
                    return resultado;
                }
                else
                return -3;
            }
            return -1;
        }

        //INMETRO t comando carga do template
        public int cmdCargaTemplate_inmetro(SocketPG sock, string IP, byte[] MatriculaBCD, byte[] temp1BCD, byte[] temp2BCD, byte[] dados, int timeout, string cpfResponsavelAlteracao, string biometria)
        {
            byte[] entrada = new byte[1024];
            int resultado = 0;

            if (sock.m_socWorker == null || sock.Conectado() == 0)
            {
                resultado = sock.Conecta(IP);
            }
            if (resultado == 0)
            {
                int ofset = 0;
                entrada[ofset++] = (byte)'t';
                entrada[ofset++] = 0;

                // For an 11-digit cpf the '0' prefix gives 6 packed bytes at indices 2 to 7, which
                // is what the fixed MatriculaBCD offset of 8 assumes.
                cpfResponsavelAlteracao = "0" + cpfResponsavelAlteracao;
                for (int i = 0; i < cpfResponsavelAlteracao.Length / 2; i++)
                {
                    entrada[ofset++] = io.convert2bcd(cpfResponsavelAlteracao[i * 2], cpfResponsavelAlteracao[(i * 2) + 1]);
                }
                
                io.memcpy(entrada, MatriculaBCD, 8, 0, 6);

                // Byte 14 separates MatriculaBCD, at indices 8 to 13, from template 1.
                entrada[14] = 0;
                // A biometria value of exactly "3" selects 424-byte templates and an 864-byte
                // payload; any other value selects 413-byte templates and an 842-byte payload.
                if (biometria == "3")
                {
                    io.memcpy(entrada, temp1BCD, 15, 0, 424);

                // The marker sits right after template 1: 15 + 424 = 439, so template 2 starts at
                // 440 and the frame is 440 + 424 = 864 bytes.
                entrada[439] = 1;
                    io.memcpy(entrada, temp2BCD, 440, 0, 424);
                    if (sock.EnviaTcp(entrada, 864) == 0)
                {
                        resultado = sock.RecebeTcp(dados, timeout * 2);
                    if (resultado != -1)
                    {
                        if (resultado == 0)
                            return -4;
                    }
                    else
                        return -5;
                    return resultado;
                }
                else
                    return -3;
                }
                else
                {
                    // 413-byte layout: template 1 at 15 to 427, marker 1 at 428, template 2 at 429
                    // to 841. That gives 842 bytes sent and an 850-byte frame with its header.
                    io.memcpy(entrada, temp1BCD, 15, 0, 413);

                    entrada[428] = 1;
                    io.memcpy(entrada, temp2BCD, 429, 0, 413);
                    if (sock.EnviaTcp(entrada, 842) == 0)
                    {
                        resultado = sock.RecebeTcp(dados, timeout * 2);
                        if (resultado != -1)
                        {
                            if (resultado == 0)
                                return -4;
                        }
                        else
                            return -5;
                        return resultado;
                    }
                    else
                        return -3;
                }
                
            }
            return -1;
        }
        public int tamanhoTemplate = 384;
        /// <summary>
        /// Packing and copying helper used by the commands above.
        /// </summary>
        ios io = new ios();
            
    }
}
