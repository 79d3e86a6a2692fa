/*
 * Lists visitor contacts, or in divulgar mode the unit's active visitors, in the same grid.
 * UseDivulgar has to be set before Inicializar and CriarBusca run, because it picks both the
 * columns and the query. In that mode editing and deleting are turned off, and an extra menu item
 * sends messages to the selected rows. New and edited contacts open in VisitanteContatoEditorFrm.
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
using Briviza.Gestor.Library.Business.Classes.Fitness;

namespace Briviza.Gestor.Desktop.Academia.Forms.Telemarketing
{
    /// <summary>
    /// Contatos com visitantes (avulsos ou divulgação).
    /// </summary>
    public partial class VisitanteContatoFrm : BasePesquisaFrm
    {
        /// <summary>
        /// Read in Inicializar and CriarBusca; false gives the contact list.
        /// </summary>
        public bool UseDivulgar { get; set; }

        public VisitanteContatoFrm() : base(true)
        {
            InitializeComponent();
        }

        /// <summary>
        /// A divulgação lista os visitantes da unidade: "Enviar mensagem" abre o envio por WhatsApp
        /// aos selecionados, que registra o contato de cada um.
        /// </summary>
        protected override void Inicializar()
        {
            // Each pair is a field name followed by its column header.
            DefinirColunas(UseDivulgar
                ? new[] { "nome", "Nome", "tel_celular_formatado", "Tel Celular", "email", "E-Mail", "consultor_nome", "Consultor", "data_cadastro", "Cadastro" }
                : new[] { "visitante_nome", "Nome", "data_contato", "Dt Atendimento", "motivo_desc", "Resposta", "operador_nome", "Operador", "data_prox_contato", "Dt Retornar", "observacao", "Observação" });
            if (UseDivulgar)
            {
                UseAlterar = false;
                UseExcluir = false;
                // The name check keeps a repeated Inicializar from adding the item twice.
                if (mnuMais.DropDownItems.Find("mnuEnviarMensagem", false).Length == 0)
                {
                    // BeginInvoke runs EnviarMensagem after the menu click handler has returned.
                    mnuMais.DropDownItems.Add("Enviar mensagem", null, (s, e) => BeginInvoke(new Action(EnviarMensagem))).Name = "mnuEnviarMensagem";
                }
            }
        }

        public void EnviarMensagem()
        {
            try
            {
                DataTable Visitantes = DataGrid.GetSelectedRows();
                // An empty selection is reported through ExceptHandler instead of opening the
                // dialog.
                if (Visitantes == null || Visitantes.Rows.Count == 0)
                {
                    throw new ExceptionHlp("Selecione os visitantes que receberão a mensagem.");
                }
                using (WhaDivulgarFrm Envio = new WhaDivulgarFrm { TipoEnvio = WhaDivulgarFrm.TipoEnvioEnm.VISITANTE, DataSource = Visitantes })
                {
                    Envio.ShowDialog(this);
                }
                // The list is reloaded once the dialog closes, whatever was done in it.
                Buscar();
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
        }

        protected override DataActionItf CriarBusca()
        {
            if (UseDivulgar)
            {
                // Divulgar mode lists the visitors of the current unit with status AT, ordered by
                // name.
                return new VisitantePst { OrderBy = "[nome]", Filters = new List<BaseMdl.Filter> {
                    new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.EQUAL, Global.Empresa.Id),
                    new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.EQUAL, "AT") } };
            }
            // The contact list shows only contacts with status AT.
            return new VisitanteContatoPst { Filters = new List<BaseMdl.Filter> { new BaseMdl.Filter("[status]", BaseMdl.FilterModeEnm.EQUAL, "AT") } };
        }

        protected override BaseEditorFrm CriarEditor()
        {
            return new VisitanteContatoEditorFrm();
        }

        /// <summary>
        /// The action type is passed to the editor, which writes it into the contact's audit text.
        /// </summary>
        protected override BaseEditorFrm CriarEditor(FormActionTypeList FormAction)
        {
            return new VisitanteContatoEditorFrm { FormActionType = FormAction };
        }
    }
}
