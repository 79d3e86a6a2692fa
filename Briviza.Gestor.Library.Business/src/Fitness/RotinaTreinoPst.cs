/*
 * Reads and writes a routine record for an Empresa, with a descricao and an external code. After
 * each insert or update, it sends the entries of FichaTreinoList to the database with their
 * positions. Processar runs the prepare procedure once for the routine, then makes one sequencing
 * call per list entry with a 1-based position. Deletion doesn't touch the sequence. Loading
 * follows the Pesquisar, Carregar and Preencher cycle, and Obter returns a further table for the
 * current Id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using static Briviza.Gestor.Library.Core.Classes.Base.BaseMdl;

namespace Briviza.Gestor.Library.Business.Classes.Fitness
{
    public class RotinaTreinoPst : RotinaTreinoMdl, DataActionItf
    {
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, @auditoria, @empresa_id, @descricao, @codigo_externo";
        public DataTable Pesquisar()
        {
            return base.Pesquisar("EXEC [fitness].[stp_rotina_treino_pesquisar]");
        }
        public void Incluir()
        {
            Int32 NewId;
            Incluir(out NewId);
        }
        /// <summary>
        /// Processar needs the key the database just produced. It therefore runs after base.Incluir
        /// has filled NewId, and uses that value rather than Id.
        /// </summary>
        public void Incluir(out Int32 NewId)
        {
            base.Incluir("EXEC [fitness].[stp_rotina_treino_incluir] @id OUTPUT, @status, @auditoria, @empresa_id, @descricao, @codigo_externo", Parametrizar(), out NewId);
            Processar(NewId);
        }
        /// <summary>
        /// Uses Id here because the record already exists. The prepare and sequencing calls are
        /// sent again on every update.
        /// </summary>
        public void Alterar()
        {
            base.Alterar("EXEC [fitness].[stp_rotina_treino_alterar] @id, @status, @auditoria, @empresa_id, @descricao, @codigo_externo", Parametrizar());
            Processar(Id);
        }
        public void Excluir()
        {
            base.Excluir("EXEC [fitness].[stp_rotina_treino_excluir] @id, @auditoria", Parametrizar());
        }
        /// <summary>
        /// Requires exactly one row; otherwise it raises BIND_NOT_FOUND.
        /// </summary>
        public void Carregar()
        {
            DataTable Tabela = null;
            try
            {
                Tabela = Pesquisar();
                if (Tabela != null)
                {
                    if (Tabela.Rows.Count.Equals(1))
                    {
                        this.Preencher(Tabela.Rows[0]);
                        return;
                    }
                }
                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Rotina de Treino");
            }
            finally
            {
                Tabela = null;
            }
        }
        /// <summary>
        /// Empresa is resolved with FillModeEnm.None, and the id column must not be DBNull.
        /// </summary>
        public void Preencher(DataRow Row)
        {
            Attributes = Row;
            Id = Convert.ToInt32(Row["id"]);
            Status = Sql.IsNull<string>(Row["status"], "");
            Auditoria = Sql.IsNull<string>(Row["auditoria"], "");
            Empresa = EmpresaPst.Preencher(Row["empresa_id"], FillModeEnm.None);
            Descricao = Sql.IsNull<string>(Row["descricao"], "");
            CodigoExterno = Sql.IsNull<string>(Row["codigo_externo"], "");
        }
        /// <summary>
        /// DBNull.Value returns null. Other values are converted and, under the default None mode,
        /// not loaded.
        /// </summary>
        public static RotinaTreinoPst Preencher(object RowId, FillModeEnm FillMode = FillModeEnm.None)
        {
            if (RowId == DBNull.Value)
            {
                return default(RotinaTreinoPst);
            }
            return new RotinaTreinoPst(Convert.ToInt32(RowId), FillMode);
        }
        private List<SqlParameter> Parametrizar()
        {
            return new List<SqlParameter>
            {
                Sql.CreateNumericParameter("@id", Id),
                Sql.CreateVarcharParameter("@status", 2, Status),
                Sql.CreateVarcharParameter("@auditoria", 255, Auditoria),
                Sql.CreateNumericParameter("@empresa_id", GetId(Empresa)),
                Sql.CreateVarcharParameter("@descricao" , 255          , Descricao),
                Sql.CreateVarcharParameter("@codigo_externo", 25, CodigoExterno)
            };
        }
        /// <summary>
        /// Preparar always runs first, even when FichaTreinoList is null or empty; in those cases
        /// nothing else is sent. Each entry's position is its list index plus one. For fichas 40,
        /// 12 and 7 in that order, the calls are (routine, 40, 1), (routine, 12, 2) and (routine,
        /// 7, 3). An exception from any call stops the loop and propagates to the Incluir or
        /// Alterar caller.
        /// </summary>
        private void Processar(int RotinaTreinoId)
        {
            Preparar(RotinaTreinoId);
            if (FichaTreinoList != null)
            {
                for (int I = 0; I < FichaTreinoList.Count; I++)
                {
                    Sequenciar
                    (
                        RotinaTreinoId,
                        FichaTreinoList[I].Id,
                        I + 1
                    );
                }
            }
        }
        private void Preparar(int RotinaTreinoId)
        {
            Sql.ExecuteNonQuery
            (
                "EXEC [fitness].[stp_rotina_treino_preparar] " +
                "@rotina_treino_id",
                new List<SqlParameter>
                {
                    Sql.CreateNumericParameter("@rotina_treino_id", RotinaTreinoId)
                }
            );
        }
        /// <summary>
        /// Ordem is narrowed with Convert.ToInt16, which throws OverflowException above 32767. That
        /// is the largest position this call can send.
        /// </summary>
        private void Sequenciar(int RotinaTreinoId, int FichaTreinoId, int Ordem)
        {
            Sql.ExecuteNonQuery
            (
                "EXEC [fitness].[stp_rotina_treino_sequenciar] " +
                "@rotina_treino_id, " +
                "@ficha_treino_id, " +
                "@ordem",
                new List<SqlParameter>
                {
                    Sql.CreateNumericParameter("@rotina_treino_id", RotinaTreinoId),
                    Sql.CreateNumericParameter("@ficha_treino_id", FichaTreinoId),
                    Sql.CreateSmallIntParameter("@ordem", Convert.ToInt16(Ordem), false)
                }
            );
        }
        /// <summary>
        /// Uses the current Id, so the instance needs its Id set, by a constructor or by Preencher,
        /// before this is called.
        /// </summary>
        public DataTable Obter()
        {
            return this.Sql.ExecuteReader
            (
                "EXEC [fitness].[stp_rotina_treino_obter] " +
                "@rotina_treino_id",
                new List<SqlParameter>
                {
                    Sql.CreateNumericParameter("@rotina_treino_id", Id)
                }
            );
        }
        public RotinaTreinoPst() : base()
        {
            FillMode = FillModeEnm.Reduced;
        }
        public RotinaTreinoPst(int Id) : this(Id, FillModeEnm.Reduced)
        {
        }
        public RotinaTreinoPst(int Id, FillModeEnm FillMode) : base()
        {
            base.Id = Id;
            this.FillMode = FillMode;
            if (this.FillMode != FillModeEnm.None)
            {
                this.Carregar();
            }
        }
    }
}
