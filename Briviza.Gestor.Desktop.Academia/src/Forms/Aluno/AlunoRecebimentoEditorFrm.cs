/*
 * Records a one-off receipt as a RECEBIMENTO_COMUM movement. Inicializar loads the active fees of
 * this unit or of no unit, plus the payment methods. Carregar takes the student code from the
 * selection and fills the name through the same Leave handler. Picking a fee copies its price into
 * the value box. Salvar checks the payment method, builds a single-installment movement with zero
 * balance and a new transaction, and when UsaCaixa is set requires the operator's open register
 * and takes the movement's date from it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Business.Classes.Financeiro.Persistence;
using Briviza.Gestor.Library.Business.Classes.Fitness;

namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    /// <summary>
    /// Recebimento avulso (taxa, produto ou serviço) do aluno, ou sem aluno: um movimento recebido
    /// (RECEBIMENTO_COMUM, sem saldo) do operador; com usaCaixa, lançado no caixa aberto do operador,
    /// que é quem ele lista na conferência.
    /// </summary>
    public partial class AlunoRecebimentoEditorFrm : BaseEditorFrm
    {
        private readonly string[] EXCEPT_ESPECIE_VAZIA = { "Escolha a forma de pagamento.", "Selecione a forma e tente novamente." };
        private readonly string[] EXCEPT_CAIXA_FECHADO = { "Não há caixa aberto para o operador.", "Abra o caixa e tente novamente." };

        /// <summary>
        /// Lançamento no caixa aberto do operador.
        /// </summary>
        public bool UsaCaixa { get; private set; }

        /// <summary>
        /// usaCaixa defaults to false; the Recebimento Diversos item of the student list passes
        /// true.
        /// </summary>
        public AlunoRecebimentoEditorFrm(bool usaCaixa = false) : base(true)
        {
            InitializeComponent();
            UsaCaixa = usaCaixa;
        }

        protected override void Inicializar()
        {
            TaxaPst Taxa = new TaxaPst { Filters = new List<BaseMdl.Filter>
            {
                new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.Equal, "AT"),
                new BaseMdl.Filter("([empresa_id] = @empresa_id OR [empresa_id] IS NULL)", BaseMdl.FilterModeEnm.RoundBrackets) { FixedParamName = "@empresa_id", FieldValue = Global.Empresa.Id }
            } };
            cmbTaxa.LoadDataSource("descricao", "id", Taxa.Pesquisar(), true, true);
            cmbEspecie.LoadDataSource("descritivo", "id", new FormaPagamentoPst().Pesquisar(), true, true);
        }

        protected override void Carregar(int Index)
        {
            if (ObjectSelectedList == null || ObjectSelectedList.Count == 0) return;
            // Assigning Text does not raise Leave, so the handler is called directly to fill the
            // name as if the user had tabbed out.
            txtAlunoId.Text = Convert.ToString(ObjectSelectedList[Index]);
            txtAlunoId_Leave(txtAlunoId, EventArgs.Empty);
        }

        /// <summary>
        /// O caixa aberto (sem fechamento) do operador na unidade.
        /// </summary>
        private CaixaPst CaixaAberto()
        {
            // A register counts as open when its status is not EX and it has no closing date.
            CaixaPst Caixa = new CaixaPst { Filters = new List<BaseMdl.Filter>
            {
                new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equal, Global.Empresa.Id),
                new BaseMdl.Filter("[operador_id]", BaseMdl.FilterModeEnm.Equal, Global.Funcionario.Id),
                new BaseMdl.Filter("[status] <> 'EX' AND [data_fechamento] IS NULL", BaseMdl.FilterModeEnm.Raw)
            } };
            DataTable Abertos = Caixa.Pesquisar();
            // A null result and an empty result both throw EXCEPT_CAIXA_FECHADO, which aborts
            // Salvar before SavedMessage is set.
            if (Abertos == null || Abertos.Rows.Count == 0) throw new ExceptionHlp(EXCEPT_CAIXA_FECHADO);
            // When several registers are open, the last row returned is used.
            Caixa.Preencher(Abertos.Rows[Abertos.Rows.Count - 1]);
            return Caixa;
        }

        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            if (!cmbEspecie.IsSelected)
            {
                cmbEspecie.Focus();
                throw new ExceptionHlp(EXCEPT_ESPECIE_VAZIA);
            }

            // A single server time read is used for the audit, the movement date and the due date,
            // so the three agree.
            DateTime Agora = Sql.GetDate();
            MovimentoPst Movimento = new MovimentoPst
            {
                Status = "AT",
                Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Agora) + " - INCLUIR",
                Empresa = new EmpresaPst { Id = Global.Empresa.Id },
                Funcionario = Global.Funcionario,
                Aluno = FormatterHlp.IsNumeric(txtAlunoId.Text) ? new AlunoPst { Id = Convert.ToInt32(txtAlunoId.Text) } : null,
                Especie = new FormaPagamentoPst(Convert.ToInt32(cmbEspecie.SelectedValue), BaseMdl.FillModeEnm.NONE),
                Operacao = new OperacaoPst((int)OperacaoEnm.RECEBIMENTO_COMUM, BaseMdl.FillModeEnm.NONE),
                Taxa = cmbTaxa.IsSelected ? new TaxaPst(Convert.ToInt32(cmbTaxa.SelectedValue), BaseMdl.FillModeEnm.NONE) : null,
                DataMovimento = Agora,
                Valor = txtValor.IsFilled ? txtValor.GetSingleText() : 0,
                Saldo = 0,
                Parcela = 1,
                Parcelas = 1,
                ParcelaVencimento = Agora.Date,
                Observacao = txtObservacao.Text.Trim(),
                Transacao = new MovimentoPst().GerarTransacao()
            };
            // Validar checks the movement as built, before any register date is applied.
            Movimento.Validar();

            if (UsaCaixa)
            {
                CaixaPst Caixa = CaixaAberto();
                // Only the date part is replaced and the current time is kept: posting day D and a
                // save at 14:32 give D at 14:32. A MinValue posting date leaves the server time
                // unchanged.
                if (Caixa.DataLancto > DateTime.MinValue) Movimento.DataMovimento = Caixa.DataLancto.Date.Add(Agora.TimeOfDay);
            }

            // The message includes the transaction generated for this movement.
            SavedMessage = "Recebimento lançado. Transação: " + Movimento.Transacao;
            return Movimento;
        }

        private void txtAlunoId_Leave(object sender, EventArgs e)
        {
            // A non-numeric code clears the name. If the load throws, the name box keeps its
            // previous text and ExceptHandler takes the error.
            try { txtAlunoNome.Text = FormatterHlp.IsNumeric(txtAlunoId.Text) ? new AlunoPst(Convert.ToInt32(txtAlunoId.Text)).Nome : ""; }
            catch (Exception ex) { ExceptHandler(ex); }
        }

        private void cmbTaxa_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRowView Row = cmbTaxa.IsSelected ? cmbTaxa.SelectedItem as DataRowView : null;
            // A fee with a NULL price leaves the value box as it is; a priced fee overwrites
            // whatever was typed there.
            if (Row != null && Row["valor"] != DBNull.Value) txtValor.Text = FormatterHlp.FormatSingleToString(Convert.ToSingle(Row["valor"]));
        }
    }
}
