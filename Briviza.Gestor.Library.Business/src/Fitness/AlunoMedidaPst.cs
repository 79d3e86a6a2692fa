/*
 * Reads and writes a measurement record tied to an Aluno through stored procedures in the fitness
 * schema. The record holds a date, float columns such as peso, imc and paired left and right
 * sizes, and text fields. Writes build their parameters from the current properties with
 * Parametrizar and pass a fixed EXEC text to the base class. Loading goes through Pesquisar and
 * Carregar, which hands its single row to Preencher. Constructors given an Id load the record at
 * once unless FillModeEnm.None is passed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using static Briviza.Gestor.Library.Core.Classes.Base.BaseMdl;

namespace Briviza.Gestor.Library.Business.Classes.Fitness
{
    public class AlunoMedidaPst : AlunoMedidaMdl, DataActionItf
    {
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, @auditoria, @aluno_id, @data_medida, @peso, @imc, @torax, @abdomen, @quadril, @cintura, @braco_direito, @braco_esquerdo, @coxa_direita, @coxa_esquerda, @panturrilha_direita, @panturrilha_esquerda, @observacao, @codigo_externo";
        public DataTable Pesquisar()
        {
            return base.Pesquisar("EXEC [fitness].[stp_aluno_medida_pesquisar]");
        }
        public void Incluir()
        {
            Int32 NewId;
            Incluir(out NewId);
        }
        public void Incluir(out Int32 NewId)
        {
            base.Incluir("EXEC [fitness].[stp_aluno_medida_incluir] @id OUTPUT, @status, @auditoria, @aluno_id, @data_medida, @peso, @imc, @torax, @abdomen, @quadril, @cintura, @braco_direito, @braco_esquerdo, @coxa_direita, @coxa_esquerda, @panturrilha_direita, @panturrilha_esquerda, @observacao, @codigo_externo", Parametrizar(), out NewId);
        }
        public void Alterar()
        {
            base.Alterar("EXEC [fitness].[stp_aluno_medida_alterar] @id, @status, @auditoria, @aluno_id, @data_medida, @peso, @imc, @torax, @abdomen, @quadril, @cintura, @braco_direito, @braco_esquerdo, @coxa_direita, @coxa_esquerda, @panturrilha_direita, @panturrilha_esquerda, @observacao, @codigo_externo", Parametrizar());
        }
        public void Excluir()
        {
            base.Excluir("EXEC [fitness].[stp_aluno_medida_excluir] @id, @auditoria", Parametrizar());
        }
        /// <summary>
        /// Succeeds only when Pesquisar returns a table with exactly one row. A null table, no rows
        /// or several rows all reach the BIND_NOT_FOUND exception. The finally block also runs on
        /// the early return.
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
                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Medidas do Aluno");
            }
            finally
            {
                Tabela = null;
            }
        }
        /// <summary>
        /// Attributes keeps the whole row. Id is converted directly, so a DBNull id column throws.
        /// The other columns go through Sql.IsNull with the fallback given as its second argument,
        /// e.g. 0.0F for each measurement and default(DateTime) for the date.
        /// </summary>
        public void Preencher(DataRow Row)
        {
            Attributes = Row;
            Id = Convert.ToInt32(Row["id"]);
            Auditoria = Sql.IsNull<string>(Row["auditoria"], "");
            Status = Sql.IsNull<string>(Row["status"], "");
            // The related Aluno is built from its id column with FillModeEnm.None, not with the
            // Reduced default used by the Id constructors.
            Aluno = AlunoPst.Preencher(Row["aluno_id"], FillModeEnm.None);
            DataMedida = Sql.IsNull<DateTime>(Row["data_medida"], default(DateTime));
            Peso = Sql.IsNull<float>(Row["peso"], 0.0F);
            Imc = Sql.IsNull<float>(Row["imc"], 0.0F);
            Torax = Sql.IsNull<float>(Row["torax"], 0.0F);
            Abdomen = Sql.IsNull<float>(Row["abdomen"], 0.0F);
            Quadril = Sql.IsNull<float>(Row["quadril"], 0.0F);
            Cintura = Sql.IsNull<float>(Row["cintura"], 0.0F);
            BracoDireito = Sql.IsNull<float>(Row["braco_direito"], 0.0F);
            BracoEsquerdo = Sql.IsNull<float>(Row["braco_esquerdo"], 0.0F);
            CoxaDireita = Sql.IsNull<float>(Row["coxa_direita"], 0.0F);
            CoxaEsquerda = Sql.IsNull<float>(Row["coxa_esquerda"], 0.0F);
            PanturrilhaDireita = Sql.IsNull<float>(Row["panturrilha_direita"], 0.0F);
            PanturrilhaEsquerda = Sql.IsNull<float>(Row["panturrilha_esquerda"], 0.0F);
            Observacao = Sql.IsNull<string>(Row["observacao"], "");
            CodigoExterno = Sql.IsNull<string>(Row["codigo_externo"], "");
        }
        /// <summary>
        /// DBNull.Value yields null. Any other value goes through Convert.ToInt32, so a C# null
        /// becomes Id 0 and a non-numeric string throws. With the default FillModeEnm.None the
        /// result holds only its Id; passing another mode makes the constructor call Carregar.
        /// </summary>
        public static AlunoMedidaPst Preencher(object RowId, FillModeEnm FillMode = FillModeEnm.None)
        {
            if (RowId == DBNull.Value)
            {
                return default(AlunoMedidaPst);
            }
            return new AlunoMedidaPst(Convert.ToInt32(RowId), FillMode);
        }
        /// <summary>
        /// Shared by Incluir, Alterar and Excluir. Related objects contribute only their key
        /// through GetId. The numbers passed to the varchar helpers (2, 255, 2048, 25) are their
        /// size arguments.
        /// </summary>
        public List<SqlParameter> Parametrizar()
        {
            return new List<SqlParameter>
            {
                Sql.CreateNumericParameter("@id", Id),
                Sql.CreateVarcharParameter("@status", 2, Status),
                Sql.CreateVarcharParameter("@auditoria", 255, Auditoria),
                Sql.CreateNumericParameter("@aluno_id", GetId(Aluno)),
                Sql.CreateDateTimeParameter("@data_medida", DataMedida),
                Sql.CreateFloatParameter("@peso", Peso, true),
                Sql.CreateFloatParameter("@imc", Imc, true),
                Sql.CreateFloatParameter("@torax", Torax, true),
                Sql.CreateFloatParameter("@abdomen", Abdomen, true),
                Sql.CreateFloatParameter("@quadril", Quadril, true),
                Sql.CreateFloatParameter("@cintura", Cintura, true),
                Sql.CreateFloatParameter("@braco_direito", BracoDireito, true),
                Sql.CreateFloatParameter("@braco_esquerdo", BracoEsquerdo, true),
                Sql.CreateFloatParameter("@coxa_direita", CoxaDireita, true),
                Sql.CreateFloatParameter("@coxa_esquerda", CoxaEsquerda, true),
                Sql.CreateFloatParameter("@panturrilha_direita", PanturrilhaDireita, true),
                Sql.CreateFloatParameter("@panturrilha_esquerda", PanturrilhaEsquerda, true),
                Sql.CreateVarcharParameter("@observacao", 2048, Observacao),
                Sql.CreateVarcharParameter("@codigo_externo", 25, CodigoExterno)
            };
        }
        public AlunoMedidaPst() : base()
        {
            FillMode = FillModeEnm.Reduced;
        }
        /// <summary>
        /// Reduced is not None, so this constructor always calls Carregar and throws unless exactly
        /// one row comes back.
        /// </summary>
        public AlunoMedidaPst(int Id) : this(Id, FillModeEnm.Reduced)
        {
        }
        public AlunoMedidaPst(int Id, FillModeEnm FillMode) : base()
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
