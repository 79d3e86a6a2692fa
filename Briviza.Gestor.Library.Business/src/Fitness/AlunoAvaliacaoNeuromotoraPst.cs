/*
 * Maps one neuromotor assessment record between a DataRow and the properties inherited from
 * AlunoAvaliacaoNeuromotoraMdl, and runs the fitness stored procedures that search, insert, update
 * and delete it. Writes go through Parametrizar, which builds a SqlParameter for each column,
 * together with a shared list of parameter names spliced into each EXEC text. Reads go through
 * Pesquisar, and Preencher copies the returned row onto the object. The constructors set Id and
 * FillMode before Carregar runs. The constructor taking an AlunoAvaliacaoPst instead sets the base
 * Filters first, and it tolerates finding no single match.
 */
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
    /// Combines the model's properties with the data actions of DataActionItf. Every database
    /// action hands a command text and a parameter list to a base method.
    /// </summary>
    public class AlunoAvaliacaoNeuromotoraPst : AlunoAvaliacaoNeuromotoraMdl, DataActionItf
    {
        #region Private Members

        /// <summary>
        /// These are the parameter names after the id slot, shared by the insert and update
        /// commands. EXEC passes them by position, so their order must match the procedures'
        /// parameter order. Each name must also be created in Parametrizar, or the command
        /// references a variable that was never supplied.
        /// </summary>
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = @"@status, " +
                                                              "@auditoria, " +
                                                              "@aluno_avaliacao_id, " +
                                                              "@flexao_braco, " +
                                                              "@abdominal, " +
                                                              "@sentar_alcancar, " +
                                                              "@flexiteste_movimento_1, " +
                                                              "@flexiteste_movimento_2, " +
                                                              "@flexiteste_movimento_3, " +
                                                              "@flexiteste_movimento_4, " +
                                                              "@flexiteste_movimento_5, " +
                                                              "@flexiteste_movimento_6, " +
                                                              "@flexiteste_movimento_7, " +
                                                              "@flexiteste_movimento_8, " +
                                                              "@flexiteste_total, " +
                                                              "@flexbra_fx0, " +
                                                              "@flexbra_fx1, " +
                                                              "@flexbra_fx2, " +
                                                              "@flexbra_fx3, " +
                                                              "@flexbra_fx4, " +
                                                              "@flexabd_fx0, " +
                                                              "@flexabd_fx1, " +
                                                              "@flexabd_fx2, " +
                                                              "@flexabd_fx3, " +
                                                              "@flexabd_fx4, " +
                                                              "@flexsen_fx0, " +
                                                              "@flexsen_fx1, " +
                                                              "@flexsen_fx2, " +
                                                              "@flexsen_fx3, " +
                                                              "@flexsen_fx4, " +
                                                              "@codigo_externo";

        #endregion

        #region Public Action Methods

        /// <summary>
        /// Método para Pesquisar Avaliação Neuromotora do aluno 
        /// </summary>
        public DataTable Pesquisar()
        {
            // The command text carries no parameters of its own, so any narrowing of the result is
            // left to the base call.
            return base.Pesquisar("EXEC [fitness].[stp_aluno_avaliacao_neuromotora_pesquisar]");
        }

        /// <summary>
        /// Método para Incluir a Avaliação Neuromotora do aluno 
        /// </summary>
        public void Incluir()
        {
            // The generated id is received and then dropped. Callers who need it use the overload
            // below.
            int NewId = 0;
            Incluir(out NewId);
        }

        /// <summary>
        /// Método para Incluir a Avaliação Neuromotora do aluno  - Pegando o Novo Id Incluido
        /// </summary>
        /// <param name="NewId">Variavel de Saida que retorna o novo Codigo Incluido.</param>
        public void Incluir(out int NewId)
        {
            // The id slot is marked OUTPUT in the command text, and NewId is handed to the base as
            // an out argument. The full parameter list goes along, including @id built from the
            // current Id.
            base.Incluir("EXEC [fitness].[stp_aluno_avaliacao_neuromotora_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar(), out NewId, false);
        }

        /// <summary>
        /// Método para Alterar a Avaliação Neuromotora do aluno 
        /// </summary>
        public void Alterar()
        {
            // Update uses the same shared name list as insert, but @id is an input here, so Id
            // must already hold the record's key.
            base.Alterar("EXEC [fitness].[stp_aluno_avaliacao_neuromotora_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar());
        }

        /// <summary>
        /// Método para Excluir a Avaliação Neuromotora do aluno 
        /// </summary>
        public void Excluir()
        {
            // Only @id and @auditoria are named in the command, yet the whole list from
            // Parametrizar is passed.
            base.Excluir("EXEC [fitness].[stp_aluno_avaliacao_neuromotora_excluir] @id, @auditoria", Parametrizar());
        }


        /// <summary>
        /// Método para Carregar os Atributos do bind passado pelo construtor
        /// </summary>
        public void Carregar()
        {
            // Carregar requires exactly one row: a null table, zero rows, or two or more rows all
            // reach the throw below. For example, a search returning 2 rows fills nothing and
            // raises BIND_NOT_FOUND.
            DataTable dt = null;

            try
            {
                dt = Pesquisar();

                // Because the ifs are nested, the row count is only read once the table is known
                // to be non-null.
                if (dt != null)
                    if (dt.Rows.Count.Equals(1))
                    {
                        Preencher(dt.Rows[0]);
                        // Returning here skips the throw, and the finally block still runs.
                        return;
                    }

                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Avaliação Neuromotora");
            }
            finally
            {
                // Clearing the local only drops this reference; it does not dispose the table.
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
            // The raw row is also kept on the base, so columns not mapped below remain reachable
            // through Attributes.
            base.Attributes = Row;
            // id and aluno_avaliacao_id go through Convert.ToInt32 with no fallback, so a DBNull
            // in either throws InvalidCastException. The other columns are given a fallback value
            // through Sql.IsNull. Any column name missing from the row makes the DataRow indexer
            // throw.
            this.Id = Convert.ToInt32(Row["id"]);

            this.Status = Sql.IsNull<string>(Row["status"], "");
            this.Auditoria = Sql.IsNull<string>(Row["auditoria"], "");

            this.AlunoAvaliacaoId = Convert.ToInt32(Row["aluno_avaliacao_id"]);
            // Scores are read as short, matching the SmallInt parameters that Parametrizar sends
            // back, and each is given a fallback of 0.
            this.FlexaoBraco = Sql.IsNull<short>(Row["flexao_braco"], 0);
            this.Abdominal = Sql.IsNull<short>(Row["abdominal"], 0);
            this.SentarAlcancar = Sql.IsNull<short>(Row["sentar_alcancar"], 0);
            this.FlexitesteMovimento1 = Sql.IsNull<short>(Row["flexiteste_movimento_1"], 0);
            this.FlexitesteMovimento2 = Sql.IsNull<short>(Row["flexiteste_movimento_2"], 0);
            this.FlexitesteMovimento3 = Sql.IsNull<short>(Row["flexiteste_movimento_3"], 0);
            this.FlexitesteMovimento4 = Sql.IsNull<short>(Row["flexiteste_movimento_4"], 0);
            this.FlexitesteMovimento5 = Sql.IsNull<short>(Row["flexiteste_movimento_5"], 0);
            this.FlexitesteMovimento6 = Sql.IsNull<short>(Row["flexiteste_movimento_6"], 0);
            this.FlexitesteMovimento7 = Sql.IsNull<short>(Row["flexiteste_movimento_7"], 0);
            this.FlexitesteMovimento8 = Sql.IsNull<short>(Row["flexiteste_movimento_8"], 0);
            this.FlexitesteTotal = Sql.IsNull<short>(Row["flexiteste_total"], 0);
            // The fx columns are strings, matching the 25-length varchar parameters in
            // Parametrizar.
            this.FlexbraFx0 = Sql.IsNull<string>(Row["flexbra_fx0"], "");
            this.FlexbraFx1 = Sql.IsNull<string>(Row["flexbra_fx1"], "");
            this.FlexbraFx2 = Sql.IsNull<string>(Row["flexbra_fx2"], "");
            this.FlexbraFx3 = Sql.IsNull<string>(Row["flexbra_fx3"], "");
            this.FlexbraFx4 = Sql.IsNull<string>(Row["flexbra_fx4"], "");
            this.FlexabdFx0 = Sql.IsNull<string>(Row["flexabd_fx0"], "");
            this.FlexabdFx1 = Sql.IsNull<string>(Row["flexabd_fx1"], "");
            this.FlexabdFx2 = Sql.IsNull<string>(Row["flexabd_fx2"], "");
            this.FlexabdFx3 = Sql.IsNull<string>(Row["flexabd_fx3"], "");
            this.FlexabdFx4 = Sql.IsNull<string>(Row["flexabd_fx4"], "");
            this.FlexsenFx0 = Sql.IsNull<string>(Row["flexsen_fx0"], "");
            this.FlexsenFx1 = Sql.IsNull<string>(Row["flexsen_fx1"], "");
            this.FlexsenFx2 = Sql.IsNull<string>(Row["flexsen_fx2"], "");
            this.FlexsenFx3 = Sql.IsNull<string>(Row["flexsen_fx3"], "");
            this.FlexsenFx4 = Sql.IsNull<string>(Row["flexsen_fx4"], "");
            // Every column read here has a counterpart in Parametrizar and, apart from id, in the
            // shared name list. Adding a column means changing all three places.
            this.CodigoExterno = Sql.IsNull<string>(Row["codigo_externo"], "");
        }

        /// <summary>
        /// Preenche os dados, caso exista na base, da entidade com Id informado no parâmetro.
        /// </summary>
        /// <param name="RowId">Id da entidade desejado no objeto.</param>
        /// <param name="FillMode">Preenchimento ou não dos atributos.</param>
        /// <returns>Objeto preenchido de acordo com o parâmetro informado.</returns>
        public static AlunoAvaliacaoNeuromotoraPst Preencher(object RowId, FillModeEnm FillMode = FillModeEnm.WithoutLoad)
        {
            // The comparison is by reference against the DBNull singleton. A null RowId is not
            // DBNull, so it falls through: Convert.ToInt32(null) yields 0, giving an object with
            // Id 0.
            if (RowId == DBNull.Value)
                return null;

            // With the default WithoutLoad, the constructor does not call Carregar, so no query
            // runs. Passing WithLoad instead makes a missing id throw from Carregar.
            return new AlunoAvaliacaoNeuromotoraPst(Convert.ToInt32(RowId), FillMode);
        }

        /// <summary>
        /// Define os parametros desta entidades
        /// </summary>
        /// <returns>Retorna lista de parametros do SQL</returns>
        public List<SqlParameter> Parametrizar()
        {
            // @id is in every list; insert uses it as OUTPUT, while update and delete use it as an
            // input. The order of this list does not matter for the EXEC text, which refers to the
            // parameters by name.
            return new List<SqlParameter>
            {
                Sql.CreateNumericParameter("@id", Id, false),
                Sql.CreateVarcharParameter("@status", 2, Status),
                Sql.CreateVarcharParameter("@auditoria", 255, Auditoria),
                Sql.CreateNumericParameter("@aluno_avaliacao_id", AlunoAvaliacaoId, false),
                Sql.CreateSmallIntParameter("@flexao_braco", FlexaoBraco, false),
                Sql.CreateSmallIntParameter("@abdominal", Abdominal, false),
                Sql.CreateSmallIntParameter("@sentar_alcancar", SentarAlcancar, false),
                Sql.CreateSmallIntParameter("@flexiteste_movimento_1", FlexitesteMovimento1, false),
                Sql.CreateSmallIntParameter("@flexiteste_movimento_2", FlexitesteMovimento2, false),
                Sql.CreateSmallIntParameter("@flexiteste_movimento_3", FlexitesteMovimento3, false),
                Sql.CreateSmallIntParameter("@flexiteste_movimento_4", FlexitesteMovimento4, false),
                Sql.CreateSmallIntParameter("@flexiteste_movimento_5", FlexitesteMovimento5, false),
                Sql.CreateSmallIntParameter("@flexiteste_movimento_6", FlexitesteMovimento6, false),
                Sql.CreateSmallIntParameter("@flexiteste_movimento_7", FlexitesteMovimento7, false),
                Sql.CreateSmallIntParameter("@flexiteste_movimento_8", FlexitesteMovimento8, false),
                Sql.CreateSmallIntParameter("@flexiteste_total", FlexitesteTotal, false),
                Sql.CreateVarcharParameter("@flexbra_fx0", 25, FlexbraFx0),
                Sql.CreateVarcharParameter("@flexbra_fx1", 25, FlexbraFx1),
                Sql.CreateVarcharParameter("@flexbra_fx2", 25, FlexbraFx2),
                Sql.CreateVarcharParameter("@flexbra_fx3", 25, FlexbraFx3),
                Sql.CreateVarcharParameter("@flexbra_fx4", 25, FlexbraFx4),
                Sql.CreateVarcharParameter("@flexabd_fx0", 25, FlexabdFx0),
                Sql.CreateVarcharParameter("@flexabd_fx1", 25, FlexabdFx1),
                Sql.CreateVarcharParameter("@flexabd_fx2", 25, FlexabdFx2),
                Sql.CreateVarcharParameter("@flexabd_fx3", 25, FlexabdFx3),
                Sql.CreateVarcharParameter("@flexabd_fx4", 25, FlexabdFx4),
                Sql.CreateVarcharParameter("@flexsen_fx0", 25, FlexsenFx0),
                Sql.CreateVarcharParameter("@flexsen_fx1", 25, FlexsenFx1),
                Sql.CreateVarcharParameter("@flexsen_fx2", 25, FlexsenFx2),
                Sql.CreateVarcharParameter("@flexsen_fx3", 25, FlexsenFx3),
                Sql.CreateVarcharParameter("@flexsen_fx4", 25, FlexsenFx4),
                Sql.CreateVarcharParameter("@codigo_externo", 25, CodigoExterno),
            };
        } 

        #endregion

        #region Constructor

        /// <summary>
        /// Construtor padrão da classe AlunoAvalicaoNeuromotora.
        /// </summary>
        public AlunoAvaliacaoNeuromotoraPst()
        {
            // The default constructor marks the object WithLoad but loads nothing. The properties
            // stay at their defaults until Preencher runs.
            this.FillMode = FillModeEnm.WithLoad;
        }

        /// <summary>
        /// Contrutor da classe AlunoAvalicaoNeuromotora com preenchimento dos seus atributos segundo id informado como parâmetro.
        /// </summary>
        /// <param name="Id">Id do AlunoAvalicaoNeuromotora a ser preenchido no objeto.</param>
        public AlunoAvaliacaoNeuromotoraPst(int Id) : this(Id, FillModeEnm.WithLoad) { }

        /// <summary>
        /// Construtor da classe AlunoAvalicaoNeuromotora com possibilidade de escolher o preenchimento ou não de 
        /// seus atributos segundo o id informado como parâmetro.
        /// </summary>
        /// <param name="Id">Id do AlunoAvalicaoNeuromotora a ser preenchido no objeto,</param>
        /// <param name="FillMode">Preenchimento ou não dos atributos.</param>
        public AlunoAvaliacaoNeuromotoraPst(int Id, FillModeEnm FillMode)
        {
            // Id is assigned before Carregar so that it is already in place when the search runs.
            this.Id = Id;
            this.FillMode = FillMode;

            // Any mode other than WithoutLoad loads immediately. Since Carregar throws unless
            // exactly one row comes back, constructing with an unknown id throws.
            if (this.FillMode != FillModeEnm.WithoutLoad)
                Carregar();
        }

        /// <summary>
        /// Construtor da classe AlunoAvalicaoNeuromotora com preenchimento de seus atributos segundo a
        /// avaliação do aluno informada como parâmetro.
        /// </summary>
        /// <param name="AlunoAvaliacao">Avaliação do aluno cuja avaliação neuromotora ativa será preenchida no objeto.</param>
        public AlunoAvaliacaoNeuromotoraPst(AlunoAvaliacaoPst AlunoAvaliacao) : this()
        {
            // Chains to the default constructor, so FillMode is WithLoad. Unlike Carregar, this
            // path does not throw when there is no single match; the object is then left unfilled
            // with its default Id.
            DataTable dtCheck = null;

            try
            {
                // A fresh list replaces any existing filters, and it stays assigned to the object
                // after the constructor returns.
                base.Filters = new List<Filter>();
                // Only records with status AT are matched, so an assessment with another status
                // for the same AlunoAvaliacao is not picked up.
                base.Filters.Add(new Filter("[status] = 'AT'", FilterModeEnm.AndWithParentheses));
                // A null AlunoAvaliacao throws NullReferenceException here, before any query runs.
                base.Filters.Add(new Filter("[aluno_avaliacao_id]", FilterModeEnm.Equal, AlunoAvaliacao.Id));

                dtCheck = Pesquisar();

                // If two active rows match, neither is used and the object stays unfilled.
                if (dtCheck != null)
                    if (dtCheck.Rows.Count.Equals(1))
                    {
                        // Unlike Carregar, there is no return or throw after filling, so execution
                        // simply continues to the finally block.
                        Preencher(dtCheck.Rows[0]);
                    }
            }
            finally
            {
                // Clearing the local only drops this reference; the filters set above remain on
                // the object.
                dtCheck = null;
            }
        }

        #endregion

    }
}
