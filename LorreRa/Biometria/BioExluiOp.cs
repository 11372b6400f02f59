using LorreRa.ClassesPublicas;

namespace LorreRa.Biometria
{
    /// <summary>
    /// Exclui dos terminais escolhidos (por grupo ou por terminal) os templates dos colaboradores
    /// escolhidos que têm template guardado em contdig_tsi1: a tela de BioCargaOp, com outra operação.
    /// </summary>
    public class BioExluiOp : BioCargaOp
    {
        public BioExluiOp()
        {
            this.Name = "BioExluiOp";
            this.Text = "Exclusão de Cadastro";
            operacao = "Exclusão";
        }

        protected override void processaMatricula()
        {
            if (stBio.buscaTemplateExclui(matriculaAtual, this) == 0)
            {
                AsyncWriteLine("Matrícula " + matriculaAtual + " sem template cadastrado para excluir." + "\r\n");
                return;
            }
            byte[] resposta = new byte[20];
            int resultado;
            if (inmetroAtual)
                resultado = opBio.cmdExcluiTemplate_inmetro(sock, IPAtual, matriculaAtual, resposta, Properties.Settings.Default.TimeOut * 1000, login.UsuarioLogado.CPF);
            else
                resultado = opBio.cmdExcluiTemplate(sock, IPAtual, matriculaAtual, resposta, Properties.Settings.Default.TimeOut * 1000);

            if (resultado > 0 && resposta[1] == 0)
                AsyncWriteLine("Matrícula: " + matriculaAtual + " template excluído." + "\r\n");
            else
                AsyncWriteLine("ERRO na exclusão do template da matrícula " + matriculaAtual + " no terminal: " + IPAtual + "\r\n");
        }
    }
}
