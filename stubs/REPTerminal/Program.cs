// Stand-in for the REP time clock (a device): console start. Arguments: the loopback addresses of
// the terminals (default 127.0.0.1). Typing "punch <address> <PIS>" records a punch (type 3);
// "recusa <address> <reply>" (e.g. XREP OCUPADO, ER) answers the next record request with that reply.
using System;
using System.Linq;
using System.Threading;

namespace REPTerminal
{
    static class Program
    {
        static void Main(string[] args)
        {
            var servidor = new ServidorREP(args);
            Console.WriteLine("REPTerminal na porta {0}: {1}", ServidorREP.Porta, string.Join(" ", servidor.Terminais.Select(t => t.Endereco)));
            Console.WriteLine("Marcacao de ponto: punch <endereco> <PIS>; ocupado ou erro na coleta: recusa <endereco> <resposta>");
            string linha;
            while ((linha = Console.ReadLine()) != null)
            {
                string[] p = linha.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (p.Length == 3 && p[0] == "punch" && servidor.Terminais.Any(t => t.Endereco == p[1]) && p[2].Length <= 12 && p[2].All(char.IsDigit))
                    Console.WriteLine(servidor[p[1]].Marca(p[2]));
                else if (p.Length > 2 && p[0] == "recusa" && servidor.Terminais.Any(t => t.Endereco == p[1]))
                    servidor[p[1]].Recusa = string.Join(" ", p.Skip(2));
                else if (p.Length > 0)
                    Console.WriteLine("uso: punch <endereco> <PIS> | recusa <endereco> <resposta>");
            }
            // Without a console (input closed) the terminals keep answering.
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
