/*
 * Lists the financial movements and applies one chosen operation to those selected. Preencher
 * reads Acao to set the grid columns, the default date range and which action controls are shown.
 * CriarBusca turns the filters on screen into the search, and the date field and extra filters
 * depend on Acao. Executar reloads each selected movement by Id and changes it inside one database
 * transaction, then runs the search again. Acao must be set before Preencher runs, because the
 * column layout, the dates and the title are fixed there.
 */
using System;
using System.Collections.Generic;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Business.Classes.Financeiro.Persistence;

namespace Briviza.Gestor.Desktop.Academia.Forms.Caixa
{
    /// <summary>
    /// Consulta dos movimentos e ações sobre eles (Acao escolhe a operação): cada ação é aplicada aos
    /// movimentos selecionados com a data, o valor e a observação da caixa "Ação".
    /// </summary>
    public partial class MovimentoFrm : BasePesquisaFrm
    {
        /// <summary>
        /// Operação aberta pelo menu; sem ação é a consulta.
        /// </summary>
        public enum AcaoEnm
        {
            CONSULTAR,
            ALTERAR_PARCELA,
            EXCLUIR_PARCELA,
            DEVOLVER_CHEQUE,
            MUDAR_DATA_MOVIMENTO,
            MUDAR_DATA_VENCIMENTO,
            MUDAR_DATA_COMPENSACAO,
            CONVERTER_CARNET,
            CONVERTER_RECORRENTE
        }

        /// <summary>
        /// Acao is read by Preencher, CriarBusca, TextoAcao and Executar, so a change after the
        /// form is filled leaves the columns, title and filters out of step with the action that
        /// Executar runs.
        /// </summary>
        public AcaoEnm Acao { get; set; }

        public MovimentoFrm() : base(true)
        {
            InitializeComponent();
            // The standard insert, edit, delete, detail and transfer buttons are turned off, so
            // the form only searches and runs the menu action.
            UseIncluir = false;
            UseAlterar = false;
            UseExcluir = false;
            UseDetalhar = false;
            UseTransferir = false;
        }

        protected override void Preencher()
        {
            // As colunas do histórico financeiro do aluno; a mudança de compensação mostra também a compensação.
            List<string> Colunas = new List<string> { "operacao_nome", "Tipo", "data_movimento", "Dt Caixa", "parcela_vencimento", "Dt Vencto", "data_baixa", "Dt Baixa", "parcela_desc", "Parcela", "valor", "Valor", "saldo_absoluto", "Saldo", "especie_nome", "Espécie", "especie_descritivo", "Detalhe", "contrato_cod", "Contrato", "taxa_desc", "Taxa/Produto", "funcionario_nome", "Operador", "observacao", "Observação" };
            // Colunas alternates field name and title, so the insert index must stay even. Index 6
            // falls right after the pair "parcela_vencimento"/"Dt Vencto" and before "data_baixa",
            // which puts the compensation column next to the due date.
            if (Acao == AcaoEnm.MUDAR_DATA_COMPENSACAO) { Colunas.InsertRange(6, new[] { "parcela_compensacao", "Data de Compensação" }); }
            DefinirColunas(Colunas.ToArray());
            DateTime Hoje = Sql.GetDate().Date;
            dtpInicio.Value = Hoje.AddDays(-30);
            // A plain query ends today. The actions reach 365 days ahead so that future
            // installments can be picked, and both ranges start 30 days back.
            dtpFinal.Value = Hoje.AddDays(Acao == AcaoEnm.CONSULTAR ? 0 : 365);
            dtpData.Value = Hoje;

            // The action group and the Executar menu item appear only when an action was chosen.
            grpAcao.Visible = Acao != AcaoEnm.CONSULTAR;
            mnuExecutar.Visible = grpAcao.Visible;
            // Chained assignment: the value label and the value box are both shown only when an
            // installment's value is being changed.
            lblValor.Visible = txtValor.Visible = Acao == AcaoEnm.ALTERAR_PARCELA;
            lblData.Visible = dtpData.Visible = Acao == AcaoEnm.MUDAR_DATA_MOVIMENTO || Acao == AcaoEnm.MUDAR_DATA_VENCIMENTO || Acao == AcaoEnm.MUDAR_DATA_COMPENSACAO;
            mnuExecutar.Text = TextoAcao();
            if (Acao != AcaoEnm.CONSULTAR)
            {
                Title = "Movimentos - " + TextoAcao();
            }
        }

