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
    public class PlayListPst : PlayListMdl, DataActionItf
    {
        /// <summary>
        /// This constant is not read by the procedure calls below, which list their parameters
        /// inline.
        /// </summary>
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, @auditoria, @empresa_id, @professor_id, @referencia, @titulo, @descricao, @aluno_id";

        /// <summary>
        /// Método responsável por pesquisar registros na base de dados conforme preenchimento do nosso model.
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable Pesquisar()
        {
            return base.Pesquisar("EXEC [fitness].[stp_playlist_pesquisar]");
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
            base.Incluir("EXEC [fitness].[stp_playlist_incluir] @id OUTPUT, @status, @auditoria, @empresa_id, @professor_id, @referencia, @titulo, @descricao, @aluno_id", Parametrizar(), out NewId);
        }

        /// <summary>
        /// Método responsável por alterar um registro na base de dados conforme preenchimento do nosso model.
        /// </summary>
        public void Alterar()
        {
            base.Alterar("EXEC [fitness].[stp_playlist_alterar] @id, @status, @auditoria, @empresa_id, @professor_id, @referencia, @titulo, @descricao, @aluno_id", Parametrizar());
        }
        
        /// <summary>
        /// Método responsável por excluir um registro na base de dados conforme identificador.
        /// <returns>void</returns>
        /// </summary>
        public void Excluir()
        {
            // Only the id and audit text reach the delete procedure, even though every parameter
            // is built.
            base.Excluir("EXEC [fitness].[stp_playlist_excluir] @id, @auditoria", Parametrizar());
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
                    // Exactly one row must match. Otherwise BIND_NOT_FOUND is thrown, even when
                    // several playlists match.
                    if (dt.Rows.Count.Equals(1))
                    {
                        Preencher(dt.Rows[0]);
                        return;
                    }
                }

                throw new ExceptionHlp(Core.Classes.GlobalMsg.BIND_NOT_FOUND, new object[] { "PlayList" });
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
            // Company, teacher and student load as ids only (Vazio). Each is null when its column
            // is DBNull.
            this.Empresa = EmpresaPst.Preencher(Row["empresa_id"], FillModeEnm.Vazio);
            this.Professor = FuncionarioPst.Preencher(Row["professor_id"], FillModeEnm.Vazio);
            this.Referencia = Sql.IsNull(Row["referencia"], "");
            this.Titulo = Sql.IsNull(Row["titulo"], "");
            this.Descricao = Sql.IsNull(Row["descricao"], "");
            // A playlist can have no student. Aluno is then null and GetId supplies the value sent
            // back.
            this.Aluno = AlunoPst.Preencher(Row["aluno_id"], FillModeEnm.Vazio);
        }

        /// <summary>
        /// Método responsável por preencher os atributos do nosso model.
        /// /// </summary>
        /// <param name="PlayListId">Identificador predominante da classe</param>
        /// <param name="Fill">Parâmetro de preenchimento da classe, o valor None não preenche os atributos da classe, o valor Fill, preenche as propriedades mapéadas da classe</param>
        /// <returns>Um objeto preenchido do tipo PlayList.</returns>
        public static PlayListPst Preencher(object RowId, FillModeEnm FillMode = FillModeEnm.Vazio)
        {
            if (RowId == DBNull.Value)
                return null;

            return new PlayListPst(Convert.ToInt32(RowId), FillMode);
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
            SqlParameter.Add(Sql.CreateNumericParameter("@empresa_id", GetId(this.Empresa)));
            SqlParameter.Add(Sql.CreateNumericParameter("@professor_id", GetId(this.Professor)));
            SqlParameter.Add(Sql.CreateVarcharParameter("@referencia", 255, Referencia));
            SqlParameter.Add(Sql.CreateVarcharParameter("@titulo", 255, Titulo));
            SqlParameter.Add(Sql.CreateVarcharParameter("@descricao", 1024, Descricao));
            // Student is optional, so the value sent depends on GetId's handling of null.
            SqlParameter.Add(Sql.CreateNumericParameter("@aluno_id", GetId(this.Aluno)));

            return SqlParameter;
        }

        /// <summary>
        /// Método construtor da classe com o fillmode configurado para FillModeEnum.PreencherInteiro.
        /// </summary>
        public PlayListPst() : base()
        {
            this.FillMode = FillModeEnm.PreencherInteiro;
        }

        /// <summary>
        /// Método sobrecarregado construtor da classe que carrega os atributos comuns da mesma para o objeto instanciado.
        /// </summary>
        /// <param name="Id">Identificador predominante da classe</param>
        /// <returns>Um objeto preenchido do tipo PlayList.</returns>
        public PlayListPst(int Id) : this(Id, FillModeEnm.PreencherInteiro)
        {
        }

        /// <summary>
        /// Método sobrecarregado construtor da classe que carrega os atributos comuns da mesma para o objeto instanciado.
        /// </summary>
        /// <param name="Id">Identificador predominante da classe</param>
        /// <returns>Um objeto preenchido do tipo PlayList.</returns>
        public PlayListPst(int Id, FillModeEnm FillMode) : base()
        {
            this.Id = Id;
            this.FillMode = FillMode;

            if (this.FillMode != FillModeEnm.Vazio)
                Carregar();
        }
    }
}
