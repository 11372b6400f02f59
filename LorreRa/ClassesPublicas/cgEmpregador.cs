/*
 * Sends the employer record: each method connects to IP and builds a command starting 0x68 0x30,
 * then the document type, Documento and CEI packed two characters per byte, then the company name
 * and location, each preceded by a one-byte length. Both return -1 when the connection fails, -3
 * when the send fails, -5 or -4 when RecebeTcp gives -1 or 0, else the reply length. The _inmetro
 * variant inserts the responsible cpf between the header and the document type.
 */
namespace LorreRa.ClassesPublicas
{
	internal class cgEmpregador
	{
      public int setEmpregador_inmetro(SocketPG sock, string IP, byte TipoDocumento,
            string Documento, string CEI, string RazaoSocial, string Local, byte[] dados, int timeout, string cpfResponsavelAlteracao)
      {
        byte[] Command = new byte[350];
         int i, sendSize, cont;
         ios io = new ios();
       
         i = sock.Conecta(IP);
         if (i == 0)
         {
             sendSize = 0;
             if (TipoDocumento == 0)    // Sem CNPJ/CEI --> colocar o padrao inmetro
                 TipoDocumento = 0x02;  // CNPJ
             Command[sendSize++] = 0x68;    // ASCII 'h'
             Command[sendSize++] = 0x30;    // ASCII '0'

             // "0" plus an 11-character cpf gives 12 characters, 6 bytes placed before the
             // document type.
             cpfResponsavelAlteracao = "0" + cpfResponsavelAlteracao;

             for (cont = 0; cont < (cpfResponsavelAlteracao.Length / 2); cont++)
                 Command[sendSize++] = io.convert2bcd(cpfResponsavelAlteracao[cont * 2], cpfResponsavelAlteracao[cont * 2 + 1]);
             Command[sendSize++] = TipoDocumento;

             // An odd-length Documento or CEI loses its last character to the pair packing; a
             // 14-character Documento adds 7 bytes.
             for (cont = 0; cont < Documento.Length / 2; cont++)
                 Command[sendSize + cont] = io.convert2bcd(Documento[cont * 2], Documento[cont * 2 + 1]);
             sendSize += Documento.Length / 2;
             for (cont = 0; cont < CEI.Length / 2; cont++)
                 Command[sendSize + cont] = io.convert2bcd(CEI[cont * 2], CEI[cont * 2 + 1]);
             sendSize += CEI.Length / 2;

             // The length prefix is cast to byte, so 256 characters would go out as 0; "ABC" is
             // sent as 0x03 followed by its three characters.
             Command[sendSize++] = (byte)RazaoSocial.Length;
             io.memcpy(Command, RazaoSocial, sendSize, 0, RazaoSocial.Length);
             sendSize += RazaoSocial.Length;

             Command[sendSize++] = (byte)Local.Length;
             io.memcpy(Command, Local, sendSize, 0, Local.Length);
             sendSize += Local.Length;

             // Only sendSize bytes of the 350-byte buffer go out.
             if (sock.EnviaTcp(Command, sendSize) == 0)
             {
                 i = sock.RecebeTcp(dados, timeout);
                 if (i == -1)
                     return -5;
                 if (i == 0)
                     return -4;
                 return i;
             }
             return -3;  // sem retorno do IP
         }
         else
             return -1;  // Sem Contato com o IP
      }
		/// <summary>
		/// Same layout without the cpf field, so the document type follows the two header bytes
		/// directly.
		/// </summary>
		public int setEmpregador(SocketPG sock, string IP, byte TipoDocumento,
									   string Documento, string CEI, string RazaoSocial, string Local, byte[] dados, int timeout)
		{
			byte[] Command = new byte[350];
			int i, sendSize, cont;
			ios io = new ios();

			i = sock.Conecta(IP);
			if (i == 0)
			{
				sendSize = 0;
				if (TipoDocumento == 0)    // Sem CNPJ/CEI --> colocar o padrao inmetro
					TipoDocumento = 0x02;  // CNPJ
				Command[sendSize++] = 0x68;    // ASCII 'h'
				Command[sendSize++] = 0x30;    // ASCII '0'
				Command[sendSize++] = TipoDocumento;

				for (cont = 0; cont < Documento.Length / 2; cont++)
					Command[sendSize + cont] = io.convert2bcd(Documento[cont * 2], Documento[cont * 2 + 1]);
				sendSize += Documento.Length / 2;
				for (cont = 0; cont < CEI.Length / 2; cont++)
					Command[sendSize + cont] = io.convert2bcd(CEI[cont * 2], CEI[cont * 2 + 1]);
				sendSize += CEI.Length / 2;

				Command[sendSize++] = (byte) RazaoSocial.Length;
				io.memcpy(Command, RazaoSocial, sendSize, 0, RazaoSocial.Length);
				sendSize += RazaoSocial.Length;

				Command[sendSize++] = (byte) Local.Length;
				io.memcpy(Command, Local, sendSize, 0, Local.Length);
				sendSize += Local.Length;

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