        private string TextoAcao()
        {
            switch (Acao)
            {
                case AcaoEnm.ALTERAR_PARCELA: return "Alterar Parcela";
                case AcaoEnm.EXCLUIR_PARCELA: return "Excluir Parcela";
                case AcaoEnm.DEVOLVER_CHEQUE: return "Devolver Cheque";
                case AcaoEnm.MUDAR_DATA_MOVIMENTO: return "Mudar Data do Caixa";
                case AcaoEnm.MUDAR_DATA_VENCIMENTO: return "Mudar Vencimento";
                case AcaoEnm.MUDAR_DATA_COMPENSACAO: return "Mudar Compensação";
                case AcaoEnm.CONVERTER_CARNET: return "Converter Carnet em Vale";
                case AcaoEnm.CONVERTER_RECORRENTE: return "Converter Recorrente em Vale";
                // Also covers CONSULTAR, whose menu item is hidden in Preencher.
                default: return "Executar";
            }
        }

        protected override DataActionItf CriarBusca()
        {
            List<BaseMdl.Filter> Filtros = new List<BaseMdl.Filter>
            {
                new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.EQUAL, Global.Empresa.Id),
                new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.EQUAL, "AT")
            };

            // A consulta e a troca da data do caixa olham a data do movimento; a compensação, a data
            // de compensação dos pagamentos (cheque e cartão) que a têm; as demais ações, o
            // vencimento das parcelas.
            string Campo = Acao == AcaoEnm.CONSULTAR || Acao == AcaoEnm.MUDAR_DATA_MOVIMENTO || Acao == AcaoEnm.DEVOLVER_CHEQUE ? "[data_movimento]"
                : Acao == AcaoEnm.MUDAR_DATA_COMPENSACAO ? "[parcela_compensacao]" : "[parcela_vencimento]";
            // Campo is chosen from Acao. Cheque return also searches by movement date, and date
            // compensation searches by "[parcela_compensacao]".
            Filtros.Add(new BaseMdl.Filter(Campo, BaseMdl.FilterModeEnm.GREATER_EQUAL, dtpInicio.Value.Date));
            // The upper bound is "less than the day after the final date", so the final day is
            // included in full. For example, a final date of 10/05 becomes < 11/05 00:00, which
            // still takes a movement at 10/05 23:59.
            Filtros.Add(new BaseMdl.Filter(Campo, BaseMdl.FilterModeEnm.LESS, dtpFinal.Value.Date.AddDays(1)));

