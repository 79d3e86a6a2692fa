/*
 * Base for data models: each instance carries its search state (Id, Filters, OrderBy, FillMode)
 * and the Attributes row, and picks a connection through Sql, which prefers SqlCustom over the
 * shared SqlHlp instance. A search goes from Pesquisar into PrepareDynamicParameters. That method
 * runs the given SQL as a scalar query to get a template, and CreateFilters turns Id and Filters
 * into AND clauses plus parameters. The clauses then go at the where marker, TOP is added and the
 * order marker is rewritten before the reader runs. Incluir, Alterar and Excluir run the caller's
 * SQL directly, and PersistAttributeValue updates one column by id. Id, Filters and OrderBy must
 * be set before Pesquisar, since they are read while the template is rewritten.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace Briviza.Gestor.Library.Core.Classes.Base
{
    /// <summary>
    /// Classe base para todo projeto.
    /// </summary>    
    [System.Diagnostics.DebuggerStepThrough]
    public abstract class BaseMdl
    {

        #region "Estruturas gerais do sistema"

        #region "Enum's obrigatórios"

        /// <summary>
        /// Enum: Indica o modo de preenchimento da classe.
        /// </summary>
        public enum FillModeEnm
        {
            /// <summary>
            /// There are only two distinct values, 0 and 1, and every other member below is an
            /// alias of one of them, so FULL equals COMPLETE in any comparison; Enum.ToString on
            /// such a value may return any of the names that share it.
            /// </summary>
            LIGHT = 0,
            COMPLETE = 1,
            // Other names the callers use for the same two modes.
            BASIC = LIGHT, BUSINESS = LIGHT, BasicForeign = LIGHT, DEFAULT = LIGHT, EMPTY = LIGHT, Empty = LIGHT, FillIds = LIGHT, ID = LIGHT, IdAndKey = LIGHT, IdOnly = LIGHT, Identity = LIGHT, LoadQuick = LIGHT, Mini = LIGHT, Mode0 = LIGHT, NENHUM = LIGHT, NONE = LIGHT, NoFill = LIGHT, None = LIGHT, Nulo = LIGHT, Number = LIGHT, OnlyId = LIGHT, OnlyPrimaryAttributes = LIGHT, PERSISTENT = LIGHT, PROPERTY = LIGHT, Quick = LIGHT, VAZIO = LIGHT, Vazio = LIGHT, WithoutLoad = LIGHT, onlyId = LIGHT,
            /// <summary>
            /// All names on this line equal COMPLETE whatever their wording, so Minimal and Reduced
            /// both hold 1.
            /// </summary>
            All = COMPLETE, AllChild = COMPLETE, AllData = COMPLETE, Any = COMPLETE, Attributes = COMPLETE, Auto = COMPLETE, BY_ALL = COMPLETE, CHAVEPRIMARIA = COMPLETE, BasicInfo = COMPLETE, CARREGAR = COMPLETE, COMPLETO = COMPLETE, Default = COMPLETE, FULL = COMPLETE, FillAll = COMPLETE, FillWithoutBind = COMPLETE, Flex = COMPLETE, FromDatabase = COMPLETE, Full = COMPLETE, HAVE_CHILD = COMPLETE, IdentityFields = COMPLETE, Lib = COMPLETE, MASTER_DETAIL = COMPLETE, Minimal = COMPLETE, Minimo = COMPLETE, Mode1 = COMPLETE, NewInstance = COMPLETE, PostOnly = COMPLETE, PreencherInteiro = COMPLETE, ROW = COMPLETE, Reduced = COMPLETE, WithChild = COMPLETE, WithLoad = COMPLETE, complete = COMPLETE,
        }

        /// <summary>
        /// Enum: Indica o modo de filtro.
        /// </summary>
        public enum FilterModeEnm
        {
            /// <summary>
            /// The distinct modes are the values 0 to 14, and CreateFilters and FilterModeSymbol
            /// branch on these values, not on the names.
            /// </summary>
            EQUAL = 0,              //Pesquisa exata
            GREATER = 1,            //Maior que
            LESS = 2,               //Menor que
            GREATER_EQUAL = 3,      //Maior ou igual
            LESS_EQUAL = 4,         //Menor ou igual
            LIKE = 5,               //Semelhante
            BETWEEN = 6,            //Localizado entre
            IN = 7,                 //Localizado na lista
            EXPRESSION = 8,         //Expressão a parte gerada (não sofre proteção nenhuma)
            EXPRESSION_WITH_PARAM = 9, //Expressão a parte gerada (com parâmetro)
            NOT_EQUAL = 10,         //Diferente de
            NOT_IN = 11,            //Não localizado na lista
            NOT_BETWEEN = 12,       //Não localizado entre
            TOP = 13,               //Obtém Top de registros, úteis para ORDER BY COLUMN DESC
            NOT_LIKE = 14,          //Não semelhante
            // Other names the callers use for the same modes.
            EQ = EQUAL, EQUAL_TO = EQUAL, Equal = EQUAL, EqualNumeric = EQUAL, EqualTo = EQUAL, Equality = EQUAL, Equals = EQUAL,
            FilterModeEqual = EQUAL, I_G = EQUAL, Igual = EQUAL, IgualA = EQUAL, IntegerEquals = EQUAL, IsEqual = EQUAL, NUMERIC = EQUAL,
            /// <summary>
            /// None is an alias of EQUAL, so a filter built with None compares with '='.
            /// </summary>
            None = EQUAL,
            Different = NOT_EQUAL, NotEqual = NOT_EQUAL,
            GREATER_OR_EQUAL = GREATER_EQUAL, GrEqual = GREATER_EQUAL, GreaterEqual = GREATER_EQUAL, GreaterThanEqual = GREATER_EQUAL,
            GreaterThanEqualTo = GREATER_EQUAL, GreaterThanEquals = GREATER_EQUAL, GreaterThanOrEqual = GREATER_EQUAL,
            LessThan = LESS,
            LESSER_OR_EQUAL = LESS_EQUAL, LessEqual = LESS_EQUAL, LessThanEqual = LESS_EQUAL, LessThanEqualTo = LESS_EQUAL,
            LessThanOrEqual = LESS_EQUAL, LowerOrEqual = LESS_EQUAL, LowerThanEquals = LESS_EQUAL, LsEqual = LESS_EQUAL,
            /// <summary>
            /// Contains, StartWith and EndsWith all equal LIKE, so they take the same path and the
            /// name chosen does not change the pattern that is built.
            /// </summary>
            Contain = LIKE, Contains = LIKE, Contem = LIKE, Contendo = LIKE, EndsWith = LIKE, Like = LIKE, LikeEnd = LIKE, LikeRight = LIKE,
            StartWith = LIKE, StartWithLike = LIKE,
            NaoContem = NOT_LIKE,
            Between = BETWEEN,
            /// <summary>
            /// Every name from here to Write equals EXPRESSION, so CreateFilters appends the
            /// FieldName of such a filter as SQL text and binds no parameter.
            /// </summary>
            AND = EXPRESSION, Adicional = EXPRESSION, And = EXPRESSION, AndOpenParenthesis = EXPRESSION, AndWithParentheses = EXPRESSION,
            AppendAnd = EXPRESSION, Complemento = EXPRESSION, Composite = EXPRESSION, Custom = EXPRESSION, CustomExpression = EXPRESSION,
            CustomFilter = EXPRESSION, Customized = EXPRESSION, Custon = EXPRESSION, Diferente = EXPRESSION, EqualIgnore = EXPRESSION,
            Expression = EXPRESSION, FMAND = EXPRESSION, FilterModeAnd = EXPRESSION, Free = EXPRESSION, FreeFilter = EXPRESSION,
            Function = EXPRESSION, IN_PATTERN = EXPRESSION, IS = EXPRESSION, ISVALUE = EXPRESSION, IsDiferrentOf = EXPRESSION,
            IsNotNull = EXPRESSION, Isnt = EXPRESSION, Literal = EXPRESSION, LiteralExpression = EXPRESSION, Natural = EXPRESSION,
            Other = EXPRESSION, QUERY = EXPRESSION, Raw = EXPRESSION, Relational = EXPRESSION, SQL = EXPRESSION,
            SQLExpression = EXPRESSION, SQL_WITHOUT_PARAMETERS = EXPRESSION, Segment = EXPRESSION, Sql = EXPRESSION, SqlExpression = EXPRESSION,
            SqlFormat = EXPRESSION, SqlWhere = EXPRESSION, Static = EXPRESSION, StringExpression = EXPRESSION,
            Text = EXPRESSION, UserDefined = EXPRESSION, VI_SI = EXPRESSION, Where = EXPRESSION, Write = EXPRESSION,
            /// <summary>
            /// These equal EXPRESSION_WITH_PARAM: CreateFilters appends FieldName and binds
            /// FieldValue under FixedParamName, so both of these must be set.
            /// </summary>
            CustomParam = EXPRESSION_WITH_PARAM, RoundBrackets = EXPRESSION_WITH_PARAM, StaticBetween = EXPRESSION_WITH_PARAM,
            /// <summary>
            /// These equal TOP: CreateFilters reads FieldValue as a row count for TOP after the
            /// first SELECT and adds no condition.
            /// </summary>
            CloseParenthesis = TOP, InSinglyBetween = TOP, Ordering = TOP, PageSize = TOP, Paging = TOP, Rownum_Equal = TOP, Top = TOP,
            TopDesc = TOP, Year = TOP,
        }

        /// <summary>
        /// Enum: Escopo das listas auxiliares (0 = todos os itens).
        /// </summary>
        public enum TabelaAuxResumoEnm : short
        {
            Todos = 0
        }

        #endregion

        #region "Estruturas internas utilizadas e obrigatórias"

        #region "Estruturas da pesquisa dinâmica"
        /// <summary>
        /// Placeholder looked for in the template fetched by PrepareDynamicParameters; it is
        /// replaced with the AND clauses from CreateFilters, or with an empty string when Id is 0
        /// and there are no filters.
        /// </summary>
        private readonly string KEY_DYNAMIC_SQL_WHERE = "%@<sql_where_text>";
        /// <summary>
        /// Marks where the ORDER BY goes; PrepareDynamicParameters rewrites the text after it when
        /// OrderBy is set.
        /// </summary>
        private readonly string KEY_DYNAMIC_SQL_ORDERBY = "%@<sql_orderby>";
        /// <summary>
        /// Message pair thrown when the template query returns null or DBNull.
        /// </summary>
        private readonly string[] EXCEPT_DYNAMIC_SQL_ERROR = new string[] { "Não foi possível obter a instrução de pesquisa dos registros.", "Comunique ao administrador do sistema, pois essa instrução é necessária para prosseguir." };
        #endregion

        #region "Classes de uso interno"

        /// <summary>
        /// Classe: Filtro utilizado na pesquisa dinâmica.
        /// </summary>
        [Serializable]
        public class Filter
        {
            /// <summary>
            /// Thrown by the constructors when they receive a mode they do not accept.
            /// </summary>
            private readonly string[] EXCEPT_FILTER_COMPARE_MODE = new string[] { "Uso inadequado do modo de comparação em filtros por expressão.", "Comunique ao administrador do sistema, pois é necessário ajustar o aplicativo." };
            private readonly string[] EXCEPT_FILTER_COMPARE_RANGE = new string[] { "Uso inadequado do modo de comparação utilizando listas em filtros.", "Comunique ao administrador do sistema, pois é necessário ajustar o aplicativo." };
            /// <summary>
            /// Thrown by FilterModeSymbol when the mode has no SQL operator.
            /// </summary>
            private readonly string[] EXCEPT_FILTER_COMPARE_USAGE = new string[] { "Uso inadequado do modo de comparação escolhido em filtros.", "Comunique ao administrador do sistema, pois é necessário ajustar o aplicativo." };

            /// <summary>
            /// Name of the parameter bound to FieldValue, used only in EXPRESSION_WITH_PARAM mode;
            /// the condition text in FieldName must refer to it.
            /// </summary>
            public string FixedParamName { get; set; }
            /// <summary>
            /// Column or SQL text placed directly into the WHERE clause; in the EXPRESSION modes it
            /// holds the whole condition.
            /// </summary>
            public string FieldName { get; set; }
            public FilterModeEnm FilterMode { get; set; }
            /// <summary>
            /// Value being compared; it also holds the row count for TOP, the lower bound for
            /// BETWEEN, and in IN mode a List&lt;Object&gt; or literal text when FieldValueRange is
            /// empty.
            /// </summary>
            public Object FieldValue { get; set; }
            /// <summary>
            /// Upper bound, read only for BETWEEN and NOT_BETWEEN.
            /// </summary>
            public Object FieldValueRight { get; set; }
            /// <summary>
            /// Values for IN and NOT_IN; each one gets its own parameter, and FieldValue is ignored
            /// when this list has entries.
            /// </summary>
            public List<Object> FieldValueRange { get; set; }
            public String Detail { get; set; }

            /// <summary>
            /// Leaves every member unset, so callers that fill the properties directly must also
            /// set the fields their chosen mode reads.
            /// </summary>
            public Filter() : base()
            {
            }

            /// <summary>
            /// Accepts only EXPRESSION and EXPRESSION_WITH_PARAM or their aliases; any other mode
            /// throws before a property is set.
            /// </summary>
            public Filter(String FieldName, FilterModeEnm FilterMode) : this()
            {
                if (FilterMode != FilterModeEnm.EXPRESSION & FilterMode != FilterModeEnm.EXPRESSION_WITH_PARAM)
                    throw new ExceptionHlp(EXCEPT_FILTER_COMPARE_MODE);

                this.FieldName = FieldName;
                this.FilterMode = FilterMode;
            }

            /// <summary>
            /// Accepts only TOP; the row count is kept in FieldValue, where CreateFilters reads it.
            /// </summary>
            public Filter(FilterModeEnm FilterMode, Int32 TopRows) : this()
            {
                if (FilterMode != FilterModeEnm.TOP)
                    throw new ExceptionHlp(EXCEPT_FILTER_COMPARE_MODE);

                this.FilterMode = FilterMode;
                this.FieldValue = TopRows;
            }

            /// <summary>
            /// General constructor: for LIKE the value is turned into a pattern by
            /// FormatToLikeExpression here, and values for other modes, NOT_LIKE included, are
            /// stored as given.
            /// </summary>
            public Filter(String FieldName, FilterModeEnm FilterMode, Object FieldValue) : this()
            {
                this.FieldName = FieldName;
                this.FilterMode = FilterMode;
                if (FilterMode == FilterModeEnm.LIKE)
                    this.FieldValue = FormatterHlp.FormatToLikeExpression(Convert.ToString(FieldValue));
                else
                    this.FieldValue = FieldValue;
            }

            /// <summary>
            /// Shortcut for IN with the given list.
            /// </summary>
            public Filter(String FieldName, List<Object> FieldValueRange) : this(FieldName, FieldValueRange, false)
            {
            }

            /// <summary>
            /// UseNotIN selects NOT_IN instead of IN; the list is stored by reference, so later
            /// changes to it are seen when the filters are built.
            /// </summary>
            public Filter(String FieldName, List<Object> FieldValueRange, Boolean UseNotIN) : this()
            {
                this.FieldName = FieldName;
                this.FilterMode = (UseNotIN ? FilterModeEnm.NOT_IN : FilterModeEnm.IN);
                this.FieldValueRange = FieldValueRange;
            }

            /// <summary>
            /// For BETWEEN and NOT_BETWEEN: the three-argument constructor runs first, then the
            /// upper bound is stored.
            /// </summary>
            public Filter(String FieldName, FilterModeEnm FilterMode, Object FieldValue, Object FieldValueRight) : this(FieldName, FilterMode, FieldValue)
            {
                this.FieldValueRight = FieldValueRight;
            }

            /// <summary>
            /// Maps the mode to its SQL operator; EXPRESSION gives an empty string, and
            /// EXPRESSION_WITH_PARAM and TOP throw, so CreateFilters handles those modes before it
            /// calls this.
            /// </summary>
            public String FilterModeSymbol()
            {
                if (FilterMode == FilterModeEnm.EQUAL) return "=";
                else if (FilterMode == FilterModeEnm.GREATER) return ">";
                else if (FilterMode == FilterModeEnm.LESS) return "<";
                else if (FilterMode == FilterModeEnm.GREATER_EQUAL) return ">=";
                else if (FilterMode == FilterModeEnm.LESS_EQUAL) return "<=";
                else if (FilterMode == FilterModeEnm.LIKE) return "LIKE";
                else if (FilterMode == FilterModeEnm.BETWEEN) return "BETWEEN";
                else if (FilterMode == FilterModeEnm.IN) return "IN";
                else if (FilterMode == FilterModeEnm.EXPRESSION) return "";
                else if (FilterMode == FilterModeEnm.NOT_EQUAL) return "<>";
                else if (FilterMode == FilterModeEnm.NOT_IN) return "NOT IN";
                else if (FilterMode == FilterModeEnm.NOT_BETWEEN) return "NOT BETWEEN";
                else if (FilterMode == FilterModeEnm.NOT_LIKE) return "NOT LIKE";
                else throw new ExceptionHlp(EXCEPT_FILTER_COMPARE_USAGE);
            }
        }
        #endregion

        #endregion

        // Resultado da pesquisa
        public DataRow Attributes { get; set; }

        // Obtém ou define o ID do registro
        public Int32 Id { get; set; }

        public Boolean UseTransientId { get; set; }

        // Filtros personalizados
        public List<Filter> Filters { get; set; }

        // Utilizado apenas em rotinas necessárias de Sincronizador (mesmo nome do Editor)
        public Boolean UseSimulate { get; set; }

        // Ordenação para a pesquisa
        public string OrderBy { get; set; }

        // Modo da PESQUISA dos registros.
        public FillModeEnm FillMode;

        /// <summary>
        /// Instância de conexão customizada escolhida manualmente
        /// </summary>        
        public SqlHlp SqlCustom { get; set; }


        /// <summary>
        /// Instância do objeto de acesso a dados, sempre obtém uma instância da base atualizada.
        /// </summary>
        public SqlHlp Sql
        {
            get
            {
                // When SqlCustom is set, every call this class makes through Sql uses it instead
                // of the shared SqlHlp.Instance.
                if (SqlCustom != null)
                {
                    return SqlCustom;
                }
                else
                {
                    return SqlHlp.Instance;
                }
            }
        }

        // Propriedades de origem de dados (READ UnCommited)
        public SqlHlp SqlRead
        {
            get
            {
                // Unlike Sql, this property and SqlNotify ignore SqlCustom and return the shared
                // instances.
                return SqlHlp.InstanceRead;
            }
        }

        // Propriedades de origem de dados (NOTIFY IOControl Enabled)
        public SqlHlp SqlNotify
        {
            get
            {
                return SqlHlp.InstanceNotify;
            }

        }
        #endregion


        #region "Rotinas de banco de dados"

        /// <summary>
        /// Método: Pesquisa comandos com parâmetro (sem ajustes avançados).
        /// </summary>
        protected DataTable Pesquisar(string SqlText)
        {
            // Parameters come only from Id and Filters through CreateFilters; this method takes
            // none from the caller.
            List<SqlParameter> Parameters = null;
            try
            {
                //Prepara os filtros fixos e dinâmicos
                string SqlExec = SqlText;
                // SqlText is not run directly: PrepareDynamicParameters executes it as a scalar
                // query to get the real template and rewrites SqlExec, and the rewritten text is
                // what the reader runs.
                Parameters = PrepareDynamicParameters(ref SqlExec);

                //Executa a pesquisa
                return Sql.ExecuteReader(SqlExec, Parameters);
            }
            finally
            {
                Parameters = null;
            }
        }

        /// <summary>
        /// Método: Inclui registro no banco de dados
        /// </summary>
        protected void Incluir(string SqlText, List<SqlParameter> Parameters, out Int32 NewId, Boolean UseExecuteReader = false)
        {
            SqlParameter prmResultId = null;
            DataTable tabResult = null;
            try
            {
                //Inicializa variável
                NewId = 0;

                //Executa inserção
                string SqlExec = SqlText;
                // With UseSimulate set, nothing is sent to the database and NewId stays 0.
                if (UseSimulate == false)
                {
                    //Utiliza o método simplificado caso escolhido
                    if (UseExecuteReader)
                    {
                        // Reader path: the SQL must return the new id in the first column of the
                        // first row; a null or empty result leaves NewId at 0.
                        tabResult = Sql.ExecuteReader(SqlExec, Parameters);
                        if (tabResult != null && tabResult.Rows.Count > 0)
                        {
                            NewId = Convert.ToInt32(tabResult.Rows[0][0]);
                        }
                    }
                    //Método trata o output do ID como propriedade final
                    else
                    {
                        // Default path: Parameters must contain a parameter named @id that the
                        // command sets, and its Value is read after the command runs.
                        prmResultId = Sql.GetParameterByName(Parameters, "@id", true);
                        Sql.ExecuteNonQuery(SqlExec, Parameters);
                        // Convert.ToInt32 turns a null Value into 0, while a DBNull value makes it
                        // throw InvalidCastException.
                        NewId = Convert.ToInt32(prmResultId.Value);
                    }
                }
            }
            finally
            {
                prmResultId = null;
                tabResult = null;
            }
        }

        /// <summary>
        /// Método: Altera registro no banco de dados
        /// </summary>
        protected void Alterar(string SqlText, List<SqlParameter> Parameters)
        {
            //Executa manutenção
            string SqlExec = SqlText;
            // Runs the caller's SQL as given: no template lookup and no filter building take
            // place, so Id and Filters have no effect here.
            Sql.ExecuteNonQuery(SqlExec, Parameters);
        }

        /// <summary>
        /// Método: Exclui registro no banco de dados
        /// </summary>
        protected void Excluir(string SqlText, List<SqlParameter> Parameters)
        {
            //Executa manutenção
            string SqlExec = SqlText;
            // Same as Alterar: the caller supplies the full statement and all of its parameters.
            Sql.ExecuteNonQuery(SqlExec, Parameters);
        }

        /// <summary>
        /// Método: Obtém o Id de qualquer objeto, caso esteja com o valor nulo, retorna ZERO
        /// </summary>
        public Int32 GetId(BaseMdl Obj)
        {
            // Lets callers read the id of an optional related model without checking for null:
            // GetId(null) gives 0, and an object whose Id is 5 gives 5.
            if (Obj == null) return 0;

            return Obj.Id;
        }

        #endregion

        /// <summary>
        /// Método: Cria os filtros necessários, se houver alguma chave de filtro forçado, insere os mesmos sem proteção (desmarcados como dinâmico)
        /// </summary>
        protected string CreateFilters(ref List<SqlParameter> Parameters, ref string Top)
        {
            // Builds the WHERE fragment, adds its parameters to the caller's list and sets Top as
            // a side effect; the result is empty when Id is 0 and there are no filters, and
            // otherwise is a series of pieces that each begin with ' AND '.
            string Result = "";
            string PARAM_FIELD_NAME = "";
            string PARAM_FIELD_NAME_EXTENDED = "";

            //Chave de filtro: Id
            if (Id != 0)
            {
                // A nonzero Id adds an exact match on A.[id] and sets Top to 1; a TOP filter
                // overwrites that count, because the filters are processed after the Id.
                Result += " AND A.[id] = @id";
                Parameters.Add(new SqlParameter("@id", Id));
                Top = "1";
            }

            //Prepara os campos filtros dinâmicos
            if (Filters != null && Filters.Count > 0)
            {
                foreach (Filter PairTXT in Filters)
                {
                    // Each name is the current tick count times the filter's hash code with the
                    // minus sign removed: ticks 100 and hash -3 give @a300, and the @b name adds 1
                    // before the sign is dropped, which gives @b299.
                    PARAM_FIELD_NAME = "@a" + Convert.ToString(DateTime.Now.Ticks * PairTXT.GetHashCode()).Replace("-", "");
                    PARAM_FIELD_NAME_EXTENDED = "@b" + Convert.ToString(DateTime.Now.Ticks * PairTXT.GetHashCode() + 1).Replace("-", "");
                    // BETWEEN binds FieldValue as the lower bound and FieldValueRight as the upper
                    // bound.
                    if (PairTXT.FilterMode == FilterModeEnm.BETWEEN | PairTXT.FilterMode == FilterModeEnm.NOT_BETWEEN)
                    {
                        Result += " AND " + PairTXT.FieldName + " " + PairTXT.FilterModeSymbol() + " " + PARAM_FIELD_NAME + " AND " + PARAM_FIELD_NAME_EXTENDED;
                        Parameters.Add(new SqlParameter(PARAM_FIELD_NAME, PairTXT.FieldValue));
                        Parameters.Add(new SqlParameter(PARAM_FIELD_NAME_EXTENDED, PairTXT.FieldValueRight));
                    }
                    else if (PairTXT.FilterMode == FilterModeEnm.LIKE | PairTXT.FilterMode == FilterModeEnm.NOT_LIKE)
                    {
                        Result += " AND " + PairTXT.FieldName + " " + PairTXT.FilterModeSymbol() + " " + PARAM_FIELD_NAME;
                        // LIKE and NOT_LIKE values are passed through FormatToLikeExpression here
                        // before they are bound.
                        Parameters.Add(new SqlParameter(PARAM_FIELD_NAME, FormatterHlp.FormatToLikeExpression(Convert.ToString(PairTXT.FieldValue))));
                    }
                    else if (PairTXT.FilterMode == FilterModeEnm.IN | PairTXT.FilterMode == FilterModeEnm.NOT_IN)
                    {
                        // IN uses FieldValueRange first and reads FieldValue only when the range
                        // is null or empty; when both are missing, nothing is appended for this
                        // filter.
                        if (PairTXT.FieldValueRange != null && PairTXT.FieldValueRange.Count > 0)
                        {
                            Result += " AND " + PairTXT.FieldName + " " + PairTXT.FilterModeSymbol() + " (";
                            short j = 0;
                            foreach (Object obj in PairTXT.FieldValueRange)
                            {
                                // The position j is put in front of the hash part, so values in
                                // one list whose hash codes match still get names that start
                                // differently, such as @c0 and @c1.
                                PARAM_FIELD_NAME = "@c" + Convert.ToString(j) + Convert.ToString(DateTime.Now.Ticks * obj.GetHashCode()).Replace("-", "");
                                Result += PARAM_FIELD_NAME + ", ";
                                Parameters.Add(new SqlParameter(PARAM_FIELD_NAME, obj));
                                j++;
                            }
                            // Trims the trailing ', ' that the loop leaves and closes the list, so
                            // '(@c0x, @c1y, ' becomes '(@c0x, @c1y)'.
                            Result = Result.Substring(0, Result.Length - 2) + ")";
                        }
                        else if (PairTXT.FieldValue != null)
                        {
                            // Only an object whose exact type is List<Object> takes this branch;
                            // any other list type goes to the literal branch below.
                            if (PairTXT.FieldValue.GetType().Equals(typeof(List<Object>)))
                            {
                                string lstValues = "";
                                short j = 0;
                                foreach (Object obj in (List<Object>)PairTXT.FieldValue)
                                {
                                    // A null entry is hashed as 0 and bound as DBNull.Value.
                                    PARAM_FIELD_NAME = "@d" + Convert.ToString(j) + Convert.ToString(DateTime.Now.Ticks * (obj == null ? 0 : obj.GetHashCode())).Replace("-", "");
                                    // The separator is added only once lstValues already holds a
                                    // name, so there is no trailing comma to trim.
                                    lstValues += (string.IsNullOrEmpty(lstValues) ? "" : ", ") + PARAM_FIELD_NAME;
                                    Parameters.Add(new SqlParameter(PARAM_FIELD_NAME, obj ?? DBNull.Value));
                                    j++;
                                }
                                Result += " AND " + PairTXT.FieldName + " " + PairTXT.FilterModeSymbol() + " (" + lstValues + ")";
                            }
                            else
                            {
                                // Any other FieldValue is written into the parentheses as its
                                // ToString text, not as a parameter.
                                Result += " AND " + PairTXT.FieldName + " " + PairTXT.FilterModeSymbol() + " (" + (PairTXT.FieldValue == null ? "" : PairTXT.FieldValue.ToString()) + ")";
                            }
                        }
                    }
                    else if (PairTXT.FilterMode == FilterModeEnm.EXPRESSION)
                    {
                        // FieldName is the whole condition and is appended as written, with no
                        // parameter.
                        Result += " AND " + PairTXT.FieldName;
                    }
                    else if (PairTXT.FilterMode == FilterModeEnm.EXPRESSION_WITH_PARAM)
                    {
                        Result += " AND " + PairTXT.FieldName;
                        // The condition in FieldName must refer to FixedParamName, which is bound
                        // to FieldValue.
                        Parameters.Add(new SqlParameter(PairTXT.FixedParamName, PairTXT.FieldValue));
                    }
                    else if (PairTXT.FilterMode == FilterModeEnm.TOP)
                    {
                        // TOP adds no condition and only replaces Top, so the last TOP filter in
                        // the list sets the count.
                        Top = Convert.ToString(PairTXT.FieldValue);
                    }
                    else
                    {
                        // The remaining modes are the plain comparisons (=, >, <, >=, <=, <>),
                        // bound to the @a name built in this iteration.
                        Result += " AND " + PairTXT.FieldName + " " + PairTXT.FilterModeSymbol() + " " + PARAM_FIELD_NAME;
                        Parameters.Add(new SqlParameter(PARAM_FIELD_NAME, PairTXT.FieldValue));
                    }
                }
            }

            //Retorna os dados
            return Result;
        }

        /// <summary>
        /// Método: Cria os parâmetros dinâmicos
        /// </summary>
        protected List<SqlParameter> PrepareDynamicParameters(ref string SqlExec, SqlParameter[] Parameters)
        {
            // Returns the parameters for the rewritten SqlExec, which is replaced through ref; the
            // Parameters argument is used only for the template query.
            List<SqlParameter> Result = new List<SqlParameter>();
            string Top = "";

            try
            {

                //Prepara os filtros SQL
                Object objTxt = Sql.ExecuteScalar(SqlExec, Parameters);
                // A null or DBNull template leaves nothing to run, so the method throws instead of
                // returning an empty list.
                if (objTxt != null && objTxt != DBNull.Value)
                {
                    //Prepara a instrução e recupera os filtros dinâmicos
                    SqlExec = Convert.ToString(objTxt).Replace(KEY_DYNAMIC_SQL_WHERE, CreateFilters(ref Result, ref Top));

                    //Filtro Top (caso exista)
                    if (!string.IsNullOrEmpty(Top))
                    {
                        // TOP goes after the first SELECT, found without regard to case: 'SELECT *
                        // FROM T' with Top 5 becomes 'SELECT TOP 5 * FROM T', because the one
                        // character right after SELECT is replaced by the spaces around TOP; text
                        // without SELECT is left unchanged.
                        int i = SqlExec.IndexOf("SELECT", StringComparison.InvariantCultureIgnoreCase);
                        if (i > -1)
                        {
                            string Rebuild = SqlExec.Substring(0, i + 6);
                            Rebuild = Rebuild + " TOP " + Top + " ";
                            Rebuild = Rebuild + SqlExec.Substring(i + 7);
                            SqlExec = Rebuild;
                        }
                    }

                    //Prepara a ordenação dos registros
                    if (!string.IsNullOrEmpty(OrderBy))
                    {
                        // Splits at the order marker, drops the text after it up to the first ';'
                        // and keeps the remaining ';' pieces: 'X %@<sql_orderby> nome; END;' with
                        // OrderBy 'id' becomes 'X ORDER BY id; END;'.
                        string[] strSQL = SqlExec.Replace(KEY_DYNAMIC_SQL_ORDERBY, "§").Split('§');
                        if (strSQL.Length > 1)
                        {
                            string[] strBackUp = strSQL[1].Split(';');
                            strSQL[1] = "";
                            for (int i = 1; i < strBackUp.Length; i++)
                            {
                                if (!string.IsNullOrEmpty(strBackUp[i])) strSQL[1] += strBackUp[i] + ";";
                            }
                            strSQL[1] = "ORDER BY " + OrderBy + ";" + strSQL[1];
                            SqlExec = strSQL[0] + strSQL[1];
                        }
                        else
                        {
                            // Without the marker, the ORDER BY is inserted before the first 'END;'
                            // found by a case-sensitive search; when there is no such text,
                            // OrderBy is not applied.
                            int pos = SqlExec.IndexOf("END;", StringComparison.Ordinal);
                            if (pos > -1)
                                SqlExec = SqlExec.Substring(0, pos) + "ORDER BY " + OrderBy + ";" + Environment.NewLine + SqlExec.Substring(pos);
                        }
                    }
                    else
                    {
                        // With no OrderBy, the marker simply becomes 'ORDER BY ', so the
                        // template's own text after it supplies the columns.
                        SqlExec = SqlExec.Replace(KEY_DYNAMIC_SQL_ORDERBY, "ORDER BY ");
                    }

                    //Retorna os dados
                    return Result;
                }
                else
                    throw new ExceptionHlp(EXCEPT_DYNAMIC_SQL_ERROR);
            }
            finally
            {
                Result = null;
            }
        }
        /// <summary>
        /// Overload for templates that take no parameters of their own.
        /// </summary>
        protected List<SqlParameter> PrepareDynamicParameters(ref string SqlExec)
        {
            return PrepareDynamicParameters(ref SqlExec, null);
        }

        /// <summary>
        /// Método: Altera um dos atributos de uma entidade com segurança, e após chama uma procedure para sincronizar o registro.
        /// </summary>
        protected void PersistAttributeValue(string EntityName, int Id, string Attribute, SqlDbType AttributeType, object AttributeValue, Int16 Size = 0, string EntitySincProc = "")
        {
            // Protege alguns caracteres para evitar SQL Injection no Editor em momentos de DEBUG.
            Attribute = Attribute.Replace("[", "");
            // Brackets are stripped so the name can be wrapped in [ ] below; EntityName is
            // concatenated as given.
            Attribute = Attribute.Replace("]", "");
                        
            // Only VarChar passes Size to CreateParameter; other types use the overload without a
            // size.
            if(AttributeType == SqlDbType.VarChar)
            {
                Sql.ExecuteNonQuery("UPDATE " + EntityName + " SET [" + Attribute.Replace("[", "").Replace("]", "") + "] = @value WHERE [id] = @id", new SqlParameter[]{
                    Sql.CreateNumericParameter("@id", Id, false),
                    Sql.CreateParameter("@value", AttributeType, AttributeValue, Size)
                });
            }
            else
            {
                Sql.ExecuteNonQuery("UPDATE " + EntityName + " SET [" + Attribute.Replace("[", "").Replace("]", "") + "] = @value WHERE [id] = @id", new SqlParameter[]{
                    Sql.CreateNumericParameter("@id", Id, false),
                    Sql.CreateParameter("@value", AttributeType, AttributeValue)
                });
            }


            // When a procedure name is given, it runs after the update with the id and 'U'; an
            // empty name skips this step.
            if (!string.IsNullOrEmpty(EntitySincProc))
            {
                // Envia aviso para sincronizar o registro imediatamente
                Sql.ExecuteNonQuery("EXEC " + EntitySincProc + " @id, 'U'", new SqlParameter[]{
                    Sql.CreateNumericParameter("@id", Id, false)
                });
            }
        }

    }
}
