/*
 * Byte-level helpers for the device commands. memcpy, memset and memcmp mimic their C counterparts
 * over arrays with explicit offsets. convert2bcd, converteBCD2Str and somaHexInv move values
 * between ASCII digits, packed BCD and multi-byte integers. The array helpers do no bounds checks,
 * so an offset or count past an array's end throws IndexOutOfRangeException. memcpy, memset and
 * memcmp return -2 for a count of zero.
 */
namespace LorreRa.ClassesPublicas
{
    class ios
    {

        /// <summary>
        /// Copies qtde elements and returns qtde; a negative qtde skips the loop and returns 0. The
        /// overloads below differ only in element type, and the string overload casts each char to
        /// byte.
        /// </summary>
        public int memcpy(byte[] destino, byte[] origem, int offsetdestino, int offsetorigem, int qtde)
        {
            int j;
            if (qtde == 0)
                return -2;
            for (j = 0; j < qtde; j++)
                destino[offsetdestino + j] = origem[offsetorigem + j];
            return j;
        }
        public int memcpy(int[] destino,int[] origem,int offsetdestino,int offsetorigem,int qtde)
        {
            int j;
            if (qtde == 0)
                return -2;
            for (j=0;j<qtde;j++)
                destino[offsetdestino+j]=origem[offsetorigem+j];
            return j;
        }
        public int memcpy(char[] destino, char[] origem, int offsetdestino, int offsetorigem, int qtde)
        {
            int j;
            if (qtde == 0)
                return -2;
            for (j = 0; j < qtde; j++)
                destino[offsetdestino + j] = origem[offsetorigem + j];
            return j;
        }
        public int memcpy(byte[] destino, string origem, int offsetdestino, int offsetorigem, int qtde)
        {
            int j;
            if (qtde == 0)
                return -2;
            for (j = 0; j < qtde; j++)
                destino[offsetdestino + j] = (byte)origem[offsetorigem + j];
            return j;
        }
        /// <summary>
        /// Fills qtde slots from offsetdestino with valor, with the same return values as memcpy.
        /// </summary>
        public int memset( byte[] destino, int offsetdestino, byte valor, int qtde)
        {
            int j;
            if (qtde==0)
                return -2;
            for (j=0;j<qtde;j++)
                destino[offsetdestino+j]=valor;
            return j;
        }

        public int memset(int[] destino, int offsetdestino, int valor, int qtde)
        {
            int j;
            if (qtde == 0)
                return -2;
            for (j = 0; j < qtde; j++)
                destino[offsetdestino + j] = valor;
            return j;
        }

        public int memset(char[] destino, int offsetdestino, char valor, int qtde)
        {
            int j;
            if (qtde == 0)
                return -2;
            for (j = 0; j < qtde; j++)
                destino[offsetdestino + j] = valor;
            return j;
        }

        /// <summary>
        /// Compares element by element and returns 1 or -1 at the first difference, or 0 when all
        /// qtde elements match. The -2 returned for qtde 0 is distinct from equal.
        /// </summary>
        public int memcmp(byte[] arg1, byte[] arg2, int offsetarg1, int offsetarg2, int qtde)
        {
            int j;
            if (qtde == 0)
                return -2;
            for (j = 0; j < qtde; j++)
            {
                if (arg1[offsetarg1 + j] > arg2[offsetarg2 + j])
                    return 1;
                else
                    if (arg1[offsetarg1 + j] < arg2[offsetarg2 + j])
                        return -1;
            }
            return 0;
        }

        public int memcmp(int[] arg1, int[] arg2, int offsetarg1, int offsetarg2, int qtde)
        {
            int j;
            if (qtde == 0)
                return -2;
            for (j = 0; j < qtde; j++)
            {
                if (arg1[offsetarg1 + j] > arg2[offsetarg2 + j])
                    return 1;
                else
                    if (arg1[offsetarg1 + j] < arg2[offsetarg2 + j])
                        return -1;
            }
            return 0;
        }

