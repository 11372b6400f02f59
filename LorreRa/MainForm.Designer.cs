namespace LorreRa
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.c1Ribbon1 = new C1.Win.C1Ribbon.C1Ribbon();
            this.ribbonApplicationMenu1 = new C1.Win.C1Ribbon.RibbonApplicationMenu();
            this.ribbonBottomToolBar1 = new C1.Win.C1Ribbon.RibbonBottomToolBar();
            this.ribbonConfigToolBar1 = new C1.Win.C1Ribbon.RibbonConfigToolBar();
            this.ribbonToggleButton1 = new C1.Win.C1Ribbon.RibbonToggleButton();
            this.ribbonQat1 = new C1.Win.C1Ribbon.RibbonQat();
            this.ribbonTab1 = new C1.Win.C1Ribbon.RibbonTab();
            this.ribbonGroup1 = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbbCadEmpresa = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonGroup2 = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbbCadLocais = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonGroup3 = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbbCadGrupos = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonGroup4 = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbbCadColaborador = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonGroup5 = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbbCadTerminais = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonTab2 = new C1.Win.C1Ribbon.RibbonTab();
            this.ribbonGroup6 = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbbOpStatus = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonGroup7 = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbbOpComandos = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonGroup8 = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbbOpCarga = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonGroup9 = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbbOpColeta = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonGroup16 = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbbOpColaborador = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonGroup18 = new C1.Win.C1Ribbon.RibbonGroup();
            this.ribbonButton1 = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonTab3 = new C1.Win.C1Ribbon.RibbonTab();
            this.ribbonGroup10 = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbbFrImport = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonGroup11 = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbbFrExport = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonTab5 = new C1.Win.C1Ribbon.RibbonTab();
            this.ribbonGroup14 = new C1.Win.C1Ribbon.RibbonGroup();
            this.btCarregaBio = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonGroup15 = new C1.Win.C1Ribbon.RibbonGroup();
            this.btColetaBio = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonGroup171 = new C1.Win.C1Ribbon.RibbonGroup();
            this.btOperacoesBio1 = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonGroup17 = new C1.Win.C1Ribbon.RibbonGroup();
            this.btOperacoesBio = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonTab4 = new C1.Win.C1Ribbon.RibbonTab();
            this.ribbonGroup12 = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbbConfUsuario = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonGroup13 = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbbConfSistema = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonGroup131 = new C1.Win.C1Ribbon.RibbonGroup();
            this.rbbConfSistema1 = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonGroup19 = new C1.Win.C1Ribbon.RibbonGroup();
            this.ribbonButton2 = new C1.Win.C1Ribbon.RibbonButton();
            this.ribbonTopToolBar1 = new C1.Win.C1Ribbon.RibbonTopToolBar();
            this.c1StatusBar1 = new C1.Win.C1Ribbon.C1StatusBar();
            this.lbUsuario = new C1.Win.C1Ribbon.RibbonLabel();
            this.lbRelogio = new C1.Win.C1Ribbon.RibbonLabel();
            this.tmRelogio = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.c1Ribbon1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1StatusBar1)).BeginInit();
            this.SuspendLayout();
            // 
            // c1Ribbon1
            // 
            this.c1Ribbon1.ApplicationMenuHolder = this.ribbonApplicationMenu1;
            this.c1Ribbon1.BottomToolBarHolder = this.ribbonBottomToolBar1;
            this.c1Ribbon1.ConfigToolBarHolder = this.ribbonConfigToolBar1;
            this.c1Ribbon1.Location = new System.Drawing.Point(0, 0);
            this.c1Ribbon1.Name = "c1Ribbon1";
            this.c1Ribbon1.QatHolder = this.ribbonQat1;
            this.c1Ribbon1.Size = new System.Drawing.Size(539, 155);
            this.c1Ribbon1.Tabs.Add(this.ribbonTab1);
            this.c1Ribbon1.Tabs.Add(this.ribbonTab2);
            this.c1Ribbon1.Tabs.Add(this.ribbonTab3);
            this.c1Ribbon1.Tabs.Add(this.ribbonTab5);
            this.c1Ribbon1.Tabs.Add(this.ribbonTab4);
            this.c1Ribbon1.TopToolBarHolder = this.ribbonTopToolBar1;
            // 
            // ribbonApplicationMenu1
            // 
            this.ribbonApplicationMenu1.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonApplicationMenu1.LargeImage")));
            this.ribbonApplicationMenu1.Name = "ribbonApplicationMenu1";
            // 
            // ribbonBottomToolBar1
            // 
            this.ribbonBottomToolBar1.Name = "ribbonBottomToolBar1";
            // 
            // ribbonConfigToolBar1
            // 
            this.ribbonConfigToolBar1.Items.Add(this.ribbonToggleButton1);
            this.ribbonConfigToolBar1.Name = "ribbonConfigToolBar1";
            // 
            // ribbonToggleButton1
            // 
            this.ribbonToggleButton1.Name = "ribbonToggleButton1";
            this.ribbonToggleButton1.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonToggleButton1.SmallImage")));
            this.ribbonToggleButton1.Click += new System.EventHandler(this.ribbonToggleButton1_Click);
            // 
            // ribbonQat1
            // 
            this.ribbonQat1.Name = "ribbonQat1";
            // 
            // ribbonTab1
            // 
            this.ribbonTab1.Groups.Add(this.ribbonGroup1);
            this.ribbonTab1.Groups.Add(this.ribbonGroup2);
            this.ribbonTab1.Groups.Add(this.ribbonGroup3);
            this.ribbonTab1.Groups.Add(this.ribbonGroup4);
            this.ribbonTab1.Groups.Add(this.ribbonGroup5);
            this.ribbonTab1.Name = "ribbonTab1";
            this.ribbonTab1.Text = "Cadastros";
            // 
            // ribbonGroup1
            // 
            this.ribbonGroup1.Items.Add(this.rbbCadEmpresa);
            this.ribbonGroup1.Name = "ribbonGroup1";
            this.ribbonGroup1.Text = "Empresas";
            // 
            // rbbCadEmpresa
            // 
            this.rbbCadEmpresa.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbCadEmpresa.LargeImage")));
            this.rbbCadEmpresa.Name = "rbbCadEmpresa";
            this.rbbCadEmpresa.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbCadEmpresa.SmallImage")));
            this.rbbCadEmpresa.Click += new System.EventHandler(this.rbbCadEmpresa_Click);
            // 
            // ribbonGroup2
            // 
            this.ribbonGroup2.Items.Add(this.rbbCadLocais);
            this.ribbonGroup2.Name = "ribbonGroup2";
            this.ribbonGroup2.Text = "Locais";
            // 
            // rbbCadLocais
            // 
            this.rbbCadLocais.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbCadLocais.LargeImage")));
            this.rbbCadLocais.Name = "rbbCadLocais";
            this.rbbCadLocais.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbCadLocais.SmallImage")));
            this.rbbCadLocais.Click += new System.EventHandler(this.rbbCadLocais_Click);
            // 
            // ribbonGroup3
            // 
            this.ribbonGroup3.Items.Add(this.rbbCadGrupos);
            this.ribbonGroup3.Name = "ribbonGroup3";
            this.ribbonGroup3.Text = "Grupos";
            // 
            // rbbCadGrupos
            // 
            this.rbbCadGrupos.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbCadGrupos.LargeImage")));
            this.rbbCadGrupos.Name = "rbbCadGrupos";
            this.rbbCadGrupos.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbCadGrupos.SmallImage")));
            this.rbbCadGrupos.Click += new System.EventHandler(this.rbbCadGrupos_Click);
            // 
            // ribbonGroup4
            // 
            this.ribbonGroup4.Items.Add(this.rbbCadColaborador);
            this.ribbonGroup4.Name = "ribbonGroup4";
            this.ribbonGroup4.Text = "Colaboradores";
            // 
            // rbbCadColaborador
            // 
            this.rbbCadColaborador.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbCadColaborador.LargeImage")));
            this.rbbCadColaborador.Name = "rbbCadColaborador";
            this.rbbCadColaborador.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbCadColaborador.SmallImage")));
            this.rbbCadColaborador.Click += new System.EventHandler(this.rbbCadColaborador_Click);
            // 
            // ribbonGroup5
            // 
            this.ribbonGroup5.Items.Add(this.rbbCadTerminais);
            this.ribbonGroup5.Name = "ribbonGroup5";
            this.ribbonGroup5.Text = "Terminais";
            // 
            // rbbCadTerminais
            // 
            this.rbbCadTerminais.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbCadTerminais.LargeImage")));
            this.rbbCadTerminais.Name = "rbbCadTerminais";
            this.rbbCadTerminais.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbCadTerminais.SmallImage")));
            this.rbbCadTerminais.Click += new System.EventHandler(this.rbbCadTerminais_Click);
            // 
            // ribbonTab2
            // 
            this.ribbonTab2.Groups.Add(this.ribbonGroup6);
            this.ribbonTab2.Groups.Add(this.ribbonGroup7);
            this.ribbonTab2.Groups.Add(this.ribbonGroup8);
            this.ribbonTab2.Groups.Add(this.ribbonGroup9);
            this.ribbonTab2.Groups.Add(this.ribbonGroup16);
            this.ribbonTab2.Groups.Add(this.ribbonGroup18);
            this.ribbonTab2.Name = "ribbonTab2";
            this.ribbonTab2.Text = "Operações";
            // 
            // ribbonGroup6
            // 
            this.ribbonGroup6.Items.Add(this.rbbOpStatus);
            this.ribbonGroup6.Name = "ribbonGroup6";
            this.ribbonGroup6.Text = "Status";
            // 
            // rbbOpStatus
            // 
            this.rbbOpStatus.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbOpStatus.LargeImage")));
            this.rbbOpStatus.Name = "rbbOpStatus";
            this.rbbOpStatus.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbOpStatus.SmallImage")));
            this.rbbOpStatus.Click += new System.EventHandler(this.rbbOpStatus_Click);
            // 
            // ribbonGroup7
            // 
            this.ribbonGroup7.Items.Add(this.rbbOpComandos);
            this.ribbonGroup7.Name = "ribbonGroup7";
            this.ribbonGroup7.Text = "Comandos";
            // 
            // rbbOpComandos
            // 
            this.rbbOpComandos.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbOpComandos.LargeImage")));
            this.rbbOpComandos.Name = "rbbOpComandos";
            this.rbbOpComandos.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbOpComandos.SmallImage")));
            this.rbbOpComandos.Click += new System.EventHandler(this.rbbOpComandos_Click);
            // 
            // ribbonGroup8
            // 
            this.ribbonGroup8.Items.Add(this.rbbOpCarga);
            this.ribbonGroup8.Name = "ribbonGroup8";
            this.ribbonGroup8.Text = "Carga";
            // 
            // rbbOpCarga
            // 
            this.rbbOpCarga.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbOpCarga.LargeImage")));
            this.rbbOpCarga.Name = "rbbOpCarga";
            this.rbbOpCarga.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbOpCarga.SmallImage")));
            this.rbbOpCarga.Click += new System.EventHandler(this.rbbOpCarga_Click);
            // 
            // ribbonGroup9
            // 
            this.ribbonGroup9.Items.Add(this.rbbOpColeta);
            this.ribbonGroup9.Name = "ribbonGroup9";
            this.ribbonGroup9.Text = "Coleta";
            // 
            // rbbOpColeta
            // 
            this.rbbOpColeta.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbOpColeta.LargeImage")));
            this.rbbOpColeta.Name = "rbbOpColeta";
            this.rbbOpColeta.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbOpColeta.SmallImage")));
            this.rbbOpColeta.Click += new System.EventHandler(this.rbbOpColeta_Click);
            // 
            // ribbonGroup16
            // 
            this.ribbonGroup16.Items.Add(this.rbbOpColaborador);
            this.ribbonGroup16.Name = "ribbonGroup16";
            this.ribbonGroup16.Text = "Colaborador";
            // 
            // rbbOpColaborador
            // 
            this.rbbOpColaborador.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbOpColaborador.LargeImage")));
            this.rbbOpColaborador.Name = "rbbOpColaborador";
            this.rbbOpColaborador.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbOpColaborador.SmallImage")));
            this.rbbOpColaborador.Click += new System.EventHandler(this.rbbOpColaborador_Click);
            // 
            // ribbonGroup18
            // 
            this.ribbonGroup18.Items.Add(this.ribbonButton1);
            this.ribbonGroup18.Name = "ribbonGroup18";
            this.ribbonGroup18.Text = "Visualizar Coleta";
            // 
            // ribbonButton1
            // 
            this.ribbonButton1.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton1.LargeImage")));
            this.ribbonButton1.Name = "ribbonButton1";
            this.ribbonButton1.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton1.SmallImage")));
            this.ribbonButton1.Click += new System.EventHandler(this.ribbonButton1_Click_2);
            // 
            // ribbonTab3
            // 
            this.ribbonTab3.Groups.Add(this.ribbonGroup10);
            this.ribbonTab3.Groups.Add(this.ribbonGroup11);
            this.ribbonTab3.Name = "ribbonTab3";
            this.ribbonTab3.Text = "Ferramentas";
            this.ribbonTab3.Visible = false;
            // 
            // ribbonGroup10
            // 
            this.ribbonGroup10.Items.Add(this.rbbFrImport);
            this.ribbonGroup10.Name = "ribbonGroup10";
            this.ribbonGroup10.Text = "Importar";
            // 
            // rbbFrImport
            // 
            this.rbbFrImport.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbFrImport.LargeImage")));
            this.rbbFrImport.Name = "rbbFrImport";
            this.rbbFrImport.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbFrImport.SmallImage")));
            this.rbbFrImport.Click += new System.EventHandler(this.rbbFrImport_Click);
            // 
            // ribbonGroup11
            // 
            this.ribbonGroup11.Items.Add(this.rbbFrExport);
            this.ribbonGroup11.Name = "ribbonGroup11";
            this.ribbonGroup11.Text = "Exportar";
            // 
            // rbbFrExport
            // 
            this.rbbFrExport.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbFrExport.LargeImage")));
            this.rbbFrExport.Name = "rbbFrExport";
            this.rbbFrExport.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbFrExport.SmallImage")));
            this.rbbFrExport.Click += new System.EventHandler(this.rbbFrExport_Click);
            // 
            // ribbonTab5
            // 
            this.ribbonTab5.Groups.Add(this.ribbonGroup14);
            this.ribbonTab5.Groups.Add(this.ribbonGroup15);
            this.ribbonTab5.Groups.Add(this.ribbonGroup171);
            this.ribbonTab5.Groups.Add(this.ribbonGroup17);
            this.ribbonTab5.Name = "ribbonTab5";
            this.ribbonTab5.Text = "Biometria OP/OP1/OP4";
            // 
            // ribbonGroup14
            // 
            this.ribbonGroup14.Items.Add(this.btCarregaBio);
            this.ribbonGroup14.Name = "ribbonGroup14";
            this.ribbonGroup14.Text = "Carregar Biometria";
            // 
            // btCarregaBio
            // 
            this.btCarregaBio.LargeImage = ((System.Drawing.Image)(resources.GetObject("btCarregaBio.LargeImage")));
            this.btCarregaBio.Name = "btCarregaBio";
            this.btCarregaBio.SmallImage = ((System.Drawing.Image)(resources.GetObject("btCarregaBio.SmallImage")));
            this.btCarregaBio.Click += new System.EventHandler(this.ribbonButton1_Click);
            // 
            // ribbonGroup15
            // 
            this.ribbonGroup15.Items.Add(this.btColetaBio);
            this.ribbonGroup15.Name = "ribbonGroup15";
            this.ribbonGroup15.Text = " Coletar Biometria ";
            // 
            // btColetaBio
            // 
            this.btColetaBio.LargeImage = ((System.Drawing.Image)(resources.GetObject("btColetaBio.LargeImage")));
            this.btColetaBio.Name = "btColetaBio";
            this.btColetaBio.SmallImage = ((System.Drawing.Image)(resources.GetObject("btColetaBio.SmallImage")));
            this.btColetaBio.Click += new System.EventHandler(this.btColetaBio_Click);
            // 
            // ribbonGroup171
            // 
            this.ribbonGroup171.Items.Add(this.btOperacoesBio1);
            this.ribbonGroup171.Name = "ribbonGroup171";
            this.ribbonGroup171.Text = "Exclusão de Cadastro";
            // 
            // btOperacoesBio1
            // 
            this.btOperacoesBio1.LargeImage = ((System.Drawing.Image)(resources.GetObject("btOperacoesBio1.LargeImage")));
            this.btOperacoesBio1.Name = "btOperacoesBio1";
            this.btOperacoesBio1.SmallImage = ((System.Drawing.Image)(resources.GetObject("btOperacoesBio1.SmallImage")));
            this.btOperacoesBio1.Click += new System.EventHandler(this.btOperacoesBio1_Click);
            // 
            // ribbonGroup17
            // 
            this.ribbonGroup17.Items.Add(this.btOperacoesBio);
            this.ribbonGroup17.Name = "ribbonGroup17";
            this.ribbonGroup17.Text = "     Operações     ";
            // 
            // btOperacoesBio
            // 
            this.btOperacoesBio.LargeImage = ((System.Drawing.Image)(resources.GetObject("btOperacoesBio.LargeImage")));
            this.btOperacoesBio.Name = "btOperacoesBio";
            this.btOperacoesBio.SmallImage = ((System.Drawing.Image)(resources.GetObject("btOperacoesBio.SmallImage")));
            this.btOperacoesBio.Click += new System.EventHandler(this.ribbonButton1_Click_1);
            // 
            // ribbonTab4
            // 
            this.ribbonTab4.Groups.Add(this.ribbonGroup12);
            this.ribbonTab4.Groups.Add(this.ribbonGroup13);
            this.ribbonTab4.Groups.Add(this.ribbonGroup131);
            this.ribbonTab4.Groups.Add(this.ribbonGroup19);
            this.ribbonTab4.Name = "ribbonTab4";
            this.ribbonTab4.Text = "Configurações";
            // 
            // ribbonGroup12
            // 
            this.ribbonGroup12.Items.Add(this.rbbConfUsuario);
            this.ribbonGroup12.Name = "ribbonGroup12";
            this.ribbonGroup12.Text = "Usuários";
            // 
            // rbbConfUsuario
            // 
            this.rbbConfUsuario.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbConfUsuario.LargeImage")));
            this.rbbConfUsuario.Name = "rbbConfUsuario";
            this.rbbConfUsuario.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbConfUsuario.SmallImage")));
            this.rbbConfUsuario.Click += new System.EventHandler(this.rbbConfUsuario_Click);
            // 
            // ribbonGroup13
            // 
            this.ribbonGroup13.Items.Add(this.rbbConfSistema);
            this.ribbonGroup13.Name = "ribbonGroup13";
            this.ribbonGroup13.Text = "Importar";
            // 
            // rbbConfSistema
            // 
            this.rbbConfSistema.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbConfSistema.LargeImage")));
            this.rbbConfSistema.Name = "rbbConfSistema";
            this.rbbConfSistema.SmallImage = ((System.Drawing.Image)(resources.GetObject("rbbConfSistema.SmallImage")));
            this.rbbConfSistema.Click += new System.EventHandler(this.rbbConfSistema_Click);
            // 
            // ribbonGroup131
            // 
            this.ribbonGroup131.Items.Add(this.rbbConfSistema1);
            this.ribbonGroup131.Name = "ribbonGroup131";
            this.ribbonGroup131.Text = "BackUp do Banco";
            // 
            // rbbConfSistema1
            // 
            this.rbbConfSistema1.LargeImage = ((System.Drawing.Image)(resources.GetObject("rbbConfSistema1.LargeImage")));
            this.rbbConfSistema1.Name = "rbbConfSistema1";
            this.rbbConfSistema1.Click += new System.EventHandler(this.rbbConfSistema1_Click);
            // 
            // ribbonGroup19
            // 
            this.ribbonGroup19.Items.Add(this.ribbonButton2);
            this.ribbonGroup19.Name = "ribbonGroup19";
            this.ribbonGroup19.Text = "Configuração do Sistema";
            this.ribbonGroup19.DialogLauncherClick += new System.EventHandler(this.ribbonGroup19_DialogLauncherClick);
            // 
            // ribbonButton2
            // 
            this.ribbonButton2.LargeImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton2.LargeImage")));
            this.ribbonButton2.Name = "ribbonButton2";
            this.ribbonButton2.SmallImage = ((System.Drawing.Image)(resources.GetObject("ribbonButton2.SmallImage")));
            this.ribbonButton2.Click += new System.EventHandler(this.ribbonButton2_Click);
            // 
            // ribbonTopToolBar1
            // 
            this.ribbonTopToolBar1.Name = "ribbonTopToolBar1";
            // 
            // c1StatusBar1
            // 
            this.c1StatusBar1.LeftPaneItems.Add(this.lbUsuario);
            this.c1StatusBar1.Location = new System.Drawing.Point(0, 381);
            this.c1StatusBar1.Name = "c1StatusBar1";
            this.c1StatusBar1.RightPaneItems.Add(this.lbRelogio);
            this.c1StatusBar1.Size = new System.Drawing.Size(539, 23);
            // 
            // lbUsuario
            // 
            this.lbUsuario.Name = "lbUsuario";
            this.lbUsuario.Text = "Usuário: Telemática";
            // 
            // lbRelogio
            // 
            this.lbRelogio.Name = "lbRelogio";
            this.lbRelogio.Text = "Label";
            // 
            // tmRelogio
            // 
            this.tmRelogio.Enabled = true;
            this.tmRelogio.Interval = 1000;
            this.tmRelogio.Tick += new System.EventHandler(this.tmRelogio_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(539, 404);
            this.Controls.Add(this.c1StatusBar1);
            this.Controls.Add(this.c1Ribbon1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "LorreRa";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.c1Ribbon1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1StatusBar1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private C1.Win.C1Ribbon.C1Ribbon c1Ribbon1;
        private C1.Win.C1Ribbon.RibbonApplicationMenu ribbonApplicationMenu1;
        private C1.Win.C1Ribbon.RibbonConfigToolBar ribbonConfigToolBar1;
        private C1.Win.C1Ribbon.RibbonQat ribbonQat1;
        private C1.Win.C1Ribbon.RibbonTab ribbonTab1;
        private C1.Win.C1Ribbon.RibbonGroup ribbonGroup1;
        private C1.Win.C1Ribbon.C1StatusBar c1StatusBar1;
        private C1.Win.C1Ribbon.RibbonButton rbbCadEmpresa;
        private C1.Win.C1Ribbon.RibbonGroup ribbonGroup2;
        private C1.Win.C1Ribbon.RibbonGroup ribbonGroup3;
        private C1.Win.C1Ribbon.RibbonGroup ribbonGroup4;
        private C1.Win.C1Ribbon.RibbonGroup ribbonGroup5;
        private C1.Win.C1Ribbon.RibbonTab ribbonTab2;
        private C1.Win.C1Ribbon.RibbonGroup ribbonGroup6;
        private C1.Win.C1Ribbon.RibbonGroup ribbonGroup7;
        private C1.Win.C1Ribbon.RibbonGroup ribbonGroup8;
        private C1.Win.C1Ribbon.RibbonGroup ribbonGroup9;
        private C1.Win.C1Ribbon.RibbonTab ribbonTab3;
        private C1.Win.C1Ribbon.RibbonGroup ribbonGroup10;
        private C1.Win.C1Ribbon.RibbonButton rbbCadLocais;
        private C1.Win.C1Ribbon.RibbonButton rbbCadGrupos;
        private C1.Win.C1Ribbon.RibbonButton rbbCadColaborador;
        private C1.Win.C1Ribbon.RibbonButton rbbCadTerminais;
        private C1.Win.C1Ribbon.RibbonButton rbbOpStatus;
        private C1.Win.C1Ribbon.RibbonButton rbbOpComandos;
        private C1.Win.C1Ribbon.RibbonButton rbbOpCarga;
        private C1.Win.C1Ribbon.RibbonButton rbbOpColeta;
        private C1.Win.C1Ribbon.RibbonButton rbbFrImport;
        private C1.Win.C1Ribbon.RibbonGroup ribbonGroup11;
        private C1.Win.C1Ribbon.RibbonButton rbbFrExport;
        private C1.Win.C1Ribbon.RibbonTab ribbonTab4;
        private C1.Win.C1Ribbon.RibbonGroup ribbonGroup12;
        private C1.Win.C1Ribbon.RibbonButton rbbConfUsuario;
        private C1.Win.C1Ribbon.RibbonGroup ribbonGroup13;
        private C1.Win.C1Ribbon.RibbonButton rbbConfSistema;
        private System.Windows.Forms.Timer tmRelogio;
        private C1.Win.C1Ribbon.RibbonLabel lbUsuario;
        private C1.Win.C1Ribbon.RibbonLabel lbRelogio;
        private C1.Win.C1Ribbon.RibbonToggleButton ribbonToggleButton1;
        private C1.Win.C1Ribbon.RibbonBottomToolBar ribbonBottomToolBar1;
        private C1.Win.C1Ribbon.RibbonTab ribbonTab5;
        private C1.Win.C1Ribbon.RibbonGroup ribbonGroup14;
        private C1.Win.C1Ribbon.RibbonGroup ribbonGroup15;
        private C1.Win.C1Ribbon.RibbonGroup ribbonGroup16;
        private C1.Win.C1Ribbon.RibbonButton rbbOpColaborador;
        private C1.Win.C1Ribbon.RibbonButton btCarregaBio;
        private C1.Win.C1Ribbon.RibbonButton btColetaBio;
        private C1.Win.C1Ribbon.RibbonGroup ribbonGroup17;
        private C1.Win.C1Ribbon.RibbonButton btOperacoesBio;
        private C1.Win.C1Ribbon.RibbonGroup ribbonGroup18;
        private C1.Win.C1Ribbon.RibbonButton ribbonButton1;
        private C1.Win.C1Ribbon.RibbonGroup ribbonGroup19;
        private C1.Win.C1Ribbon.RibbonButton ribbonButton2;
        private C1.Win.C1Ribbon.RibbonGroup ribbonGroup171;
        private C1.Win.C1Ribbon.RibbonButton btOperacoesBio1;
        private C1.Win.C1Ribbon.RibbonGroup ribbonGroup131;
        private C1.Win.C1Ribbon.RibbonButton rbbConfSistema1;
        private C1.Win.C1Ribbon.RibbonTopToolBar ribbonTopToolBar1;
    }
}
