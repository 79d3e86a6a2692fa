/*
 * A read-only search form, with include, edit, delete, detail and transfer all turned off. Each
 * search fills a label with the current unit's indicators and returns one summary row per unit of
 * the group for the grid. Both queries use the month of the chosen reference date.
 */
using System;
using System.Data;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Business.Classes.Comercial;

namespace Briviza.Gestor.Desktop.Academia.Forms.Gerencial
{
    /// <summary>
    /// Indicadores gerenciais da unidade no mês da data de referência (ComercialCockpitStc): os da
    /// unidade no topo (EmitirCockpitIndic) e o resumo de cada unidade do grupo na grade
    /// (EmitirCockpitResumo).
    /// </summary>
    public partial class GerencialCockpitFrm : BasePesquisaFrm
    {

        public GerencialCockpitFrm() : base(true)
        {
            InitializeComponent();
            UseIncluir = false;
            UseAlterar = false;
            UseExcluir = false;
            UseDetalhar = false;
            UseTransferir = false;
            // The arguments alternate a data column name with its header, giving four columns.
            DefinirColunas("empresa_nome", "Unidade", "adesoes", "Adesões", "cancelamentos", "Cancelamentos", "faturamento", "Faturamento");
        }

        protected override void Preencher()
        {
            // The default reference is the date part of the server clock, not the local one.
            dtpReferencia.Value = Sql.GetDate().Date;
        }

        protected override DataTable ExecutarBusca()
        {
            DateTime Referencia = dtpReferencia.Value.Date;
            ComercialCockpitStc Cockpit = new ComercialCockpitStc(Global.Empresa.EmpresaGrupo.Id);
            DataTable TblIndic = Cockpit.EmitirCockpitIndic(Global.Empresa.Id, Referencia);
            // When no indicator row comes back, the label keeps the text from the previous search.
            if (TblIndic != null && TblIndic.Rows.Count > 0)
            {
                DataRow Row = TblIndic.Rows[0];
                // Revenue is formatted with the current culture's currency format.
                lblIndicadores.Text = "Ativos: " + Convert.ToString(Row["ativos"]) + "   Adesões: " + Convert.ToString(Row["adesoes"])
                    + "   Cancelamentos: " + Convert.ToString(Row["cancelamentos"]) + "   Faturamento: " + Convert.ToDecimal(Row["faturamento"]).ToString("C");
            }
            // Only year and month are passed, so any day in the same month gives the same summary.
            // For example, a reference in March sends month 3.
            return Cockpit.EmitirCockpitResumo("", Referencia.Year, Referencia.Month);
        }
    }
}
