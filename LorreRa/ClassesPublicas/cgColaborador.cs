/*
 * Builds employee-record commands, sends them to a device over a SocketPG connection and checks or
 * returns the reply. setColaborador, setColaborador_inmetro and fimListaColaborador return integer
 * codes: -3 when the send fails, -5 or -4 when RecebeTcp gives -1 or 0, otherwise the reply
 * length. The single-command _inmetro methods throw on any send, receive or reply-check failure.
 * carregarListEmpregado drives them in a fixed order: one start command, a badge/PIS record per
 * employee, a finish, a PIS/name record per employee, then a second finish. Records are numbered
 * from 1 in each pass, and digit strings are packed two characters per byte through the shared io
 * field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using LorreRa.Properties;
using LorreRa.Operacoes;

namespace LorreRa.ClassesPublicas
{
	internal class cgColaborador
	{
		private const string ipdefault = "000.000.000.000";

		/// <summary>
		/// Shared by every builder in this class to pack character pairs into bytes and to copy
		/// text into command buffers.
		/// </summary>
		private ios io = new ios();

		/// <summary>
		/// Returns 0 when sock.Conecta(IP) reports 0 and -1 for any other result; nothing is sent.
		/// </summary>
		public int conectaCargaColaborador(SocketPG sock, string IP)
		{
			int result;
			if (sock.Conecta(IP) == 0)
			{
				result = 0;
			}
			else
			{
				result = -1;
			}
			return result;
		}

	      /// <summary>
	      /// Sends a bare two-byte header with no payload: 0x68 0x31 when Tipo is 0x31 and 0x6A
	      /// 0x31 for any other Tipo, the same headers setColaborador writes for badge and PIS
	      /// records. Returns -1 for a null sock, -3 on a failed send, -5 or -4 when RecebeTcp
	      /// gives -1 or 0, else the byte count received into a local buffer that is then
	      /// discarded.
	      /// </summary>
	      public int fimListaColaborador(SocketPG sock, byte Tipo, int timeout)
         {
             if (sock == null)
                 return -1;
             byte[] Send = new byte[350];
             int sendSize;
             byte[] Receive = new byte[350];
             sendSize = 0;
             if (Tipo == 0x31)
             {    // Cracha
                 Send[sendSize++] = 0x68;
                 Send[sendSize++] = 0x31;
             }
             else
             {    // Pis
                 Send[sendSize++] = 0x6A;
                 Send[sendSize++] = 0x31;
             }
             if (sock.EnviaTcp(Send, sendSize) == 0)
             {
                 int receiveSize = sock.RecebeTcp(Receive, timeout);
                 if (receiveSize == -1)
                     return -5;
                 if (receiveSize == 0)
                     return -4;
                 return receiveSize;
             }
             else return -3;
         }

         //********************************** SET USUARIO **********************************************

         public int setColaborador(SocketPG sock, string IP, byte Tipo, string Matricula, string PIS, string Nome, byte[] dados, int timeout)
         {
             // Builds one record in a 350-byte buffer but sends only the first CmdSize bytes; the
             // reply lands in the caller's dados buffer.
             byte[] Command = new byte[350];
             int i;
             int CmdSize = 0;

             // Tipo picks the header: 0x31 gives 0x68 0x31, 0x32 gives 0x6A 0x31, 0x33 gives 0x6A
             // 0x32. Any other value writes no header, yet the Matricula bytes below are still
             // added.
             if (Tipo == 0x31)
             {
                 Command[CmdSize++] = 0x68;        // ASCII 'h' CRACHÁ
                 Command[CmdSize++] = 0x31;
             }
             else if (Tipo == 0x32)
             {
                 Command[CmdSize++] = 0x6A;        // ASCII 'j' PIS
                 Command[CmdSize++] = 0x31;
             }
             else if (Tipo == 0x33)
             {
                 Command[CmdSize++] = 0x6A;        // ASCII 'j' PIS-NOME
                 Command[CmdSize++] = 0x32;
             }

             // Every Tipo except 0x33 carries the Matricula, so a 0x33 command is just its two
             // header bytes.
             if (Tipo != 0x33)
             {
                 // Two characters become one byte, so a 12-character Matricula adds 6 bytes; with
                 // an odd length the last character is dropped, e.g. "12345" packs only "1234"
                 // into 2 bytes.
                 for (i = 0; i < Matricula.Length / 2; i++)
                     Command[CmdSize + i] = io.convert2bcd(Matricula[i * 2], Matricula[i * 2 + 1]);
                 CmdSize += Matricula.Length / 2;
             }

             // Only badge records (0x31) add PIS and name. The name field is the text, a 0x00 byte
             // and 52 - Nome.Length spaces, 53 bytes in all: "ANA" gives 3 + 1 + 49.
             if (Tipo == 0x31)
             {
                 for (i = 0; i < PIS.Length / 2; i++)
                     Command[CmdSize + i] = io.convert2bcd(PIS[i * 2], PIS[i * 2 + 1]);
                 CmdSize += PIS.Length / 2;

                 io.memcpy(Command, Nome, CmdSize, 0, Nome.Length);
                 CmdSize += Nome.Length;
                 Command[CmdSize++] = 0x00;
                 io.memset(Command, CmdSize, 0x20, 52 - Nome.Length);
                 CmdSize += 52 - Nome.Length;
             }

             if (sock.EnviaTcp(Command, CmdSize) == 0)
             {
                 // The reply wait here is six times the timeout argument, whereas
                 // setColaborador_inmetro uses it unchanged.
                 int receiveSize = sock.RecebeTcp(dados, timeout * 6);
                 if (receiveSize == -1)
                     return -5;
                 if (receiveSize == 0)
                     return -4;
                 return receiveSize;
             }
             else return -3;    // sem retorno do IP
         }

      /// <summary>
      /// Same layout and return codes as setColaborador, except that PIS (0x32) and PIS-name (0x33)
      /// records put the cpf right after the header, and the reply wait uses timeout as given.
      /// </summary>
      public int setColaborador_inmetro(SocketPG sock, string IP, byte Tipo, string Matricula, string PIS, string Nome, byte[] dados, int timeout, string cpf)
      {
        byte[] Command = new byte[350];
         int i;
         int CmdSize = 0;
         int receiveSize;

         if (Tipo == 0x31)
         {
             Command[CmdSize++] = 0x68;        // ASCII 'h' CRACHÁ
             Command[CmdSize++] = 0x31;
         }
         else if (Tipo == 0x32)
         {
             Command[CmdSize++] = 0x6A;        // ASCII 'j' PIS
             Command[CmdSize++] = 0x31;
             // Convert.ToInt64 throws on a non-numeric or empty cpf; the format zero-pads to
             // twelve digits, so "12345678901" becomes "012345678901" and packs into 6 bytes.
             cpf = String.Format("{0:000000000000}", Convert.ToInt64(cpf));
             for (int B = 0; B < cpf.Length / 2; B++)
                 Command[CmdSize++] = io.convert2bcd(cpf[B * 2], cpf[B * 2 + 1]);
         }
         else if (Tipo == 0x33)
         {
             Command[CmdSize++] = 0x6A;        // ASCII 'j' PIS-NOME
             Command[CmdSize++] = 0x32;
             cpf = String.Format("{0:000000000000}", Convert.ToInt64(cpf));
             for (int B = 0; B < cpf.Length / 2; B++)
                 Command[CmdSize++] = io.convert2bcd(cpf[B * 2], cpf[B * 2 + 1]);
         }

         if (Tipo != 0x33)
         {
             for (i = 0; i < Matricula.Length / 2; i++)
                 Command[CmdSize + i] = io.convert2bcd(Matricula[i * 2], Matricula[i * 2 + 1]);
             CmdSize += Matricula.Length / 2;
         }

         if (Tipo == 0x31)
         {
             for (i = 0; i < PIS.Length / 2; i++)
                 Command[CmdSize + i] = io.convert2bcd(PIS[i * 2], PIS[i * 2 + 1]);
             CmdSize += PIS.Length / 2;

             io.memcpy(Command, Nome, CmdSize, 0, Nome.Length);
             CmdSize += Nome.Length;
             Command[CmdSize++] = 0x00;
             io.memset(Command, CmdSize, 0x20, 52 - Nome.Length);
             CmdSize += 52 - Nome.Length;
         }

         if (sock.EnviaTcp(Command, CmdSize) == 0)
         {
             receiveSize = sock.RecebeTcp(dados, timeout);
             if (receiveSize == -1)
                 return -5;
             if (receiveSize == 0)
                 return -4;
             return receiveSize;
         }
         else return -3;    // sem retorno do IP
      }

      //********************************** TERMINA SET USUARIO **********************************************

      //******************************** CARGA USUARIOS ***************************************************

      public void carregarListEmpregado(OpeCargaColab opeCargaColab, SocketPG sock, String IP, List<Empregado> empregadoList, string cpf, int timeout)
      {
        // Por algum motivo instável não foi iniciado o socket. Forçando aqui para evitar erro de execução.
        if (sock == null)
        {
          // A null sock is replaced by a new SocketPG connected to IP; the caller's reference is
          // not changed.
          sock = new SocketPG();
          sock.Conecta(IP);
        }

        // Returns without sending or logging anything when Conectado() does not report 1.
        if (sock.Conectado() != 1)
          return;

        // Not inside a try, so a failed start command throws out of this method before any record
        // is sent.
        inicioCargaEmpregado_inmetro(sock, timeout);
        
        // bloco lives outside the loop so that afterwards it equals the list count, which is
        // passed to the finish command.
        int bloco = 0;
        for (bloco = 0; bloco < empregadoList.Count(); bloco++)
        {
          Empregado empregado = empregadoList[bloco];

          // Each matricula is written to the operation's output before its record is sent, whether
          // or not the send then succeeds.
          opeCargaColab.AsyncWriteLine(String.Format("{0:000000000000}\r\n", empregado.getMatricula()));

          try
          {
            // Records are numbered from 1 (bloco + 1). The per-record wait is
            // Settings.Default.TimeOut * 1000, not the timeout argument; numeric matricula and PIS
            // values are zero-padded to twelve digits, 6 bytes each.
            inicioEmpregadoCrachaPis_inmetro(sock, String.Format("{0:000000000000}", empregado.getMatricula()), String.Format("{0:000000000000}", empregado.getPis()), Settings.Default.TimeOut * 1000, cpf, bloco + 1);
          }
          catch (Exception erro)
          {
            // A failed record is logged and the loop moves on to the next employee, so one bad
            // entry does not stop the load.
            opeCargaColab.AsyncWriteLine("IP [" + IP + "] - FALHA => Matricula: " + Convert.ToString(empregado.getMatricula()) + "(" + erro.Message + ")" + "\r\n");
          }
        }

        // Runs however many records failed; an exception here escapes the method and skips the
        // second pass.
        terminoEmpregadoCrachaPis_inmetro(sock, timeout, bloco);

        // The second pass walks the same list again, numbering from 1, and sends PIS plus name for
        // each employee.
        bloco = 0;
        for (; bloco < empregadoList.Count(); bloco++)
        {
          Empregado empregado = empregadoList[bloco];
          try
          {
            inicioEmpregadoPisNome_inmetro(sock, String.Format("{0:000000000000}", empregado.getPis()), empregado.getNome(), Settings.Default.TimeOut * 1000, cpf, (bloco + 1));
            // Written only when the record call returns without throwing; a failure goes straight
            // to the catch.
            opeCargaColab.AsyncWriteLine("Matricula: " + Convert.ToString(empregado.getMatricula()) + " Carregada no IP: " + IP + "\r\n");
          }
          catch (Exception erro)
          {
            opeCargaColab.AsyncWriteLine("IP [" + IP + "] - FALHA => Matricula: " + Convert.ToString(empregado.getMatricula()) + "(" + erro.Message + ")" + "\r\n");
          }
        }

        // Closes the PIS/name pass and, like the first finish, is outside any try.
        terminoEmpregadoPisNome_inmetro(sock, timeout, bloco);
      }
      /// <summary>
      /// Sends the two-byte start command 0x68 0x34 and throws unless the reply starts with 0x68,
      /// 0x34, 0x00. A null sock is swapped for a new SocketPG on which Conecta is not called.
      /// </summary>
      public void inicioCargaEmpregado_inmetro(SocketPG sock, int timeout)
      {        
        // Por algum motivo imprevisivel ocorreu NullReferenceException em socket
        if (sock == null)
          sock = new SocketPG();

        byte[] command = new byte[2];

        command[0] = 0x68;
        command[1] = 0x34;      //ASCII '4' INMETRO

        if (sock.EnviaTcp(command, command.Length) != 0)	 // sem retorno do IP
        {
          LogLORRERA.GravarLog(String.Format("Erro de Comunicação! Send. - inicioCargaEmpregado_inmetro(sock, timeout={0}", timeout));
          throw new Exception("Erro de Comunicação! Send.");
        }
        // The twenty bytes start zeroed, so positions the reply does not fill read as 0 in the
        // checks below.
        byte[] bufferReceive = new byte[20];

        // Both -1 and 0 from RecebeTcp count as failure and are logged before throwing.
        if (sock.RecebeTcp(bufferReceive, timeout) <= 0)
        {
          LogLORRERA.GravarLog(String.Format("Erro de Comunicação! Receive. - inicioCargaEmpregado_inmetro(sock, timeout={0}", timeout));
          throw new Exception("Erro de Comunicação! Receive.\r\n");
        }

        if (bufferReceive[0] != 0x68 || bufferReceive[1] != 0x34 || bufferReceive[2] != 0x00)
        {
          // A reply matching this fixed twelve-byte sequence raises the busy exception; any other
          // mismatch raises the generic start error. Both messages carry sock.IP_REP.
          if ((bufferReceive[0] == 0x58) && (bufferReceive[1] == 0x52) && (bufferReceive[2] == 0x45) && (bufferReceive[3] == 0x50) && (bufferReceive[4] == 0x20) && (bufferReceive[5] == 0x4F) && (bufferReceive[6] == 0x43)
            && (bufferReceive[7] == 0x55) && (bufferReceive[8] == 0x50) && (bufferReceive[9] == 0x41) && (bufferReceive[10] == 0x44) && (bufferReceive[11] == 0x4F))

            throw new Exception("Inicio Carga Empregado inmetro REP OCUPADO - Matriculas para o IP: " + sock.IP_REP + "\r\n");
          else
            throw new Exception("Erro no Inicio Carga Empregado inmetro - Matriculas para o IP: " + sock.IP_REP + "\r\n");
        }
      }

      /// <summary>
      /// Adds every byte into a 16-bit short; C# arithmetic is unchecked by default, so a sum past
      /// 32767 wraps instead of throwing. For bytes 0x12 and 0x34 the result is 0x46. Callers write
      /// it high byte first.
      /// </summary>
      public static short ComputeAdditionChecksum(byte[] data)
      {
          short checksum = 0;
          foreach (byte b in data)
              checksum += b;
          return checksum;
      }

      /// <summary>
      /// Sends one badge/PIS record of exactly 26 bytes: 4 header + 2 block + 6 cpf + 6 Matricula +
      /// 6 PIS + 2 checksum, which holds for an 11-character cpf and 12-character Matricula and
      /// PIS. More bytes throw IndexOutOfRangeException; fewer leave zero bytes after the checksum.
      /// </summary>
      public void inicioEmpregadoCrachaPis_inmetro(SocketPG sock, string Matricula, string PIS, int timeout, string cpfResponsavelAlteracao, int blocoInMetro)
      {
        // The leading "0" makes an 11-character cpf 12 characters long, so the pair packing loses
        // no digit.
        cpfResponsavelAlteracao = "0" + cpfResponsavelAlteracao;

        byte[] command = new byte[26];

        int commandIndex = 0;

        command[commandIndex++] = 0x68;
        command[commandIndex++] = 0x35;
        command[commandIndex++] = 0x31;
        command[commandIndex++] = 0x30;
        // The 1-based record number is written big-endian: block 300 (0x012C) goes out as 0x01
        // then 0x2C.
        byte lowByteBlco = (byte)(blocoInMetro & 0xFF);
        byte highByteBlco = (byte)((blocoInMetro >> 8) & 0xFF);
        command[commandIndex++] = highByteBlco;
        command[commandIndex++] = lowByteBlco;

        for (int i = 0; i < cpfResponsavelAlteracao.Length / 2; i++)
          command[commandIndex++] = io.convert2bcd(cpfResponsavelAlteracao[i * 2], cpfResponsavelAlteracao[i * 2 + 1]);

        for (int i = 0; i < Matricula.Length / 2; i++)
          command[commandIndex++] = io.convert2bcd(Matricula[i * 2], Matricula[i * 2 + 1]);

        for (int i = 0; i < PIS.Length / 2; i++)
          command[commandIndex++] = io.convert2bcd(PIS[i * 2], PIS[i * 2 + 1]);

        // With the layout above, offsets 12-23 are the Matricula and PIS bytes, so only those are
        // summed; header, block number and cpf stay outside the checksum.
        byte[] sublist = new byte[12];
        Buffer.BlockCopy(command, 12, sublist, 0, 12);
        short checksum = ComputeAdditionChecksum(sublist);

        // The block-byte variables are reused for the checksum, which fills offsets 24 and 25 high
        // byte first.
        lowByteBlco = (byte)(checksum & 0xFF);
        highByteBlco = (byte)((checksum >> 8) & 0xFF);
        command[commandIndex++] = highByteBlco;
        command[commandIndex++] = lowByteBlco;

        // The whole 26-byte array is sent, not just commandIndex bytes.
        if (sock.EnviaTcp(command, command.Length) != 0)          // sem retorno do IP
        {
          LogLORRERA.GravarLog(String.Format("Erro de Comunicação! Send. - inicioEmpregadoCrachaPis_inmetro(sock, Matricula={0}, PIS={1}, timeout={2}, cpfResponsavelAlteracao={3}, blocoInMetro={4}", Matricula, PIS, timeout, cpfResponsavelAlteracao, blocoInMetro));
          throw new Exception("Erro de Comunicação! Send.");
        }

        byte[] bufferReceive = new byte[20];

        if (sock.RecebeTcp(bufferReceive, timeout) <= 0)
        {
          LogLORRERA.GravarLog(String.Format("Erro de Comunicação! Receive. - inicioEmpregadoCrachaPis_inmetro(sock, Matricula={0}, PIS={1}, timeout={2}, cpfResponsavelAlteracao={3}, blocoInMetro={4}", Matricula, PIS, timeout, cpfResponsavelAlteracao, blocoInMetro));
          throw new Exception("Erro de Comunicação! Receive.\r\n");
        }

        // Reply offsets 4 and 5 are not checked; a wrong echoed header or a nonzero byte at offset
        // 6 raises the generic error.
        if (bufferReceive[0] != 0x68 || bufferReceive[1] != 0x35 || bufferReceive[2] != 0x31
          || bufferReceive[3] != 0x30 || bufferReceive[6] != 0x00)  // Status = OK
          throw new Exception(string.Format("Erro Genérico - Inicio Empregado Cracha Pis inmetro - IP: {0}\r\n", sock.IP_REP));
      }

      /// <summary>
      /// Sends the fixed five-byte finish for the badge/PIS pass and throws unless the reply
      /// repeats all five bytes; bloco appears only in the log lines.
      /// </summary>
      public void terminoEmpregadoCrachaPis_inmetro(SocketPG sock, int timeout, int bloco)
      {
        byte[] command = new byte[5];

        command[0] = 0x68;
        command[1] = 0x35;
        command[2] = 0x31;
        command[3] = 0x31;
        command[4] = 0x00;

        if (sock.EnviaTcp(command, command.Length) != 0)          // sem retorno do IP
        {
          LogLORRERA.GravarLog(String.Format("Erro de Comunicação! Send. - terminoEmpregadoCrachaPis_inmetro(sock, timeout={0}, bloco={1}", timeout, bloco));
          throw new Exception("Erro de Comunicação! Send.");
        }

        byte[] bufferReceive = new byte[20];

        if (sock.RecebeTcp(bufferReceive, timeout) <= 0)
        {
          LogLORRERA.GravarLog(String.Format("Erro de Comunicação! Receive. - terminoEmpregadoCrachaPis_inmetro(sock, timeout={0}, bloco={1}", timeout, bloco));
          throw new Exception("Erro de Comunicação! Receive.\r\n");
        }

        if (bufferReceive[0] != 0x68 || bufferReceive[1] != 0x35 || bufferReceive[2] != 0x31 || bufferReceive[3] != 0x31 || bufferReceive[4] != 0x00)
          throw new Exception(string.Format("Erro Genérico - Término Empregado Cracha Pis inmetro - IP: {0}\r\n", sock.IP_REP));
      }

      /// <summary>
      /// Sends one PIS/name record of exactly 73 bytes: 4 header + 2 block + 6 cpf + 6 PIS + 53
      /// name + 2 checksum, for an 11-character cpf and a 12-character PIS. Block numbering and cpf
      /// padding match the badge/PIS record.
      /// </summary>
      public void inicioEmpregadoPisNome_inmetro(SocketPG sock, string PIS, string Nome, int timeout, string cpfResponsavelAlteracao, int blocoInMetro)
      {
        int TamanhoCampoMaximo = 53;
        // The name field is 53 bytes pre-filled with spaces; up to 53 characters of Nome are
        // copied in, so longer names are cut and shorter ones padded, e.g. "ANA" leaves 50
        // trailing spaces.
        byte[] NomeArray = Enumerable.Repeat((byte)' ', TamanhoCampoMaximo).ToArray();

        io.memcpy(NomeArray, Nome, 0, 0, Math.Min(Nome.Length, TamanhoCampoMaximo));

        cpfResponsavelAlteracao = "0" + cpfResponsavelAlteracao;

        byte[] command = new byte[73];

        int commandIndex = 0;

        command[commandIndex++] = 0x68;
        command[commandIndex++] = 0x35;
        command[commandIndex++] = 0x32;
        command[commandIndex++] = 0x30;
        byte lowByteBlco = (byte)(blocoInMetro & 0xFF);
        byte highByteBlco = (byte)((blocoInMetro >> 8) & 0xFF);
        command[commandIndex++] = highByteBlco;
        command[commandIndex++] = lowByteBlco;

        for (int i = 0; i < cpfResponsavelAlteracao.Length / 2; i++)
          command[commandIndex++] = io.convert2bcd(cpfResponsavelAlteracao[i * 2], cpfResponsavelAlteracao[i * 2 + 1]);

        for (int i = 0; i < PIS.Length / 2; i++)
          command[commandIndex++] = io.convert2bcd(PIS[i * 2], PIS[i * 2 + 1]);

        io.memcpy(command, NomeArray, commandIndex, 0, TamanhoCampoMaximo);
        commandIndex += TamanhoCampoMaximo;


        // The checksum covers offsets 12-70, the 6 PIS bytes plus the 53-byte name, and is written
        // high byte first at offsets 71 and 72.
        byte[] sublist = new byte[TamanhoCampoMaximo + 6];
        Buffer.BlockCopy(command, 12, sublist, 0, sublist.Length);
        short checksum = ComputeAdditionChecksum(sublist);

        lowByteBlco = (byte)(checksum & 0xFF);
        highByteBlco = (byte)((checksum >> 8) & 0xFF);
        command[commandIndex++] = highByteBlco;
        command[commandIndex++] = lowByteBlco;

        if (sock.EnviaTcp(command, command.Length) != 0)          // sem retorno do IP
        {
          LogLORRERA.GravarLog(String.Format("Erro de Comunicação! Send. - inicioEmpregadoPisNome_inmetro(sock, PIS={0}, Nome={1}, timeout={2}, cpfResponsavelAlteracao={3}, blocoInMetro={4})", PIS, Nome, timeout, cpfResponsavelAlteracao, blocoInMetro));
          throw new Exception("Erro de Comunicação! Send.");
        }

        byte[] bufferReceive = new byte[20];

        if (sock.RecebeTcp(bufferReceive, timeout) <= 0)
        {
          LogLORRERA.GravarLog(String.Format("Erro de Comunicação! Receive. - inicioEmpregadoPisNome_inmetro(sock, PIS={0}, Nome={1}, timeout={2}, cpfResponsavelAlteracao={3}, blocoInMetro={4})", PIS, Nome, timeout, cpfResponsavelAlteracao, blocoInMetro));
          throw new Exception("Erro de Comunicação! Receive.\r\n");
        }

        // Same reply rule as the badge/PIS record: echoed header and 0 at offset 6, with offsets 4
        // and 5 unchecked.
        if (bufferReceive[0] != 0x68 || bufferReceive[1] != 0x35 || bufferReceive[2] != 0x32 || bufferReceive[3] != 0x30 || bufferReceive[6] != 0x00)
          throw new Exception(string.Format("Erro Genérico - Início Empregado PIS Nome inmetro - IP: {0}\r\n", sock.IP_REP));
      }

      /// <summary>
      /// Five-byte finish for the PIS/name pass; it differs from the badge/PIS finish only at
      /// offset 2 (0x32), and all five bytes must come back.
      /// </summary>
      public void terminoEmpregadoPisNome_inmetro(SocketPG sock, int timeout, int bloco)
      {
        byte[] command = new byte[5];

        command[0] = 0x68;
        command[1] = 0x35;
        command[2] = 0x32;
        command[3] = 0x31;
        command[4] = 0x00;

        if (sock.EnviaTcp(command, command.Length) != 0)          // sem retorno do IP
        {
          LogLORRERA.GravarLog(String.Format("Erro de Comunicação! Send. - terminoEmpregadoPisNome_inmetro(sock, timeout={0}, bloco={1})", timeout, bloco));
          throw new Exception("Erro de Comunicação! Send.");
        }

        byte[] bufferReceive = new byte[20];

        if (sock.RecebeTcp(bufferReceive, timeout) <= 0)
        {
          LogLORRERA.GravarLog(String.Format("Erro de Comunicação! Receive. - terminoEmpregadoPisNome_inmetro(sock, timeout={0}, bloco={1})", timeout, bloco));
          throw new Exception("Erro de Comunicação! Receive.\r\n");
        }

        if (bufferReceive[0] != 0x68 || bufferReceive[1] != 0x35 || bufferReceive[2] != 0x32 || bufferReceive[3] != 0x31 || bufferReceive[4] != 0x00)
          throw new Exception(string.Format("Erro Genérico - Término Empregado PIS Nome inmetro - IP: {0}\r\n", sock.IP_REP));
      }
    }
}
