/*
 * Manages user records. The Usuarios table is loaded into a dataset, and a BindingSource ties it
 * to the text boxes, the grid and the navigator. Per-field Validating handlers set flags that
 * enable or disable the Save button. On save, the form checks the database for a clashing login or
 * CPF, then checks required fields and the CPF, then writes changes through the table adapter and
 * reloads. A dictionary snapshot of the shown field values is retaken after load, save and
 * navigation, and it fills blank fields when a record is added. Deletions skip the admin login and
 * the logged-in user, and are written at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Data.OleDb;
using LorreRa.ClassesPublicas;
using C1.Win.C1Ribbon;
using C1.Win.C1Input;
using C1.Win.C1Command;
using C1.Win.C1TrueDBGrid;
using LorreRa.Operacoes;
using System.Linq;

namespace LorreRa.Configuracoes
{
    public class ConfUsuarios : C1RibbonForm
    {
        /// <summary>
        /// One flag per required field, set only by that field's Validating handler (and cleared by
        /// loginTextBox_Leave). They all start false, so Save stays disabled until every field has
        /// passed validation at least once.
        /// </summary>
        private bool campoNome;
        private bool campoCPF;
        private bool campoLogin;
        private bool campoSenha;
        private System.ComponentModel.IContainer components;
        private C1DockingTab c1DockingTab1;
        private C1DockingTabPage c1DockingTabPage1;
        private GroupBox groupBox1;
        private C1TrueDBGrid c1TrueDBGrid1;
        private REPDataSet rEPDataSet;
        private BindingSource usuariosBindingSource;
        private LorreRa.REPDataSetTableAdapters.UsuariosTableAdapter usuariosTableAdapter;
        private BindingNavigator usuariosBindingNavigator;
        private ToolStripButton bindingNavigatorAddNewItem;
        private ToolStripLabel bindingNavigatorCountItem;
        private ToolStripButton bindingNavigatorDeleteItem;
        private ToolStripButton bindingNavigatorMoveFirstItem;
        private ToolStripButton bindingNavigatorMovePreviousItem;
        private ToolStripSeparator bindingNavigatorSeparator;
        private ToolStripTextBox bindingNavigatorPositionItem;
        private ToolStripSeparator bindingNavigatorSeparator1;
        private ToolStripButton bindingNavigatorMoveNextItem;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator bindingNavigatorSeparator2;
        private ToolStripButton usuariosBindingNavigatorSaveItem;
        private TextBox nomeTextBox;
        private TextBox senhaTextBox;
        private TextBox loginTextBox;
        private TextBox CPFTextBox;
        private ErrorProvider errorProvider1;
        /// <summary>
        /// Snapshot of the trimmed field values under the keys Nome, CPF, Login and Senha. It holds
        /// either all four keys or none (before the first snapshot), which is what
        /// bindingNavigatorAddNewItem_Click relies on.
        /// </summary>
        private Dictionary<string, string> gdctDadosFormulario = new Dictionary<string, string>();

        public ConfUsuarios()
        {
            InitializeComponent();
        }

        private void usuariosBindingNavigator_RefreshItems(object sender, EventArgs e)
        {
        }

        private void ConfUsuarios_Load(object sender, EventArgs e)
        {
            this.usuariosTableAdapter.Fill(this.rEPDataSet.Usuarios);
            this.usuariosTableAdapter.Fill(this.rEPDataSet.Usuarios);
            // Takes the first snapshot, so the dictionary has its four keys before the user can
            // add a record.
            ArmazenarDadosFormulario();    
        }
        /// <summary>
        /// Returns true when saving would clash: the login belongs to a row whose CPF is non-empty
        /// and differs from Cpf, or the CPF belongs to a row whose login differs from usuario. Only
        /// the first row of each query is read. Example: a row has login "ana" and CPF "123".
        /// Passing Cpf "456" and usuario "ana" gives true. Passing Cpf "123" and usuario "ana"
        /// gives false. An empty argument skips its query.
        /// </summary>
        public static bool verificaEsisteUsuario(string Cpf, string usuario)
        {
            Pesquisa Pesq = new Pesquisa();
            OleDbConnection conexao = Pesq.connectaDB();
            string sSql = "";
            bool check = false;

            // Doubling single quotes keeps the value inside the SQL string literal.
            if (!usuario.Equals(""))
            {
                sSql = String.Format("select login, cpf from usuarios where login  ='{0}'", usuario.Replace("'", "''"));

                OleDbDataReader VERIFICA = Pesq.busca(sSql);
                VERIFICA.Read();
                if (VERIFICA.HasRows == true)
                {
                    if (Convert.ToString(VERIFICA["cpf"]) != Cpf && Convert.ToString(VERIFICA["cpf"]) != "")
                    {
                        check = true;
                    }
                    else
                    {
                        check = false;
                    }
                }
                VERIFICA.Close();
            }
            // The CPF query can only raise check to true, so a clash found here wins over a false
            // from the login query.
            if (!Cpf.Equals(""))
            {
                sSql = String.Format("select usuarios.login, usuarios.cpf from usuarios where usuarios.cpf  ='{0}'", Cpf.Replace("'", "''"));

                OleDbDataReader VERIFICA2 = Pesq.busca(sSql);

                VERIFICA2.Read();
                if (VERIFICA2.HasRows == true)
                {
                    if (Convert.ToString(VERIFICA2["login"]) != usuario)
                    {
                        check = true;
                    }
                }
                VERIFICA2.Close();
            }            
            // Closes the connection obtained from connectaDB once both readers are closed.
            conexao.Close();
            return check;
        }
        /// <summary>
        /// Save runs in this order: duplicate check, then field validation, then commit to the
        /// DataTable, then database update. A failure at either check leaves the dataset untouched.
        /// </summary>
        private void usuariosBindingNavigatorSaveItem_Click(object sender, EventArgs e)
        {
            if (verificaEsisteUsuario(CPFTextBox.Text, loginTextBox.Text) == false)
            {

                if (ValidarDadosFormulario("Preencha os dados corretamente!"))
                {            
                    // Valida os controles na tela.
                    this.Validate();
                    
                    // Confirma alterações realizadas no formulário para o DataTable.
                    this.usuariosBindingSource.EndEdit();
                    // Atualiza alterações realizadas no DataTable
                    // para a fonte de dados original.
                    usuariosTableAdapter.Update(rEPDataSet.Usuarios);
                    // The reload refills the table, so the current position is saved and restored
                    // to stay on the same record.
                    int posicao = usuariosBindingSource.Position;
                    ConfUsuarios_Load(sender, e);
                    usuariosBindingSource.Position = posicao;
                    bindingNavigatorAddNewItem.Enabled = true;
                    usuariosBindingNavigatorSaveItem.Enabled = false;

                    // Retakes the snapshot from the values just saved.
                    ArmazenarDadosFormulario();
                }
            }
            else
            {
                MessageBox.Show("Já existe um usuário cadastrado com o Login ou CPF informados");
            }
        }

        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            // Blank boxes are filled from the snapshot before AddNew. Because the boxes are bound,
            // this writes into the current row, not the new one. Lookups by key are safe here
            // because Count > 0 means all four keys exist.
            Dictionary<string, string> DadosFormulario = gdctDadosFormulario;

            if (DadosFormulario.Count > 0)
            {
                if (nomeTextBox.Text.Equals(""))
                {
                    nomeTextBox.Text = DadosFormulario["Nome"];
                }
                if (CPFTextBox.Text.Equals(""))
                {
                    CPFTextBox.Text = DadosFormulario["CPF"];
                }
                if (loginTextBox.Text.Equals(""))
                {
                    loginTextBox.Text = DadosFormulario["Login"];
                }
                if (senhaTextBox.Text.Equals(""))
                {
                    senhaTextBox.Text = DadosFormulario["Senha"];
                }
            }
            this.usuariosBindingSource.AddNew();
            this.usuariosBindingSource.MoveLast(); // o Mono não leva a posição ao registro novo
            // Stays disabled until a save or delete enables it again, which prevents stacking
            // several unsaved new rows.
            this.bindingNavigatorAddNewItem.Enabled = false;
        }
        private void CPFTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets only digits and Backspace through to the CPF box. For example, '7' is accepted
            // and '-' is discarded.
            if ((char.IsDigit(e.KeyChar) == false) && (e.KeyChar != (char)Keys.Back))
            {
                e.Handled = true;
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// Returns false and shows the given message if any field is empty. If all are filled, it
        /// returns false only when Util.ValidarCPF rejects the CPF, with a fixed message.
        /// </summary>
        private bool ValidarDadosFormulario(string astrMensagemErro)
        {
            bool lbolResultado = true;

            if (nomeTextBox.Text != "" && CPFTextBox.Text != "" && loginTextBox.Text != "" && senhaTextBox.Text != "")
            {
                if (LorreRa.ClassesPublicas.Util.ValidarCPF(CPFTextBox.Text) == false)
                {
                    lbolResultado = false;
                    MessageBox.Show("CPF Inválido!");
                }
            }
            else
            {
                lbolResultado = false;
                MessageBox.Show(astrMensagemErro);
            }

            return lbolResultado;
        }

        /// <summary>
        /// The navigator's DeleteItem is null, so this handler alone performs deletion. Both guards
        /// compare the trimmed login. The confirmed path removes the row and writes the change to
        /// the database at once, without waiting for Save.
        /// </summary>
        private void bindingNavigatorDeleteItem_Click(object sender, EventArgs e)
        {
            if (loginTextBox.Text.Trim().Equals("admin"))
            {
                Util.ImpedirExclusao("Não é permitido a exclusão do usuário administrador.");
            }
            else if (loginTextBox.Text.Trim().Equals(login.UsuarioLogado.Login))
            {
                Util.ImpedirExclusao("Não é permitido a exclusão do usuário que está logado!");
            }
            else if (Util.ValidarExclusao())
            {
                this.bindingNavigatorAddNewItem.Enabled = true;
                this.usuariosBindingNavigatorSaveItem.Enabled = true;
                this.usuariosBindingSource.RemoveCurrent();
                usuariosTableAdapter.Update(rEPDataSet.Usuarios);
            }
        }

        /// <summary>
        /// These Validating handlers never set e.Cancel. They only flag the field, show or clear
        /// the error icon and return focus, then recompute the Save button state.
        /// </summary>
        private void nomeTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (nomeTextBox.Text == "")
            {
                this.campoNome = false;
                errorProvider1.SetError(nomeTextBox, "Preenchimento Obrigatório!");
                nomeTextBox.Focus();
            }
            else
            {
                errorProvider1.SetError(nomeTextBox, "");
                this.campoNome = true;
            }
            validaCampos();
        }

        private void CPFTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (CPFTextBox.Text == "")
            {
                this.campoCPF = false;
                errorProvider1.SetError(CPFTextBox, "Preenchimento Obrigatório!");
                CPFTextBox.Focus();
            }
            else
            {
                // A non-empty CPF must also pass Util.ValidarCPF before its flag turns true.
                if (LorreRa.ClassesPublicas.Util.ValidarCPF(CPFTextBox.Text) == false)
                {
                    this.campoCPF = false;
                    errorProvider1.SetError(CPFTextBox, "CPF inválido!");
                    CPFTextBox.Focus();
                }
                else
                {
                    errorProvider1.SetError(CPFTextBox, "");
                    this.campoCPF = true;
                }
            }
            validaCampos();
        }

        private void loginTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (loginTextBox.Text == "")
            {
                this.campoLogin = false;
                errorProvider1.SetError(loginTextBox, "Preenchimento Obrigatório!");
                loginTextBox.Focus();
            }
            else
            {
                errorProvider1.SetError(loginTextBox, "");
                this.campoLogin = true;
            }
            validaCampos();
        }

        /// <summary>
        /// Every navigation control refreshes the snapshot that bindingNavigatorAddNewItem_Click
        /// reads.
        /// </summary>
        private void bindingNavigatorMoveNextItem_Click(object sender, EventArgs e)
        {
            ArmazenarDadosFormulario();
        }

        private void bindingNavigatorMoveLastItem_Click(object sender, EventArgs e)
        {
            ArmazenarDadosFormulario();
        }

        private void bindingNavigatorMovePreviousItem_Click(object sender, EventArgs e)
        {
            ArmazenarDadosFormulario();
        }

        private void bindingNavigatorMoveFirstItem_Click(object sender, EventArgs e)
        {
            ArmazenarDadosFormulario();
        }

        private void bindingNavigatorPositionItem_Click(object sender, EventArgs e)
        {
            ArmazenarDadosFormulario();
        }

        private void loginTextBox_TextChanged(object sender, EventArgs e)
        {
            // Fires on typing and whenever binding shows another record, so the admin login is
            // locked whenever it is displayed.
            loginTextBox.ReadOnly = loginTextBox.Text.Trim().Equals("admin");
        }

        private void loginTextBox_Leave(object sender, EventArgs e)
        {
            // Reserves the exact text "admin" for the record at navigator position "1". For
            // example, typing admin at position 3 clears the box, removes ReadOnly so it can be
            // retyped, and clears the login flag.
            if (loginTextBox.Text.Equals("admin") && !this.bindingNavigatorPositionItem.Text.Equals("1"))
            {
                loginTextBox.ReadOnly = false;
                this.campoLogin = false;
                errorProvider1.SetError(loginTextBox, "Login exclusivo para o administrador do sistema");
                loginTextBox.Focus();
                loginTextBox.Text = string.Empty;
            }
        }

        private void senhaTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (senhaTextBox.Text == "")
            {
                this.campoSenha = false;
                errorProvider1.SetError(senhaTextBox, "Preenchimento Obrigatório!");
                senhaTextBox.Focus();
            }
            else
            {
                errorProvider1.SetError(senhaTextBox, "");
                this.campoSenha = true;
            }
            validaCampos();
        }
        /// <summary>
        /// Replaces the dictionary rather than updating it, so readers always see a complete set of
        /// four trimmed values.
        /// </summary>
        public void ArmazenarDadosFormulario()
        {
            gdctDadosFormulario = new Dictionary<string, string>();
            gdctDadosFormulario.Add("Nome", nomeTextBox.Text.Trim());
            gdctDadosFormulario.Add("CPF", CPFTextBox.Text.Trim());
            gdctDadosFormulario.Add("Login", loginTextBox.Text.Trim());
            gdctDadosFormulario.Add("Senha", senhaTextBox.Text.Trim());
        }
        /// <summary>
        /// Save is enabled only when all four flags are true.
        /// </summary>
        private void validaCampos()
        {
            if (this.campoNome && this.campoCPF && this.campoLogin && this.campoSenha)
            {
                this.usuariosBindingNavigatorSaveItem.Enabled = true;
            }
            else
            {
                this.usuariosBindingNavigatorSaveItem.Enabled = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The navigator's AddNewItem and DeleteItem are null, so the custom Click handlers alone
        /// add and delete rows. The four text boxes bind Text to the Nome, CPF, login and senha
        /// columns. ClearBeforeFill makes each Fill replace the table's rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Label senhaLabel;
            Label nomeLabel;
            Label loginLabel;
            Label label1;
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ConfUsuarios));
            this.c1DockingTab1 = new C1DockingTab();
            this.c1DockingTabPage1 = new C1DockingTabPage();
            this.c1TrueDBGrid1 = new C1TrueDBGrid();
            this.usuariosBindingSource = new BindingSource(this.components);
            this.rEPDataSet = new REPDataSet();
            this.groupBox1 = new GroupBox();
            this.CPFTextBox = new TextBox();
            this.senhaTextBox = new TextBox();
            this.loginTextBox = new TextBox();
            this.nomeTextBox = new TextBox();
            this.usuariosBindingNavigator = new BindingNavigator(this.components);
            this.bindingNavigatorCountItem = new ToolStripLabel();
            this.bindingNavigatorMoveFirstItem = new ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new ToolStripButton();
            this.bindingNavigatorSeparator = new ToolStripSeparator();
            this.bindingNavigatorPositionItem = new ToolStripTextBox();
            this.bindingNavigatorSeparator1 = new ToolStripSeparator();
            this.bindingNavigatorMoveNextItem = new ToolStripButton();
            this.bindingNavigatorMoveLastItem = new ToolStripButton();
            this.bindingNavigatorSeparator2 = new ToolStripSeparator();
            this.bindingNavigatorAddNewItem = new ToolStripButton();
            this.bindingNavigatorDeleteItem = new ToolStripButton();
            this.usuariosBindingNavigatorSaveItem = new ToolStripButton();
            this.errorProvider1 = new ErrorProvider(this.components);
            this.usuariosTableAdapter = new LorreRa.REPDataSetTableAdapters.UsuariosTableAdapter();
            senhaLabel = new Label();
            nomeLabel = new Label();
            loginLabel = new Label();
            label1 = new Label();
            ((ISupportInitialize)(this.c1DockingTab1)).BeginInit();
            this.c1DockingTab1.SuspendLayout();
            this.c1DockingTabPage1.SuspendLayout();
            ((ISupportInitialize)(this.c1TrueDBGrid1)).BeginInit();
            ((ISupportInitialize)(this.usuariosBindingSource)).BeginInit();
            ((ISupportInitialize)(this.rEPDataSet)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.usuariosBindingNavigator)).BeginInit();
            this.usuariosBindingNavigator.SuspendLayout();
            ((ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // senhaLabel
            // 
            senhaLabel.AutoSize = true;
            senhaLabel.Location = new Point(20, 105);
            senhaLabel.Name = "senhaLabel";
            senhaLabel.Size = new Size(41, 13);
            senhaLabel.TabIndex = 9;
            senhaLabel.Text = "Senha:";
            // 
            // nomeLabel
            // 
            nomeLabel.AutoSize = true;
            nomeLabel.Location = new Point(20, 25);
            nomeLabel.Name = "nomelLabel";
            nomeLabel.Size = new Size(38, 13);
            nomeLabel.TabIndex = 3;
            nomeLabel.Text = "Nome:";
            // 
            // loginLabel
            // 
            loginLabel.AutoSize = true;
            loginLabel.Location = new Point(20, 78);
            loginLabel.Name = "loginLabel";
            loginLabel.Size = new Size(36, 13);
            loginLabel.TabIndex = 5;
            loginLabel.Text = "Login:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(20, 51);
            label1.Name = "label1";
            label1.Size = new Size(30, 13);
            label1.TabIndex = 4;
            label1.Text = "CPF:";
            // 
            // c1DockingTab1
            // 
            this.c1DockingTab1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.c1DockingTab1.Controls.Add(this.c1DockingTabPage1);
            this.c1DockingTab1.Location = new Point(0, 167);
            this.c1DockingTab1.Name = "c1DockingTab1";
            this.c1DockingTab1.Size = new Size(581, 310);
            this.c1DockingTab1.TabIndex = 17;
            this.c1DockingTab1.TabsSpacing = 5;
            this.c1DockingTab1.TabStyle = TabStyleEnum.Office2007;
            this.c1DockingTab1.VisualStyleBase = C1.Win.C1Command.VisualStyle.Office2007Blue;
            // 
            // c1DockingTabPage1
            // 
            this.c1DockingTabPage1.Controls.Add(this.c1TrueDBGrid1);
            this.c1DockingTabPage1.Location = new Point(1, 24);
            this.c1DockingTabPage1.Name = "c1DockingTabPage1";
            this.c1DockingTabPage1.Size = new Size(579, 285);
            this.c1DockingTabPage1.TabIndex = 0;
            this.c1DockingTabPage1.Text = "Usuários";
            // 
            // c1TrueDBGrid1
            // 
            this.c1TrueDBGrid1.AllowRowSelect = false;
            this.c1TrueDBGrid1.AllowUpdate = false;
            this.c1TrueDBGrid1.AlternatingRows = true;
            this.c1TrueDBGrid1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.c1TrueDBGrid1.DataSource = this.usuariosBindingSource;
            this.c1TrueDBGrid1.FilterBar = true;
            this.c1TrueDBGrid1.GroupByCaption = "Drag a column header here to group by that column";
            this.c1TrueDBGrid1.Images.Add((Image)(resources.GetObject("c1TrueDBGrid1.Images")));
            this.c1TrueDBGrid1.Location = new Point(3, 3);
            this.c1TrueDBGrid1.Name = "c1TrueDBGrid1";
            this.c1TrueDBGrid1.PreviewInfo.Location = new Point(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.Size = new Size(0, 0);
            this.c1TrueDBGrid1.PreviewInfo.ZoomFactor = 75D;
            this.c1TrueDBGrid1.PrintInfo.PageSettings = (System.Drawing.Printing.PageSettings)(resources.GetObject("c1TrueDBGrid1.PrintInfo.PageSettings"));
            this.c1TrueDBGrid1.Size = new Size(573, 279);
            this.c1TrueDBGrid1.TabIndex = 13;
            this.c1TrueDBGrid1.Text = "c1TrueDBGrid1";
            this.c1TrueDBGrid1.PropBag = resources.GetString("c1TrueDBGrid1.PropBag");
            // 
            // usuariosBindingSource
            // 
            this.usuariosBindingSource.DataMember = "Usuarios";
            this.usuariosBindingSource.DataSource = this.rEPDataSet;
            // 
            // rEPDataSet
            // 
            this.rEPDataSet.DataSetName = "REPDataSet";
            this.rEPDataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.CPFTextBox);
            this.groupBox1.Controls.Add(label1);
            this.groupBox1.Controls.Add(this.senhaTextBox);
            this.groupBox1.Controls.Add(this.loginTextBox);
            this.groupBox1.Controls.Add(this.nomeTextBox);
            this.groupBox1.Controls.Add(senhaLabel);
            this.groupBox1.Controls.Add(nomeLabel);
            this.groupBox1.Controls.Add(loginLabel);
            this.groupBox1.Location = new Point(1, 27);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(576, 134);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            // 
            // CPFTextBox
            // 
            this.CPFTextBox.DataBindings.Add(new Binding("Text", this.usuariosBindingSource, "CPF", true));
            this.CPFTextBox.Location = new Point(64, 48);
            this.CPFTextBox.MaxLength = 11;
            this.CPFTextBox.Name = "CPFTextBox";
            this.CPFTextBox.Size = new Size(100, 20);
            this.CPFTextBox.TabIndex = 11;
            this.CPFTextBox.KeyPress += new KeyPressEventHandler(this.CPFTextBox_KeyPress);
            this.CPFTextBox.Validating += new CancelEventHandler(this.CPFTextBox_Validating);
            // 
            // senhaTextBox
            // 
            this.senhaTextBox.DataBindings.Add(new Binding("Text", this.usuariosBindingSource, "senha", true));
            this.senhaTextBox.Location = new Point(64, 102);
            this.senhaTextBox.MaxLength = 12;
            this.senhaTextBox.Name = "senhaTextBox";
            this.senhaTextBox.PasswordChar = '*';
            this.senhaTextBox.Size = new Size(100, 20);
            this.senhaTextBox.TabIndex = 13;
            this.senhaTextBox.Validating += new CancelEventHandler(this.senhaTextBox_Validating);
            // 
            // loginTextBox
            // 
            this.loginTextBox.DataBindings.Add(new Binding("Text", this.usuariosBindingSource, "login", true));
            this.loginTextBox.Location = new Point(64, 75);
            this.loginTextBox.MaxLength = 12;
            this.loginTextBox.Name = "loginTextBox";
            this.loginTextBox.Size = new Size(100, 20);
            this.loginTextBox.TabIndex = 12;
            this.loginTextBox.TextChanged += new EventHandler(this.loginTextBox_TextChanged);
            this.loginTextBox.Leave += new EventHandler(this.loginTextBox_Leave);
            this.loginTextBox.Validating += new CancelEventHandler(this.loginTextBox_Validating);
            // 
            // nomeTextBox
            // 
            this.nomeTextBox.DataBindings.Add(new Binding("Text", this.usuariosBindingSource, "Nome", true));
            this.nomeTextBox.Location = new Point(64, 21);
            this.nomeTextBox.MaxLength = 50;
            this.nomeTextBox.Name = "nomeTextBox";
            this.nomeTextBox.Size = new Size(484, 20);
            this.nomeTextBox.TabIndex = 10;
            this.nomeTextBox.Validating += new CancelEventHandler(this.nomeTextBox_Validating);
            // 
            // usuariosBindingNavigator
            // 
            this.usuariosBindingNavigator.AddNewItem = null;
            this.usuariosBindingNavigator.BindingSource = this.usuariosBindingSource;
            this.usuariosBindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.usuariosBindingNavigator.CountItemFormat = "de {0}";
            this.usuariosBindingNavigator.DeleteItem = null;
            this.usuariosBindingNavigator.Items.AddRange(new ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2,
            this.bindingNavigatorAddNewItem,
            this.bindingNavigatorDeleteItem,
            this.usuariosBindingNavigatorSaveItem});
            this.usuariosBindingNavigator.Location = new Point(0, 0);
            this.usuariosBindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.usuariosBindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.usuariosBindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.usuariosBindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.usuariosBindingNavigator.Name = "usuariosBindingNavigator";
            this.usuariosBindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.usuariosBindingNavigator.Size = new Size(581, 25);
            this.usuariosBindingNavigator.TabIndex = 18;
            this.usuariosBindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new Size(37, 22);
            this.bindingNavigatorCountItem.Text = "de {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Total de itens";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = (Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image"));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "Primeiro";
            this.bindingNavigatorMoveFirstItem.Click += new EventHandler(this.bindingNavigatorMoveFirstItem_Click);
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = (Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image"));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "Anterior";
            this.bindingNavigatorMovePreviousItem.Click += new EventHandler(this.bindingNavigatorMovePreviousItem_Click);
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Position";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new Size(50, 21);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Posição atual";
            this.bindingNavigatorPositionItem.Click += new EventHandler(this.bindingNavigatorPositionItem_Click);
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new Size(6, 25);
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = (Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image"));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "Próximo";
            this.bindingNavigatorMoveNextItem.Click += new EventHandler(this.bindingNavigatorMoveNextItem_Click);
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = (Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image"));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Último";
            this.bindingNavigatorMoveLastItem.Click += new EventHandler(this.bindingNavigatorMoveLastItem_Click);
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new Size(6, 25);
            // 
            // bindingNavigatorAddNewItem
            // 
            this.bindingNavigatorAddNewItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorAddNewItem.Image = (Image)(resources.GetObject("bindingNavigatorAddNewItem.Image"));
            this.bindingNavigatorAddNewItem.Name = "bindingNavigatorAddNewItem";
            this.bindingNavigatorAddNewItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorAddNewItem.Size = new Size(23, 22);
            this.bindingNavigatorAddNewItem.Text = "Adicionar Novo";
            this.bindingNavigatorAddNewItem.Click += new EventHandler(this.bindingNavigatorAddNewItem_Click);
            // 
            // bindingNavigatorDeleteItem
            // 
            this.bindingNavigatorDeleteItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorDeleteItem.Image = (Image)(resources.GetObject("bindingNavigatorDeleteItem.Image"));
            this.bindingNavigatorDeleteItem.Name = "bindingNavigatorDeleteItem";
            this.bindingNavigatorDeleteItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorDeleteItem.Size = new Size(23, 22);
            this.bindingNavigatorDeleteItem.Text = "Apagar";
            this.bindingNavigatorDeleteItem.Click += new EventHandler(this.bindingNavigatorDeleteItem_Click);
            // 
            // usuariosBindingNavigatorSaveItem
            // 
            this.usuariosBindingNavigatorSaveItem.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.usuariosBindingNavigatorSaveItem.Image = (Image)(resources.GetObject("usuariosBindingNavigatorSaveItem.Image"));
            this.usuariosBindingNavigatorSaveItem.Name = "usuariosBindingNavigatorSaveItem";
            this.usuariosBindingNavigatorSaveItem.Size = new Size(23, 22);
            this.usuariosBindingNavigatorSaveItem.Text = "Salvar";
            this.usuariosBindingNavigatorSaveItem.Click += new EventHandler(this.usuariosBindingNavigatorSaveItem_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // usuariosTableAdapter
            // 
            this.usuariosTableAdapter.ClearBeforeFill = true;
            // 
            // ConfUsuarios
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(581, 476);
            this.Controls.Add(this.usuariosBindingNavigator);
            this.Controls.Add(this.c1DockingTab1);
            this.Controls.Add(this.groupBox1);
            this.Name = "ConfUsuarios";
            this.Text = "Configurações de Usuários";
            this.Load += new EventHandler(this.ConfUsuarios_Load);
            ((ISupportInitialize)(this.c1DockingTab1)).EndInit();
            this.c1DockingTab1.ResumeLayout(false);
            this.c1DockingTabPage1.ResumeLayout(false);
            ((ISupportInitialize)(this.c1TrueDBGrid1)).EndInit();
            ((ISupportInitialize)(this.usuariosBindingSource)).EndInit();
            ((ISupportInitialize)(this.rEPDataSet)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)(this.usuariosBindingNavigator)).EndInit();
            this.usuariosBindingNavigator.ResumeLayout(false);
            this.usuariosBindingNavigator.PerformLayout();
            ((ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
