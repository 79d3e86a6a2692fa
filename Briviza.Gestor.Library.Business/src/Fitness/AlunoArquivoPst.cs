/*
 * Persists a file attached to a student and coordinates that row with the ArquivoPst it points to.
 * Incluir and Alterar call Arquivo.PreIncluir before running their procedure. Parametrizar then
 * sends Arquivo.TempId when it is positive, else Arquivo.Id. After its update, Alterar deletes the
 * file id returned by PreIncluir when the file is new, while Excluir deletes the linked file
 * before the row. Carregar requires exactly one row, and Preencher fills related records by id
 * only.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Briviza.Gestor.Library.Business.Classes.Fitness
{
    public class AlunoArquivoPst : AlunoArquivoMdl, DataActionItf
    {
        #region Contants

        private const String COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, @auditoria, @arquivo_id, @aluno_id, @tipo, @observacao, @codigo_externo";

        #endregion

        public DataTable Pesquisar()
        {
            String SqlQuery = "EXEC [fitness].[stp_aluno_arquivo_pesquisar]";

            return base.Pesquisar(SqlQuery);
        }

        public void Incluir(out int NewId)
        {
            // PreIncluir runs before Parametrizar, so any TempId or Id set on Arquivo by then is
            // what goes out as @arquivo_id; its return value is not used here.
            if (Arquivo != null)
            {
                Arquivo.PreIncluir();
            }

            String SqlQuery = "EXEC [fitness].[stp_aluno_arquivo_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE;

            base.Incluir(SqlQuery, Parametrizar(), out NewId);
        }

        public void Incluir()
        {
            int NewId = 0;
            Incluir(out NewId);
        }

        public void Alterar()
        {
            // Stays 0 when there is no Arquivo, which skips the file deletion after the update.
            int ArquivoId = 0;

            if (Arquivo != null)
            {
                ArquivoId = Arquivo.PreIncluir();
            }

            String SqlQuery = "EXEC [fitness].[stp_aluno_arquivo_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE;

            base.Alterar(SqlQuery, Parametrizar());

            // The file removal runs only after the update procedure returns, so if the update
            // throws, that file is left in place.
            if (Arquivo != null)
            {
                if (Arquivo.IsNewFile == true && ArquivoId > 0)
                {
                    Arquivo.Excluir(ArquivoId);
                }
            }
        }

        public void Excluir()
        {
            // The linked file is removed first; if that throws, the row is not deleted.
            if (Arquivo != null && Arquivo.Id > 0)
            {
                Arquivo.Excluir(Arquivo.Id);
            }

            String SqlQuery = "EXEC [fitness].[stp_aluno_arquivo_excluir] @id, @auditoria";

            base.Excluir(SqlQuery, Parametrizar());
        }

        public void Carregar()
        {
            DataTable Dt = null;
            try
            {
                Dt = Pesquisar();
                if (Dt != null && Dt.Rows.Count.Equals(1))
                {
                    Preencher(Dt.Rows[0]);
                }
                else
                {
                    throw new ExceptionHlp(Core.Classes.GlobalMsg.BIND_NOT_FOUND, new object[] {"Arquivo do Aluno"});
                }
            }
            finally
            {
                Dt = null;
            }
        }

        public void Preencher(DataRow Row)
        {
            Attributes = Row;

            Id = Convert.ToInt32(Row["id"]);
            Auditoria = Sql.IsNull<String>(Row["auditoria"], "");
            Status = Sql.IsNull<String>(Row["status"], "");
            Arquivo = ArquivoPst.Preencher(Row["arquivo_id"], FillModeEnm.OnlyId);
            Aluno = AlunoPst.Preencher(Row["aluno_id"], FillModeEnm.OnlyId);
            // There is no null default for tipo, so a null column makes Convert.ToInt32 throw, and
            // any stored integer is cast to AlunoArquivoTipoEnm whether or not a member has that
            // value.
            Tipo = (AlunoArquivoTipoEnm) Convert.ToInt32(Row["tipo"]);
            Observacao = Sql.IsNull<String>(Row["observacao"], "");
            CodigoExterno = Sql.IsNull<String>(Row["codigo_externo"], "");
        }

        public static AlunoArquivoPst Preencher(object RowId, FillModeEnm FillMode = FillModeEnm.OnlyId)
        {
            if (RowId == DBNull.Value)
            {
                return null;
            }
            return new AlunoArquivoPst(Convert.ToInt32(RowId), FillMode);
        }

        /// <summary>
        /// Uses the Sql helper builders, which take each value directly, instead of declaring
        /// parameters first and filling them afterwards.
        /// </summary>
        public List<SqlParameter> Parametrizar()
        {
            List<SqlParameter> Parameters = new List<SqlParameter>()
            {
                Sql.CreateNumericParameter("@id", Id),
                Sql.CreateVarcharParameter("@status", 2, Status),
                Sql.CreateVarcharParameter("@auditoria", 255, Auditoria),
            };

            int ArquivoId = 0;

            // TempId wins over Id: with TempId 7 and Id 3, @arquivo_id is 7; when neither is
            // positive it is 0.
            if (Arquivo != null)
            {
                if (Arquivo.TempId > 0)
                {
                    ArquivoId = Arquivo.TempId;
                }
                else if (Arquivo.Id > 0)
                {
                    ArquivoId = Arquivo.Id;
                }
            }

            Parameters.Add(Sql.CreateNumericParameter("@arquivo_id", ArquivoId));
            Parameters.Add(Sql.CreateNumericParameter("@aluno_id", GetId(Aluno)));
            Parameters.Add(Sql.CreateSmallIntParameter("@tipo", Convert.ToInt16(Tipo), true));
            // Observacao is declared with room for up to 2048 characters here.
            Parameters.Add(Sql.CreateVarcharParameter("@observacao", 2048, Observacao));
            Parameters.Add(Sql.CreateVarcharParameter("@codigo_externo", 25, CodigoExterno));

            return Parameters;
        }

        public AlunoArquivoPst() : base()
        {
            FillMode = FillModeEnm.FillWithoutBind;
        }

        public AlunoArquivoPst(Int32 Id) : this(Id, FillModeEnm.FillWithoutBind)
        {
        }

        /// <summary>
        /// Loads immediately through Carregar unless FillMode is OnlyId, so a missing or duplicated
        /// row makes the constructor throw.
        /// </summary>
        public AlunoArquivoPst(Int32 Id, FillModeEnm FillMode) : this()
        {
            this.Id = Id;
            this.FillMode = FillMode;

            if (this.FillMode != FillModeEnm.OnlyId)
            {
                Carregar();
            }
        }
    }
}
