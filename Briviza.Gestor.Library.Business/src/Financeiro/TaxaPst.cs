/*
 * Persists fee records (taxa) that also track an available quantity (qtd_disp). Reads go through
 * [financeiro].[stp_taxa_pesquisar] and Preencher, which also snapshots the loaded quantity in
 * _QtdDisp. Writes build parameters that stay DBNull when a property is empty or zero, and that
 * sets this class apart from its siblings. When an Editor is set, Incluir logs a positive starting
 * quantity and Alterar logs a quantity change. Each log message is recorded through
 * Editor.IncluirLog together with the caller's IP from ContextHlp.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Financeiro.Model;
using System.Data.SqlClient;

namespace Briviza.Gestor.Library.Business.Classes.Financeiro
{
    public class TaxaPst : TaxaMdl, DataActionItf
    {
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, @auditoria, @codigo_externo, @empresa_id, @descricao, @valor, @tipo, @opcao, @conta_financeira_id, @qtd_disp";

        /// <summary>
        /// Holds the quantity as last read by Preencher so that Alterar can tell whether QtdDisp
        /// was edited. It is set nowhere else in this class, so on an instance that was never
        /// filled it stays 0.
        /// </summary>
        public short _QtdDisp;

        /// <summary>
        /// Optional user for stock logs; when it is null both Incluir and Alterar skip logging.
        /// </summary>
        public FuncionarioPst Editor { get; set; }

        #region From DataActionItf

        public DataTable Pesquisar()
        {
            return base.Pesquisar("EXEC [financeiro].[stp_taxa_pesquisar]");
        }

        public void Incluir()
        {
            int NewId = 0;
            Incluir(out NewId);
        }

        public void Incluir(out int NewId)
        {
            base.Incluir("EXEC [financeiro].[stp_taxa_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar(), out NewId);
            // Logs only a positive starting quantity. For example, QtdDisp 10 with Descricao
            // "Cafe" writes "TAXA/PRODUTO CAFE: INCLUSAO DE ESTOQUE 10".
            if (QtdDisp > 0 && Editor != null)
            {
                Editor.IncluirLog(String.Concat("TAXA/PRODUTO ", Descricao.ToUpperInvariant(), ": INCLUSAO DE ESTOQUE ", Convert.ToString(QtdDisp)), ContextHlp.GetIP());
            }
        }

        public void Alterar()
        {
            base.Alterar("EXEC [financeiro].[stp_taxa_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar());
            // Compares against the loaded snapshot. If QtdDisp was 5 when read and is 8 now, the
            // message ends "ALTERACAO DE ESTOQUE 5 PARA 8"; an unchanged quantity writes no log.
            if (QtdDisp != _QtdDisp && Editor != null)
            {
                Editor.IncluirLog(String.Concat("TAXA/PRODUTO ", Descricao.ToUpperInvariant(), ": ALTERACAO DE ESTOQUE ", Convert.ToString(_QtdDisp), " PARA ", Convert.ToString(QtdDisp)), ContextHlp.GetIP());
            }
        }

        public void Excluir()
        {
            base.Excluir("EXEC [financeiro].[stp_taxa_excluir] @id, @auditoria", Parametrizar());
        }

        public void Carregar()
        {
            DataTable d = null;
            try
            {
                d = Pesquisar();
                if (d != null && d.Rows.Count.Equals(1))
                {
                    Preencher(d.Rows[0]);
                    return;
                }
                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Taxa");
            }
            finally
            {
                d = null;
            }
        }

        /// <summary>
        /// The valor and tipo columns go through Convert directly, so DBNull in either throws.
        /// Opcao and qtd_disp default to 0 when null. The last line copies the loaded quantity into
        /// _QtdDisp for the later comparison in Alterar.
        /// </summary>
        public void Preencher(DataRow Row)
        {
            Attributes = Row;
            Id = Convert.ToInt32(Row["id"]);
            Status = Convert.ToString(Row["status"]);
            Auditoria = Convert.ToString(Row["auditoria"]);
            CodigoExterno = Convert.ToString(Row["codigo_externo"]);
            Empresa = EmpresaPst.Preencher(Row["empresa_id"]);
            Descricao = Convert.ToString(Row["descricao"]);
            Valor = Convert.ToSingle(Row["valor"]);
            Tipo = (Enums.TaxaTipoEnm)Convert.ToInt16(Row["tipo"]);
            Opcao = Sql.IsNull<short>(Row["opcao"], (short)0);
            ContaFinanceira = ContaFinanceiraPst.Preencher(Row["conta_financeira_id"]);
            QtdDisp = Sql.IsNull<short>(Row["qtd_disp"], (short)0);
            _QtdDisp = QtdDisp;
        }

        public static TaxaPst Preencher(object RowId, BaseMdl.FillModeEnm FillMode = FillModeEnm.PROPERTY)
        {
            if (RowId == DBNull.Value)
                return null;
            else
                return new TaxaPst(Convert.ToInt32(RowId), FillMode);
        }
        #endregion

        /// <summary>
        /// Creates every parameter first: the varchar ones start as DBNull, and the others keep
        /// whatever Sql.CreateParameter gives. Values are then set only when meaningful: Id and
        /// related ids above 0, non-empty strings, and a non-zero Valor. So a Valor of 0 or an
        /// empty Descricao reaches the procedure as an unset parameter, not as 0 or "". Tipo, Opcao
        /// and QtdDisp are always set, so 0 is sent for them.
        /// </summary>
        private List<SqlParameter> Parametrizar()
        {
            List<SqlParameter> Parametros = new List<SqlParameter>();
            Parametros.Add(Sql.CreateParameter("@id", SqlDbType.Int));
            Parametros.Add(Sql.CreateParameter("@status", SqlDbType.VarChar, DBNull.Value, 2));
            Parametros.Add(Sql.CreateParameter("@auditoria", SqlDbType.VarChar, DBNull.Value, 255));
            Parametros.Add(Sql.CreateParameter("@codigo_externo", SqlDbType.VarChar, DBNull.Value, 25));
            Parametros.Add(Sql.CreateParameter("@empresa_id", SqlDbType.Int));
            Parametros.Add(Sql.CreateParameter("@descricao", SqlDbType.VarChar, DBNull.Value, 255));
            Parametros.Add(Sql.CreateParameter("@valor", SqlDbType.Float));
            Parametros.Add(Sql.CreateParameter("@tipo", SqlDbType.SmallInt));
            Parametros.Add(Sql.CreateParameter("@opcao", SqlDbType.SmallInt));
            Parametros.Add(Sql.CreateParameter("@conta_financeira_id", SqlDbType.Int));
            Parametros.Add(Sql.CreateParameter("@qtd_disp", SqlDbType.SmallInt));

            if (Id > 0) { Sql.SetValueParameter(Parametros, "@id", Id); }
            if (!String.IsNullOrEmpty(Status)) { Sql.SetValueParameter(Parametros, "@status", Status); }
            if (!String.IsNullOrEmpty(Auditoria)) { Sql.SetValueParameter(Parametros, "@auditoria", Auditoria); }
            if (!String.IsNullOrEmpty(CodigoExterno)) { Sql.SetValueParameter(Parametros, "@codigo_externo", CodigoExterno); }
            if (Empresa != null && Empresa.Id > 0) { Sql.SetValueParameter(Parametros, "@empresa_id", Empresa.Id); }
            if (!String.IsNullOrEmpty(Descricao)) { Sql.SetValueParameter(Parametros, "@descricao", Descricao); }
            if (!Valor.Equals(0)) { Sql.SetValueParameter(Parametros, "@valor", Valor); }
            Sql.SetValueParameter(Parametros, "@tipo", Convert.ToInt16(Tipo));
            Sql.SetValueParameter(Parametros, "@opcao", Opcao);
            if (ContaFinanceira != null && ContaFinanceira.Id > 0) { Sql.SetValueParameter(Parametros, "@conta_financeira_id", ContaFinanceira.Id); }
            Sql.SetValueParameter(Parametros, "@qtd_disp", QtdDisp);

            return Parametros;
        }

        public TaxaPst()
            : base()
        {
            FillMode = FillModeEnm.ROW;
        }

        public TaxaPst(int Id)
            : this(Id, FillModeEnm.ROW)
        {
        }

        public TaxaPst(int Id, FillModeEnm FillMode)
            : this()
        {
            base.Id = Id;
            this.FillMode = FillMode;

            if (this.FillMode != FillModeEnm.PROPERTY)
            {
                Carregar();
            }
        }
    }
}
