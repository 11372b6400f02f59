/*
 * Plain mutable data holder with four properties, ID, Nome, Login and CPF, each reading and
 * writing one private backing field with no validation.
 */
namespace LorreRa.ClassesPublicas
{
    public class Usuario
    {
        #region Fields

        private int intCodigo;
        private string strNome;
        private string strLogin;
        private string strCPF;

        #endregion

        #region Properties

        /// <summary>
        /// A new Usuario reports 0 here and null for the three string properties until they are
        /// assigned.
        /// </summary>
        public int ID
        {
            get { return this.intCodigo; }
            set { this.intCodigo = value; }
        }

        public string Nome
        {
            get { return this.strNome; }
            set { this.strNome = value; }
        }

        public string Login
        {
            get { return this.strLogin; }
            set { this.strLogin = value; }
        }

        public string CPF
        {
            get { return this.strCPF; }
            set { this.strCPF = value; }
        }

        #endregion

        #region Construtores
        #endregion

        #region Metodos
        #endregion
    }
}
