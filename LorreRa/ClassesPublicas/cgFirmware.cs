/*
 * Uploads a firmware file to the device in 1010-byte blocks. CargaFirmware connects, announces the
 * block count with 0x42 0x39, sends each block with 0x43 0x39 and waits for a 0x5A acknowledgement
 * after each, then sends 0x44 0x39 plus six zero bytes and, once that is acknowledged, 0x67 0x39
 * without waiting for a reply. Each reply is checked before the next step, and each kind of
 * failure returns its own negative code; 0 means the last command was sent.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Forms;

namespace LorreRa.ClassesPublicas
{
    internal class cgFirmware
    {
        public int CargaFirmware(SocketPG sock, string IP, TextBox txBox, ProgressBar pgBar,
                                                                byte[] dados, string path, int timeout)
        {
            byte[] Command = new byte[1024];
            int i, res = 0, j, numWrite;
            byte[] data = new byte[1024];
            ios io = new ios();

            res = 0;
            try
            {
                FileStream fs;

                fs = new FileStream(path, FileMode.Open, FileAccess.Read);
                int nFileLen = (int)fs.Length;

                // The block count rounds up: a 2525-byte file gives 2 full blocks plus 505 bytes,
                // so j = 3.
                j = nFileLen / 1010;
                if (nFileLen % 1010 != 0)
                    j = j + 1;

                numWrite = 0;
                res = sock.Conecta(IP);
                if (res == 0)
                {
                    Command[0] = 0x42;       // ASCII 'B'
                    Command[1] = 0x39;       // ASCII '9'
                    // The count goes low byte at offset 2 and high byte at offset 3; 300 blocks
                    // are sent as 0x2C, 0x01.
                    Command[3] = (byte)(j / 256);
                    Command[2] = (byte)(j % 256);
                    if (sock.EnviaTcp(Command, 4) == 0)
                    {
                        res = sock.RecebeTcp(dados, timeout);
                        // A receive error or empty reply returns -2 after closing the file,
                        // without disconnecting.
                        if ((res == -1) || (res == 0))
                        {
                            fs.Close();
                            return -2;
                        }
                        if (dados[0] == 0x5A)   // ACK
                        {
                            for (i = 0; i < j; i++)
                            {
                                // Each block starts at i * 1010; the last one may read fewer
                                // bytes, e.g. 505, making its command 4 + 505 + 1 = 510 bytes,
                                // while a full one is 1015 and fits the 1024-byte buffer.
                                fs.Seek(i * 1010, SeekOrigin.Begin);
                                int nDatLen = fs.Read(data, 0, 1010);

                                Command[0] = 0x43;       // ASCII 'C'
                                Command[1] = 0x39;       // ASCII '9'
                                // Block numbers are 1-based and little-endian, like the count.
                                Command[3] = (byte)((i + 1) / 256);
                                Command[2] = (byte)((i + 1) % 256);
                                numWrite = 4;
                                io.memcpy(Command, data, numWrite, 0, nDatLen);
                                numWrite += nDatLen;
                                Command[numWrite++] = 0x3B;

                                // A failed block send ends the loop early, so the finish commands
                                // are not sent and -6 is returned.
                                if (sock.EnviaTcp(Command, numWrite) == 0)
                                {
                                    // Zeroes the first res bytes of dados, res being the previous
                                    // reply length, before the next receive.
                                    io.memset(dados, 0, 0, res);
                                    res = sock.RecebeTcp(dados, timeout);
                                    if ((res == -1) || (res == 0))
                                    {
                                        fs.Close();
                                        return -2;
                                    }
                                    // Any reply not starting with 0x5A aborts with -4 and
                                    // disconnects.
                                    if (dados[0] != 0x5A)   // ACK
                                    {
                                        fs.Close();
                                        if (sock != null)
                                            sock.Disconecta();
                                        return -4;
                                    }
                                }
                                else
                                {
                                    fs.Close();
                                    break;
                                }
                            }

                            if (i == j)
                            {
                                Command[0] = 0x44;       // ASCII 'D'
                                Command[1] = 0x39;       // ASCII '9'
                                // Offsets 2-7 are zeroed so the 8-byte finish carries none of the
                                // last block's data.
                                io.memset(Command, 2, 0, 6);
                                if (sock.EnviaTcp(Command, 8) == 0)
                                {
                                    res = sock.RecebeTcp(dados, timeout);
                                    if ((res == -1) || (res == 0))
                                    {
                                        fs.Close();
                                        return -2;
                                    }
                                    if (dados[0] != 0x5A)   // ACK
                                    {
                                        fs.Close();
                                        if (sock != null)
                                            sock.Disconecta();
                                        return -13;
                                    }
                                    // The file is closed as soon as the finish is acknowledged,
                                    // before the last command goes out.
                                    fs.Close();

                                    Command[0] = 0x67;       // ASCII 'g'
                                    Command[1] = 0x39;       // ASCII '9'
                                    // No reply is awaited; if this send fails, control falls
                                    // through the branches to the -14 return.
                                    if (sock.EnviaTcp(Command, 2) == 0)
                                    {
                                        return 0;
                                    }
                                }
                                else
                                {
                                    fs.Close();
                                    if (sock != null)
                                        sock.Disconecta();
                                    return -10;
                                }
                            }
                            else
                                return -6;
                        }
                        else
                        {
                            // A non-0x5A first reply whose first 16 bytes read "NAO IMPLEMENTADO"
                            // returns -3, any other returns -4; both disconnect.
                            if (io.memcmp(dados, "NAO IMPLEMENTADO", 0, 0, 16) == 0)
                            {
                                fs.Close();
                                if (sock != null)
                                    sock.Disconecta();
                                return -3;
                            }
                            else
                            {
                                fs.Close();
                                if (sock != null)
                                    sock.Disconecta();
                                return -4;
                            }
                        }
                    }
                    else
                    {
                        fs.Close();
                        if (sock != null)
                            sock.Disconecta();
                        return -3;  // sem retorno do IP
                    }
                }
                else
                {
                    fs.Close();
                    if (sock != null)
                        sock.Disconecta();
                    return -14;     // sem IP
                }
                return -14;
            }
            catch (Exception)
            {
                // Any exception, for example from opening the file, ends in a -1 return.
                res = 0x1;
            }

            if (res == 1)
                return -1;

            return 0;
        }
    }
}
