/*
 * Lists the Totalpass check-ins of the current unit in a read-only search grid. ExecutarBusca
 * first checks that the unit has Totalpass enabled. It then queries ECommercePst for records
 * carrying a student token whose contract belongs to the unit, newest first, and sets the
 * notification text from the row count. Preencher defines the columns and, when UseAutoBuscar is
 * set, runs the search at once.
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
using Briviza.Gestor.Library.Business.Classes.Comercial;

namespace Briviza.Gestor.Desktop.Academia.Forms.Integracao
{
    /// <summary>
    /// Acessos de alunos pelo Totalpass: os check-ins validados na unidade, guardados nos
    /// registros de venda on-line com o token do aluno Totalpass. Com UseAutoBuscar a lista é
    /// buscada ao abrir.
    /// </summary>
    public partial class TotalpassFrm : BasePesquisaFrm
    {
        public bool UseAutoBuscar { get; set; }

        /// <summary>
        /// Insert, edit, delete and transfer are switched off, so the grid only shows data.
        /// </summary>
        public TotalpassFrm() : base(true)
        {
            InitializeComponent();
            UseIncluir = false;
            UseAlterar = false;
            UseExcluir = false;
            UseTransferir = false;
        }

        protected override void Preencher()
        {
            // Arguments come in pairs of field name and column header.
            DefinirColunas("data_registro", "Data", "ttp_status", "Status", "ttp_descricao", "Descrição", "ttp_valor", "Valor", "critica", "Mensagem", "observacao", "Observação");
            if (UseAutoBuscar) Buscar();
        }

        protected override DataTable ExecutarBusca()
        {
            // The configuration check runs before any query, so a unit without Totalpass gets this
            // message instead of an empty grid.
            if (!new EmpresaPst { Id = Global.Empresa.Id }.UseTotalpass())
            {
                throw new ExceptionHlp("A unidade não está configurada para receber alunos do Totalpass.");
            }
            ECommercePst Checkins = new ECommercePst { Filters = new List<BaseMdl.Filter>() };
            Checkins.Filters.Add(new BaseMdl.Filter("[ttp_aluno_token] IS NOT NULL", BaseMdl.FilterModeEnm.SQL));
            // Restricts rows to contracts of the current unit through a subquery on the contract
            // table.
            Checkins.Filters.Add(new BaseMdl.Filter("[contrato_id] IN (SELECT [id] FROM [comercial].[tbl_contrato] WHERE [empresa_id] = " + Global.Empresa.Id + ")", BaseMdl.FilterModeEnm.SQL));
            Checkins.OrderBy = "[data_registro] DESC";
            DataTable Acessos = Checkins.Pesquisar();
            // Cleared whenever rows come back, so the empty-result message does not stay after a
            // later search finds check-ins.
            TextoNotificacao = Acessos == null || Acessos.Rows.Count == 0 ? "Nenhum check-in do Totalpass registrado." : "";
            return Acessos;
        }
    }
}
