using System.Linq;
using System.Windows.Forms;

namespace LorreRa.ClassesPublicas
{
    public static class Util
    {
        // Each byte's two hex digits packed in one value: low half the first digit, high half the second.
        private static readonly uint[] lookup32 = Enumerable.Range(0, 256)
            .Select(b => { string s = b.ToString("X2"); return s[0] + ((uint)s[1] << 16); }).ToArray();

        /// <summary>Bytes em hexadecimal, para o log: { 0x4C, 0x0A } vira "4C0A".</summary>
        public static string ByteArrayToHexViaLookup32(byte[] bytes)
        {
            return ByteArrayToHexViaLookup32(bytes, bytes.Length);
        }

        /// <summary>Os primeiros <paramref name="tamanho"/> bytes em hexadecimal.</summary>
        public static string ByteArrayToHexViaLookup32(byte[] bytes, int tamanho)
        {
            var result = new char[tamanho * 2];
            for (int i = 0; i < tamanho; i++)
            {
                uint val = lookup32[bytes[i]];
                result[2 * i] = (char)val;
                result[2 * i + 1] = (char)(val >> 16);
            }
            return new string(result);
        }

        /// <summary>
        /// Confere os dois dígitos verificadores do CPF; aceita pontos e traço ("123.456.789-09").
        /// </summary>
        public static bool ValidarCPF(string cpf)
        {
            string numeros = new string(cpf.Where(char.IsDigit).ToArray());
            if (numeros.Length != 11 || numeros.Distinct().Count() == 1)
                return false;
            for (int tamanho = 9; tamanho <= 10; tamanho++)
            {
                int soma = 0;
                for (int i = 0; i < tamanho; i++)
                    soma += (numeros[i] - '0') * (tamanho + 1 - i);
                int digito = soma * 10 % 11 % 10;
                if (numeros[tamanho] - '0' != digito)
                    return false;
            }
            return true;
        }

        public static void ImpedirExclusao(string mensagem)
        {
            MessageBox.Show(mensagem, "Exclusão", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>Pergunta se o registro deve mesmo ser excluído; true = Sim.</summary>
        public static bool ValidarExclusao()
        {
            return MessageBox.Show("Deseja realmente excluir este registro?", "Exclusão", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}
