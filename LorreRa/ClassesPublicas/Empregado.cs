/*
 * Immutable record of three values, pis and matricula as long numbers and nome as a string, set
 * once by the constructor and read back through three getter methods.
 */
using System;

namespace LorreRa.ClassesPublicas
{
    class Empregado
    {

        private long pis;
        private String nome;
        private long matricula;

        public Empregado(long pis, string nome, long matricula)
        {
            this.pis = pis;
            this.nome = nome;
            this.matricula = matricula;
        }

        public long getPis() { return this.pis; }
        public String getNome() { return this.nome; }
        public long getMatricula() { return this.matricula; }
    }
}
