/*
 * Turns the editor fields into a new cash-session record and returns it to the base editor, which
 * saves it, with an optional change-fund movement attached. Preencher loads the operator list and
 * takes the date from the server, Validar only requires an operator, and Salvar runs the opening
 * check before building anything. The session and the movement share one server timestamp and one
 * audit text.
 */
using System;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Business.Classes.Financeiro.Persistence;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Desktop.Academia.Forms.Caixa
{
    /// <summary>
    /// Abertura do caixa do operador: a sessão (unidade, data, turno e operador) é gravada aberta e o
    /// fundo de troco informado entra como suprimento em dinheiro. A abertura é recusada pela regra
    /// do banco (CaixaPst.AberturaValidar) quando o operador tem caixa aberto de data anterior.
    /// </summary>
    public partial class CaixaAberturaEditorFrm : BaseEditorFrm
    {
        public CaixaAberturaEditorFrm(bool IsMdiChield) : base(IsMdiChield)
        {
            InitializeComponent();
        }

        protected override void Preencher()
        {
            // The logged-in employee is preselected as the operator, but any entry from
            // Global.Operadores can be chosen.
            cmbOperador.LoadDataSource("nome", "id", Global.Operadores, true, false);
            cmbOperador.SelectedValue = Global.Funcionario.Id;
            // The default date comes from the server clock (Sql.GetDate), not the workstation
            // clock.
            dtpDataLancto.Value = Sql.GetDate().Date;
            dtpDataLancto.Focus();
        }

        protected override bool Validar()
        {
            // Rejection is by exception rather than by returning false; the shift and the change
            // fund are not checked here.
            if (!cmbOperador.IsSelected)
            {
                throw new ExceptionHlp("Informe o operador do caixa.");
            }
            return true;
        }

        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            // A single server reading feeds DataAbertura, the audit text and the movement's time
            // of day, so all three match.
            DateTime Agora = Sql.GetDate();
            int OperadorId = Convert.ToInt32(cmbOperador.SelectedValue);
            // A zero or negative fund adds no movement, because of the `Suprimento > 0` test
            // below.
            float Suprimento = txtSuprimento.GetSingleText();
            string Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Agora) + " - ABERTURA CAIXA";

            // The opening check runs before the session is built, using the same operation code
            // the change-fund movement carries.
            new CaixaPst().AberturaValidar(Global.Empresa.Id, OperadorId, (int)OperacaoEnm.CONFERENCIA_CAIXA, dtpDataLancto.Value.Date);

            CaixaPst Caixa = new CaixaPst
            {
                Status = "AT",
                Auditoria = Auditoria,
                Empresa = Global.Empresa,
                DataAbertura = Agora,
                DataLancto = dtpDataLancto.Value.Date,
                HoraLancto = (short)txtHoraLancto.GetIntegerText(),
                Operador = new FuncionarioPst(OperadorId, BaseMdl.FillModeEnm.NONE),
                Observacao = txtObservacao.Text,
                LogText = "Abertura do caixa de " + FormatterHlp.FormatDateToString(dtpDataLancto.Value.Date),
                LogOper = Global.Funcionario.Id,
                LogHost = Environment.MachineName
            };

            // O fundo de troco é o primeiro movimento em dinheiro da sessão.
            if (Suprimento > 0)
            {
                // DataMovimento is the chosen cash day plus Agora's time of day: picking the
                // previous day while the server reads 14:32 gives the previous day at 14:32. The
                // movement's Funcionario is the same object as Caixa.Operador.
                Caixa.Suprimento = new MovimentoPst
                {
                    Status = "AT",
                    Auditoria = Auditoria,
                    Empresa = Global.Empresa,
                    Funcionario = Caixa.Operador,
                    Especie = new FormaPagamentoPst("DIN"),
                    Operacao = new OperacaoPst((int)OperacaoEnm.CONFERENCIA_CAIXA, BaseMdl.FillModeEnm.NONE),
                    DataMovimento = dtpDataLancto.Value.Date.Add(Agora.TimeOfDay),
                    Valor = Suprimento,
                    Observacao = "Fundo de troco"
                };
            }

            // The message is set only on this path; any earlier exception leaves it untouched.
            SavedMessage = "Caixa aberto com sucesso.";
            return Caixa;
        }
    }
}
