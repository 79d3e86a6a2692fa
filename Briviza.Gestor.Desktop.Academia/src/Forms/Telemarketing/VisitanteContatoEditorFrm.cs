/*
 * Edits one visitor contact record. Preencher fills the reason list and default dates, Carregar
 * copies the selected contact into the controls, and Salvar reads the controls back into a
 * VisitanteContatoPst, validates it, writes it and then updates the visitor's last contact. An
 * empty next-contact date is held as default(DateTime) when loading and when saving.
 */
using System;
using System.Collections.Generic;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Fitness;

namespace Briviza.Gestor.Desktop.Academia.Forms.Telemarketing
{
    /// <summary>
    /// Registro de contato com o visitante: visitante pelo número, motivo, data, próximo contato e
    /// observação; a regra do banco (VisitanteContatoPst.Validar) confere o registro antes de gravá-lo.
    /// </summary>
    public partial class VisitanteContatoEditorFrm : BaseEditorFrm
    {
        /// <summary>
        /// Null for a new contact; set by Carregar and reused by Salvar so that an edit updates the
        /// same record.
        /// </summary>
        private VisitanteContatoPst ContatoEdit;

        public VisitanteContatoEditorFrm() : base(true)
        {
            InitializeComponent();
        }

        protected override void Preencher()
        {
            cmbMotivo.LoadDataSource("descricao", "id", new VisitanteContatoMotivoPst { Filters = new List<BaseMdl.Filter> { new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.EQUAL, "AT") } }.Pesquisar(), true, false);
            dtpDataContato.Value = Sql.GetDate();
            // Unticked means no next contact until the user ticks the box.
            dtpProxContato.Checked = false;
        }

        protected override void Carregar(int Index)
        {
            // With no selection the form keeps the defaults set by Preencher.
            if (ObjectSelectedList is null || ObjectSelectedList.Count == 0)
            {
                return;
            }
            ContatoEdit = new VisitanteContatoPst(Convert.ToInt32(ObjectSelectedList[Index]));
            txtVisitante.Text = Convert.ToString(ContatoEdit.Visitante.Id);
            if (ContatoEdit.Motivo != null)
            {
                cmbMotivo.SelectedValue = ContatoEdit.Motivo.Id;
            }
            dtpDataContato.Value = ContatoEdit.DataContato;
            // default(DateTime) stands for no next contact, so the box is ticked only when a real
            // date was stored.
            dtpProxContato.Checked = ContatoEdit.DataProxContato != default(DateTime);
            if (dtpProxContato.Checked)
            {
                dtpProxContato.Value = ContatoEdit.DataProxContato;
            }
            txtObservacao.Text = ContatoEdit.Observacao;
        }

        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            int VisitanteId;
            // The visitor is typed as a number: " 42 " is trimmed and parsed to 42, while "abc" or
            // an empty box stops the save with a message.
            if (!int.TryParse(txtVisitante.Text.Trim(), out VisitanteId))
            {
                throw new ExceptionHlp("Informe o número do visitante.");
            }
            // A new contact starts with status AT; an edited one keeps its own status.
            VisitanteContatoPst Contato = ContatoEdit ?? new VisitanteContatoPst { Status = "AT" };
            Contato.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - " + Convert.ToString(FormActionType);
            Contato.Visitante = new VisitantePst(VisitanteId);
            Contato.Operador = Global.Funcionario;
            Contato.DataContato = dtpDataContato.Value;
            // Only the date part is kept; an unticked box stores default(DateTime), which Carregar
            // reads back as no next contact.
            Contato.DataProxContato = dtpProxContato.Checked ? dtpProxContato.Value.Date : default(DateTime);
            Contato.Observacao = txtObservacao.Text;
            Contato.Motivo = cmbMotivo.IsSelected ? new VisitanteContatoMotivoPst { Id = Convert.ToInt32(cmbMotivo.SelectedValue) } : null;
            // Validar runs before Alterar or Incluir, so if it throws this method writes nothing.
            Contato.Validar();
            // Gravado aqui, e não pela janela base, para que o contato passe a ser o último contato do
            // visitante (tbl_visitante.visitante_contato_id), que o relatório de visitantes lê.
            if (Contato.Id > 0) Contato.Alterar(); else Contato.Incluir();
            Contato.Visitante.RegistrarUltimoContato(VisitanteId);
            return null;
        }
    }
}
