/*
 * Opens the Gympay card-holder, on-line transaction, card-swap option and token-plan screens, with
 * errors collected instead of shown. The first two call the payment gateway and must show its
 * refusal. The token-plan editor links a student inserted here to a plan in force inserted here,
 * and a save without a student must be refused.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Academia.Forms.Comercial;
using Briviza.Gestor.Desktop.Academia.Forms.Integracao;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Xunit;
using static Academia.Screens.Tests.Sessao;

namespace Academia.Screens.Tests
{
    public class GympayTelasTests
    {
        private class Portador : RecorrentePortadorFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        private class Transacao : TransacaoOnLineFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        private class TokenPlano : TokenPlanoEditorFrm
        {
            public List<string> Erros = new List<string>();
            protected override void ShowErrorMessage(Exception Except) { Erros.Add(Except.Message); }
        }

        // Gympay screens: the card holders and the on-line transactions show the gateway's
        // refusal (a refund with no transaction chosen is refused first); the card-swap choice is
        // applied; a member is linked to a token plan in force, and a link with nobody is refused.
        [Fact]
        public void GympayScreensShowTheGatewayRefusalAndLinkATokenPlan()
        {
            Abrir();
            // Name and PermissionObject are set to the screen's own name before it is shown.
            using (var Tela = new Portador { Name = "frmRecorrentePortador", PermissionObject = "frmRecorrentePortador" })
            {
                Mostrar(Tela);
                Campo<Control>(Tela, "txtPortador").Text = "ALUNO PORTADOR";
                Tela.Salvar();
                // The last captured error is checked, since loading the screen may add others
                // before it.
                Assert.StartsWith("Operação de pagamento recusada", Tela.Erros[Tela.Erros.Count - 1]);
            }

            using (var Tela = new Transacao { Name = "frmTransacaoOnLine", PermissionObject = "frmTransacaoOnLine" })
            {
                Mostrar(Tela);
                Assert.StartsWith("Operação de pagamento recusada", Assert.Single(Tela.Erros));
                Tela.Estornar();
                // Estornar with nothing selected adds a second error on top of the load's refusal.
                Assert.Equal(2, Tela.Erros.Count);
            }

            using (var Opcao = new RecorrenteOpcaoFrm { VenctoParcela = new DateTime(2030, 1, 10), ValorParcela = 89.9F })
            {
                Mostrar(Opcao);
                RadioButton Parcela = Campo<RadioButton>(Opcao, "rbtPagarParcela");
                // The instalment option's text carries the due date in day/month/year order.
                Assert.Contains("10/01/2030", Parcela.Text);
                Parcela.Checked = true;
                Opcao.ExecSalvar(true, false, false);
                Assert.True(Opcao.Salvou && Opcao.UseParcela);
            }

            string Nome = Marca("GYMPAY TOKEN");
            object Aluno = Escalar("INSERT INTO [fitness].[tbl_aluno] ([status], [empresa_id], [codigo], [nome]) VALUES ('AT', 1, @p0, @p0); SELECT SCOPE_IDENTITY()", Nome);
            // The plan is in force from yesterday to 30 days ahead, takes tokens, and uses unit
            // 1's company group.
            object Plano = Escalar("INSERT INTO [comercial].[tbl_plano] ([status], [empresa_id], [empresa_grupo_id], [descricao], [use_token], [data_vigencia_inicio], [data_vigencia_final]) SELECT 'AT', 1, [empresa_grupo_id], @p0, 1, CURDATE() - INTERVAL 1 DAY, CURDATE() + INTERVAL 30 DAY FROM [administracao].[tbl_empresa] WHERE [id] = 1; SELECT SCOPE_IDENTITY()", Nome);
            using (var Editor = new TokenPlano { AlunoEdit = new AlunoPst(Convert.ToInt32(Aluno)), FormActionType = FormActionTypeList.INCLUIR })
            {
                Mostrar(Editor);
                ComboBox Planos = Campo<ComboBox>(Editor, "cmbPlano");
                Planos.SelectedValue = Convert.ToInt32(Plano);
                Assert.Equal(Nome, Planos.Text);
                Editor.ExecSalvar(true, false, false);
                Assert.Empty(Editor.Erros);
                Assert.Equal(Convert.ToInt32(Plano), Convert.ToInt32(Escalar("SELECT [token_plano_id] FROM [fitness].[tbl_aluno] WHERE [id] = " + Aluno)));
                // With no student the same save is refused, which gives one error.
                Editor.AlunoEdit = null;
                Editor.ExecSalvar(true, false, false);
                Assert.Single(Editor.Erros);
            }
        }
    }
}
