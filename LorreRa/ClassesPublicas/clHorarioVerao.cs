/*
 * Sends the HorarioVerao commands: each method connects to IP, sends one command and returns -1
 * when the connection fails, -3 when the send fails, -5 or -4 when RecebeTcp gives -1 or 0, else
 * the number of reply bytes in dados. 0x55 carries start and end dates, 0x4E carries only the cpf,
 * and 0x4D is a one-byte query; setHorarioVerao_inmetro and killHorarioVerao append the
 * responsible cpf.
 */
namespace LorreRa.ClassesPublicas
{
   internal class clHorarioVerao
	{
		public int setHorarioVerao(SocketPG sock, string IP, string iniHV, string fimHV, byte[] dados, int timeout)
		{
			byte[] Command = new byte[20];
			int i, sendSize;
			ios io = new ios();

			i = sock.Conecta(IP);
			if (i == 0)
			{
				sendSize = 0;
				Command[sendSize++] = 0x55; // ASCII 'U'
				// Only characters 0-1, 2-3 and 6-7 of each date string are packed, skipping 4-5:
				// for "15102023" the bytes come from "15", "10" and "23". Strings shorter than
				// eight characters throw IndexOutOfRangeException.
				Command[sendSize++] = io.convert2bcd(iniHV[0], iniHV[1]);
				Command[sendSize++] = io.convert2bcd(iniHV[2], iniHV[3]);
				Command[sendSize++] = io.convert2bcd(iniHV[6], iniHV[7]);
				Command[sendSize++] = io.convert2bcd(fimHV[0], fimHV[1]);
				Command[sendSize++] = io.convert2bcd(fimHV[2], fimHV[3]);
				Command[sendSize++] = io.convert2bcd(fimHV[6], fimHV[7]);

				if (sock.EnviaTcp(Command, sendSize) == 0)
				{
					i = sock.RecebeTcp(dados, timeout);
					if (i == -1)
						return -5;
					if (i == 0)
						return -4;
					return i;
				}
				return -3; // sem retorno do IP
			}
			else
				return -1;  // Sem Contato com o IP
		}

		public int setHorarioVerao_inmetro(SocketPG sock, string IP, string iniHV, string fimHV, byte[] dados, int timeout, string cpfResponsavelAlteracao)
		{
			byte[] Command = new byte[20];
			int i, sendSize, cont;
			ios io = new ios();

			i = sock.Conecta(IP);
			if (i == 0)
			{
				sendSize = 0;
				Command[sendSize++] = 0x55; // ASCII 'U'
				Command[sendSize++] = io.convert2bcd(iniHV[0], iniHV[1]);
				Command[sendSize++] = io.convert2bcd(iniHV[2], iniHV[3]);
				Command[sendSize++] = io.convert2bcd(iniHV[6], iniHV[7]);
				Command[sendSize++] = io.convert2bcd(fimHV[0], fimHV[1]);
				Command[sendSize++] = io.convert2bcd(fimHV[2], fimHV[3]);
				Command[sendSize++] = io.convert2bcd(fimHV[6], fimHV[7]);

				// The "0" prefix turns an 11-character cpf into 12 characters, 6 bytes, so the
				// command is 7 + 6 = 13 of the 20 allocated bytes.
				cpfResponsavelAlteracao = "0" + cpfResponsavelAlteracao;
				for (cont = 0; cont < (cpfResponsavelAlteracao.Length / 2); cont++)
					Command[sendSize++] = io.convert2bcd(cpfResponsavelAlteracao[cont * 2], cpfResponsavelAlteracao[cont * 2 + 1]);

				if (sock.EnviaTcp(Command, sendSize) == 0)
				{
					i = sock.RecebeTcp(dados, timeout);
					if (i == -1)
						return -5;
					if (i == 0)
						return -4;
					return i;
				}
				return -3; // sem retorno do IP
			}
			else
				return -1;  // Sem Contato com o IP
		}

		public int killHorarioVerao(SocketPG sock, string IP, byte[] dados, int timeout, string cpfResponsavelAlteracao)
		{
			byte[] Command = new byte[20];
			int i, sendSize, cont ;
			ios io = new ios();

			i = sock.Conecta(IP);
			if (i == 0)
			{
				sendSize = 0;
				// The command is this one byte followed by the 6 cpf bytes.
				Command[sendSize++] = 0x4E; // ASCII 'N'

				cpfResponsavelAlteracao = "0" + cpfResponsavelAlteracao;
				for (cont = 0; cont < (cpfResponsavelAlteracao.Length / 2); cont++)
					Command[sendSize++] = io.convert2bcd(cpfResponsavelAlteracao[cont * 2], cpfResponsavelAlteracao[cont * 2 + 1]);

				if (sock.EnviaTcp(Command, sendSize) == 0)
				{
					i = sock.RecebeTcp(dados, timeout);
					if (i == -1)
						return -5;
					if (i == 0)
						return -4;
					return i;
				}
				return -3; // sem retorno do IP
			}
			else
				return -1;  // Sem Contato com o IP
		}

		public int getHorarioVerao(SocketPG sock, string IP, byte[] dados, int timeout)
		{
			byte[] Command = new byte[20];
			int i;
			ios io = new ios();

			i = sock.Conecta(IP);
			if (i == 0)
			{
				// Only this single byte is sent; the rest of the buffer is not used.
				Command[0x00] = 0x4D; // ASCII 'M'

				if (sock.EnviaTcp(Command, 1) == 0)
				{
					i = sock.RecebeTcp(dados, timeout);
					if (i == -1)
						return -5;
					if (i == 0)
						return -4;
					return i;
				}
				return -3; // sem retorno do IP
			}
			else
				return -1;  // Sem Contato com o IP
		}
	}
}
