/*
 * Loads one selected student into the embedded identification control, saves it back with visitor
 * and audit data, and logs a change of consultant or professor. Inicializar prepares the control
 * for the current action. Carregar loads the student chosen by Index and keeps the consultant and
 * professor ids it started with. Salvar validates and saves through the control, then fills in the
 * visitor, audit text and editor. ShowSavedMessage compares the kept ids with the control's
 * current ids, so Carregar must run before it for that comparison to mean anything.
 */
using System.Threading;
using System.Windows.Forms;
using Briviza.Gestor.Desktop.Academia.Components.Aluno;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Components.Windows.Containers;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;

namespace Briviza.Gestor.Desktop.Academia.Forms.Aluno
{
    public partial class AlunoIdentificacaoEditorFrm : BaseEditorFrm
    {
        #region --> Constructor
        public AlunoIdentificacaoEditorFrm()
        {
            ApartmentMode = ApartmentState.STA;
            InitializeComponent();
        }
        #endregion

        #region --> Custom Atributes
        /// <summary>
        /// Ids as loaded by Carregar; ShowSavedMessage compares them with the saved values to
        /// detect a transfer.
        /// </summary>
        private int ConsultorId;
        private int ProfessorId;

        private readonly string[] EXCEPT_NO_SELECTED_LIST =
        {
            "Ação interrompida: é necessário escolher um aluno previamente.",
            "Selecione o aluno e tente novamente."
        };
        #endregion

        #region --> Protected Methods
        protected override void Carregar(int Index)
        {
            // Both lines of the message go into the exception when nothing is selected, before
            // Index is used.
            if (ObjectSelectedList == null || ObjectSelectedList.Count.Equals(0))
                throw new ExceptionHlp(EXCEPT_NO_SELECTED_LIST);

            uscAlunoIdentificacao.AlunoEdit = new AlunoPst(System.Convert.ToInt32(ObjectSelectedList[Index]));

            uscAlunoIdentificacao.VisitanteEdit = uscAlunoIdentificacao.AlunoEdit.Visitante;
            uscAlunoIdentificacao.FormActionType = FormActionType;

            uscAlunoIdentificacao.Carregar();
            // Runs after the control's Carregar, so ConsultorId holds the loaded value; e.g.
            // hierarchy 5, consultant 12, employee 7 locks the field.
            uscAlunoIdentificacao.ConsultorLock = Global.Funcionario.Grupo.Hierarquia > 4 && !uscAlunoIdentificacao.ConsultorId.Equals(Global.Funcionario.Id);
            ConsultorId = uscAlunoIdentificacao.ConsultorId;
            ProfessorId = uscAlunoIdentificacao.ProfessorId;
        }

        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            var DataAtual = Sql.GetDate();

            // Criticar is called before the control's Salvar.
            uscAlunoIdentificacao.Criticar();
            var f = uscAlunoIdentificacao.Salvar(ref SavedMessage);

            // A visitor with a positive id is reloaded by id; otherwise a new one gets status
            // "AT", class 0 and the server date.
            if (f.Visitante != null && f.Visitante.Id > 0)
                f.Visitante = new VisitantePst(f.Visitante.Id);
            else
            {
                f.Visitante = new VisitantePst { Status = "AT", Classe = 0, DataCadastro = DataAtual };
            }

            f.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(DataAtual) + " - ALTERAR";
            f.Editor = Global.Funcionario;

            return f;
        }

        protected override void ShowSavedMessage(string SavedMessage)
        {
            base.ShowSavedMessage(SavedMessage);

            // A change is logged only when the original id was positive; e.g. 3 to 8 logs
            // "CONSULTOR 3 PARA 8", while 0 to 8 logs nothing.
            if (ConsultorId != uscAlunoIdentificacao.ConsultorId && ConsultorId > 0)
            {
                var Msg = @"TRANSFERENCIA DE CARTEIRA (CONSULTOR {Origem} PARA {Destino}): ALUNO {Aluno}";
                Msg = Msg.Replace("{Origem}", System.Convert.ToString(ConsultorId));
                Msg = Msg.Replace("{Destino}", System.Convert.ToString(uscAlunoIdentificacao.ConsultorId));
                Msg = Msg.Replace("{Aluno}", System.Convert.ToString(uscAlunoIdentificacao.AlunoEdit.Id));
                Global.Funcionario.IncluirLog(Msg, ContextHlp.GetHostName());
            }

            if (ProfessorId != uscAlunoIdentificacao.ProfessorId && ProfessorId > 0)
            {
                var Msg = @"TRANSFERENCIA DE CARTEIRA (PROFESSOR {Origem} PARA {Destino}): ALUNO {Aluno}";
                Msg = Msg.Replace("{Origem}", System.Convert.ToString(ProfessorId));
                Msg = Msg.Replace("{Destino}", System.Convert.ToString(uscAlunoIdentificacao.ProfessorId));
                Msg = Msg.Replace("{Aluno}", System.Convert.ToString(uscAlunoIdentificacao.AlunoEdit.Id));
                Global.Funcionario.IncluirLog(Msg, ContextHlp.GetHostName());
            }
        }

        protected override void Inicializar()
        {
            UseManterJanela = false;
            // The action type is set before the control's Inicializar runs.
            uscAlunoIdentificacao.FormActionType = FormActionType;
            uscAlunoIdentificacao.Inicializar();
            uscAlunoIdentificacao.txtMatricula.Focus();
        }
        #endregion
    }
}