            if (txtAluno.IsFilled)
            {
                // The student filter applies only when the student box is filled.
                Filtros.Add(new BaseMdl.Filter("[aluno_id]", BaseMdl.FilterModeEnm.EQUAL, txtAluno.GetIntegerText()));
            }
            if (Acao == AcaoEnm.DEVOLVER_CHEQUE)
            {
                // Cheque return offers only movements whose payment kind has the prefix "CHQ".
                Filtros.Add(new BaseMdl.Filter("[especie_prefixo]", BaseMdl.FilterModeEnm.EQUAL, "CHQ"));
            }
            else if (Acao == AcaoEnm.ALTERAR_PARCELA || Acao == AcaoEnm.EXCLUIR_PARCELA || Acao == AcaoEnm.CONVERTER_CARNET || Acao == AcaoEnm.CONVERTER_RECORRENTE)
            {
                // Changing, deleting or converting an installment offers only rows with a positive
                // balance, which leaves out settled installments.
                Filtros.Add(new BaseMdl.Filter("[saldo]", BaseMdl.FilterModeEnm.GREATER, 0));
            }
            if (Acao == AcaoEnm.CONVERTER_CARNET || Acao == AcaoEnm.CONVERTER_RECORRENTE)
            {
                // A conversão em vale oferece só as parcelas do carnê ou da cobrança recorrente.
                Filtros.Add(new BaseMdl.Filter("[especie_prefixo]", BaseMdl.FilterModeEnm.EQUAL, Acao == AcaoEnm.CONVERTER_CARNET ? "CAR" : "TPS"));
            }
            // The persistence object with these filters is returned as the data source of the
            // search.
            return new MovimentoPst { Filters = Filtros };
        }

        /// <summary>
        /// Aplica a ação da janela aos movimentos selecionados; cada um é validado pela regra do banco
        /// antes de gravado e um erro interrompe sem gravar os seguintes.
        /// </summary>
        public void Executar()
        {
            // With no selected row the method throws before it reads the clock or opens a
            // transaction.
            List<object> Selecao = ObterSelecao();
            if (Selecao.Count == 0)
            {
                throw new ExceptionHlp("Selecione o movimento.");
            }

            DateTime Agora = Sql.GetDate();
            // Every change in this run shares one audit text: user, date and time, then the enum
            // name of the action, such as "ALTERAR_PARCELA".
            string Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Agora) + " - " + Convert.ToString(Acao);
            try
            {
                // All the selected movements are written in one transaction. An exception in any
                // of them reaches the catch, which rolls back and rethrows, so the commit and the
                // refresh that follows are skipped.
                Sql.BeginTransaction();
                foreach (object Id in Selecao)
                {
                    // Each Id is reloaded from the database, so the changes start from the stored
                    // values and not from the grid.
                    MovimentoPst Movimento = new MovimentoPst(Convert.ToInt32(Id));
                    Movimento.Auditoria = Auditoria;
                    switch (Acao)
                    {
                        case AcaoEnm.ALTERAR_PARCELA:
                            // The same value from txtValor goes to every selected installment. The
                            // validation runs before the write, and then the balance is
                            // recalculated for the movement itself.
                            Movimento.Valor = txtValor.GetSingleText();
                            Movimento.Validar();
                            Movimento.Alterar();
                            Movimento.SaldoRecalcular(Movimento.Id, Auditoria, Global.Funcionario.Id);
                            break;
                        case AcaoEnm.EXCLUIR_PARCELA:
                            // After hiding, the balance is recalculated on the linked Movimento
                            // when there is one. With none, no recalculation takes place.
                            Movimento.Ocultar();
                            if (Movimento.Movimento != null)
                            {
                                Movimento.SaldoRecalcular(Movimento.Movimento.Id, Auditoria, Global.Funcionario.Id);
                            }
                            break;
                        case AcaoEnm.DEVOLVER_CHEQUE:
                            // O cheque devolvido é estornado e a parcela que ele pagou volta a ter saldo.
                            new CaixaPst { Empresa = Global.Empresa, Operador = Global.Funcionario, DataLancto = Agora.Date }
                                .MovimentoEstornar(Auditoria, 0, Convert.ToString(Movimento.Id));
                            break;
                        case AcaoEnm.MUDAR_DATA_MOVIMENTO:
                            // Only the date changes and the original time of day is kept. For
                            // example, 03/05 14:32 moved to 07/05 becomes 07/05 14:32.
                            Movimento.DataMovimento = dtpData.Value.Date.Add(Movimento.DataMovimento.TimeOfDay);
                            Movimento.Alterar();
                            break;
                        case AcaoEnm.MUDAR_DATA_VENCIMENTO:
                            Movimento.ParcelaVencimento = dtpData.Value.Date;
                            Movimento.Alterar();
                            break;
                        case AcaoEnm.MUDAR_DATA_COMPENSACAO:
                            Movimento.ParcelaCompensacao = dtpData.Value.Date;
                            Movimento.Alterar();
                            break;
                        case AcaoEnm.CONVERTER_CARNET:
                        case AcaoEnm.CONVERTER_RECORRENTE:
                            // The payment kind is replaced by FormaPagamentoPst("VAL") and saved
                            // before the conversion is recorded.
                            Movimento.Especie = new FormaPagamentoPst("VAL");
                            Movimento.Alterar();
                            // The note reads as the action text, followed by " - " and the
                            // observation when one is filled, for example "Converter Carnet em
                            // Vale - texto".
                            new CaixaPst().MovimentoConverter(Auditoria, Movimento.Id, TextoAcao() + (txtObservacao.IsFilled ? " - " + txtObservacao.Text : ""), Global.Funcionario.Id);
                            break;
                    }
                }
                Sql.Commit();
            }
            catch
            {
                Sql.Rollback();
                throw;
            }
            // The search runs again after the commit, so the grid shows the new dates and
            // balances.
            Buscar();
        }

        private void mnuExecutar_Click(object sender, EventArgs e)
        {
            try
            {
                // The prompt uses the action text in lower case, for example "Confirma alterar
                // parcela dos movimentos selecionados?".
                if (ShowDialogQuestion("Confirma " + TextoAcao().ToLower() + " dos movimentos selecionados?") == System.Windows.Forms.DialogResult.Yes)
                {
                    Executar();
                    ShowDialogInformation("Operação realizada com sucesso.");
                }
            }
            catch (Exception ex)
            {
                // Errors from Executar go here, including an empty selection, and in that case the
                // success message is not shown.
                ExceptHandler(ex);
            }
        }
    }
}
