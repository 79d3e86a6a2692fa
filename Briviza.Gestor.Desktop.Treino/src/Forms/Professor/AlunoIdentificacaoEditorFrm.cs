/*
 * Edits a student's identification data through an embedded identification control, with the
 * form's base-editor overrides feeding it. Carregar loads the selected student into the control,
 * applies the field locks and remembers the student's professor. Salvar takes the record back from
 * the control, attaches a visitor, audit text and editor, then validates it. ShowSavedMessage
 * compares the remembered professor with the current one and logs a portfolio transfer when they
 * differ.
 */
using System;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;

namespace Briviza.Gestor.Desktop.Treino.Forms.Professor
{
    public partial class AlunoIdentificacaoEditorFrm : Library.Components.Desktop.Forms.BaseEditorFrm
    {
        /// <summary>
        /// Two message lines thrown by Carregar when no student is selected.
        /// </summary>
        private readonly string[] EXCEPT_NO_SELECTED_LIST = { "Ação interrompida: é necessário escolher um aluno previamente.", "Selecione o aluno e tente novamente." };
        
        /// <summary>
        /// Professor as loaded by Carregar; it stays 0 when nothing was loaded, which keeps
        /// ShowSavedMessage from logging.
        /// </summary>
        private int ProfessorId;
        private DateTime DataLimiteAcesso;

        public AlunoIdentificacaoEditorFrm()
        {
            InitializeComponent();
        }

        protected override void Preencher()
        {
            UseManterJanela = false;
            // Include mode replaces the designer title, which is the "Alterar" one.
            if (FormActionType == Library.Components.Desktop.Forms.FormActionTypeList.Incluir)
            {
                Title = "Identificação do Aluno - Incluir";
            }

            uscAlunoIdentificacao.FormActionType = FormActionType;
            uscAlunoIdentificacao.Preencher();
            uscAlunoIdentificacao.txtMatricula.Focus();
        }
        protected override void Carregar(Int32 Index)
        {
            // A null or empty selection throws before any indexing into the list.
            if (ObjectSelectedList == null || ObjectSelectedList.Count.Equals(0))
            {
                throw new ExceptionHlp(EXCEPT_NO_SELECTED_LIST);
            }
            
            // The entry at Index is converted to an id and loaded; the visitor comes from that
            // student so the control edits both together.
            uscAlunoIdentificacao.AlunoEdit = new AlunoPst(Convert.ToInt32(ObjectSelectedList[Index]));
            uscAlunoIdentificacao.VisitanteEdit = uscAlunoIdentificacao.AlunoEdit.Visitante;
            uscAlunoIdentificacao.FormActionType = FormActionType;
            uscAlunoIdentificacao.Carregar();
            uscAlunoIdentificacao.ConsultorLock = true;

            // Only when USE_BLQ_PROF_MUDAR is "1": hierarchy 5 on another professor's student
            // locks the field, while hierarchy 4, or being the student's own professor, leaves it
            // unlocked.
            if (Global.Parametro.GetValor("USE_BLQ_PROF_MUDAR", true, "").Equals("1"))
            {
                uscAlunoIdentificacao.ProfessorLock = Global.Funcionario.Grupo.Hierarquia > 4 &&
                                                     uscAlunoIdentificacao.ProfessorId != Global.Funcionario.Id;
            }

            // Read after the control's Carregar so it holds the stored professor, not an edited
            // one.
            ProfessorId = uscAlunoIdentificacao.ProfessorId;

            DataLimiteAcesso = uscAlunoIdentificacao.AlunoEdit.DataLimiteAcesso;
        }
        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            // One server time serves both the new visitor's registration date and the audit text.
            DateTime Agora = Sql.GetDate();
            AlunoPst Salvo = uscAlunoIdentificacao.Salvar(ref SavedMessage);

            // A visitor with a positive Id is reloaded by that Id; otherwise a new active visitor
            // of the Visitante class is created with the current date.
            if (Salvo.Visitante != null && Salvo.Visitante.Id > 0)
            {
                Salvo.Visitante = new VisitantePst(Salvo.Visitante.Id);
            }
            else
            {
                Salvo.Visitante = new VisitantePst();
                Salvo.Visitante.Status = "AT";
                Salvo.Visitante.Classe = ClasseVisitanteEnm.Visitante;
                Salvo.Visitante.DataCadastro = Agora;
            }

            // For example: user name, the formatted time and "Alterar", joined by " - ".
            Salvo.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Agora) + " - " + Convert.ToString(FormActionType);
            Salvo.Editor = Global.Funcionario;

            ArquivoPst Foto = null;
            if (Salvo.Foto != null && Salvo.Foto.Id > 0)
            {
                Foto = Salvo.Foto;
            }

            // Validar runs with a photo of Id 1 set; afterwards Foto is restored to the previous
            // photo when its Id was positive, otherwise to null.
            Salvo.Foto = new ArquivoPst { Id = 1 };
            Salvo.Validar("");
            Salvo.Foto = Foto;
            return Salvo;
        }
        protected override void ShowSavedMessage(string SavedMessage)
        {
            // For example, professor 12 changed to 30 on student 7 logs "TRANSFERENCIA DE CARTEIRA
            // (PROFESSOR 12 PARA 30): ALUNO 7" with the host name.
            if (FormActionType == Library.Components.Desktop.Forms.FormActionTypeList.Alterar &&
                ProfessorId != uscAlunoIdentificacao.ProfessorId &&
                ProfessorId > 0)
            {
                string Descricao = "TRANSFERENCIA DE CARTEIRA (PROFESSOR {Origem} PARA {Destino}): ALUNO {Aluno}";
                Descricao = Descricao.Replace("{Origem}",  Convert.ToString(ProfessorId));
                Descricao = Descricao.Replace("{Destino}", Convert.ToString(uscAlunoIdentificacao.ProfessorId));
                Descricao = Descricao.Replace("{Aluno}",   Convert.ToString(uscAlunoIdentificacao.AlunoEdit.Id));
                Global.Funcionario.IncluirLog(Descricao, ContextHlp.GetHostName());
            }
            base.ShowSavedMessage(SavedMessage);
        }
    }
}
