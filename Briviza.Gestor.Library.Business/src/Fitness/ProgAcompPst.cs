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
    public class ProgAcompPst : ProgAcompMdl, DataActionItf
    {
        /// <summary>
        /// The procedure calls below spell out their own parameter lists, so editing this constant
        /// changes nothing.
        /// </summary>
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, @auditoria, @codigo_externo, @descricao, @empresa_grupo_id, @empresa_id, @vigente, @regra_ingresso, @limite, @regra_tag";
         
        /// <summary>
        /// Método responsável por pesquisar registros na base de dados conforme preenchimento do nosso model.
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable Pesquisar()
        {
            return base.Pesquisar("EXEC [fitness].[stp_prog_acomp_pesquisar]");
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
            base.Incluir("EXEC [fitness].[stp_prog_acomp_incluir] @id OUTPUT, @status, @auditoria, @codigo_externo, @descricao, @empresa_grupo_id, @empresa_id, @vigente, @regra_ingresso, @limite, @regra_tag", Parametrizar(), out NewId);

            // Stages are prepared and saved only after the insert, using the new id. Each
            // ProgAcompFaseList item is then linked to it.
            Processar(NewId);
        }
        
        /// <summary>
        /// Método responsável por alterar um registro na base de dados conforme preenchimento do nosso model.
        /// </summary>
        public void Alterar()
        {
            base.Alterar("EXEC [fitness].[stp_prog_acomp_alterar] @id, @status, @auditoria, @codigo_externo, @descricao, @empresa_grupo_id, @empresa_id, @vigente, @regra_ingresso, @limite, @regra_tag", Parametrizar());

            // Update runs the same stage processing with the current Id, so the phase list is
            // saved on every Alterar, not only on insert.
            Processar(Id);
        }

        /// <summary>
        /// Método responsável por excluir um registro na base de dados conforme identificador.
        /// <returns>void</returns>
        /// </summary>
        public void Excluir()
        {
            base.Excluir("EXEC [fitness].[stp_prog_acomp_excluir] @id, @auditoria", Parametrizar());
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

                throw new ExceptionHlp(Core.Classes.GlobalMsg.BIND_NOT_FOUND, new object[] { "ProgAcomp" });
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
            this.Descricao = Sql.IsNull(Row["descricao"], "");
            // Company group and company both load as EmpresaPst ids in Vazio mode. Either can be
            // null when its column is DBNull.
            this.EmpresaGrupo = EmpresaPst.Preencher(Row["empresa_grupo_id"], FillModeEnm.Vazio);
            this.Empresa = EmpresaPst.Preencher(Row["empresa_id"], FillModeEnm.Vazio);
            // A null "vigente" becomes false, so the programme reads as not in force.
            this.Vigente = Sql.IsNull(Row["vigente"], false);
            this.RegraIngresso = Sql.IsNull(Row["regra_ingresso"], (short)0);
            this.Limite = Sql.IsNull(Row["limite"], (short)0);
            this.RegraTag = Sql.IsNull(Row["regra_tag"], "");
        }

        /// <summary>
        /// Método responsável por preencher os atributos do nosso model.
        /// /// </summary>
        /// <param name="ProgAcompId">Identificador predominante da classe</param>
        /// <param name="Fill">Parâmetro de preenchimento da classe, o valor None não preenche os atributos da classe, o valor Fill, preenche as propriedades mapéadas da classe</param>
        /// <returns>Um objeto preenchido do tipo ProgAcomp.</returns>
        public static ProgAcompPst Preencher(object RowId, FillModeEnm FillMode = FillModeEnm.Vazio)
        {
            if (RowId == DBNull.Value)
                return null;

            return new ProgAcompPst(Convert.ToInt32(RowId), FillMode);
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
                Sql.CreateVarcharParameter("@codigo_externo", 25, CodigoExterno),
                Sql.CreateVarcharParameter("@descricao", 1024, Descricao),
                Sql.CreateNumericParameter("@empresa_grupo_id", GetId(this.EmpresaGrupo)),
                Sql.CreateNumericParameter("@empresa_id", GetId(this.Empresa)),
                Sql.CreateBitParameter("@vigente", Vigente),
                Sql.CreateSmallIntParameter("@regra_ingresso", RegraIngresso),
                Sql.CreateSmallIntParameter("@limite", Limite, false),
                Sql.CreateVarcharParameter("@regra_tag", 255, RegraTag)
            };

            return SqlParameter;
        }

        /// <summary>
        /// The prepare procedure runs before the stage list is saved, on every insert and update,
        /// even when the list is null or empty.
        /// </summary>
        private void Processar(int ProgAcompId)
        {
            //PREPARAÇÃO DAS FASES
            base.Sql.ExecuteNonQuery
            (
                "EXEC [fitness].[stp_prog_acomp_fase_preparar] @prog_acomp_id",
                new List<System.Data.SqlClient.SqlParameter>()
                {
                    base.Sql.CreateNumericParameter("@prog_acomp_id", ProgAcompId)
                }
            );

            if (this.ProgAcompFaseList != null)
            {
                foreach (var ProgAcompFase in ProgAcompFaseList)
                {
                    // Each stage gets a new parent holding only the id, built with the
                    // parameterless constructor so that no load query runs.
                    ProgAcompFase.ProgAcomp = new ProgAcompPst { Id = ProgAcompId };

                    // A stage with Id > 0 is updated; any other is inserted. Stages removed from
                    // the list are not deleted here.
                    if (ProgAcompFase.Id > 0)
                    {
                        ProgAcompFase.Alterar();
                    }
                    else
                    {
                        ProgAcompFase.Incluir();
                    }
                }
            }
        }

        /// <summary>
        /// Método construtor da classe com o fillmode configurado para FillModeEnum.PreencherInteiro.
        /// </summary>
        public ProgAcompPst() : base()
        {
            this.FillMode = FillModeEnm.PreencherInteiro;
        }

        /// <summary>
        /// Método sobrecarregado construtor da classe que carrega os atributos comuns da mesma para o objeto instanciado.
        /// </summary>
        /// <param name="Id">Identificador predominante da classe</param>
        /// <returns>Um objeto preenchido do tipo ProgAcomp.</returns>
        public ProgAcompPst(int Id) : this(Id, FillModeEnm.PreencherInteiro)
        {
        }

        /// <summary>
        /// Método sobrecarregado construtor da classe que carrega os atributos comuns da mesma para o objeto instanciado.
        /// </summary>
        /// <param name="Id">Identificador predominante da classe</param>
        /// <returns>Um objeto preenchido do tipo ProgAcomp.</returns>
        public ProgAcompPst(int Id, FillModeEnm FillMode) : base()
        {
            this.Id = Id;
            this.FillMode = FillMode;

            if (this.FillMode != FillModeEnm.Vazio)
                Carregar();
        }
    }
}
