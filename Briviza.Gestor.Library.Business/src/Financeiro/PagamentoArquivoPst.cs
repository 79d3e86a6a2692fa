/*
 * Reads and writes PagamentoArquivo records through stored procedures in the financeiro schema,
 * following the pattern of ExtratoPst. Parametrizar builds the parameters that Incluir, Alterar
 * and Excluir pass to the base class. Carregar reads one row through Pesquisar and Preencher, and
 * the constructors load at once unless FillMode is IdAndKey. Preparar stands apart: it runs a
 * procedure for a given pagamento key and auditoria text without using this instance's properties.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Financeiro.Model;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Briviza.Gestor.Library.Business.Classes.Financeiro
{
    public class PagamentoArquivoPst : PagamentoArquivoMdl, DataActionItf
    {
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, @auditoria, @data_acao, @arquivo_id, @pagamento_id, @codigo_externo";
        public DataTable Pesquisar()
        {
            return base.Pesquisar("EXEC [financeiro].[stp_pagamento_arquivo_pesquisar]");
        }
        public void Incluir()
        {
            int NewId = 0;
            Incluir(out NewId);
        }
        public void Incluir(out int NewId)
        {
            // @id is declared OUTPUT in the command text, and base.Incluir assigns NewId.
            base.Incluir("EXEC [financeiro].[stp_pagamento_arquivo_incluir] " + " @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar(), out NewId);
        }
        public void Alterar()
        {
            base.Alterar("EXEC [financeiro].[stp_pagamento_arquivo_alterar] " + "@id," + COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar());
        }
        public void Excluir()
        {
            // Only @id and @auditoria are referenced, though the full list is supplied.
            base.Excluir("EXEC [financeiro].[stp_pagamento_arquivo_excluir] @id, @auditoria", Parametrizar());
        }
        /// <summary>
        /// Requires exactly one row from Pesquisar. A null table, zero rows or several rows raise
        /// ExceptionHlp with BIND_NOT_FOUND.
        /// </summary>
        public void Carregar()
        {
            System.Data.DataTable dtb = null;
            try
            {
                dtb = Pesquisar();
                if (dtb != null)
                {
                    if (dtb.Rows.Count.Equals(1))
                    {
                        Preencher(dtb.Rows[0]);
                        return;
                    }
                }
                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Anexo de Pagamento");
            }
            finally
            {
                dtb = null;
            }
        }
        /// <summary>
        /// Copies one row into the properties and keeps it in Attributes. A DBNull id makes
        /// Convert.ToInt32 throw. Arquivo is built with IdAndKey passed explicitly. Pagamento
        /// relies on the default mode of PagamentoPst.Preencher.
        /// </summary>
        public void Preencher(DataRow Row)
        {
            Attributes = Row;
            Id = Convert.ToInt32(Row["id"]);
            Status = Sql.IsNull(Row["status"], "");
            Auditoria = Sql.IsNull(Row["auditoria"], "");
            DataAcao = Sql.IsNull(Row["data_acao"], default(DateTime));
            Arquivo = ArquivoPst.Preencher(Row["arquivo_id"], FillModeEnm.IdAndKey);
            Pagamento = PagamentoPst.Preencher(Row["pagamento_id"]);
            CodigoExterno = Sql.IsNull(Row["codigo_externo"], "");
        }

        /// <summary>
        /// Método para ser usado em uma projeção no select, podendo transportar todas as informações ou apenas o Id e Chave
        /// </summary>
        /// <param name="RowId">Coluna da tabela que armazena o campo do Id</param>
        /// <param name="FillMode">Modo de carregamento, usado para trazer todos os atributos ou apenas o Id e a Chave</param>
        public static PagamentoArquivoPst Preencher(object RowId, FillModeEnm FillMode = FillModeEnm.IdAndKey)
        {
            // A DBNull key returns null instead of an object with Id zero.
            if (RowId == System.DBNull.Value)
                return null;

            // The default IdAndKey mode creates an instance that holds just the Id, without
            // calling Carregar.
            return new PagamentoArquivoPst(Convert.ToInt32(RowId), FillMode);
        }
        /// <summary>
        /// Built new from the current properties on each call; related objects contribute only
        /// their keys through GetId.
        /// </summary>
        private List<SqlParameter> Parametrizar()
        {
            var returnValue = new List<SqlParameter>
            {
                Sql.CreateNumericParameter("@id", Id, false),
                Sql.CreateVarcharParameter("@status", 2, Status),
                Sql.CreateVarcharParameter("@auditoria", 255, Auditoria),
                Sql.CreateDateTimeParameter("@data_acao", DataAcao),
                Sql.CreateNumericParameter("@arquivo_id", GetId(Arquivo), false),
                Sql.CreateNumericParameter("@pagamento_id", GetId(Pagamento), false),
                Sql.CreateVarcharParameter("@codigo_externo", 25, CodigoExterno)
            };
            return returnValue;
        }

        /// <summary>
        /// Uses only its arguments, so this instance's own Id and fields play no part. The
        /// Auditoria parameter hides the inherited property of the same name inside this method.
        /// </summary>
        public void Preparar(int PagamentoId, string Auditoria)
        {
            Sql.ExecuteNonQuery("EXEC [financeiro].[stp_pagamento_arquivo_preparar] " +
                                "@pagamento_id, " +
                                "@auditoria",
                                new List<SqlParameter>{ Sql.CreateNumericParameter("@pagamento_id", PagamentoId, false),
                                                        Sql.CreateVarcharParameter("@auditoria", 255, Auditoria)});
        }




        #region "Construtor"
        public PagamentoArquivoPst()
        {
            FillMode = FillModeEnm.None;
        }
        public PagamentoArquivoPst(int Id)
            : this(Id, FillModeEnm.COMPLETE)
        {
        }
        /// <summary>
        /// Only IdAndKey skips Carregar, so passing None here still queries, and a missing record
        /// makes construction throw.
        /// </summary>
        public PagamentoArquivoPst(int Id, FillModeEnm FillMode)
        {
            this.Id = Id;
            this.FillMode = FillMode;
            if (this.FillMode != FillModeEnm.IdAndKey)
            {
                Carregar();
            }
        }
        #endregion
    }
}
