/*
 * Drives the register screens for places, companies, groups, collaborators and terminals by
 * calling their private handlers and setting their bound controls through Ambiente. Each screen is
 * then reopened and its dataset read, to check what reached the database. Most tests follow one
 * pattern: add two records and save, remove the current record with RemoveCurrent, edit the first
 * and save again, then close. The reopened screen must show one record carrying the edited values,
 * so the second save has to write both the deletion and the change. Each test gets its own
 * Ambiente, so it starts from a new database.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LorreRa.Cadastros;
using LorreRa.Operacoes;
using Xunit;

namespace LorreRa.Tests
{
    /// <summary>
    /// Each register screen as the user works it: Adicionar, fields, Apagar (RemoveCurrent), Salvar;
    /// then the screen opened again shows what was saved.
    /// </summary>
    public class CadastrosTests : IDisposable
    {
        /// <summary>
        /// xUnit creates the class once per test, so every test gets a new REP.mdb and a new
        /// Mensagens list, and the screens it leaves open are disposed in Dispose.
        /// </summary>
        private readonly Ambiente ambiente = new Ambiente();

        public void Dispose()
        {
            ambiente.Dispose();
        }

        /// <summary>
        /// Show, not ShowDialog, returns at once with the form's Load already run, so its dataset
        /// is filled and its controls can be set from the test.
        /// </summary>
        private static T Abre<T>() where T : Form, new()
        {
            var tela = new T();
            tela.Show();
            return tela;
        }

        private static T Campo<T>(Form tela, string nome)
        {
            return Ambiente.Campo<T>(tela, nome);
        }

        /// <summary>The values of a column of a table, as a newly opened screen loaded them.</summary>
        private static string[] Linhas(Form tela, string tabela, string coluna)
        {
            // Reads the screen's own dataset, not the database, so only rows that the screen's
            // load brought back count. Convert.ToString turns DBNull into an empty string and a
            // boolean into "True" or "False".
            return Campo<REPDataSet>(tela, "rEPDataSet").Tables[tabela].Rows.Cast<DataRow>().Select(l => Convert.ToString(l[coluna])).ToArray();
        }

        [Fact]
        public void CadLocais_grava_inclusao_alteracao_e_exclusao()
        {
            var tela = Abre<CadLocais>();
            var locais = Campo<BindingSource>(tela, "locaisBindingSource");
            var descLoca = Campo<TextBox>(tela, "descLocaTextBox");

            // After AddNew the binding source points at the new row, so text typed into the bound
            // box lands in that row.
            Ambiente.Clica(tela, "bindingNavigatorAddNewItem_Click");
            descLoca.Text = "Sede";
            Ambiente.Clica(tela, "bindingNavigatorAddNewItem_Click");
            descLoca.Text = "Filial";
            // The first save writes both new rows. The position stays on the last added row,
            // "Filial", which RemoveCurrent then drops.
            Ambiente.Clica(tela, "locaisBindingNavigatorSaveItem_Click");
            locais.RemoveCurrent();
            // Back on the first row, the description is changed. The second save must write this
            // change and the deletion together, leaving only "Sede Centro".
            locais.Position = 0;
            descLoca.Text = "Sede Centro";
            Ambiente.Clica(tela, "locaisBindingNavigatorSaveItem_Click");
            tela.Close();

            Assert.Equal(new[] { "Sede Centro" }, Linhas(Abre<CadLocais>(), "Locais", "DescLoca"));
        }

        [Fact]
        public void CadEmpresas_grava_inclusao_alteracao_e_exclusao()
        {
            var tela = Abre<CadEmpresas>();
            var empresas = Campo<BindingSource>(tela, "empresasBindingSource");

            Ambiente.Clica(tela, "bindingNavigatorAddNewItem_Click");
            Campo<TextBox>(tela, "razao_socialTextBox").Text = "Lorre Ltda";
            // SelectedValue picks the item by its value, not its place in the list. The second
            // save sets it to 2, which is the value checked after reopening.
            Campo<ComboBox>(tela, "tipo_documentoComboBox").SelectedValue = 1;
            Campo<TextBox>(tela, "documentoTextBox").Text = "12.345.678/0001-90";
            Campo<TextBox>(tela, "cEITextBox").Text = "12.345.67890/12";
            Ambiente.Clica(tela, "bindingNavigatorAddNewItem_Click");
            // The second company gets only a name, since it is removed before the second save.
            Campo<TextBox>(tela, "razao_socialTextBox").Text = "Temporária";
            Ambiente.Clica(tela, "empresasBindingNavigatorSaveItem_Click");
            empresas.RemoveCurrent();
            empresas.Position = 0;
            // Only the type and document change. The CEI typed before the first save must survive,
            // as the last assertion checks.
            Campo<ComboBox>(tela, "tipo_documentoComboBox").SelectedValue = 2;
            Campo<TextBox>(tela, "documentoTextBox").Text = "123.456.789-09";
            Ambiente.Clica(tela, "empresasBindingNavigatorSaveItem_Click");
            tela.Close();

            var outra = Abre<CadEmpresas>();
            Assert.Equal(new[] { "Lorre Ltda" }, Linhas(outra, "Empresas", "razao_social"));
            Assert.Equal(new[] { "2" }, Linhas(outra, "Empresas", "Tipo_documento"));
            Assert.Equal(new[] { "123.456.789-09" }, Linhas(outra, "Empresas", "documento"));
            Assert.Equal(new[] { "12.345.67890/12" }, Linhas(outra, "Empresas", "CEI"));
        }

        [Fact]
        public void CadGrupos_grava_os_grupos_e_inclui_e_exclui_o_terminal_do_grupo()
        {
            // The terminal is written straight into the database before the screen opens, so the
            // screen's terminal list already holds it.
            ambiente.Executa("INSERT INTO terminal (codigo, IP) VALUES (123456789012, '192.0.2.10')");
            var tela = Abre<CadGrupos>();
            var grupos = Campo<BindingSource>(tela, "gruposBindingSource");

            Ambiente.Clica(tela, "bindingNavigatorAddNewItem_Click");
            Campo<TextBox>(tela, "grupoTextBox").Text = "Portaria";
            Ambiente.Clica(tela, "bindingNavigatorAddNewItem_Click");
            Campo<TextBox>(tela, "grupoTextBox").Text = "Fábrica";
            Ambiente.Clica(tela, "gruposBindingNavigatorSaveItem_Click");
            // Position 0 is the first group saved, "Portaria", which the assertion below expects
            // to get ID 1.
            grupos.Position = 0;
            // SelectedValue matches by Equals on the boxed value, so the literal must have the
            // same type as the combo's codigo values. The m suffix makes it a decimal.
            Campo<ComboBox>(tela, "terminalComboBox").SelectedValue = 123456789012m;
            Ambiente.Clica(tela, "btIncluir_Click");
            tela.Close();

            var outra = Abre<CadGrupos>();
            Assert.Equal(new[] { "Portaria", "Fábrica" }, Linhas(outra, "Grupos", "Grupo"));
            Assert.Equal(new object[] { "192.0.2.10" }, Campo<ListBox>(outra, "terminaisListBox").Items.Cast<object>());
            // Including the terminal writes the group ID on the terminal's own row, not in a link
            // table. That is why IDGrupo is read from terminal.
            Assert.Equal(new[] { "1" }, ambiente.Coluna("SELECT IDGrupo FROM terminal", "IDGrupo"));

            Campo<ComboBox>(outra, "terminalComboBox").SelectedValue = 123456789012m;
            Ambiente.Clica(outra, "btExcluir_Click");
            Assert.Empty(Campo<ListBox>(outra, "terminaisListBox").Items);
            // buscaGrupo gives the SQL for the terminals of group 1, and Coluna runs it. After the
            // exclusion, no IP is left.
            Assert.Empty(ambiente.Coluna(new Pesquisa().buscaGrupo("1"), "IP"));
        }

        [Fact]
        public void CadColaboradores_grava_o_colaborador_com_o_seu_grupo()
        {
            // IDs 7 and 9 cannot be mistaken for list positions, so the saved IDGRUPO shows the
            // combo's value was stored.
            ambiente.Executa("INSERT INTO Grupos (ID, Grupo) VALUES (7, 'Portaria')");
            ambiente.Executa("INSERT INTO Grupos (ID, Grupo) VALUES (9, 'Fábrica')");
            var tela = Abre<CadColaboradores>();
            var colaboradores = Campo<BindingSource>(tela, "colaboradoresBindingSource");

            Ambiente.Clica(tela, "bindingNavigatorAddNewItem_Click");
            Campo<TextBox>(tela, "matriculaTextBox").Text = "1001";
            Campo<TextBox>(tela, "pISTextBox").Text = "12345678901";
            Campo<TextBox>(tela, "nomeTextBox").Text = "Maria Souza";
            Campo<ComboBox>(tela, "grupoComboBox").SelectedValue = 7;
            Ambiente.Clica(tela, "bindingNavigatorAddNewItem_Click");
            Campo<TextBox>(tela, "matriculaTextBox").Text = "1002";
            Ambiente.Clica(tela, "colaboradoresBindingNavigatorSaveItem_Click");
            colaboradores.RemoveCurrent();
            colaboradores.Position = 0;
            // The group is changed only after the first save, so the reopened screen must show 9,
            // not 7.
            Campo<ComboBox>(tela, "grupoComboBox").SelectedValue = 9;
            Ambiente.Clica(tela, "colaboradoresBindingNavigatorSaveItem_Click");
            tela.Close();

            var outra = Abre<CadColaboradores>();
            Assert.Equal(new[] { "1001" }, Linhas(outra, "Colaboradores", "Matricula"));
            Assert.Equal(new[] { "12345678901" }, Linhas(outra, "Colaboradores", "PIS"));
            Assert.Equal(new[] { "Maria Souza" }, Linhas(outra, "Colaboradores", "Nome"));
            Assert.Equal(new[] { "9" }, Linhas(outra, "Colaboradores", "IDGRUPO"));
        }

        [Fact]
        public void CadTerminais_grava_o_terminal_com_empresa_local_e_biometria()
        {
            // This runs on a connection of its own before the screen opens, so whatever it adds to
            // the database is in place when the screen loads its lists.
            new login().testTabeBiometria(new Pesquisa().connectaDB());
            ambiente.Executa("INSERT INTO Empresas (ID, razao_social) VALUES (5, 'Lorre Ltda')");
            ambiente.Executa("INSERT INTO Locais (ID, DescLoca) VALUES (8, 'Portaria Norte')");
            var tela = Abre<CadTerminais>();
            var terminais = Campo<BindingSource>(tela, "terminalBindingSource");

            Ambiente.Clica(tela, "bindingNavigatorAddNewItem_Click");
            Campo<TextBox>(tela, "codigoTextBox").Text = "123456789012";
            Campo<TextBox>(tela, "iPTextBox").Text = "192.0.2.10";
            Campo<TextBox>(tela, "parcialAFDTextBox").Text = "AFD1.txt";
            Campo<ComboBox>(tela, "empresaComboBox").SelectedValue = 5;
            Campo<ComboBox>(tela, "localComboBox").SelectedValue = 8;
            Campo<CheckBox>(tela, "repImetroCheckBox").Checked = true;
            Campo<TextBox>(tela, "cPF_ResponsavelTextBox").Text = "12345678909";
            Campo<ComboBox>(tela, "biometriaComboBox").SelectedValue = 3;
            Ambiente.Clica(tela, "bindingNavigatorAddNewItem_Click");
            Campo<TextBox>(tela, "codigoTextBox").Text = "987654321098";
            Campo<TextBox>(tela, "iPTextBox").Text = "192.0.2.11";
            Ambiente.Clica(tela, "terminalBindingNavigatorSaveItem_Click");
            terminais.RemoveCurrent();
            terminais.Position = 0;
            // The time zone is set on the first terminal only after the second one is removed. The
            // joined row below must show "-1" next to the values typed before the first save.
            Campo<TextBox>(tela, "fusoTextBox").Text = "-1";
            Ambiente.Clica(tela, "terminalBindingNavigatorSaveItem_Click");
            tela.Close();

            var outra = Abre<CadTerminais>();
            Assert.Equal(new[] { "123456789012" }, Linhas(outra, "terminal", "codigo"));
            // The values are joined with "|" in column order. RepImetro comes back as "True" from
            // the ticked box, and Biometria comes back as the combo's value 3.
            Assert.Equal(new[] { "192.0.2.10|AFD1.txt|-1|5|8|True|12345678909|3" },
                Campo<REPDataSet>(outra, "rEPDataSet").terminal.Rows.Cast<DataRow>().Select(l => string.Join("|",
                    l["IP"], l["ParcialAFD"], l["fuso"], l["IDEmpresa"], l["IDLocal"], l["RepImetro"], l["CPF_Responsavel"], l["Biometria"])));
        }
    }
}