        public int memcmp(char[] arg1, char[] arg2, int offsetarg1, int offsetarg2, int qtde)
        {
            int j;
            if (qtde == 0)
                return -2;
            for (j = 0; j < qtde; j++)
            {
                // Each char is cast to byte, so only its low 8 bits are compared: (char)0x141 and
                // 'A' compare equal.
                if ((byte)arg1[offsetarg1 + j] > (byte)arg2[offsetarg2 + j])
                    return 1;
                else
                    if ((byte)arg1[offsetarg1 + j] < (byte)arg2[offsetarg2 + j])
                        return -1;
            }
            return 0;
        }

        public int memcmp(byte[] arg1, string arg2, int offsetarg1, int offsetarg2, int qtde)
        {
            int j;
            if (qtde == 0)
                return -2;
            for (j=0; j<qtde; j++)
            {
                if (arg1[offsetarg1+j]>(byte)arg2[offsetarg2+j])
                    return 1;
                else
                    if (arg1[offsetarg1+j] < (byte)arg2[offsetarg2+j])
                    return -1;
            }
            return 0;
        }

        /// <summary>
        /// Packs two ASCII digits into one BCD byte: '4','2' gives 4*16+2 = 0x42. Non-digit input
        /// is not rejected; the result is simply truncated to a byte.
        /// </summary>
        public byte convert2bcd(char arg1, char arg2)
        {
            return (byte)(((byte)arg1 - (byte)'0') * 16 + ((byte)arg2 - (byte)'0'));
        }
        public byte convert2bcd(byte arg1,byte arg2)
        {
            return (byte)((arg1 - (byte)'0') * 16 + (arg2 - (byte)'0'));
        }

        /// <summary>
        /// Turns a binary value from 0 to 99 into packed BCD: 42 gives 4*16+2 = 0x42. From 100 up
        /// the tens no longer fit in one nibble, so 123 gives 12*16+3 = 195.
        /// </summary>
        public byte convert2bcd(byte arg1)
        {
            return (byte)((arg1 / 10) * 16 + (arg1 % 10));
        }

        /// <summary>
        /// Maps '0'-'9' to 0-9 and uppercase 'A'-'F' to 10-15; every other byte, lowercase hex
        /// included, becomes 0.
        /// </summary>
        byte asctohex(byte arg)
        {
            if ((arg>=48)&&(arg<=57))
                return (byte)(arg-48);
            if ((arg>=65)&&(arg<=70))
                return (byte)(arg-55);
            return 0;
        }

        /// <summary>
        /// Reads each pair origem[2i], origem[2i+1] as two hex digits into destino[i], for i from 0
        /// to qtdeDestino-1; for example, "1A" gives 0x1A. origem needs at least 2*qtdeDestino
        /// characters.
        /// </summary>
        public void convert2bcd(byte[] destino,string origem,int offSetDestino, int offSetOrigem,int qtdeDestino)
        {
           for (int i=0;i<qtdeDestino;i++)
           {
               byte b1=(byte)(asctohex((byte)origem[i*2])<<4);
               byte b2=asctohex((byte)origem[(i*2)+1]);
               destino[i]=(byte)(b1+b2);
           }
        }

        /// <summary>
        /// Reverses the digit packing: 0x42 writes '4' and '2' into arg2[0] and arg2[1], so arg2
        /// needs at least two bytes.
        /// </summary>
        public void converteBCD2Str(byte arg1, byte[]arg2)
        {
            arg2[0]=(byte)((arg1>>4)+0x30);
            arg2[1]=(byte)((arg1&0x0f)+0x30);
        }

        /// <summary>
        /// Reads qtde bytes from offSet as a big-endian number: the last byte has weight 1, the one
        /// before it 256, and so on, so 01 02 gives 258. peso is an int, so after four bytes it
        /// shifts to 0 and any earlier bytes add nothing.
        /// </summary>
        public int somaHexInv(byte[] vetor,int offSet, int qtde)
        {
            if (qtde==0)
                return 0;
            int soma=0;
            int peso=1;
            int j;
            for (j=1;j<qtde+1;j++)
            {
                soma+=vetor[offSet+qtde-j]*peso;
                peso=peso<<8;
            }
            return soma;
        }
    }
}
