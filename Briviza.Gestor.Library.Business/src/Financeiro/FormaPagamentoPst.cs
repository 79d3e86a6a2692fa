/*
 * Reads payment methods through a stored procedure and maps a single result row onto the model,
 * while creating, updating and deleting throw. Constructors given an Id or a Prefixo can call
 * Carregar right away, which runs Pesquisar and requires exactly one matching row.
 */
using Briviza.Gestor.Library.Business.Classes.Financeiro.Model;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Briviza.Gestor.Library.Business.Classes.Financeiro {
    public class FormaPagamentoPst : FormaPagamentoMdl, DataActionItf {

        public DataTable Pesquisar() {
            try {
                string Query = "EXEC [financeiro].[stp_forma_pagamento_pesquisar]";
                // Query is passed by ref, so PrepareDynamicParameters can change it, and the text
                // that actually runs may differ from the literal above.
                List<SqlParameter> Parms = base.PrepareDynamicParameters(ref Query);
                return base.Sql.ExecuteReader(Query, Parms);
            } finally {
            }

        }

        public void Incluir() {
            throw new ExceptionHlp("Recurso indisponível no momento.");
        }

        public void Incluir(out int NewId) {
            throw new ExceptionHlp("Recurso indisponível no momento.");
        }

        public void Alterar() {
            throw new ExceptionHlp("Recurso indisponível no momento.");
        }

        public void Excluir() {
            throw new ExceptionHlp("Recurso indisponível no momento.");
        }

        public void Carregar() {
            DataTable Data = null;
            try {
                Data = Pesquisar();
                // Zero rows and several rows both fall through to the not-found exception, so an
                // ambiguous match is reported as missing.
                if (Data != null && Data.Rows.Count.Equals(1)) {
                    this.Preencher(Data.Rows[0]);
                    return;
                }
                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Forma de Pagamento");
            } finally {
                Data = null;
            }

        }

        public void Preencher(DataRow Row) {
            // The whole row is also kept in Attributes, so columns not mapped below can still be
            // reached.
            base.Attributes = Row;
            base.Id = Convert.ToInt32(Row["id"]);
            this.Prefixo = base.Sql.IsNull<string>(Row["prefixo"], "");
            this.Descritivo = base.Sql.IsNull<string>(Row["descritivo"], "");
            // When the column is NULL, Opcao keeps its previous value, while Prefixo and
            // Descritivo fall back to empty strings.
            if (Row["opcao"] != DBNull.Value) {
                this.Opcao = (OpcaoList) Convert.ToInt32(Row["opcao"]);
            }
        }

        /// <summary>
        /// Returns null for a DBNull id, so a NULL key column maps to no object. Otherwise it
        /// builds an instance that loads according to FillMode.
        /// </summary>
        public static FormaPagamentoPst Preencher(object RowId, FillModeEnm FillMode = FillModeEnm.NONE) {
            if (RowId != DBNull.Value) {
                return new FormaPagamentoPst(Convert.ToInt32(RowId), FillMode);
            }
            return null;
        }


        public FormaPagamentoPst() {
            base.FillMode = FillModeEnm.BY_ALL;
        }

        public FormaPagamentoPst(int Id) : this(Id, FillModeEnm.BY_ALL) {
        }

        public FormaPagamentoPst(int Id, FillModeEnm FillMode) {
            base.Id = Id;
            base.FillMode = FillMode;
            // With NONE, only the Id is set and no query runs.
            if (base.FillMode != FillModeEnm.NONE)
                this.Carregar();
        }

        public FormaPagamentoPst(string Prefixo) : this() {
            // Replaces any existing filters with a single equality test on prefixo before loading.
            base.Filters = new List<Filter>();
            base.Filters.Add(new Filter("[prefixo]", FilterModeEnm.Equals, Prefixo));
            this.Carregar();
        }
    }
}
