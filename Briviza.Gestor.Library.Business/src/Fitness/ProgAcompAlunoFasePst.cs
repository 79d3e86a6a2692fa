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
    public class ProgAcompAlunoFasePst : ProgAcompAlunoFaseMdl, DataActionItf
    {
        /// <summary>
        /// The stored procedure calls below spell their parameter lists out in full and do not read
        /// this constant, so a change here has no effect on them.
        /// </summary>
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, @auditoria, @codigo_externo, @prog_acomp_aluno_id, @prog_acomp_fase_id, @aluno_agenda_id, @operador_conclusao_id, @data_conclusao, @feedback";

        /// <summary>
        /// When true, saving also runs the advance procedure for the student's programme and may
        /// close the linked appointment. Set it only when the stage is being concluded.
        /// </summary>
        public bool UseAvancar { get; set; }
        /// <summary>
        /// When set, the PAR-Q assessment is saved together with this stage and linked to the
        /// stage's id.
        /// </summary>
        public AlunoAvaliacaoParqPst Parq { get; set; }
        public AlunoAvaliacaoPerimetriaPst Perimetria { get; set; }

        /// <summary>
        /// Método responsável por pesquisar registros na base de dados conforme preenchimento do nosso model.
        /// </summary>
        /// <returns>DataTable</returns>
        public DataTable Pesquisar()
        {
            return base.Pesquisar("EXEC [fitness].[stp_prog_acomp_aluno_fase_pesquisar]");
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
            // NewId is the id returned by the insert procedure. Processar needs it so the PAR-Q
            // and perimetry records attach to the newly created stage.
            base.Incluir("EXEC [fitness].[stp_prog_acomp_aluno_fase_incluir] @id OUTPUT, @status, @auditoria, @codigo_externo, @prog_acomp_aluno_id, @prog_acomp_fase_id, @aluno_agenda_id, @operador_conclusao_id, @data_conclusao, @feedback", Parametrizar(), out NewId);

            // Child records and the advance step run only after the stage row exists. This order
            // matters, because they refer to its id.
            Processar(NewId);
        }

        /// <summary>
        /// Método responsável por alterar um registro na base de dados conforme preenchimento do nosso model.
        /// </summary>
        public void Alterar()
        {
            base.Alterar("EXEC [fitness].[stp_prog_acomp_aluno_fase_alterar] @id, @status, @auditoria, @codigo_externo, @prog_acomp_aluno_id, @prog_acomp_fase_id, @aluno_agenda_id, @operador_conclusao_id, @data_conclusao, @feedback", Parametrizar());

            // On update, the id already on the object links the children. It must be greater than
            // zero for them to attach to an existing stage.
            Processar(Id);
        }
        
        /// <summary>
        /// Método responsável por excluir um registro na base de dados conforme identificador.
        /// <returns>void</returns>
        /// </summary>
        public void Excluir()
        {
            // Parametrizar sends every field, but the procedure takes only the id and the audit
            // text.
            base.Excluir("EXEC [fitness].[stp_prog_acomp_aluno_fase_excluir] @id, @auditoria", Parametrizar());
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
                    // Carregar requires exactly one row. Zero rows, or more than one, both fall
                    // through to the not-found exception.
                    if (dt.Rows.Count.Equals(1))
                    {
                        Preencher(dt.Rows[0]);
                        return;
                    }
                }

                // This is reached when the search returns null, no rows, or several rows.
                throw new ExceptionHlp(Core.Classes.GlobalMsg.BIND_NOT_FOUND, new object[] { "ProgAcompAlunoFase" });
            }
            finally
            {
                // Clearing the local does not dispose the table; it only drops this method's
                // reference.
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
            // Related entities are built in Vazio mode, so only their id is set and no extra query
            // runs per row. A DBNull column gives null.
            this.ProgAcompAluno = ProgAcompAlunoPst.Preencher(Row["prog_acomp_aluno_id"], FillModeEnm.Vazio);
            this.ProgAcompFase = ProgAcompFasePst.Preencher(Row["prog_acomp_fase_id"], FillModeEnm.Vazio);
            this.AlunoAgenda = AlunoAgendaPst.Preencher(Row["aluno_agenda_id"], FillModeEnm.Vazio);
            this.OperadorConclusao = FuncionarioPst.Preencher(Row["operador_conclusao_id"], FillModeEnm.Vazio);
            // A null conclusion date becomes DateTime.MinValue, not null. Code that reads it must
            // treat that value as "not concluded".
            this.DataConclusao = Sql.IsNull(Row["data_conclusao"], new DateTime());
            this.Feedback = Sql.IsNull(Row["feedback"], "");
        }

        /// <summary>
        /// Método responsável por preencher os atributos do nosso model.
        /// /// </summary>
        /// <param name="ProgAcompAlunoFaseId">Identificador predominante da classe</param>
        /// <param name="Fill">Parâmetro de preenchimento da classe, o valor None não preenche os atributos da classe, o valor Fill, preenche as propriedades mapéadas da classe</param>
        /// <returns>Um objeto preenchido do tipo ProgAcompAlunoFase.</returns>
        public static ProgAcompAlunoFasePst Preencher(object RowId, FillModeEnm FillMode = FillModeEnm.Vazio)
        {
            // A DBNull id means the link is absent, so the caller receives null rather than an
            // object with id 0.
            if (RowId == DBNull.Value)
                return null;

            return new ProgAcompAlunoFasePst(Convert.ToInt32(RowId), FillMode);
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
                Sql.CreateNumericParameter("@prog_acomp_aluno_id", GetId(this.ProgAcompAluno)),
                Sql.CreateNumericParameter("@prog_acomp_fase_id", GetId(this.ProgAcompFase)),
                Sql.CreateNumericParameter("@aluno_agenda_id", GetId(this.AlunoAgenda)),
                Sql.CreateNumericParameter("@operador_conclusao_id", GetId(this.OperadorConclusao)),
                Sql.CreateDateTimeParameter("@data_conclusao", DataConclusao),
                Sql.CreateVarcharParameter("@feedback", 255, Feedback)
            };

            return SqlParameter;
        }

        /// <summary>
        /// This saves the optional PAR-Q and perimetry under the same audit text, then runs the
        /// advance step. A child with Id &gt; 0 is updated; otherwise it is inserted.
        /// </summary>
        private void Processar(int ProgAcompAlunoFaseId)
        {
            //INCLUSÃO DO PARQ
            if (this.Parq != null)
            {
                this.Parq.Auditoria = this.Auditoria;
                this.Parq.ProgAcompAlunoFaseId = ProgAcompAlunoFaseId;

                // A child with Id 0 or negative is treated as new. Calling Processar again on the
                // same unsaved object inserts another record unless Incluir sets Id back.
                if (this.Parq.Id > 0)
                {
                    this.Parq.Alterar();
                }
                else
                {
                    this.Parq.Incluir();
                }
            }

            //INCLUSÃO DA PERIMETRIA
            if (this.Perimetria != null)
            {
                this.Perimetria.Auditoria = this.Auditoria;
                this.Perimetria.ProgAcompAlunoFaseId = ProgAcompAlunoFaseId;

                if (this.Perimetria.Id > 0)
                {
                    this.Perimetria.Alterar();
                }
                else
                {
                    this.Perimetria.Incluir();
                }
            }

            //PROCESSO DE AVANÇO
            if (this.UseAvancar)
            {
                base.Sql.ExecuteNonQuery
                (
                    "EXEC [fitness].[stp_prog_acomp_aluno_fase_avancar] @prog_acomp_aluno_id",
                    new List<SqlParameter>()
                    {
                        base.Sql.CreateNumericParameter("@prog_acomp_aluno_id", this.ProgAcompAluno.Id)
                    }
                );

                if (this.AlunoAgenda != null && this.AlunoAgenda.Id > 0 && string.IsNullOrEmpty(this.AlunoAgenda.Status))
                    this.AlunoAgenda = AlunoAgendaPst.Preencher(this.AlunoAgenda.Id, FillModeEnm.PreencherInteiro);

                // Only an open ("AB") appointment is closed, so running this a second time does
                // not append the note twice.
                if (this.AlunoAgenda != null && this.AlunoAgenda.Id > 0 && this.AlunoAgenda.Status == "AB")
                {
                    this.AlunoAgenda.Auditoria = this.Auditoria;
                    this.AlunoAgenda.Status = "EN";
                    // The conclusion date is added to the existing note. When the note starts
                    // empty, the leading space comes from the concatenation, and the Trim on the
                    // next line removes it.
                    this.AlunoAgenda.Observacao += " (ATENDIMENTO CONCLUÍDO EM " + FormatterHlp.FormatDateToString(this.DataConclusao) + ")";
                    this.AlunoAgenda.Observacao = this.AlunoAgenda.Observacao.Trim();
                    this.AlunoAgenda.Alterar();
                }
            }
        }

        /// <summary>
        /// Método construtor da classe com o fillmode configurado para FillModeEnum.PreencherInteiro.
        /// </summary>
        public ProgAcompAlunoFasePst() : base()
        {
            this.FillMode = FillModeEnm.PreencherInteiro;
        }

        /// <summary>
        /// Método sobrecarregado construtor da classe que carrega os atributos comuns da mesma para o objeto instanciado.
        /// </summary>
        /// <param name="Id">Identificador predominante da classe</param>
        /// <returns>Um objeto preenchido do tipo ProgAcompAlunoFase.</returns>
        public ProgAcompAlunoFasePst(int Id) : this(Id, FillModeEnm.PreencherInteiro)
        {
        }

        /// <summary>
        /// Método sobrecarregado construtor da classe que carrega os atributos comuns da mesma para o objeto instanciado.
        /// </summary>
        /// <param name="Id">Identificador predominante da classe</param>
        /// <returns>Um objeto preenchido do tipo ProgAcompAlunoFase.</returns>
        public ProgAcompAlunoFasePst(int Id, FillModeEnm FillMode) : base()
        {
            this.Id = Id;
            this.FillMode = FillMode;

            if (this.FillMode != FillModeEnm.Vazio)
                Carregar();
        }
    }
}
