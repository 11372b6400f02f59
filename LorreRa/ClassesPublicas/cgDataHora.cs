/*
 * Sets the device clock: each method connects to IP, sends command 0x41 with the local time
 * shifted by fusoH hours as seven fields packed by io.convert2bcd, and returns -1 when the
 * connection fails, -3 when the send fails, -5 or -4 when RecebeTcp gives -1 or 0, else the reply
 * length. The _Inmetro variant appends the responsible cpf.
 */
using System;

namespace LorreRa.ClassesPublicas
{
	internal class cgDataHora
	{
		public int setDataHora_Inmetro(SocketPG sock, string IP, string fusoH, byte[] dados, int timeout, string cpfResponsavelAlteracao)
		{
			byte[] Command = new byte[20];
			int i, sendSize, cont;
			ios io = new ios();

			i = sock.Conecta(IP);
			if (i == 0)
			{
				DateTime vDatTim = DateTime.Now;
				if (fusoH != "")
				{
					// fusoH is parsed with the current culture; "-3" moves the time back three
					// hours, and a non-numeric value throws.
					vDatTim = vDatTim.AddHours(Convert.ToDouble(fusoH));
				}
				sendSize = 0;
				Command[sendSize++] = 0x41; // ASCII 'A'
				Command[sendSize++] = io.convert2bcd((byte)vDatTim.Hour);
				Command[sendSize++] = io.convert2bcd((byte)vDatTim.Minute);
				Command[sendSize++] = io.convert2bcd((byte)vDatTim.Second);
				Command[sendSize++] = io.convert2bcd((byte)vDatTim.Day);
				Command[sendSize++] = io.convert2bcd((byte)vDatTim.Month);
				// Year - 2000 and DayOfWeek + 1 keep both within a byte: 2024 becomes 24, Sunday
				// (0) becomes 1 and Saturday 7.
				Command[sendSize++] = io.convert2bcd((byte)(vDatTim.Year - 2000));
				Command[sendSize++] = io.convert2bcd((byte)(vDatTim.DayOfWeek + 1));

				// The "0" prefix makes an 11-character cpf 12 characters, 6 bytes, for a 14-byte
				// command inside the 20-byte buffer.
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

		public int setDataHora(SocketPG sock, string IP, string fusoH, byte[] dados, int timeout)
		{
			byte[] Command = new byte[20];
			int i, sendSize;
			ios io = new ios();

			i = sock.Conecta(IP);
			if (i == 0)
			{
				DateTime vDatTim = DateTime.Now;
				if (fusoH != "")
				{
					vDatTim = vDatTim.AddHours(Convert.ToDouble(fusoH));
				}
				sendSize = 0;
				Command[sendSize++] = 0x41; // ASCII 'A'
				Command[sendSize++] = io.convert2bcd((byte)vDatTim.Hour);
				Command[sendSize++] = io.convert2bcd((byte)vDatTim.Minute);
				Command[sendSize++] = io.convert2bcd((byte)vDatTim.Second);
				Command[sendSize++] = io.convert2bcd((byte)vDatTim.Day);
				Command[sendSize++] = io.convert2bcd((byte)vDatTim.Month);
				Command[sendSize++] = io.convert2bcd((byte)(vDatTim.Year - 2000));
				Command[sendSize++] = io.convert2bcd((byte)(vDatTim.DayOfWeek + 1));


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
	}
}
