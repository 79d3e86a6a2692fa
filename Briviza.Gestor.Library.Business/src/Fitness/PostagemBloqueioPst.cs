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
    /// Esta classe contêm toda lógica de negócio e gerencia os atributos e coleções da respectiva entidade de negócio delegando o acesso a dados persitência para a singleton manager Sql que a mantém em constante instanciamento por meio do instanciamento preguiçoso (lazzy initialization).
    /// Este processo acelera a aplicação como um todo e mantém limpo o acesso ao banco de dados, classes de regra de negócio melhoram sua velocidade para executar as queries por não precisarem abrir e fechar conexões desnecessárias para cada instrução SQL.
    /// </summary>
    public class PostagemBloqueioPst : PostagemBloqueioMdl, DataActionItf
    {
        /// <summary>
        /// The procedure calls below do not use this constant. Their parameter lists are written
        /// inline.
        /// </summary>
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, @auditoria, @data, @funcionario_id, @aluno_id, @comentario, @funcionario_bloqueio_id, @aluno_bloqueio_id";

        /// <summary>
        /// Método responsável por pesquisar registros na base de dados conforme preenchimento do nosso model.
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable Pesquisar()
        {
            return base.Pesquisar("EXEC [fitness].[stp_postagem_bloqueio_pesquisar]");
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
            base.Incluir("EXEC [fitness].[stp_postagem_bloqueio_incluir] @id OUTPUT, @status, @auditoria, @data, @funcionario_id, @aluno_id, @comentario, @funcionario_bloqueio_id, @aluno_bloqueio_id", Parametrizar(), out NewId);
        }

        /// <summary>
        /// Método responsável por alterar um registro na base de dados conforme preenchimento do nosso model.
        /// </summary>
        public void Alterar()
        {
            base.Alterar("EXEC [fitness].[stp_postagem_bloqueio_alterar] @id, @status, @auditoria, @data, @funcionario_id, @aluno_id, @comentario, @funcionario_bloqueio_id, @aluno_bloqueio_id", Parametrizar());
        }
        
        /// <summary>
        /// Método responsável por excluir um registro na base de dados conforme identificador.
        /// <returns>void</returns>
        /// </summary>
        public void Excluir()
        {
            // The delete procedure reads only @id and @auditoria from the full list.
            base.Excluir("EXEC [fitness].[stp_postagem_bloqueio_excluir] @id, @auditoria", Parametrizar());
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
                    // A single matching row is required. No row, or several rows, raises
                    // BIND_NOT_FOUND with the label "Bloqueio de Postagem".
                    if (dt.Rows.Count.Equals(1))
                    {
                        Preencher(dt.Rows[0]);
                        return;
                    }
                }

                throw new ExceptionHlp(Core.Classes.GlobalMsg.BIND_NOT_FOUND, new object[] { "Bloqueio de Postagem" });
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
            this.Auditoria = Sql.IsNull(Row["auditoria"], "");
            this.Status = Sql.IsNull(Row["status"], "");
            // A null date loads as DateTime.MinValue, and Parametrizar sends it back as that
            // value.
            this.Data = Sql.IsNull(Row["data"], new DateTime());
            // Funcionario/Aluno are one pair of fields and FuncionarioBloqueio/AlunoBloqueio are
            // the other. Any of the four is null when its column is DBNull.
            this.Funcionario = FuncionarioPst.Preencher(Row["funcionario_id"], FillModeEnm.Vazio);
            this.Aluno = AlunoPst.Preencher(Row["aluno_id"], FillModeEnm.Vazio);
            this.Comentario = Sql.IsNull(Row["comentario"], "");
            this.FuncionarioBloqueio = FuncionarioPst.Preencher(Row["funcionario_bloqueio_id"], FillModeEnm.Vazio);
            this.AlunoBloqueio = AlunoPst.Preencher(Row["aluno_bloqueio_id"], FillModeEnm.Vazio);
        }

        /// <summary>
        /// Método responsável por preencher os atributos do nosso model.
        /// /// </summary>
        /// <param name="PostagemBloqueioId">Identificador predominante da classe</param>
        /// <param name="Fill">Parâmetro de preenchimento da classe, o valor None não preenche os atributos da classe, o valor Fill, preenche as propriedades mapéadas da classe</param>
        /// <returns>Um objeto preenchido do tipo PostagemBloqueio.</returns>
        public static PostagemBloqueioPst Preencher(object RowId, FillModeEnm FillMode = FillModeEnm.Vazio)
        {
            if (RowId == DBNull.Value)
                return null;

            return new PostagemBloqueioPst(Convert.ToInt32(RowId), FillMode);
        }

        /// <summary>
        /// Método responsável por parametrizar as variáveis para gerar queries para o banco de dados
        /// </summary>
        /// <returns>SQLCommand Parameters</returns>
        public List<SqlParameter> Parametrizar()
        {
            var SqlParameter = new List<SqlParameter>()
            {
                Sql.CreateNumericParameter("@id", Id),
                Sql.CreateVarcharParameter("@status", 2, Status),
                Sql.CreateVarcharParameter("@auditoria", 255, Auditoria),
                Sql.CreateDateTimeParameter("@data", Data),
                Sql.CreateNumericParameter("@funcionario_id", GetId(this.Funcionario)),
                Sql.CreateNumericParameter("@aluno_id", GetId(this.Aluno)),
                Sql.CreateVarcharParameter("@comentario", 1024, Comentario),
                Sql.CreateNumericParameter("@funcionario_bloqueio_id", GetId(this.FuncionarioBloqueio)),
                Sql.CreateNumericParameter("@aluno_bloqueio_id", GetId(this.AlunoBloqueio))
            };

            return SqlParameter;
        }

        /// <summary>
        /// Método construtor da classe com o fillmode configurado para FillModeEnum.PreencherInteiro.
        /// </summary>
        public PostagemBloqueioPst() : base()
        {
            this.FillMode = FillModeEnm.PreencherInteiro;
        }

        /// <summary>
        /// Método sobrecarregado construtor da classe que carrega os atributos comuns da mesma para o objeto instanciado.
        /// </summary>
        /// <param name="Id">Identificador predominante da classe</param>
        /// <returns>Um objeto preenchido do tipo PostagemBloqueio.</returns>
        public PostagemBloqueioPst(int Id) : this(Id, FillModeEnm.PreencherInteiro)
        {
        }

        /// <summary>
        /// Método sobrecarregado construtor da classe que carrega os atributos comuns da mesma para o objeto instanciado.
        /// </summary>
        /// <param name="Id">Identificador predominante da classe</param>
        /// <returns>Um objeto preenchido do tipo PostagemBloqueio.</returns>
        public PostagemBloqueioPst(int Id, FillModeEnm FillMode) : base()
        {
            this.Id = Id;
            this.FillMode = FillMode;

            // Any mode other than Vazio loads the record at once, so constructing with an id that
            // does not exist throws.
            if (this.FillMode != FillModeEnm.Vazio)
                Carregar();
        }
    }
}
