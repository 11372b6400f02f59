using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LorreRa.ClassesPublicas;
using C1.Win.C1Ribbon;
using System.Data.OleDb;
using LorreRa.Operacoes;

namespace LorreRa
{
    public partial class login : C1RibbonForm
    {
        public login()
        {
            InitializeComponent();
        }

        static Usuario objUsuarioLogado;
        // Guardado enquanto a tela de login existir, para o Mutex de instância única não ser coletado.
        System.Threading.Mutex mutex;

        public static Usuario UsuarioLogado
        {
            get { return login.objUsuarioLogado; }
            set { login.objUsuarioLogado = value; }
        }

        #region outros

        private void alterBiometric(OleDbConnection sqlConn, Int32 padrão)
        {
            OleDbCommand sqlCmd = new OleDbCommand("update terminal set biometria = '" + padrão + "' where biometria is null", sqlConn);
            sqlCmd.ExecuteNonQuery();
        }

        /// <summary>
        /// testa se a tabela biormetria existe, caso contraio cria e faz as devidas alterações
        /// </summary>
        /// <param name="sqlConn"></param>
        public void testTabeBiometria(OleDbConnection sqlConn) 
        {
            DataTable sqlTbl = sqlConn.GetSchema("Tables", new string[4] { null, null, "BIOMETRIA", null });

            if (sqlTbl.Rows.Count == 0)
            {
               //Nesse trecho o sistema poderá criar uma nova tabela 
              OleDbCommand sqlCmd = new OleDbCommand("CREATE TABLE BIOMETRIA (Id INTEGER, tipo Text(255))", sqlConn);
              sqlCmd.ExecuteNonQuery();

                OleDbCommand sqlCmd1 = new OleDbCommand("INSERT INTO BIOMETRIA (Id , tipo) VALUES (0,'Selecione')", sqlConn);
                sqlCmd1.ExecuteNonQuery();

                OleDbCommand sqlCmd2 = new OleDbCommand("INSERT INTO BIOMETRIA (Id , tipo) VALUES (1,'Bio OP')", sqlConn);
                sqlCmd2.ExecuteNonQuery();

                OleDbCommand sqlCmd3 = new OleDbCommand("INSERT INTO BIOMETRIA (Id , tipo) VALUES (2,'Bio OP/OP4')", sqlConn);
                sqlCmd3.ExecuteNonQuery();

                OleDbCommand sqlCmd4 = new OleDbCommand("INSERT INTO BIOMETRIA (Id , tipo) VALUES (3,'VIRDI')", sqlConn);
                sqlCmd4.ExecuteNonQuery();
            }

            sqlTbl.Dispose();
        }


        /// <summary>
        /// Testa se o campo existe na tabela caso não existe cria
        /// </summary>
        /// <param name="sqlCon">objeto de conexão</param> 
        /// <param name="tabela">Tabela que será verificado o campo</param>
        /// <param name="campo">nome do campo que será verificado</param>
        /// <param name="tipo">Tipo do campo</param>
        private void testColumn(OleDbConnection sqlConn,string tabela, string campo, string tipo)
        {
            DataTable sqlTbl = sqlConn.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new Object[] { null, null, tabela, null });

            DataRowCollection dr = sqlTbl.Rows; bool flag = false;

            foreach (DataRow rows in dr)
            {
                if (((string)rows["COLUMN_NAME"]).ToUpper().Equals(campo.ToUpper()))
                {
                    flag = true; break;
                }
            }

