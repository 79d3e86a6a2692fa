using Briviza.Gestor.Library.Business.Classes.Administracao;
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
    /// <summary>
    /// Esta classe contêm toda lógica de negócio e gerencia os atributos e coleções da respectiva entidade de negócio delegando o acesso a dados persitência para a singleton manager DbHlp que a mantém em constante instanciamento por meio do instanciamento preguiçoso (lazzy initialization).
    /// Este processo acelera a aplicação como um todo e mantém limpo o acesso ao banco de dados, classes de regra de negócio melhoram sua velocidade para executar as queries por não precisarem abrir e fechar conexões desnecessárias para cada instrução SQL.
    /// </summary>
    public class ProgAcompAgendaPst : ProgAcompAgendaMdl, DataActionItf
    {
        /// <summary>
        /// The procedure calls below do not read this constant. They list their parameters inline.
        /// </summary>
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, @auditoria, @codigo_externo, @funcionario_id, @prog_acomp_id, @dia, @inicio, @duracao";

        /// <summary>
        /// Método responsável por pesquisar registros na base de dados conforme preenchimento do nosso model.
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable Pesquisar()
        {
            return base.Pesquisar("EXEC [fitness].[stp_prog_acomp_agenda_pesquisar]");
        }

        /// <summary>
        /// Método para inclusão atual do atributo Id em None
        /// </summary>
        public void Incluir()
        {
            int NewId = 0;

            this.Incluir(out NewId);
        }

        /// <summary>
        /// Método responsável por incluir um novo registro na base de dados com retorno do novo identificador.
        /// </summary>
        /// <returns>void</returns>
        public void Incluir(out int NewId)
        {
            base.Incluir("EXEC [fitness].[stp_prog_acomp_agenda_incluir] @id OUTPUT, @status, @auditoria, @codigo_externo, @funcionario_id, @prog_acomp_id, @dia, @inicio, @duracao", Parametrizar(), out NewId);
        }

        /// <summary>
        /// Método responsável por alterar um registro na base de dados conforme preenchimento do nosso model.
        /// </summary>
        public void Alterar()
        {
            base.Alterar("EXEC [fitness].[stp_prog_acomp_agenda_alterar] @id, @status, @auditoria, @codigo_externo, @funcionario_id, @prog_acomp_id, @dia, @inicio, @duracao", Parametrizar());
        }
        
        /// <summary>
        /// Método responsável por excluir um registro na base de dados conforme identificador.
        /// <returns>void</returns>
        /// </summary>
        public void Excluir()
        {
            base.Excluir("EXEC [fitness].[stp_prog_acomp_agenda_excluir] @id, @auditoria", Parametrizar());
        }
        
        /// <summary>
        /// Método responsável por carregar um registro na base de dados conforme preenchimento do id em nosso model e preencher os atributos da referete classe.
        /// <returns>void</returns>
        /// </summary>
        public void Carregar()
        {
            DataTable dt = null;

            try
            {
                dt = this.Pesquisar();

                if (dt != null)
                {
                    if (dt.Rows.Count.Equals(1))
                    {
                        Preencher(dt.Rows[0]);
                        return;
                    }
                }

                throw new ExceptionHlp(Core.Classes.GlobalMsg.BIND_NOT_FOUND, new object[] { "ProgAcompAgenda" });
            }
            finally
            {
                dt = null;
            }
        }

        /// <summary>
        /// Método utilizado no processo de preenchimento dos atributos da classe com o retorno da base de dados podendo receber uma DataRow ou SqlDataReader
        /// </summary>
        /// <returns>void</returns>
        public void Preencher(DataRow Row)
        {
            this.Attributes = Row;
            this.Id = Convert.ToInt32(Row["id"]);
            this.Status = Sql.IsNull(Row["status"], "");
            this.Auditoria = Sql.IsNull(Row["auditoria"], "");
            this.CodigoExterno = Sql.IsNull(Row["codigo_externo"], "");
            this.Funcionario = FuncionarioPst.Preencher(Row["funcionario_id"], FillModeEnm.Vazio);
            this.ProgAcomp = ProgAcompPst.Preencher(Row["prog_acomp_id"], FillModeEnm.Vazio);
            // Dia and Duracao default to 0 when null, so 0 cannot be told apart from a missing
            // value once loaded.
            this.Dia = Sql.IsNull(Row["dia"], (short)0);
            // A null start time becomes TimeSpan.Zero, which Parametrizar in turn sends as no
            // value.
            this.Inicio = Sql.IsNull(Row["inicio"], new TimeSpan());
            this.Duracao = Sql.IsNull(Row["duracao"], (short)0);
        }

        /// <summary>
        /// Método responsável por preencher os atributos do nosso model.
        /// /// </summary>
        /// <param name="ProgAcompAgendaId">Identificador predominante da classe</param>
        /// <param name="Fill">Parâmetro de preenchimento da classe, o valor None não preenche os atributos da classe, o valor Fill, preenche as propriedades mapéadas da classe</param>
        /// <returns>Um objeto preenchido do tipo ProgAcompAgenda.</returns>
        public static ProgAcompAgendaPst Preencher(object RowId, FillModeEnm FillMode = FillModeEnm.Vazio)
        {
            if (RowId == DBNull.Value)
                return null;

            return new ProgAcompAgendaPst(Convert.ToInt32(RowId), FillMode);
        }

        /// <summary>
        /// Método responsável por parametrizar as variáveis para gerar queries para o banco de dados
        /// </summary>
        /// <returns>SQLCommand Parameters</returns>
        public List<SqlParameter> Parametrizar()
        {
            var SqlParameter = new List<SqlParameter>();
            SqlParameter.Add(Sql.CreateNumericParameter("@id", Id));
            SqlParameter.Add(Sql.CreateVarcharParameter("@status", 2, Status));
            SqlParameter.Add(Sql.CreateVarcharParameter("@auditoria", 255, Auditoria));
            SqlParameter.Add(Sql.CreateVarcharParameter("@codigo_externo", 25, CodigoExterno));
            SqlParameter.Add(Sql.CreateNumericParameter("@funcionario_id", GetId(this.Funcionario)));
            SqlParameter.Add(Sql.CreateNumericParameter("@prog_acomp_id", GetId(this.ProgAcomp)));
            SqlParameter.Add(Sql.CreateSmallIntParameter("@dia", Dia));
            // The parameter is created with no value and is filled only below. This way a start
            // time of 00:00 goes to the database as no value rather than as midnight.
            SqlParameter.Add(Sql.CreateParameter("@inicio", SqlDbType.Time));
            SqlParameter.Add(Sql.CreateSmallIntParameter("@duracao", Duracao));

            // A start of exactly 00:00:00 is indistinguishable from "unset" and is therefore never
            // stored as midnight.
            if (!this.Inicio.Equals(new TimeSpan()))
                Sql.SetValueParameter(SqlParameter, "@inicio", this.Inicio);

            return SqlParameter;
        }

        /// <summary>
        /// Método construtor da classe com o fillmode configurado para FillModeEnum.PreencherInteiro.
        /// </summary>
        public ProgAcompAgendaPst() : base()
        {
            this.FillMode = FillModeEnm.PreencherInteiro;
        }

        /// <summary>
        /// Método sobrecarregado construtor da classe que carrega os atributos comuns da mesma para o objeto instanciado.
        /// </summary>
        /// <param name="Id">Identificador predominante da classe</param>
        /// <returns>Um objeto preenchido do tipo ProgAcompAgenda.</returns>
        public ProgAcompAgendaPst(int Id) : this(Id, FillModeEnm.PreencherInteiro)
        {
        }

        /// <summary>
        /// Método sobrecarregado construtor da classe que carrega os atributos comuns da mesma para o objeto instanciado.
        /// </summary>
        /// <param name="Id">Identificador predominante da classe</param>
        /// <returns>Um objeto preenchido do tipo ProgAcompAgenda.</returns>
        public ProgAcompAgendaPst(int Id, FillModeEnm FillMode) : base()
        {
            this.Id = Id;
            this.FillMode = FillMode;

            if (this.FillMode != FillModeEnm.Vazio)
                Carregar();
        }
    }
}
