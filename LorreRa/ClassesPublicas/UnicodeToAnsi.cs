using System.Globalization;
using System.Linq;
using System.Text;

namespace LorreRa.ClassesPublicas
{
    public static class UnicodeToAnsi
    {
        /// <summary>
        /// Tira os acentos (e a cedilha) do texto antes de enviá-lo ao relógio: "João Conceição" vira
        /// "Joao Conceicao".
        /// </summary>
        public static string RemoveAccents(string texto)
        {
            var semMarcas = texto.Normalize(NormalizationForm.FormD)
                .Where(c => CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark);
            return new string(semMarcas.ToArray()).Normalize(NormalizationForm.FormC);
        }
    }
}
