/*
 * Builds a plan record from the editor's controls, generates per-company online sale links for it,
 * and maintains the grid of plan items that goes with it. Salvar copies every control into
 * PlanoEdit and returns it, reading the items back from the grid through ObterPlanoItemList.
 * ShowSavedMessage then reloads that same PlanoEdit and, for an online plan whose Id is above
 * zero, writes one link per company inside a database transaction before showing the base message.
 * The item methods edit the DataTable behind dtgPlanoItem, which is therefore the state shared
 * between item editing and saving. Unsaved items carry negative temporary ids so they can be found
 * again for removal.
 */
using Briviza.Gestor.Library.Business.Classes;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Comercial.Model;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Briviza.Gestor.Desktop.Academia.Forms.Comercial
{
    public partial class PlanoEditorFrm : Library.Components.Desktop.Forms.BaseEditorFrm
    {
        /// <summary>
        /// Reuses the plan being edited when there is one, otherwise starts a new one, and
        /// overwrites its fields from the controls. It throws ExceptionHlp when the plan is not
        /// global and no company is selected. The result is stored back in PlanoEdit for
        /// ShowSavedMessage; SavedMessage is not changed here.
        /// </summary>
        protected override DataActionItf Salvar(ref string SavedMessage)
        {
            PlanoPst objectSave = PlanoEdit;

            if (objectSave == null)
                objectSave = new PlanoPst();

            // The audit text joins the user name, the formatted server date and time, and the form
            // action, separated by " - ".
            objectSave.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Sql.GetDate()) + " - " + Convert.ToString(FormActionType);
            objectSave.Descricao = txtDescricao.Text;
            objectSave.Status = "AT";

            // The company group always comes from the logged-in company. Empresa and Empresas are
            // cleared first so a previous selection does not survive; a global plan leaves both
            // null.
            objectSave.EmpresaGrupo = new EmpresaPst() { Id = Global.Empresa.EmpresaGrupo.Id };
            objectSave.Empresa = null;
            objectSave.Empresas = null;

            if (!chkGlobal.Checked)
            {
                DataRow[] empresaSelList = lstEmpresas.SelectedItems();

                if (empresaSelList != null && empresaSelList.Length > 0)
                {
                    // A single company goes to Empresa. Several companies go to Empresas as ids
                    // wrapped in commas: ids 3 and 7 give ",3,7,".
                    if (empresaSelList.Length == 1)
                        objectSave.Empresa = new EmpresaPst() { Id = Convert.ToInt32(empresaSelList[0]["id"]) };
                    else
                    {
                        string empresas = ",";

                        foreach (DataRow itemRow in empresaSelList)
                            empresas += Convert.ToString(itemRow["id"]) + ",";

                        objectSave.Empresas = empresas;
                    }
                }
                else
                    throw new ExceptionHlp(DesktopMsg.PLANO_SEM_EMPRESA);
            }

            objectSave.Escopo = EscopoPlanoEnm.PRESENCIAL;

            if (cmbEscopo.SelectedIndex == 1)
                objectSave.Escopo = EscopoPlanoEnm.ONLINE;


            // A blank box gives 0. Non-numeric text makes Convert.ToInt16 throw FormatException,
            // and values above 32767 throw OverflowException; the same holds for the two fields
            // below.
            objectSave.DiasUtilizacao = 0;

            if (!string.IsNullOrEmpty(txtDiasUtilizacao.Text))
                objectSave.DiasUtilizacao = Convert.ToInt16(txtDiasUtilizacao.Text);

            objectSave.DiasTrancamento = 0;

            if (!string.IsNullOrEmpty(txtDiasTrancamento.Text))
                objectSave.DiasTrancamento = Convert.ToInt16(txtDiasTrancamento.Text);

            objectSave.Limite = 0;

            if (!string.IsNullOrEmpty(txtLimite.Text))
                objectSave.Limite = Convert.ToInt16(txtLimite.Text);

            objectSave.TermoAdesao = null;

            if (cmbTermoAdesao.IsSelected)
                objectSave.TermoAdesao = new TermoAdesaoPst { Id = Convert.ToInt32(cmbTermoAdesao.SelectedValue) };

            // Without a selection the form defaults to ESPECIAL and the charging type below
            // defaults to COMUM.
            objectSave.Forma = FormaPlanoEnm.ESPECIAL;

            if (cmbForma.IsSelected)
                objectSave.Forma = (FormaPlanoEnm)cmbForma.SelectedItem;

            objectSave.Cobranca = CobrancaPlanoEnm.COMUM;

            if (cmbCobranca.IsSelected)
                objectSave.Cobranca = (CobrancaPlanoEnm)Convert.ToInt16(cmbCobranca.SelectedValue);

            objectSave.DataVigenciaInicio = dtpDataVigenciaInicial.Value;
            objectSave.DataVigenciaFinal = dtpDataVigenciaFinal.Value;
            objectSave.UseRenovacao = chkUseRenovacao.Checked;
            objectSave.UseToken = chkUseToken.Checked;
            objectSave.UseAssinatura = chkUseAssinatura.Checked;
            objectSave.UsePixAutomatico = chkUsePixAutomatico.Checked;
            objectSave.UseBloqueioHorario = rbtHorBloquear.Checked;
            objectSave.UseBloqueioHorarioAula = rbtAtividadeBloquear.Checked;
            objectSave.NumAcessoSem = Convert.ToInt16(txtNumAcessoSem.GetIntegerText(true));
            objectSave.NumAcessoDia = Convert.ToInt16(txtNumAcessoDia.GetIntegerText(true));
            // The three lists are rebuilt from their grids on every save, so the grids' current
            // rows are what gets saved.
            objectSave.PlanoItemList = ObterPlanoItemList();
            objectSave.PlanoHorarioList = ObterPlanoHorarioList();
            objectSave.PlanoHorarioAulaList = ObterPlanoHorarioAulaList();

            objectSave.ContaFinanceira = null;

            if (cmbContaFinanceira.IsSelected)
                objectSave.ContaFinanceira = new ContaFinanceiraPst { Id = Convert.ToInt32(cmbContaFinanceira.SelectedValue) };


            objectSave.Escopo = (EscopoPlanoEnm)cmbEscopo.SelectedItem;
            // Links are kept only for an online plan with the banner option checked. Otherwise
            // Links is empty, which ShowSavedMessage treats as having no links and so generates
            // them.
            objectSave.Links = "";

            if (objectSave.Escopo == EscopoPlanoEnm.ONLINE)
                if (chkBanner.Checked == true)
                    objectSave.Links = txtLinks.Text;

            PlanoEdit = objectSave;

            return objectSave;
        }

        /// <summary>
        /// Reloads the saved plan and, for an online plan whose Links is empty or lacks the
        /// "{links}" marker, prepares and adds a sale link per company. Any exception rolls back
        /// and is rethrown, so the base message appears only after the links are committed.
        /// </summary>
        protected override void ShowSavedMessage(string SavedMessage)
        {
            PlanoPst objectSave = PlanoEdit;

            try
            {

                if (objectSave != null)
                {
                    if (objectSave.Id > 0)
                    {
                        //ATUALIZA OS OBJETOS DE MEMORIA...
                        objectSave.Carregar();

                        if(objectSave.Escopo == EscopoPlanoEnm.ONLINE)
                        {
                            if(String.IsNullOrEmpty(objectSave.Links) || objectSave.Links.Contains("{links}") == false)
                            {
                                string urlBaseEcommerce = Global.Parametro.GetValor("URL_BASE_ECOMMERCE", true, "");

                                Sql.BeginTransaction();

                                objectSave.LinkPreparar();

                                // Without a single company, the ids come from Empresas or, for a
                                // global plan, from every row of Global.Empresas. Splitting
                                // ",3,7," gives "", "3", "7" and "", and the IsNumeric check skips
                                // the empty parts, so links are made for 3 and 7 only.
                                if (objectSave.Empresa == null)
                                {
                                    string[] empresasIdArr = null;

                                    if (!String.IsNullOrEmpty(objectSave.Empresas)) { empresasIdArr = objectSave.Empresas.Split(','); }
                                    else
                                    {
                                        int i = 0;
                                        empresasIdArr = new string[Global.Empresas.Rows.Count];

                                        foreach (DataRow row in Global.Empresas.Rows)
                                        {
                                            empresasIdArr[i] = Convert.ToString(row["id"]);
                                            i = i + 1;
                                        }
                                    }

                                    foreach (string empresaId in empresasIdArr)
                                    {
                                        if (FormatterHlp.IsNumeric(empresaId))
                                        {
                                            // The reference is the company id and the plan's
                                            // external code joined by "|", for example "3|"
                                            // followed by the code. Its hash from
                                            // CryptoHlp.UrlSetHash follows "/plano?" after the
                                            // e-commerce base URL parameter, which replaces "~".
                                            string linkRef = "{empresa_id}|{plano_cod}";                                            
                                            linkRef = linkRef.Replace("{empresa_id}", empresaId);
                                            linkRef = linkRef.Replace("{plano_cod}", objectSave.CodigoExterno);

                                            string linkUrl = "~/plano?{hash}";
                                            linkUrl = linkUrl.Replace("~", urlBaseEcommerce);
                                            linkUrl = linkUrl.Replace("{hash}", CryptoHlp.UrlSetHash(linkRef));

                                            objectSave.LinkAdicionar(Convert.ToInt32(empresaId), linkUrl);
                                        }
                                    }
                                }
                                else
                                {
                                    // Same link shape for the single-company case, with the base
                                    // URL parameter read again rather than reused.
                                    string linkRef = "{empresa_id}|{plano_cod}";
                                    linkRef = linkRef.Replace("{empresa_id}", Convert.ToString(objectSave.Empresa.Id));
                                    linkRef = linkRef.Replace("{plano_cod}", objectSave.CodigoExterno);

                                    string linkUrl = "~/plano?{hash}";
                                    linkUrl = linkUrl.Replace("~", Global.Parametro.GetValor("URL_BASE_ECOMMERCE", true, ""));                                    
                                    linkUrl = linkUrl.Replace("{hash}", CryptoHlp.UrlSetHash(linkRef));

                                    objectSave.LinkAdicionar(objectSave.Empresa.Id, linkUrl);
                                }

                                Sql.Commit();
                            }
                        }
                    }
                }

                base.ShowSavedMessage(SavedMessage);
            }
            catch { Sql.Rollback();  throw;  }
            finally { objectSave = null;  }
        }

        /// <summary>
        /// Copies one grid row into a new item. The id is copied only when it is positive, so rows
        /// holding the negative temporary ids from AplicarItemPlano leave Id at its default. Status
        /// is always "AT", and empty cells leave the matching field at its default.
        /// </summary>
        PlanoItemPst ObterPlanoItem(DataGridViewRow Row)
        {
            PlanoItemPst planoItem = new PlanoItemPst();

            object id = dtgPlanoItem.GetRowValue(Row, "id");

            if (id != DBNull.Value && !String.IsNullOrEmpty(Convert.ToString(id)))
                if (Convert.ToInt32(id) > 0)
                    planoItem.Id = Convert.ToInt32(id);

            planoItem.Status = "AT";
            planoItem.Descricao = Convert.ToString(dtgPlanoItem.GetRowValue(Row, "descricao"));
            planoItem.Auditoria = Convert.ToString(dtgPlanoItem.GetRowValue(Row, "auditoria"));

            if (!String.IsNullOrEmpty(Convert.ToString(dtgPlanoItem.GetRowValue(Row, "valor"))))
                planoItem.Valor = Convert.ToSingle(dtgPlanoItem.GetRowValue(Row, "valor"));

            if (!String.IsNullOrEmpty(Convert.ToString(dtgPlanoItem.GetRowValue(Row, "fator"))))
                planoItem.Fator = Convert.ToInt16(dtgPlanoItem.GetRowValue(Row, "fator"));

            if (!String.IsNullOrEmpty(Convert.ToString(dtgPlanoItem.GetRowValue(Row, "parcelas"))))
                planoItem.Parcelas = Convert.ToInt16(dtgPlanoItem.GetRowValue(Row, "parcelas"));

            if (!String.IsNullOrEmpty(Convert.ToString(dtgPlanoItem.GetRowValue(Row, "classe"))))
                planoItem.Classe = (PlanoItemClasseEnm)Convert.ToInt16(dtgPlanoItem.GetRowValue(Row, "classe"));

            if (!String.IsNullOrEmpty(Convert.ToString(dtgPlanoItem.GetRowValue(Row, "codigo_externo"))))
                planoItem.CodigoExterno = Convert.ToString(dtgPlanoItem.GetRowValue(Row, "codigo_externo"));

            if (!String.IsNullOrEmpty(Convert.ToString(dtgPlanoItem.GetRowValue(Row, "parcela"))))
                planoItem.Parcela = Convert.ToInt16(dtgPlanoItem.GetRowValue(Row, "parcela"));

            return planoItem;
        }

        /// <summary>
        /// One item per grid row, in the grid's row order.
        /// </summary>
        public List<PlanoItemPst> ObterPlanoItemList()
        {
            List<PlanoItemPst> planoItemList = new List<PlanoItemPst>();

            foreach (DataGridViewRow row in dtgPlanoItem.Rows)
                planoItemList.Add(ObterPlanoItem(row));

            return planoItemList;
        }

        /// <summary>
        /// Appends an item as a new row of the grid's DataTable. When the grid has no data yet, the
        /// search result for an item with Id -1 becomes its table, so the first added row has
        /// columns to fill.
        /// </summary>
        void AplicarItemPlano(PlanoItemPst PlanoItem)
        {
            DataTable dtResult = null;
            DataRow newRow = null;

            try
            {

                if (dtgPlanoItem.DataSource == null)
                {
                    PlanoItemPst planoItemVazio = new PlanoItemPst();
                    planoItemVazio.Id = -1;
                    dtResult = planoItemVazio.Pesquisar();

                    dtgPlanoItem.DataSource = dtResult;
                }
                else
                    dtResult = (DataTable)dtgPlanoItem.DataSource;

                dtResult = FormatterHlp.ConvertDataTableNullable(dtResult);

                newRow = dtResult.NewRow();

                // Rows that have not been saved get a negative id one below the lowest id in the
                // table. For example, with ids -1 and -2 the new id is -3. This gives remove a
                // value it can select by.
                if (PlanoItem.Id > 0)
                    newRow["id"] = PlanoItem.Id;
                else
                {
                    // With no rows, or only positive ids, the new id stays -1.
                    int novoId = -1;

                    foreach (DataRow itemRow in dtResult.Rows)
                        if (itemRow["id"] != DBNull.Value && Convert.ToInt32(itemRow["id"]) <= novoId)
                            novoId = Convert.ToInt32(itemRow["id"]) - 1;

                    newRow["id"] = novoId;
                }

                newRow["status"] = PlanoItem.Status;
                newRow["auditoria"] = PlanoItem.Auditoria;
                newRow["descricao"] = PlanoItem.Descricao;
                newRow["valor"] = PlanoItem.Valor;
                newRow["fator"] = PlanoItem.Fator;
                newRow["parcelas"] = PlanoItem.Parcelas;
                newRow["classe"] = Convert.ToInt16(PlanoItem.Classe);
                newRow["classe_desc"] = Convert.ToString(PlanoItem.Classe);
                newRow["parcela"] = PlanoItem.Parcela;

                dtResult.Rows.Add(newRow);

                // The view is re-sorted so rows show by instalment number, then description.
                dtResult.DefaultView.Sort = "parcela, descricao";
            }
            finally { dtResult = null; newRow = null; }
        }

        /// <summary>
        /// Opens the item editor for a new item and adds whatever it saved to the grid. Errors go
        /// to ExceptHandler, and the wait indicator is hidden in every case.
        /// </summary>
        void InserirItemPlano()
        {
            PlanoItemEditorFrm frm = null;

            try
            {
                ShowWait();

                CobrancaPlanoEnm cobranca = CobrancaPlanoEnm.COMUM;

                if (cmbCobranca.IsSelected)
                    cobranca = (CobrancaPlanoEnm)Convert.ToInt16(cmbCobranca.SelectedValue);

                bool useParcEspecial = this.UseParcEspecial;

                // Special instalments are offered only when the setting allows them and the plan
                // is monthly or yearly.
                if (useParcEspecial)
                    useParcEspecial = cmbForma.IsSelected && ((FormaPlanoEnm)cmbForma.SelectedItem == FormaPlanoEnm.MENSAL || (FormaPlanoEnm)cmbForma.SelectedItem == FormaPlanoEnm.ANUAL);

                frm = new PlanoItemEditorFrm(useParcEspecial);
                frm.FormActionType = FormActionTypeList.Inserting;

                if (cmbForma.IsSelected)
                    frm.FormaPlano = (FormaPlanoEnm)cmbForma.SelectedItem;

                frm.UseModoOrdem = false;

                // Ordered mode is turned on when any existing row has an instalment number above
                // 1.
                if (dtgPlanoItem.DataSource != null)
                    frm.UseModoOrdem = ((DataTable)dtgPlanoItem.DataSource).Select("parcela > 1").Length > 0;

                frm.ShowDialog(this);

                if (frm.Salvou)
                {
                    bool useGerarParc = frm.UseGerarParc;

                    PlanoItemPst planoItem = (PlanoItemPst)frm.ObjectSave;

                    // Generation adds one row per instalment from 1 to Parcelas, reusing the same
                    // object. With Parcelas 3 and description "Mensalidade" the rows read
                    // "Mensalidade 1" to "Mensalidade 3". This works because AplicarItemPlano
                    // copies the values into a fresh row each time, with a fresh negative id. A
                    // Parcelas of 0 adds nothing.
                    if (useGerarParc)
                    {
                        string descricao = planoItem.Descricao;

                        for (short iparc = 1; iparc <= planoItem.Parcelas; iparc++)
                        {
                            planoItem.Parcela = iparc;
                            planoItem.Descricao = string.Format("{0} {1}", descricao, iparc);
                            AplicarItemPlano(planoItem);
                        }
                    }
                    else
                        AplicarItemPlano((PlanoItemPst)frm.ObjectSaveList[0]);
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
            finally
            {
                frm = null;
                HideWait();
            }
        }

        /// <summary>
        /// Opens the item editor on the current row and writes the saved values back to the grid
        /// cells. The id cell is not rewritten, so the row keeps its id, whether positive or
        /// temporary.
        /// </summary>
        void ModificarItemPlano()
        {
            PlanoItemEditorFrm frm = null;
            PlanoItemPst planoItem;

            try
            {
                ShowWait();

                if (dtgPlanoItem.CurrentRow != null)
                {
                    planoItem = ObterPlanoItem(dtgPlanoItem.CurrentRow);

                    CobrancaPlanoEnm cobranca = CobrancaPlanoEnm.COMUM;

                    if (cmbCobranca.IsSelected)
                        cobranca = (CobrancaPlanoEnm)Convert.ToInt16(cmbCobranca.SelectedValue);

                    // The special-instalment setting is read directly here: the parameter text is
                    // converted to a short and then to bool, so "0" is false, any other number is
                    // true, and non-numeric text throws.
                    bool useParcEspecial = Convert.ToBoolean(Convert.ToInt16(Global.Parametro.GetValor("USE_PARC_ESPECIAL", true, "")));

                    if (useParcEspecial)
                        useParcEspecial = cmbForma.IsSelected && ((FormaPlanoEnm)cmbForma.SelectedItem == FormaPlanoEnm.MENSAL || (FormaPlanoEnm)cmbForma.SelectedItem == FormaPlanoEnm.ANUAL);

                    frm = new PlanoItemEditorFrm(useParcEspecial);
                    frm.FormActionType = FormActionTypeList.Updating;
                    frm.PlanoItemEdit = planoItem;
                    frm.ShowDialog(this);

                    if (frm.Salvou)
                    {
                        planoItem = (PlanoItemPst)frm.ObjectSaveList[0];

                        dtgPlanoItem.SetRowValue("status", planoItem.Status);
                        dtgPlanoItem.SetRowValue("auditoria", planoItem.Auditoria);
                        dtgPlanoItem.SetRowValue("descricao", planoItem.Descricao);
                        dtgPlanoItem.SetRowValue("valor", planoItem.Valor);
                        dtgPlanoItem.SetRowValue("fator", planoItem.Fator);
                        dtgPlanoItem.SetRowValue("parcelas", planoItem.Parcelas);
                        dtgPlanoItem.SetRowValue("classe", Convert.ToInt16(planoItem.Classe));
                        dtgPlanoItem.SetRowValue("classe_desc", Convert.ToString(planoItem.Classe));
                        dtgPlanoItem.SetRowValue("parcela", planoItem.Parcela);

                        ((DataTable)dtgPlanoItem.DataSource).DefaultView.Sort = "parcela, descricao";
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
            finally
            {
                frm = null;
                planoItem = null;
                HideWait();
            }
        }

        /// <summary>
        /// Removes the single selected item from the grid's table; no selection or more than one
        /// selection raises NO_SINGLE_REGISTER_SELECTED.
        /// </summary>
        void RemoverItemPlano()
        {
            DataTable dtItens = null;
            DataRow[] rowInfo = null;

            try
            {
                ShowWait();

                if (dtgPlanoItem.SelectedRows.Count == 0)
                    throw new ExceptionHlp(GlobalMsg.NO_SINGLE_REGISTER_SELECTED);

                if (dtgPlanoItem.SelectedRows.Count > 1)
                    throw new ExceptionHlp(GlobalMsg.NO_SINGLE_REGISTER_SELECTED);

                dtItens = (DataTable)dtgPlanoItem.DataSource;

                if (dtItens != null && dtItens.Rows.Count > 0)
                {
                    // Rows are found by id, which is why unsaved rows need distinct negative ids.
                    // A filter such as "id = -3" matches those too, and only the first match is
                    // removed.
                    int id = Convert.ToInt32(dtgPlanoItem.GetRowValue("id"));

                    rowInfo = dtItens.Select("id = " + Convert.ToString(id));

                    if (rowInfo.Length > 0)
                    {
                        dtItens.Rows.Remove(rowInfo[0]);
                        // The table is reassigned and the grid refreshed so the removed row
                        // disappears from view.
                        dtgPlanoItem.DataSource = dtItens;

                        dtgPlanoItem.Refresh();
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptHandler(ex);
            }
            finally
            {
                HideWait();
                dtItens = null;
                rowInfo = null;
            }
        }
    }
}
