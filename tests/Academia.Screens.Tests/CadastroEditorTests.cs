/*
 * Opens each configuration register from its MDI menu item, the way a user would, and drives its
 * list and editor. Each test creates a record through Incluir, reopens it through Alterar by a
 * column value, changes it and saves again. Last, it reads the stored columns with SQL, often
 * concatenated into one string to compare. Cadastro holds the MDI window, the list and the
 * collected message-box texts for one register. Its Editor and Salvar methods are the order every
 * test follows: open, fill fields, save and assert it saved, close.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Academia.Components.Caixa;
using Briviza.Gestor.Desktop.Academia.Forms;
using Briviza.Gestor.Desktop.Academia.Forms.Administracao;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Xunit;
using static Academia.Screens.Tests.Sessao;

namespace Academia.Screens.Tests
{
    /// <summary>
    /// The configuration registers opened from their menus add a record through their editor, list
    /// it, and alter it (the editor re-reads what was stored).
    /// </summary>
    public class CadastroEditorTests
    {
        /// <summary>
        /// The register's list opened by its menu item, searched, and its editor as the list's
        /// Incluir (no selection) or Alterar (the rows whose column holds the value) opens it.
        /// </summary>
        private sealed class Cadastro : IDisposable
        {
            /// <summary>
            /// The tests read the texts of the message boxes raised while the register is open from
            /// Caixas.Textos.
            /// </summary>
            public readonly FerramentasTests.Respostas Caixas = new FerramentasTests.Respostas();
            public readonly FerramentasTests.Janela Mdi = new FerramentasTests.Janela();
            /// <summary>
            /// The list form the menu item opened, taken as the newest MDI child.
            /// </summary>
            public readonly CadastroPesquisaFrm Lista;

            /// <summary>
            /// Carregar runs on the MDI window before the menu handler, which is invoked directly
            /// with a null sender.
            /// </summary>
            public Cadastro(string Menu)
            {
                Abrir();
                Chamar(Mdi, "Carregar");
                Chamar(Mdi, Menu + "_Click", null, EventArgs.Empty);
                Lista = (CadastroPesquisaFrm)Mdi.MdiChildren.Last();
                // Pumps window messages in 10 ms steps until the list reports it is shown; after
                // 10 seconds it goes on without failing.
                for (DateTime Limite = DateTime.Now.AddSeconds(10); !Lista.IsShowed && DateTime.Now < Limite;) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            }

            /// <summary>
            /// With no column, the editor opens empty for INCLUIR. Otherwise the list is searched
            /// first, the rows whose column equals Valor are selected, and the editor gets that
            /// selection for ALTERAR. Exactly one selected row is required.
            /// </summary>
            public BaseEditorFrm Editor(string Coluna = null, object Valor = null)
            {
                BaseEditorFrm Janela = Lista.Editor();
                Janela.FormActionType = FormActionTypeList.INCLUIR;
                if (Coluna != null)
                {
                    Lista.Buscar();
                    Selecionar(Lista.DataGrid, Coluna, Valor);
                    Janela.FormActionType = FormActionTypeList.ALTERAR;
                    Janela.ObjectSelectedList = Lista.ObterSelecao();
                    Assert.Single(Janela.ObjectSelectedList);
                }
                Mostrar(Janela);
                return Janela;
            }

            /// <summary>
            /// On a failed save the assert message lists every collected box text joined by " / ".
            /// </summary>
            public void Salvar(BaseEditorFrm Janela)
            {
                Janela.ExecSalvar(true, false, false);
                Assert.True(Janela.Salvou, string.Join(" / ", Caixas.Textos));
                Janela.Close();
            }

            /// <summary>
            /// Closes the MDI window and then releases Caixas.
            /// </summary>
            public void Dispose() { Mdi.Close(); Caixas.Dispose(); }
        }

        private static string Texto(object Tela, string Nome) { return Campo<Control>(Tela, Nome).Text; }
        private static void Digitar(object Tela, string Nome, string Valor) { Campo<Control>(Tela, Nome).Text = Valor; }

        [Fact]
        public void EmployeeIsAddedWithHisLoginAndAltered()
        {
            string Nome = Marca("FUNC TESTE");
            using (var C = new Cadastro("mnuArquivoAdmColab"))
            {
                var Editor = C.Editor();
                Digitar(Editor, "txtNome", Nome);
                Digitar(Editor, "txtUsuario", Nome);
                // Name and login alone are refused with the message asking for password and group.
                Editor.ExecSalvar(true, false, false);
                Assert.False(Editor.Salvou);
                Assert.Contains("Informe a senha e o grupo do usuário.", C.Caixas.Textos);
                Digitar(Editor, "txtSenha", "segredo");
                Campo<ComboBox>(Editor, "cmbGrupo").SelectedValue = 1;
                C.Salvar(Editor);

                // Reopened by name, the editor must show the login it stored.
                Editor = C.Editor("nome", Nome);
                Assert.Equal(Nome, Texto(Editor, "txtUsuario"));
                Digitar(Editor, "txtCelular", "81999990000");
                C.Salvar(Editor);
            }
            // The row found by login and password "segredo" holds the new mobile number, group 1
            // and unit 1.
            Assert.Equal("81999990000 1 1", Convert.ToString(Escalar("SELECT CONCAT([tel_celular], ' ', [grupo_id], ' ', [empresa_id]) FROM [administracao].[tbl_funcionario] WHERE [usuario] = @p0 AND [senha] = 'segredo'", Nome)));
        }

        [Fact]
        public void NamedRegistersAreAddedAndAltered()
        {
            // Menu item to the table its register stores in; all three are registers with only a
            // name and a code.
            var Tabelas = new Dictionary<string, string> { { "mnuCargo", "[administracao].[tbl_cargo]" }, { "mnuComArqBanco", "[financeiro].[tbl_banco]" }, { "mnuMotSuspensao", "[recepcao].[tbl_acesso_bloqueio_motivo]" } };
            foreach (var Tabela in Tabelas)
            {
                string Nome = Marca("NOME TESTE");
                using (var C = new Cadastro(Tabela.Key))
                {
                    var Editor = C.Editor();
                    // An empty editor is refused with "Informe o nome.".
                    Editor.ExecSalvar(true, false, false);
                    Assert.Contains("Informe o nome.", C.Caixas.Textos);
                    Digitar(Editor, "txtNome", Nome);
                    Digitar(Editor, "txtCodigo", "077");
                    C.Salvar(Editor);

                    Editor = C.Editor("nome", Nome);
                    Assert.Equal(Nome, Texto(Editor, "txtNome"));
                    Digitar(Editor, "txtNome", Nome + " B");
                    C.Salvar(Editor);
                }
                // The renamed record is active under its new name.
                Assert.Equal("AT", Convert.ToString(Escalar("SELECT [status] FROM " + Tabela.Value + " WHERE [nome] = @p0", Nome + " B")));
            }
            // The newest bank row must carry the marked name and the typed code 077 in its banco
            // column.
            Assert.Equal(1, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [financeiro].[tbl_banco] WHERE [nome] LIKE 'NOME TESTE%' AND [banco] = '077' AND [id] = (SELECT MAX([id]) FROM [financeiro].[tbl_banco])")));
        }

        // Plano › Alterar loads a stored plan with its billing, its schedules (their days named and sorted by
        // name) and its classes (named), and saves them back: the days as their codes, the classes by their ids.
        [Fact]
        public void PlanIsAlteredWithItsSchedules()
        {
            string Nome = Marca("PLANO TESTE");
            // cobranca 1 is the billing the editor must show as RECORRENTE.
            int Id = Convert.ToInt32(Escalar("INSERT INTO [comercial].[tbl_plano] ([empresa_id], [empresa_grupo_id], [descricao], [forma], [cobranca], [escopo], [empresas]) VALUES (1, 1, @p0, 5, 1, 1, '1'); SELECT SCOPE_IDENTITY()", Nome));
            // Two schedules with day codes 23456 and 17, class slot 3, and one billing item.
            Escalar("INSERT INTO [comercial].[tbl_plano_horario] ([status], [plano_id], [hora_inicio], [hora_final], [dias_semana]) VALUES ('AT', @p0, '06:00', '12:00', '23456'), ('AT', @p0, '08:00', '12:00', '17'); " +
                "INSERT INTO [comercial].[tbl_plano_horario_aula] ([status], [plano_id], [horario_aula_id]) VALUES ('AT', @p0, 3); " +
                "INSERT INTO [comercial].[tbl_plano_item] ([status], [plano_id], [descricao], [valor], [fator], [parcelas], [classe], [parcela]) VALUES ('AT', @p0, 'MENSALIDADE', 99.9, 1, 1, 2, 1)", Id);
            using (var C = new Cadastro("mnuComPlano"))
            {
                var Editor = C.Editor("id", Id);
                // Loading the stored plan raised no message box.
                Assert.Empty(C.Caixas.Textos);
                Assert.Equal("RECORRENTE", Texto(Editor, "cmbCobranca"));
                // Codes 1 and 7 show as DOM,SÁB and codes 2 to 6 as SEG to SEX; sorted by name,
                // DOM,SÁB comes first.
                Assert.Equal(new[] { "DOM,SÁB", "SEG,TER,QUA,QUI,SEX" }, Campo<DataGridView>(Editor, "dtgHorario").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["dias_semana_desc"].Value)));
                Assert.Equal("SPINNING", Convert.ToString(Campo<DataGridView>(Editor, "dtgHorarioAula").Rows[0].Cells[0].Value));
                C.Salvar(Editor);
            }
            // Saved back as codes, the day strings sorted give "17 23456".
            Assert.Equal("17 23456", Convert.ToString(Escalar("SELECT GROUP_CONCAT([dias_semana] ORDER BY [dias_semana] SEPARATOR ' ') FROM [comercial].[tbl_plano_horario] WHERE [plano_id] = @p0 AND [status] = 'AT'", Id)));
            // Billing 1 and class slot 3 survive the save.
            Assert.Equal("1 3", Convert.ToString(Escalar("SELECT CONCAT(P.[cobranca], ' ', GROUP_CONCAT(A.[horario_aula_id])) FROM [comercial].[tbl_plano] AS P JOIN [comercial].[tbl_plano_horario_aula] AS A ON A.[plano_id] = P.[id] AND A.[status] = 'AT' WHERE P.[id] = @p0 GROUP BY P.[cobranca]", Id)));
        }

        // Excluir in a register's list removes the selected record through its own class: a bank is deleted,
        // a job title (whose exclusion marks it EX) is no longer listed.
        [Fact]
        public void RegisterRowIsDeletedFromItsList()
        {
            string Nome = Marca("BANCO TESTE");
            // A bank and a job title share the marked name, so one name finds the row in either
            // list.
            Escalar("INSERT INTO [financeiro].[tbl_banco] ([status], [nome]) VALUES ('AT', @p0); INSERT INTO [administracao].[tbl_cargo] ([status], [nome], [empresa_id]) VALUES ('AT', @p0, 1)", Nome);
            foreach (string Menu in new[] { "mnuComArqBanco", "mnuCargo" })
                using (var C = new Cadastro(Menu))
                {
                    C.Lista.Buscar();
                    Selecionar(C.Lista.DataGrid, "nome", Nome);
                    C.Lista.Excluir();
                    C.Lista.Buscar();
                    // After Excluir and a new search the name is no longer listed.
                    Assert.DoesNotContain(Nome, C.Lista.DataGrid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["nome"].Value)));
                }
            // The bank row is gone from its table.
            Assert.Equal(0, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [financeiro].[tbl_banco] WHERE [nome] = @p0", Nome)));
        }

        [Fact]
        public void ContactAnswersOfStudentsAndVisitorsAreAddedAndAltered()
        {
            foreach (string Menu in new[] { "mnuArqTelemarkMotivContAlu", "mnuArqTelemarkMotivContVis" })
            {
                string Nome = Marca("RESPOSTA TESTE");
                using (var C = new Cadastro(Menu))
                {
                    var Editor = C.Editor();
                    Digitar(Editor, "txtDescricao", Nome);
                    // Class index 3, stored as classe 3 below.
                    Campo<ComboBox>(Editor, "cmbClasse").SelectedIndex = 3;
                    Digitar(Editor, "txtDias", "7");
                    C.Salvar(Editor);

                    Editor = C.Editor("descricao", Nome);
                    Assert.Equal("7", Texto(Editor, "txtDias"));
                    Campo<CheckBox>(Editor, "chkLivre").Checked = true;
                    C.Salvar(Editor);
                }
                // The Alu menu stores student answers, the other visitor answers.
                string Tabela = Menu.EndsWith("Alu") ? "[fitness].[tbl_aluno_contato_motivo]" : "[fitness].[tbl_visitante_contato_motivo]";
                // "3 7 1 1" is class 3, 7 days, livre turned into 1 by adding 0, and unit 1.
                Assert.Equal("3 7 1 1", Convert.ToString(Escalar("SELECT CONCAT([classe], ' ', [dias], ' ', [livre] + 0, ' ', [empresa_id]) FROM " + Tabela + " WHERE [descricao] = @p0", Nome)));
            }
        }

        [Fact]
        public void FeeIsAddedAndAltered()
        {
            string Nome = Marca("TAXA TESTE");
            using (var C = new Cadastro("mnuComArqTaxa"))
            {
                var Editor = C.Editor();
                Digitar(Editor, "txtDescricao", Nome);
                // The value is typed with a comma as decimal separator.
                Digitar(Editor, "txtValor", "35,50");
                C.Salvar(Editor);

                Editor = C.Editor("descricao", Nome);
                // Reread, the field gives 35.5.
                Assert.Equal(35.5F, Campo<Briviza.Gestor.Library.Components.Windows.Common.TextBoxCmp>(Editor, "txtValor").GetSingleText());
                Campo<ComboBox>(Editor, "cmbTipo").SelectedItem = Briviza.Gestor.Library.Business.Classes.Enums.TaxaTipoEnm.CLUBE;
                C.Salvar(Editor);
            }
            // "35.50 3 1": the typed value, the CLUBE type stored as 3, and unit 1.
            Assert.Equal("35.50 3 1", Convert.ToString(Escalar("SELECT CONCAT([valor], ' ', [tipo], ' ', [empresa_id]) FROM [financeiro].[tbl_taxa] WHERE [descricao] = @p0", Nome)));
        }

        [Fact]
        public void CommissionBandIsAddedAndAltered()
        {
            // A start from 0 to 99999 that changes with the clock, so the band differs between
            // runs.
            float Inicio = DateTime.Now.Ticks % 100000;
            using (var C = new Cadastro("mnuComComissao"))
            {
                var Editor = C.Editor();
                Digitar(Editor, "txtFaixaInicio", Convert.ToString(Inicio));
                // A start with no end is refused.
                Editor.ExecSalvar(true, false, false);
                Assert.False(Editor.Salvou);
                Digitar(Editor, "txtFaixaFinal", Convert.ToString(Inicio + 1000));
                // The first commission field, stored as mensal_comum_comissao.
                Campo<Control[]>(Editor, "txtComissoes")[0].Text = "5";
                C.Salvar(Editor);

                // The row is found by its start formatted with two decimals, so 1234 is searched
                // as "1234.00".
                Editor = C.Editor("valor_faixa_inicio", Inicio.ToString("F2"));
                Assert.Equal("5", Campo<Control[]>(Editor, "txtComissoes")[0].Text);
                // The fifth commission field, stored as mensal_gympass_comissao.
                Campo<Control[]>(Editor, "txtComissoes")[4].Text = "2";
                C.Salvar(Editor);
            }
            // "2 5 2 2" is type 2 and commission 5 for the common monthly fee, type 2 and
            // commission 2 for the other one.
            Assert.Equal("2 5 2 2", Convert.ToString(Escalar("SELECT CONCAT([mensal_comum_tipo], ' ', [mensal_comum_comissao], ' ', [mensal_gympass_tipo], ' ', [mensal_gympass_comissao]) FROM [comercial].[tbl_comissao] WHERE [valor_faixa_inicio] = @p0", (int)Inicio)));
        }

        [Fact]
        public void CardOperatorIsAddedAndAltered()
        {
            string Nome = Marca("OPERADORA TESTE");
            using (var C = new Cadastro("mnuArqAdmOperCartao"))
            {
                var Editor = C.Editor();
                Digitar(Editor, "txtNome", Nome);
                // The debit rate is typed with a comma as decimal separator.
                Digitar(Editor, "txtTaxaDebito", "1,5");
                Digitar(Editor, "txtParcFaixa1", "6");
                C.Salvar(Editor);

                Editor = C.Editor("nome", Nome);
                Assert.Equal("6", Texto(Editor, "txtParcFaixa1"));
                Digitar(Editor, "txtDiasCredito", "30");
                C.Salvar(Editor);
            }
            // The trailing 1 means empresa_id IS NULL is true: the operator belongs to no single
            // unit.
            Assert.Equal("1.5 6 30 1", Convert.ToString(Escalar("SELECT CONCAT([taxa_debito], ' ', [credito_parc_faixa1], ' ', [dias_compensacao_credito], ' ', [empresa_id] IS NULL) FROM [financeiro].[tbl_operadora_cartao] WHERE [nome] = @p0", Nome)));
            // One register for every unit: the unit's payment panel offers it.
            using (var Tela = new Form())
            {
                // The payment panel of unit 1, hosted on a shown form and initialised, must list
                // the operator by its exact name.
                var Painel = new CaixaFormaPagamentoUsc { EmpresaEdit = new EmpresaPst(1) };
                Tela.Controls.Add(Painel);
                Tela.Show();
                Painel.Inicializar();
                Assert.NotEqual(-1, Campo<ComboBox>(Painel, "cmbOperadora").FindStringExact(Nome));
            }
        }

        [Fact]
        public void ContactScriptIsAddedAndAltered()
        {
            string Nome = Marca("SCRIPT TESTE");
            using (var C = new Cadastro("mnuArqTmkScript"))
            {
                var Editor = C.Editor();
                Digitar(Editor, "txtTitulo", Nome);
                // A title alone is refused with the message asking for the script's audience.
                Editor.ExecSalvar(true, false, false);
                Assert.Contains("Informe o público do script.", C.Caixas.Textos);
                Campo<ComboBox>(Editor, "cmbHierarquia").SelectedIndex = 1;
                Digitar(Editor, "txtTexto", "Bom dia, @nome.");
                C.Salvar(Editor);

                Editor = C.Editor("titulo", Nome);
                Assert.Equal("Bom dia, @nome.", Texto(Editor, "txtTexto"));
                // Hierarchy index 5, stored as hierarquia 5.
                Campo<ComboBox>(Editor, "cmbHierarquia").SelectedIndex = 5;
                C.Salvar(Editor);
            }
            // The script is stored with hierarchy 5 and group 1.
            Assert.Equal("5 1", Convert.ToString(Escalar("SELECT CONCAT([hierarquia], ' ', [empresa_grupo_id]) FROM [telemarketing].[tbl_contato_script] WHERE [titulo] = @p0", Nome)));
        }

        [Fact]
        public void PersonalTrainerOfAStudentIsAddedAndAltered()
        {
            using (var C = new Cadastro("mnuArquivoAdmPers"))
            {
                var Editor = C.Editor();
                Campo<ComboBox>(Editor, "cmbPersonal").SelectedValue = 1;
                Digitar(Editor, "txtAlunoId", "1");
                C.Salvar(Editor);
                // The newest link of trainer 1 to student 1 in unit 1 is the one just saved.
                int Id = Convert.ToInt32(Escalar("SELECT MAX([id]) FROM [fitness].[tbl_aluno_personal] WHERE [personal_id] = 1 AND [aluno_id] = 1 AND [empresa_id] = 1"));

                Editor = C.Editor("id", Id);
                Assert.Equal("1", Texto(Editor, "txtAlunoId"));
                Digitar(Editor, "txtAlunoId", "2");
                C.Salvar(Editor);
                // Alterar changed the link's student to 2 on the same row.
                Assert.Equal(2, Convert.ToInt32(Escalar("SELECT [aluno_id] FROM [fitness].[tbl_aluno_personal] WHERE [id] = @p0", Id)));
            }
        }

        [Fact]
        public void ParameterIsAddedAndAltered()
        {
            // The name is made unique by the clock instead of by Marca.
            string Nome = "TESTE_" + DateTime.Now.Ticks;
            using (var C = new Cadastro("mnuArqAdmParam"))
            {
                var Editor = C.Editor();
                Digitar(Editor, "txtNome", Nome);
                Digitar(Editor, "txtValor", "A");
                C.Salvar(Editor);

                Editor = C.Editor("nome", Nome);
                Assert.Equal("A", Texto(Editor, "txtValor"));
                Digitar(Editor, "txtValor", "B");
                Digitar(Editor, "txtDetalhe", "valor de teste");
                C.Salvar(Editor);

                // A third, new editor with the same name must be refused as a duplicate.
                Editor = C.Editor();
                Digitar(Editor, "txtNome", Nome);
                Editor.ExecSalvar(true, false, false);
                Assert.Contains("Já existe um parâmetro com este nome.", C.Caixas.Textos);
            }
            // The parameter keeps the altered value B, unit 1 and the detail typed in the second
            // save.
            Assert.Equal("B 1 valor de teste", Convert.ToString(Escalar("SELECT CONCAT([valor], ' ', [empresa_id], ' ', [detalhe]) FROM [administracao].[tbl_parametro] WHERE [nome] = @p0", Nome)));
        }
    }
}
