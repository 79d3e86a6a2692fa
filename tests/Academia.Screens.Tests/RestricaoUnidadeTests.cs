/*
 * Two scenarios that change shared data: the unit screen saving over unit 1, and a group
 * restriction on the bank screen. Each reads or creates what it needs first and undoes it in
 * finally. The second makes a test operator the session user, so its finally calls Abrir again.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Academia.Forms.Administracao;
using Briviza.Gestor.Desktop.Academia.Forms.Ferramentas;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Xunit;
using static Academia.Screens.Tests.Sessao;

namespace Academia.Screens.Tests
{
    public class RestricaoUnidadeTests
    {
        // The unit screen opened from its menu alters the current unit in place (no new unit).
        [Fact]
        public void UnitScreenAltersTheCurrentUnit()
        {
            Abrir();
            string Marcador = Marca("FONE");
            // The unit count is read before editing to prove no unit is inserted, and the name is
            // read so finally can write it back.
            object Nome = Escalar("SELECT [nome] FROM [administracao].[tbl_empresa] WHERE [id] = 1");
            int Unidades = Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [administracao].[tbl_empresa]"));
            try
            {
                using (var Caixas = new FerramentasTests.Respostas())
                using (var Mdi = new FerramentasTests.Janela())
                {
                    Chamar(Mdi, "Carregar");
                    Mdi.Show();
                    Chamar(Mdi, "mnuAdmUnidade_Click", null, EventArgs.Empty);
                    // Single requires the menu to open exactly one child, the editor of the
                    // current unit.
                    var Editor = (EmpresaEditorFrm)Mdi.MdiChildren.Single();
                    Mostrar(Editor);
                    Campo<Control>(Editor, "txtTelefone").Text = Marcador;
                    Editor.ExecSalvar(true, false, false);
                    Assert.True(Editor.Salvou, string.Join(" / ", Caixas.Textos));
                }
                Assert.Equal(Unidades, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM [administracao].[tbl_empresa]")));
                Assert.Equal(Marcador, Convert.ToString(Escalar("SELECT [telefone] FROM [administracao].[tbl_empresa] WHERE [id] = 1")));
            }
            finally
            {
                Escalar("UPDATE [administracao].[tbl_empresa] SET [nome] = @p0 WHERE [id] = 1", Convert.ToString(Nome));
            }
        }

        // A restriction of the bank register, made for a group on the restrictions editor from
        // the seeded resources, refuses that screen to an operator of the group; his other screens open.
        [Fact]
        public void RestrictedScreenIsRefusedToTheGroup()
        {
            Abrir();
            string Nome = Marca("GRUPO RESTRITO");
            // Creates a group with the marker name. SCOPE_IDENTITY in the same batch returns its
            // id.
            int Grupo = Convert.ToInt32(Escalar("INSERT INTO [administracao].[tbl_grupo] ([status], [nome], [codigo], [hierarquia]) VALUES ('AT', @p0, '99', 6); SELECT SCOPE_IDENTITY()", Nome));
            // Permission row whose object is frmBanco.
            int Permissao = Convert.ToInt32(Escalar("SELECT [id] FROM [administracao].[tbl_permissao] WHERE [objeto] = 'frmBanco'"));
            try
            {
                // Operator in the new group, using the marker as both name and login.
                var Operador = new FuncionarioPst { Status = "AT", Empresa = new EmpresaPst { Id = 1 }, Nome = Nome, Usuario = Nome, Senha = "x", Grupo = new GrupoPst { Id = Grupo } };
                Operador.Incluir(out int OperadorId);

                using (var Caixas = new FerramentasTests.Respostas())
                {
                    // The restrictions editor opens in include mode under its own permission
                    // object.
                    using (var Editor = new PermissaoEditorFrm { PermissionObject = "frmPermissaoEditor", FormActionType = FormActionTypeList.INCLUIR })
                    {
                        Mostrar(Editor);
                        Campo<ComboBox>(Editor, "cmbGrupo").SelectedValue = Grupo;
                        Campo<ComboBox>(Editor, "cmbPermissao").SelectedValue = Permissao;
                        // Confirms that the chosen permission is the one displayed as "Banco".
                        Assert.Equal("Banco", Campo<ComboBox>(Editor, "cmbPermissao").Text);
                        Editor.ExecSalvar(true, false, false);
                        Assert.True(Editor.Salvou, string.Join(" / ", Caixas.Textos));
                    }
                    // The restrictions list shows the group's name (Grupo / Funcionário).
                    Assert.Equal(Nome, Convert.ToString(new GrupoPst().Listar(Grupo, -1, Permissao, "", 1).Rows[0]["grupo_nome"]));

                    // The operator is reloaded with his group and made the session user through
                    // CreateUserSession, so the main window below is built for him.
                    Operador = new FuncionarioPst(OperadorId);
                    Operador.Grupo.Carregar();
                    Program("CreateUserSession", Operador);
                    using (var Mdi = new FerramentasTests.Janela())
                    {
                        Chamar(Mdi, "Carregar");
                        // The bank menu opens no child and raises a single permission error naming
                        // Banco. The unrestricted Cargo screen then opens one child.
                        Chamar(Mdi, "mnuComArqBanco_Click", null, EventArgs.Empty);
                        Assert.Empty(Mdi.MdiChildren);
                        Assert.Equal("Operador sem permissão para esta tarefa: Banco.", Assert.Single(Mdi.Erros));
                        Chamar(Mdi, "mnuCargo_Click", null, EventArgs.Empty);
                        Assert.Single(Mdi.MdiChildren);
                        Mdi.Close();
                    }
                }
            }
            finally
            {
                // Cleanup order: remove the group's restriction items, move its operators to group
                // 1 with status EX, then delete the group once nothing still references it.
                Escalar("DELETE FROM [administracao].[tbl_grupo_item] WHERE [grupo_id] = @p0", Grupo);
                Escalar("UPDATE [administracao].[tbl_funcionario] SET [status] = 'EX', [grupo_id] = 1 WHERE [grupo_id] = @p0", Grupo);
                Escalar("DELETE FROM [administracao].[tbl_grupo] WHERE [id] = @p0", Grupo);
                Abrir();
            }
        }
    }
}
