/*
 * Persists a contact-reason record scoped by empresa through stored procedures in the fitness
 * schema. The write methods build their arguments with Parametrizar and pass them to the base
 * class. Reads go through Pesquisar and Carregar, which accepts only a single row and copies it
 * with Preencher. Classe, Dias, Inicial and Livre always carry a value, while text and id fields
 * are sent only when set. The Id constructors load immediately unless the fill mode is OnlyId.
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
    public class AlunoContatoMotivoPst : AlunoContatoMotivoMdl, DataActionItf
    {
        #region Contants

        private const String COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, @auditoria, @empresa_id, @codigo_externo, @descricao, @classe, @dias, @inicial, @livre";

        #endregion

        public DataTable Pesquisar()
        {
            String SqlQuery = "EXEC [fitness].[stp_aluno_contato_motivo_pesquisar]";

            return base.Pesquisar(SqlQuery);
        }

        public void Incluir(out int NewId)
        {
            // The new key comes back through @id OUTPUT into NewId; nothing else is saved
            // afterwards.
            String SqlQuery = "EXEC [fitness].[stp_aluno_contato_motivo_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE;

            base.Incluir(SqlQuery, Parametrizar(), out NewId);
        }

        public void Incluir()
        {
            int NewId = 0;
            Incluir(out NewId);
        }

        public void Alterar()
        {
            String SqlQuery = "EXEC [fitness].[stp_aluno_contato_motivo_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE;

            base.Alterar(SqlQuery, Parametrizar());
        }

        public void Excluir()
        {
            // The delete procedure takes only @id and @auditoria, but the full list from
            // Parametrizar is still built and passed.
            String SqlQuery = "EXEC [fitness].[stp_aluno_contato_motivo_excluir] @id, @auditoria";

            base.Excluir(SqlQuery, Parametrizar());
        }

        public void Carregar()
        {
            DataTable Dt = null;
            try
            {
                Dt = Pesquisar();
                // Zero rows and several rows both raise BIND_NOT_FOUND.
                if (Dt != null && Dt.Rows.Count.Equals(1))
                {
                    Preencher(Dt.Rows[0]);
                }
                else
                {
                    throw new ExceptionHlp(Core.Classes.GlobalMsg.BIND_NOT_FOUND, new object[] {"Resposta de Aluno"});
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
            Status = Sql.IsNull<String>(Row["status"], "");
            Auditoria = Sql.IsNull<String>(Row["auditoria"], "");
            Empresa = EmpresaPst.Preencher(Row["empresa_id"], FillModeEnm.OnlyId);
            CodigoExterno = Sql.IsNull<String>(Row["codigo_externo"], "");
            Descricao = Sql.IsNull<String>(Row["descricao"], "");
            // A null classe becomes 0 before the cast, so it maps to whichever
            // ClasseAlunoMotivoContatoEnm member has the value 0, if any.
            Classe = (ClasseAlunoMotivoContatoEnm)Sql.IsNull<Int16>(Row["classe"], 0);
            // Dias, Inicial and Livre default to 0 and false when null, which are the same values
            // Parametrizar then sends.
            Dias = Sql.IsNull<Int16>(Row["dias"], 0);
            Inicial = Sql.IsNull<Boolean>(Row["inicial"], false);
            Livre = Sql.IsNull<Boolean>(Row["livre"], false);
        }

        /// <summary>
        /// A database null gives null; otherwise the default OnlyId mode yields an instance holding
        /// just the id, with no query.
        /// </summary>
        public static AlunoContatoMotivoPst Preencher(object RowId, FillModeEnm FillMode = FillModeEnm.OnlyId)
        {
            if (RowId == DBNull.Value)
            {
                return null;
            }
            return new AlunoContatoMotivoPst(Convert.ToInt32(RowId), FillMode);
        }

        /// <summary>
        /// Declares all ten parameters first, then fills the optional ones only when their
        /// properties hold a value.
        /// </summary>
        public List<SqlParameter> Parametrizar()
        {
            List<SqlParameter> Parameters = new List<SqlParameter>();

            Parameters.Add(Sql.CreateParameter("@id", SqlDbType.Int));
            Parameters.Add(Sql.CreateParameter("@status", SqlDbType.VarChar, DBNull.Value, 2));
            Parameters.Add(Sql.CreateParameter("@auditoria", SqlDbType.VarChar, DBNull.Value, 255));
            Parameters.Add(Sql.CreateParameter("@empresa_id", SqlDbType.Int));
            Parameters.Add(Sql.CreateParameter("@codigo_externo", SqlDbType.VarChar, DBNull.Value, 25));
            Parameters.Add(Sql.CreateParameter("@descricao", SqlDbType.VarChar, DBNull.Value, 255));
            Parameters.Add(Sql.CreateParameter("@classe", SqlDbType.SmallInt));
            Parameters.Add(Sql.CreateParameter("@dias", SqlDbType.SmallInt));
            Parameters.Add(Sql.CreateParameter("@inicial", SqlDbType.Bit));
            Parameters.Add(Sql.CreateParameter("@livre", SqlDbType.Bit));
            
            // Only a positive Id is sent, so a new record leaves @id as created for the procedure
            // to fill.
            if (Id > 0)
            {
                Sql.SetValueParameter(Parameters, "@id", this.Id);
            }
            if (!String.IsNullOrEmpty(Status))
            {
                Sql.SetValueParameter(Parameters, "@status", Status);
            }
            if (!String.IsNullOrEmpty(Auditoria))
            {
                Sql.SetValueParameter(Parameters, "@auditoria", Auditoria);
            }
            if (Empresa != null && Empresa.Id > 0)
            {
                Sql.SetValueParameter(Parameters, "@empresa_id", Empresa.Id);
            }
            if (!String.IsNullOrEmpty(CodigoExterno))
            {
                Sql.SetValueParameter(Parameters, "@codigo_externo", CodigoExterno);
            }
            if (!String.IsNullOrEmpty(Descricao))
            {
                Sql.SetValueParameter(Parameters, "@descricao", Descricao);
            }
            // These four are written on every call, so an unset Classe goes out as 0 and unset
            // flags as false; none is ever left without a value here.
            Sql.SetValueParameter(Parameters, "@classe", Convert.ToInt16(Classe));
            Sql.SetValueParameter(Parameters, "@dias", Dias);
            Sql.SetValueParameter(Parameters, "@inicial", Inicial);
            Sql.SetValueParameter(Parameters, "@livre", Livre);
            
            return Parameters;
        }

        /// <summary>
        /// An instance created empty starts in FillWithoutBind mode with nothing loaded.
        /// </summary>
        public AlunoContatoMotivoPst() : base()
        {
            FillMode = FillModeEnm.FillWithoutBind;
        }

        public AlunoContatoMotivoPst(Int32 Id) : this(Id, FillModeEnm.FillWithoutBind)
        {
        }

        /// <summary>
        /// Sets Id and FillMode, then calls Carregar unless FillMode is OnlyId; a missing row makes
        /// the constructor throw.
        /// </summary>
        public AlunoContatoMotivoPst(Int32 Id, FillModeEnm FillMode) : this()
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