            if (!flag)
            {
                OleDbCommand sqlCmd = new OleDbCommand("ALTER TABLE " + tabela + " ADD COLUMN " + campo + " " + tipo + ";", sqlConn);
                sqlCmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Testa se o campo existe na tabela caso não existe update na coluna
        /// </summary>
        /// <param name="sqlCon">objeto de conexão</param> 
        /// <param name="tabela">Tabela que será verificado o campo</param>
        /// <param name="campo">nome do campo que será verificado</param>
        /// <param name="tipo">Tipo do campo</param>
        private void alterColumn(OleDbConnection sqlConn, string tabela, string campo, string tipo)
        {
            DataTable sqlTbl = sqlConn.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new Object[] { null, null, tabela, null });

            DataRowCollection dr = sqlTbl.Rows; bool flag = false;

            foreach (DataRow rows in dr)
            {
                if (((string)rows["COLUMN_NAME"]).ToUpper().Equals(campo.ToUpper()))
                {
                    flag = true; break;
                }
            }

            if (flag)
            {
                OleDbCommand sqlCmd = new OleDbCommand("ALTER TABLE " + tabela + " ALTER COLUMN " + campo + " " + tipo + ";", sqlConn);
                sqlCmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Faz a logada de acesso
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BT_login_Click(object sender, EventArgs e)
        {
            //cria log
            CriaDiretorioNoCurrentDirectory("LOG");

            int testa = 0;
            //Sring de Conexão com o banco de dados
            string conexão = Properties.Settings.Default.REPConnectionString;
            //Passa a string de conexão para o objeto de conexão OleDbConnection
            OleDbConnection sqlConn = new OleDbConnection(conexão);

            //Testa se é possível abrir a conexão com o banco de dados
            try
            {
                OleDbConnection sqlConn0 = new OleDbConnection(conexão);
                sqlConn0.Open();
                sqlConn0.Close();
            }
            catch (Exception ex)
            {
                //Trata o erro e mata a aplicação
                MessageBox.Show("E001 - Erro na conexão com o banco de dados!" + ex.Message);

                Application.Exit();
                return;
            }

            //FAZ O LOGIN
            try
            {
                //Abre a conexão com o banco existente
                sqlConn.Open();



                testColumn(sqlConn, "Usuarios", "CPF", "Text(255)");
                testColumn(sqlConn, "terminal", "CPF_Responsavel", "Text(255)");
                testColumn(sqlConn, "terminal", "RepImetro", "BIT");
                testColumn(sqlConn, "terminal", "Biometria", "INTEGER");

                alterBiometric(sqlConn, 0);
                testTabeBiometria(sqlConn);

                alterColumn(sqlConn, "terminal", "codigo", "Decimal");
                alterColumn(sqlConn, " ", "codigo", "double");

                try
                {
                    alterColumn(sqlConn, "coletado", "IDTerminal", "double");
                }
                catch (Exception excse)
                {
                    MessageBox.Show("Falha ao alterar o campo IDTerminal da tabela Coletado para double "+excse.Message);
                }
                alterColumn(sqlConn, "grupoterminal", "IDTerminal", "double");

                OleDbCommand myCommand = new OleDbCommand(@"Select * from Usuarios", sqlConn);
                OleDbDataReader dataReader = myCommand.ExecuteReader();

                while (dataReader.Read())
                {
                    string IDUsuario = Convert.ToString(dataReader[0]);
                    string Nome = Convert.ToString(dataReader[1]);
                    string Login = Convert.ToString(dataReader[2]);
                    string Senha = Convert.ToString(dataReader[3]);
                    string CPF = Convert.ToString(dataReader[5]);

                    if (tx_login.Text.Equals(Login) && tx_senha.Text.Equals(Senha))
                    {
                        objUsuarioLogado = new Usuario() { ID = int.Parse(IDUsuario), Nome = Nome, Login = Login, CPF = CPF };

                        LogLORRERA.GravarLog("");
                        LogLORRERA.GravarLog("Login LORRERA");
                        SocketPG.RepInMetro = false;
                        SocketPG.ValidacaoREPRealizada = false;

                        this.Visible = false;
                        MainForm frm = new MainForm();
                        frm.Recebe_usuario(Convert.ToString(dataReader[0]));
                        LorreRa.Operacoes.OpeCarga frmCarga = new OpeCarga();
                        frmCarga.Recebe_usuario(Convert.ToString(dataReader[0]));
                        sqlConn.Close();
                        // Shown modeless: under Mono, MainForm's Application.Exit inside a modal loop never ends this one.
                        frm.Show();

                        testa = 1;
                        break;
                    }
                }
                if (testa == 0)
                {
                    Lb_Error.Text = "Erro no Login ou senha!";
                    Lb_Error.Visible = true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Falha ao executar o programa "+ex.Message);
                if (sqlConn.State != ConnectionState.Closed)
                {
                    sqlConn.Close();
                }
            }
            finally
            {
                sqlConn.Close();
            }

        }
        #endregion

        #region Events
        private void tx_login_KeyUp(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                tx_senha.Focus();
            }
        }

        private void tx_senha_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                BT_login_Click(sender, e);
            }
        }
        #endregion
        private void Login_FormClosing(object sender, FormClosingEventArgs e)
        {
            Application.Exit();
        }

        private void login_Load(object sender, EventArgs e)
        {
            lbVersao.Text = "LorreRa " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            //testa se pode ser carregado mais que uma vez
            bool primeiraInstancia;
            mutex = new System.Threading.Mutex(true, "LorreRa", out primeiraInstancia);
            if (!primeiraInstancia)
            {
                MessageBox.Show("O Software LorreRa já esta sendo executado!");
                Application.Exit();
            }
        }

        private void c1Button1_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
        /// <summary>
        /// Cria o diretorio LOG
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private bool CriaDiretorioNoCurrentDirectory(string path)
        {
            string currentDirectory = Environment.CurrentDirectory;
            try
            {
                //cria o diretorio caso não exista
                string newPath = System.IO.Path.Combine(currentDirectory, path);

                if (System.IO.Directory.Exists(newPath))
                    return true;

                System.IO.Directory.CreateDirectory(newPath);
            }
            catch (Exception ex)
            {
                return false;
            }

            return true;

        }
    }
}
