/*
 * Edits contact answers for either students or visitors, with one form serving both. UseVisitante
 * is fixed in the constructor. It decides which enum fills the class combo, which persistence
 * class Carregar and Salvar use, and whether "Resposta inicial" is shown. Carregar loads into one
 * of two fields, and Salvar reuses the loaded object or creates a new active one for the current
 * company. Validar requires a description and a class before saving.
 */
using System;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Fitness;

namespace Briviza.Gestor.Desktop.Academia.Forms.Telemarketing
{
    /// <summary>
    /// Editor das respostas de contato da unidade, do aluno (AlunoContatoMotivoPst) ou do visitante
    /// (VisitanteContatoMotivoPst): descrição, classe, dias até o próximo contato, texto livre e,
    /// para o aluno, a resposta inicial.
    /// </summary>
    public partial class ContatoMotivoEditorFrm : BaseEditorFrm
    {
        /// <summary>
        /// The setter is private, so the mode can only come from the constructor argument.
        /// </summary>
        public bool UseVisitante { get; private set; }
        private AlunoContatoMotivoPst AlunoMotivoEdit;
        private VisitanteContatoMotivoPst VisitanteMotivoEdit;

        public ContatoMotivoEditorFrm(bool UseVisitante) : base(true)
        {
            InitializeComponent();
            this.UseVisitante = UseVisitante;
            Title = Text = UseVisitante ? "Resposta do Visitante" : "Resposta do Aluno";
        }

        protected override void Preencher()
        {
            // The enum type loaded here must match the cast in Salvar, which reads SelectedItem as
            // ClasseVisitanteMotivoContatoEnm or ClasseAlunoMotivoContatoEnm.
            cmbClasse.LoadEnum(UseVisitante ? typeof(ClasseVisitanteMotivoContatoEnm) : typeof(ClasseAlunoMotivoContatoEnm));
            // Only the student answer has an Inicial flag, so the check box is hidden in visitor
            // mode.
            chkInicial.Visible = !UseVisitante;
            txtDescricao.Focus();
        }

        protected override void Carregar(int Index)
        {
            // Both fields are cleared first, so that with no selection Salvar falls through to
            // creating a new record.
            AlunoMotivoEdit = null;
            VisitanteMotivoEdit = null;
            if (ObjectSelectedList == null || ObjectSelectedList.Count == 0) return;

            int Id = Convert.ToInt32(ObjectSelectedList[Index]);
            if (UseVisitante)
            {
                VisitanteMotivoEdit = new VisitanteContatoMotivoPst(Id);
                txtDescricao.Text = VisitanteMotivoEdit.Descricao;
                // The stored enum value is selected directly, which works because the combo holds
                // values of the same enum.
                cmbClasse.SelectedItem = VisitanteMotivoEdit.Classe;
                txtDias.Text = Convert.ToString(VisitanteMotivoEdit.Dias);
                chkLivre.Checked = VisitanteMotivoEdit.Livre;
            }
            else
            {
                AlunoMotivoEdit = new AlunoContatoMotivoPst(Id);
                txtDescricao.Text = AlunoMotivoEdit.Descricao;
                cmbClasse.SelectedItem = AlunoMotivoEdit.Classe;
                txtDias.Text = Convert.ToString(AlunoMotivoEdit.Dias);
                chkLivre.Checked = AlunoMotivoEdit.Livre;
                chkInicial.Checked = AlunoMotivoEdit.Inicial;
            }
        }

        protected override bool Validar()
        {
            if (!txtDescricao.IsFilled)
            {
                txtDescricao.Focus();
                throw new ExceptionHlp("Informe a descrição da resposta.");
            }
            // The combo is a DropDownList, so a negative index means no class was chosen.
            if (cmbClasse.SelectedIndex < 0)
            {
                cmbClasse.Focus();
                throw new ExceptionHlp("Informe a classe da resposta.");
            }
            return true;
        }

        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            string Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - " + Convert.ToString(FormActionType);
            // The integer typed into the box is cast to short to match the Dias field of both
            // answer types.
            short Dias = (short)txtDias.GetIntegerText();
            if (UseVisitante)
            {
                // A new answer starts active and belongs to the current company. A loaded one
                // keeps its own company.
                VisitanteContatoMotivoPst Motivo = VisitanteMotivoEdit ?? new VisitanteContatoMotivoPst { Status = "AT", Empresa = new EmpresaPst { Id = Global.Empresa.Id } };
                Motivo.Auditoria = Auditoria;
                Motivo.Descricao = txtDescricao.Text.Trim();
                Motivo.Classe = (ClasseVisitanteMotivoContatoEnm)cmbClasse.SelectedItem;
                Motivo.Dias = Dias;
                Motivo.Livre = chkLivre.Checked;
                return Motivo;
            }
            // The student branch repeats the visitor branch and also saves the Inicial flag.
            AlunoContatoMotivoPst MotivoAluno = AlunoMotivoEdit ?? new AlunoContatoMotivoPst { Status = "AT", Empresa = new EmpresaPst { Id = Global.Empresa.Id } };
            MotivoAluno.Auditoria = Auditoria;
            MotivoAluno.Descricao = txtDescricao.Text.Trim();
            MotivoAluno.Classe = (ClasseAlunoMotivoContatoEnm)cmbClasse.SelectedItem;
            MotivoAluno.Dias = Dias;
            MotivoAluno.Livre = chkLivre.Checked;
            MotivoAluno.Inicial = chkInicial.Checked;
            return MotivoAluno;
        }
    }
}
