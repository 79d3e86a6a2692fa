using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Briviza.Gestor.Library.Business.Classes.Fitness
{
    /// <summary>
    /// Persists one PAR-Q questionnaire row through stored procedures; the same object carries the
    /// row's attributes, its filters and its parameter list.
    /// </summary>
    public class AlunoAvaliacaoParqPst : AlunoAvaliacaoParqMdl, DataActionItf
    {
        #region Private Members

        /// <summary>
        /// Positional argument list shared by the insert and alter procedures after the id; its
        /// order must match the procedure signatures, since values bind by name here but the EXEC
        /// text lists them by position.
        /// </summary>
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = @"@status, " +
                                                              "@auditoria, " +
                                                              "@aluno_avaliacao_id, " +
                                                              "@prog_acomp_aluno_fase_id, " +
                                                              "@problema_coracao, " +
                                                              "@dor_peito, " +
                                                              "@dor_peito_ultimo_mes, " +
                                                              "@desmaio, " +
                                                              "@problema_osseo_musc, " +
                                                              "@medicamento, " +
                                                              "@impedimento, " +
                                                              "@qual_problema_osseo_musc, " +
                                                              "@codigo_externo";

        #endregion

        #region Public Action Methods

        /// <summary>
        /// Método para Pesquisar a Avaliação PAR-q do aluno 
        /// </summary>
        public DataTable Pesquisar()
        {
            // Any filters set on base.Filters before this call, such as those added by the
            // parent-assessment constructor, shape what this search returns.
            return base.Pesquisar("EXEC [fitness].[stp_aluno_avaliacao_parq_pesquisar]");
        }

        /// <summary>
        /// Método para Incluir a Avaliação PAR-q do aluno 
        /// </summary>
        public void Incluir()
        {
            // Convenience overload for callers that do not need the new id; the value is
            // discarded.
            int NewId = 0;
            Incluir(out NewId);
        }

        /// <summary>
        /// Método para Incluir a Avaliação PAR-q do aluno  - Pegando o Novo Id Incluido
        /// </summary>
        /// <param name="NewId">Variavel de Saida que retorna o novo Codigo Incluido.</param>
        public void Incluir(out int NewId)
        {
            // The id parameter is passed as OUTPUT so the procedure can report the generated key
            // through NewId.
            base.Incluir("EXEC [fitness].[stp_aluno_avaliacao_parq_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar(), out NewId, false);
        }

        /// <summary>
        /// Método para Alterar a Avaliação PAR-q do aluno 
        /// </summary>
        public void Alterar()
        {
            // Same argument order as insert, with the existing id first instead of an output id.
            base.Alterar("EXEC [fitness].[stp_aluno_avaliacao_parq_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar());
        }

        /// <summary>
        /// Método para Excluir a Avaliação PAR-q do aluno 
        /// </summary>
        public void Excluir()
        {
            // Parametrizar builds every parameter, but only @id and @auditoria appear in the EXEC
            // text.
            base.Excluir("EXEC [fitness].[stp_aluno_avaliacao_parq_excluir] @id, @auditoria", Parametrizar());
        }


        /// <summary>
        /// Método para Carregar os Atributos do bind passado pelo construtor
        /// </summary>
        public void Carregar()
        {
            DataTable dt = null;

            try
            {
                dt = Pesquisar();

                if (dt != null)
                    if (dt.Rows.Count.Equals(1))
                    {
                        Preencher(dt.Rows[0]);
                        return;
                    }

                // Reached when the search returns no table, no row, or more than one row; an
                // ambiguous match is treated the same as a missing one.
                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Avaliação PAR-q");
            }
            finally
            {
                // The finally runs on both the return and the throw paths.
                dt = null;
            }
        }

        #endregion

        #region Public Util Methods

        /// <summary>
        /// Método que preenche os atributos Id e Attributes com os do DataRow passado como parâmetro
        /// </summary>
        /// <param name="Row">DataRow</param>
        public void Preencher(DataRow Row)
        {
            // Keeps the raw row, so columns not mapped below stay reachable through Attributes.
            base.Attributes = Row;
            // The id column is converted without a null default, so a row without an id throws
            // here.
            this.Id = Convert.ToInt32(Row["id"]);

            this.Status = Sql.IsNull<string>(Row["status"], "");
            this.Auditoria = Sql.IsNull<string>(Row["auditoria"], "");

            // The two link ids default to 0 when the column is null.
            this.AlunoAvaliacaoId = Sql.IsNull<int>(Row["aluno_avaliacao_id"], 0);
            this.ProgAcompAlunoFaseId = Sql.IsNull<int>(Row["prog_acomp_aluno_fase_id"], 0);
            // The seven answer flags use Convert.ToBoolean with no null default, so a null in any
            // of these columns throws rather than reading as false.
            this.ProblemaCoracao = Convert.ToBoolean(Row["problema_coracao"]);
            this.DorPeito = Convert.ToBoolean(Row["dor_peito"]);
            this.DorPeitoUltimoMes = Convert.ToBoolean(Row["dor_peito_ultimo_mes"]);
            this.Desmaio = Convert.ToBoolean(Row["desmaio"]);
            this.ProblemaOsseo = Convert.ToBoolean(Row["problema_osseo_musc"]);
            this.Medicamento = Convert.ToBoolean(Row["medicamento"]);
            this.Impedimento = Convert.ToBoolean(Row["impedimento"]);
            this.QualProblemaOsseoMusc = Sql.IsNull<string>(Row["qual_problema_osseo_musc"], "");
            this.CodigoExterno = Sql.IsNull<string>(Row["codigo_externo"], "");
        }

        /// <summary>
        /// Preenche os dados, caso exista na base, da entidade com Id informado no parâmetro.
        /// </summary>
        /// <param name="RowId">Id da entidade desejado no objeto.</param>
        /// <param name="FillMode">Preenchimento ou não dos atributos.</param>
        /// <returns>Objeto preenchido de acordo com o parâmetro informado.</returns>
        public static AlunoAvaliacaoParqPst Preencher(object RowId, FillModeEnm FillMode = FillModeEnm.WithoutLoad)
        {
            // Only DBNull is checked; a null reference or a non-numeric value reaches
            // Convert.ToInt32 and behaves as that method does.
            if (RowId == DBNull.Value)
                return null;

            // With the default WithoutLoad only the id is set and no query runs.
            return new AlunoAvaliacaoParqPst(Convert.ToInt32(RowId), FillMode);
        }

        /// <summary>
        /// Define os parametros desta entidades
        /// </summary>
        /// <returns>Retorna lista de parametros do SQL</returns>
        public List<SqlParameter> Parametrizar()
        {
            // Names here must match those in the EXEC strings; a parameter missing from the list
            // leaves its placeholder unbound.
            return new List<SqlParameter>
            {
                Sql.CreateNumericParameter("@id", Id, false),
                Sql.CreateVarcharParameter("@status", 2, Status),
                Sql.CreateVarcharParameter("@auditoria", 255, Auditoria),
                Sql.CreateNumericParameter("@aluno_avaliacao_id", AlunoAvaliacaoId, false),
                Sql.CreateNumericParameter("@prog_acomp_aluno_fase_id", ProgAcompAlunoFaseId, false),
                Sql.CreateBitParameter("@problema_coracao", ProblemaCoracao),
                Sql.CreateBitParameter("@dor_peito", DorPeito),
                Sql.CreateBitParameter("@dor_peito_ultimo_mes", DorPeitoUltimoMes),
                Sql.CreateBitParameter("@desmaio", Desmaio),
                Sql.CreateBitParameter("@problema_osseo_musc", ProblemaOsseo),
                Sql.CreateBitParameter("@medicamento", Medicamento),
                Sql.CreateBitParameter("@impedimento", Impedimento),
                Sql.CreateVarcharParameter("@qual_problema_osseo_musc", 255, QualProblemaOsseoMusc),
                Sql.CreateVarcharParameter("@codigo_externo", 25, CodigoExterno),
            };
        } 

        #endregion

        #region Constructor

        /// <summary>
        /// Construtor padrão da classe AlunoAvalicaoParq.
        /// </summary>
        public AlunoAvaliacaoParqPst()
        {
            // Default object is marked for loading, but nothing is loaded until a load is
            // requested.
            this.FillMode = FillModeEnm.WithLoad;
        }

        /// <summary>
        /// Contrutor da classe AlunoAvalicaoParq com preenchimento dos seus atributos segundo id informado como parâmetro.
        /// </summary>
        /// <param name="Id">Id do AlunoAvalicaoParq a ser preenchido no objeto.</param>
        public AlunoAvaliacaoParqPst(int Id) : this(Id, FillModeEnm.WithLoad) { }

        /// <summary>
        /// Construtor da classe AlunoAvalicaoParq com possibilidade de escolher o preenchimento ou não de 
        /// seus atributos segundo o id informado como parâmetro.
        /// </summary>
        /// <param name="Id">Id do AlunoAvalicaoParq a ser preenchido no objeto,</param>
        /// <param name="FillMode">Preenchimento ou não dos atributos.</param>
        public AlunoAvaliacaoParqPst(int Id, FillModeEnm FillMode)
        {
            this.Id = Id;
            this.FillMode = FillMode;

            // Loading in the constructor means an id with no single matching row makes
            // construction itself throw.
            if (this.FillMode != FillModeEnm.WithoutLoad)
                Carregar();
        }

        /// <summary>
        /// Construtor da classe AlunoAvalicaoParq com preenchimento de seus atributos segundo a
        /// avaliação do aluno informada como parâmetro.
        /// </summary>
        /// <param name="AlunoAvaliacao">Avaliação do aluno cujo PAR-q ativo será preenchido no objeto.</param>
        public AlunoAvaliacaoParqPst(AlunoAvaliacaoPst AlunoAvaliacao) : this()
        {
            // Unlike Carregar, this constructor never throws when nothing matches: with zero or
            // several active rows the object stays empty with Id unset.
            DataTable dtCheck = null;

            try
            {
                base.Filters = new List<Filter>();
                // Only rows with status 'AT' are considered, so inactive questionnaires of the
                // same assessment are ignored.
                base.Filters.Add(new Filter("[status] = 'AT'", FilterModeEnm.AndWithParentheses));
                // AlunoAvaliacao must not be null, as its Id is read here.
                base.Filters.Add(new Filter("[aluno_avaliacao_id]", FilterModeEnm.Equal, AlunoAvaliacao.Id));

                dtCheck = Pesquisar();

                if (dtCheck != null)
                    if (dtCheck.Rows.Count.Equals(1))
                    {
                        Preencher(dtCheck.Rows[0]);
                    }
            }
            finally
            {
                dtCheck = null;
            }
        }

        #endregion

    }
}
