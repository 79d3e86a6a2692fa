/*
 * Reads and writes visitor records in the fitness schema through stored procedures, mapping model
 * properties to SQL parameters and data rows back to properties. A constructor given a mode other
 * than FillIds loads the record at once: Carregar runs the search procedure and passes the single
 * row to Preencher, which also keeps the loaded name so Alterar can log a rename through the
 * Editor. Incluir and Alterar share one parameter list from Parametrizar. After the visitor row is
 * written, both rebuild the questionnaire answers and save the pending contact for that visitor's
 * id. The remaining methods each wrap one procedure or scalar function, covering student
 * conversion, consultant transfer, linking and e-mail/CPF checks.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Briviza.Gestor.Library.Business.Classes.Fitness
{
    public class VisitantePst : VisitanteMdl, DataActionItf
    {
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, @auditoria, @codigo_externo, @data_cadastro, @empresa_id, @nome, @rg, @cpf, @sexo, @data_nascimento, @email, @tel_residencia, @tel_recado, @tel_celular, @endereco, @bairro, @municipio, @endereco_complemento, @cep, @estado_civil, @consultor_id, @uf, @visitante_contato_id, @classe, @token_plano_id, @origem";

        /// <summary>
        /// When set, Alterar uses it to write a log entry on a name change. When null, no log is
        /// written.
        /// </summary>
        public FuncionarioPst Editor { get; set; }

        /// <summary>
        /// The name as read by Preencher. It stays empty for objects that were never loaded, which
        /// turns off the rename log for them.
        /// </summary>
        private string _NomeOriginal;

        /// <summary>
        /// Carregar depends on this returning exactly one row for the current object.
        /// </summary>
        public DataTable Pesquisar() { return base.Pesquisar("EXEC [fitness].[stp_visitante_pesquisar]"); }

        /// <summary>
        /// Overload for callers that don't need the generated id; it is discarded.
        /// </summary>
        public void Incluir() { int NewId = 0; this.Incluir(out NewId); }
        public void Incluir(out int NewId)
        {
            // @id is an OUTPUT parameter, so the generated key comes back in NewId. Parametrizar
            // leaves @id null here when Id is 0.
            this.Incluir("EXEC [fitness].[stp_visitante_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE, this.Parametrizar(), out NewId);

            // The child writes receive NewId, because they need the key generated just now.
            RegistrarQuestionario(NewId);
            RegistrarContato(NewId);
        }

        public void Alterar()
        {
            // Same argument list as the insert, except @id is passed as input and must already be
            // set.
            this.Alterar("EXEC [fitness].[stp_visitante_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE, this.Parametrizar());

            RegistrarQuestionario(this.Id);
            RegistrarContato(this.Id);

            // Logs only when the object was loaded, an Editor is set, and the name really differs
            // ignoring case; "Ana" to "ANA" is not logged. _NomeOriginal is not refreshed
            // afterwards, so a second Alterar compares against the name first loaded.
            if (!string.IsNullOrEmpty(_NomeOriginal) && Editor != null && !_NomeOriginal.Equals(this.Nome, StringComparison.InvariantCultureIgnoreCase))
                Editor.IncluirLog("ALTERAÇÃO DE NOME DO VISITANTE " + this.CodigoExterno + ": DE " + _NomeOriginal + " PARA " + this.Nome, ContextHlp.GetHostName());
        }

        public void Excluir(){  base.Excluir("EXEC [fitness].[stp_visitante_excluir] @id, @auditoria", this.Parametrizar()); }

        public void Carregar()
        {
            DataTable dt = null;
            try
            {
                dt = this.Pesquisar();
                // A null table, no rows, or more than one row all fall through to the exception,
                // so duplicates are rejected as firmly as a missing record.
                if (dt != null && dt.Rows.Count.Equals(1))
                { this.Preencher(dt.Rows[0]);  return; }
                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Visitante");
            }
            finally { dt = null; }
        }

        public void Preencher(DataRow Row)
        {
            // Keeps the raw row so columns without a mapped property stay available.
            this.Attributes = Row;

            // Id is not null-checked; Convert.ToInt32 throws on a DBNull id.
            this.Id = Convert.ToInt32(Row["id"]);
            this.Status = base.Sql.IsNull(Row["status"], "");
            this.Auditoria = base.Sql.IsNull(Row["auditoria"], "");
            this.CodigoExterno = base.Sql.IsNull(Row["codigo_externo"], "");
            // A missing date becomes the default DateTime. Parametrizar treats that value as empty
            // and sends NULL, so the two methods round-trip consistently.
            this.DataCadastro = base.Sql.IsNull(Row["data_cadastro"], new DateTime());
            // Related records are built with FillIds, the mode that skips loading in this class's
            // own constructor, so only their ids are set here.
            this.Empresa = EmpresaPst.Preencher(Row["empresa_id"], BaseMdl.FillModeEnm.FillIds);
            this.Nome = base.Sql.IsNull(Row["nome"], "");
            this.Rg = base.Sql.IsNull(Row["rg"], "");
            this.Cpf = base.Sql.IsNull(Row["cpf"], "");
            this.Sexo = base.Sql.IsNull(Row["sexo"], "");
            this.DataNascimento = base.Sql.IsNull(Row["data_nascimento"], new DateTime());
            this.Email = base.Sql.IsNull(Row["email"], "");
            this.TelResidencia = base.Sql.IsNull(Row["tel_residencia"], "");
            this.TelRecado = base.Sql.IsNull(Row["tel_recado"], "");
            this.TelCelular = base.Sql.IsNull(Row["tel_celular"], "");
            this.Endereco = base.Sql.IsNull(Row["endereco"], "");
            this.Bairro = base.Sql.IsNull(Row["bairro"], "");
            this.Municipio = base.Sql.IsNull(Row["municipio"], "");
            this.EnderecoComplemento = base.Sql.IsNull(Row["endereco_complemento"], "");
            this.Cep = base.Sql.IsNull(Row["cep"], "");
            this.Uf = base.Sql.IsNull(Row["uf"], "");
            // Enum columns are read as short, with 0 when null, and then cast.
            this.EstadoCivil = (EstadoCivilEnm)base.Sql.IsNull(Row["estado_civil"], (short)0);
            this.Consultor = FuncionarioPst.Preencher(Row["consultor_id"], BaseMdl.FillModeEnm.FillIds);
            // The consultant name comes from a consultor_nome column that the search result must
            // contain. Convert.ToString turns DBNull into an empty string.
            if (this.Consultor != null) { this.Consultor.Nome = Convert.ToString(Row["consultor_nome"]); }
            this.VisitanteContato =  VisitanteContatoPst.Preencher(Row["visitante_contato_id"], BaseMdl.FillModeEnm.FillIds);
            this.Classe = (ClasseVisitanteEnm)base.Sql.IsNull(Row["classe"], (short)0);
            this.TokenPlano = PlanoPst.Preencher(Row["token_plano_id"], BaseMdl.FillModeEnm.FillIds);
            this.Origem = (OrigemVisitanteEnm)base.Sql.IsNull(Row["origem"], (short)0);

            // Snapshot that Alterar compares against to detect a rename.
            _NomeOriginal = this.Nome;
        }

        /// <summary>
        /// A DBNull id yields null. Any other id builds a new object, and with the default FillIds
        /// mode only Id is set, with no database read.
        /// </summary>
        public static VisitantePst Preencher(object RowId, BaseMdl.FillModeEnm FillMode = BaseMdl.FillModeEnm.FillIds)
        {
            if (RowId == DBNull.Value)
                return null;
            else
                return new VisitantePst(Convert.ToInt32(RowId), FillMode);
        }

        public List<SqlParameter> Parametrizar()
        {
            // Every parameter starts as NULL. Each one gets a value only when the property holds a
            // meaningful value, so empty strings, ids of 0 or less and default dates are stored as
            // NULL.
            List<SqlParameter> Param = new List<SqlParameter>();

            Param.Add(base.Sql.CreateParameter("@id", SqlDbType.Int));
            Param.Add(base.Sql.CreateParameter("@status", SqlDbType.VarChar, DBNull.Value, 2));
            Param.Add(base.Sql.CreateParameter("@auditoria", SqlDbType.VarChar, DBNull.Value, 255));
            Param.Add(base.Sql.CreateParameter("@codigo_externo", SqlDbType.VarChar, DBNull.Value, 25));
            Param.Add(base.Sql.CreateParameter("@data_cadastro", SqlDbType.DateTime));
            Param.Add(base.Sql.CreateParameter("@empresa_id", SqlDbType.Int));
            Param.Add(base.Sql.CreateParameter("@nome", SqlDbType.VarChar, DBNull.Value, 255));
            Param.Add(base.Sql.CreateParameter("@rg", SqlDbType.VarChar, DBNull.Value, 30));
            Param.Add(base.Sql.CreateParameter("@cpf", SqlDbType.VarChar, DBNull.Value, 25));
            Param.Add(base.Sql.CreateParameter("@sexo", SqlDbType.VarChar, DBNull.Value, 1));
            Param.Add(base.Sql.CreateParameter("@data_nascimento", SqlDbType.DateTime));
            Param.Add(base.Sql.CreateParameter("@email", SqlDbType.VarChar, DBNull.Value, 255));
            Param.Add(base.Sql.CreateParameter("@tel_residencia", SqlDbType.VarChar, DBNull.Value, 25));
            Param.Add(base.Sql.CreateParameter("@tel_recado", SqlDbType.VarChar, DBNull.Value, 25));
            Param.Add(base.Sql.CreateParameter("@tel_celular", SqlDbType.VarChar, DBNull.Value, 25));
            Param.Add(base.Sql.CreateParameter("@endereco", SqlDbType.VarChar, DBNull.Value, 255));
            Param.Add(base.Sql.CreateParameter("@bairro", SqlDbType.VarChar, DBNull.Value, 100));
            Param.Add(base.Sql.CreateParameter("@municipio", SqlDbType.VarChar, DBNull.Value, 100));
            Param.Add(base.Sql.CreateParameter("@endereco_complemento", SqlDbType.VarChar, DBNull.Value, 100));
            Param.Add(base.Sql.CreateParameter("@cep", SqlDbType.VarChar, DBNull.Value, 8));
            Param.Add(base.Sql.CreateParameter("@estado_civil", SqlDbType.Int));
            Param.Add(base.Sql.CreateParameter("@consultor_id", SqlDbType.Int));
            Param.Add(base.Sql.CreateParameter("@uf", SqlDbType.VarChar, DBNull.Value, 2));
            Param.Add(base.Sql.CreateParameter("@visitante_contato_id", SqlDbType.Int));
            Param.Add(base.Sql.CreateParameter("@classe", SqlDbType.SmallInt));
            Param.Add(base.Sql.CreateParameter("@token_plano_id", SqlDbType.Int));
            Param.Add(base.Sql.CreateParameter("@origem", SqlDbType.SmallInt));

            if (this.Id > 0)
                base.Sql.SetValueParameter(Param, "@id", this.Id);
            if (!string.IsNullOrEmpty(this.Status))
                base.Sql.SetValueParameter(Param, "@status", this.Status);
            if (!string.IsNullOrEmpty(this.Auditoria))
                base.Sql.SetValueParameter(Param, "@auditoria", this.Auditoria);
            if (!string.IsNullOrEmpty(this.CodigoExterno))
                base.Sql.SetValueParameter(Param, "@codigo_externo", this.CodigoExterno);
            // The default DateTime means "no date", matching what Preencher assigns for a NULL
            // column.
            if (this.DataCadastro != new DateTime())
                base.Sql.SetValueParameter(Param, "@data_cadastro", this.DataCadastro);
            if (this.Empresa != null && this.Empresa.Id > 0)
                base.Sql.SetValueParameter(Param, "@empresa_id", this.Empresa.Id);
            if (!string.IsNullOrEmpty(this.Nome))
                base.Sql.SetValueParameter(Param, "@nome", this.Nome);
            if (!string.IsNullOrEmpty(this.Rg))
                base.Sql.SetValueParameter(Param, "@rg", this.Rg);
            if (!string.IsNullOrEmpty(this.Cpf))
                base.Sql.SetValueParameter(Param, "@cpf", this.Cpf);
            if (!string.IsNullOrEmpty(this.Sexo))
                base.Sql.SetValueParameter(Param, "@sexo", this.Sexo);
            if (this.DataNascimento != new DateTime())
                base.Sql.SetValueParameter(Param, "@data_nascimento", this.DataNascimento);
            if (!string.IsNullOrEmpty(this.Email))
                base.Sql.SetValueParameter(Param, "@email", this.Email);
            if (!string.IsNullOrEmpty(this.TelResidencia))
                base.Sql.SetValueParameter(Param, "@tel_residencia", this.TelResidencia);
            if (!string.IsNullOrEmpty(this.TelRecado))
                base.Sql.SetValueParameter(Param, "@tel_recado", this.TelRecado);
            if (!string.IsNullOrEmpty(this.TelCelular))
                base.Sql.SetValueParameter(Param, "@tel_celular", this.TelCelular);
            if (!string.IsNullOrEmpty(this.Endereco))
                base.Sql.SetValueParameter(Param, "@endereco", this.Endereco);
            if (!string.IsNullOrEmpty(this.Bairro))
                base.Sql.SetValueParameter(Param, "@bairro", this.Bairro);
            if (!string.IsNullOrEmpty(this.Municipio))
                base.Sql.SetValueParameter(Param, "@municipio", this.Municipio);
            if (!string.IsNullOrEmpty(this.EnderecoComplemento))
                base.Sql.SetValueParameter(Param, "@endereco_complemento", this.EnderecoComplemento);
            if (!string.IsNullOrEmpty(this.Cep))
                base.Sql.SetValueParameter(Param, "@cep", this.Cep);
            // An EstadoCivil value of 0 counts as unset and goes as NULL.
            if (this.EstadoCivil > 0)
                base.Sql.SetValueParameter(Param, "@estado_civil", this.EstadoCivil);
            if (this.Consultor != null && this.Consultor.Id > 0)
                base.Sql.SetValueParameter(Param, "@consultor_id", this.Consultor.Id);
            if (!string.IsNullOrEmpty(this.Uf))
                base.Sql.SetValueParameter(Param, "@uf", this.Uf);
            if (this.VisitanteContato != null && this.VisitanteContato.Id > 0)
                base.Sql.SetValueParameter(Param, "@visitante_contato_id", this.VisitanteContato.Id);
            // Classe and Origem are always sent, even when 0, unlike the other optional fields.
            base.Sql.SetValueParameter(Param, "@classe", Convert.ToInt16(this.Classe));
            if (this.TokenPlano != null && this.TokenPlano.Id > 0)
                base.Sql.SetValueParameter(Param, "@token_plano_id", this.TokenPlano.Id);
            base.Sql.SetValueParameter(Param, "@origem", Convert.ToInt16(this.Origem));

            return Param;
        }

        /// <summary>
        /// Acts on this object's Id and returns whatever table the procedure yields. The auditoria
        /// value comes from the argument, not from the Auditoria property.
        /// </summary>
        public DataTable ConverterAluno(string Auditoria)
        {
            return base.Sql.ExecuteReader("EXEC [fitness].[stp_visitante_converter_aluno] @vis_id, @vis_auditoria"
                , base.Sql.CreateNumericParameter("@vis_id", this.Id, false)
                , base.Sql.CreateVarcharParameter("@vis_auditoria", 255, Auditoria));
        }

        /// <summary>
        /// Runs the preparing procedure even when the list is empty. Then it inserts each item with
        /// status "AT", this object's Auditoria and a reference to the given visitor.
        /// </summary>
        void RegistrarQuestionario(int VisitanteId)
        {
            base.Sql.ExecuteNonQuery("EXEC [fitness].[stp_visitante_questionario_preparar] @visitante_id"
                , base.Sql.CreateNumericParameter("@visitante_id", VisitanteId, false));

            if (this.QuestionarioList != null && this.QuestionarioList.Count > 0)
            {
                foreach (var Item in this.QuestionarioList)
                {
                    Item.Status = "AT";
                    // The parameterless constructor does not call Carregar, so this stub carries
                    // only the id and costs no database read.
                    Item.Visitante = new VisitantePst() { Id = VisitanteId };
                    Item.Auditoria = this.Auditoria;
                    Item.Incluir();
                }
            }
        }

        void RegistrarContato(int VisitanteId)
        {
            // A contact is saved only when it has both a contact date and a status; otherwise
            // nothing is written.
            if (this.VisitanteContato != null)
                if (!this.VisitanteContato.DataContato.Equals(new DateTime()) && !string.IsNullOrEmpty(this.VisitanteContato.Status))
                {
                    // An Id of 0 or less marks a new contact. It is linked to the visitor and
                    // inserted. An existing contact is updated without reassigning its visitor.
                    if (this.VisitanteContato.Id <= 0)
                    {
                        this.VisitanteContato.Visitante = new VisitantePst() { Id = VisitanteId };
                        this.VisitanteContato.Auditoria = this.Auditoria;
                        this.VisitanteContato.Validar();
                        this.VisitanteContato.Incluir();
                    }
                    else
                    {
                        this.VisitanteContato.Auditoria = this.Auditoria;
                        this.VisitanteContato.Validar();
                        this.VisitanteContato.Alterar();
                    }
                }
        }

        /// <summary>
        /// A VisitanteId of 0 means this object's Id. Rows are filtered on visitante_id and sorted
        /// by ordem.
        /// </summary>
        public DataTable PesquisarQuestionario(int VisitanteId = 0)
        {
            try
            {
                if (VisitanteId == 0)
                    VisitanteId = this.Id;

                VisitanteQuestionarioPst vq = new VisitanteQuestionarioPst();
                vq.Filters = new List<Filter>();
                vq.Filters.Add(new Filter("[visitante_id]", BaseMdl.FilterModeEnm.Equal, VisitanteId));
                vq.OrderBy = "ordem";
                return vq.Pesquisar();
            }
            finally { }
        }

        /// <summary>
        /// Makes one procedure call per id in the list, sending each as an Int after
        /// Convert.ToInt32. Visits collects every id followed by a comma; for example, ids 5 and 9
        /// give "5,9,".
        /// </summary>
        public void TransferirConsultor(List<object> VisitList, int ConsultorId, string Auditoria, out string Visits)
        {
            Visits = "";
            foreach (var Item in VisitList)
            {
                Visits = Visits + Convert.ToString(Item) + ",";
                base.Sql.ExecuteNonQuery("EXEC [fitness].[stp_visitante_transferir_consultor] @visitante_id, @auditoria, @consultor_id"
                , base.Sql.CreateParameter("@visitante_id", SqlDbType.Int, Convert.ToInt32(Item))
                , base.Sql.CreateParameter("@auditoria", SqlDbType.VarChar, Auditoria, 255)
                , base.Sql.CreateNumericParameter("@consultor_id", ConsultorId, false));
            }
        }

        /// <summary>
        /// Runs through ExecuteReader, but nothing is returned to the caller.
        /// </summary>
        public void RegistrarUltimoContato(int VisitanteId)
        {
            base.Sql.ExecuteReader("EXEC [fitness].[stp_visitante_contato_registrar_ultimo] @visitante_id"
                                    , base.Sql.CreateNumericParameter("@visitante_id", VisitanteId, false));
        }

        /// <summary>
        /// Passes its arguments straight to the linking procedure. Observacao is capped at 1024
        /// characters by the parameter size.
        /// </summary>
        public void Vincular(int FuncionarioId, int VisitanteOrigemId, int AlunoDestinoId, string Auditoria, string Observacao)
        {
            base.Sql.ExecuteNonQuery("EXEC [fitness].[stp_visitante_vincular] @funcionario_id, @visitante_origem_id, @aluno_destino_id, @auditoria, @observacao"
                                    , base.Sql.CreateParameter("@funcionario_id", SqlDbType.Int, FuncionarioId)
                                    , base.Sql.CreateParameter("@visitante_origem_id", SqlDbType.Int, VisitanteOrigemId)
                                    , base.Sql.CreateParameter("@aluno_destino_id", SqlDbType.Int, AlunoDestinoId)
                                    , base.Sql.CreateParameter("@auditoria", SqlDbType.VarChar, Auditoria, 255)
                                    , base.Sql.CreateParameter("@observacao", SqlDbType.VarChar, Observacao, 1024)
                                    );
        }

        public enum ValidarAtributoList { EMAIL, CPF }
        /// <summary>
        /// Calls the scalar check function that matches the attribute. It returns true when the
        /// result is anything other than DBNull.
        /// </summary>
        public bool ValidarAtributo(ValidarAtributoList Atributo, string Conteudo)
        {
            object res = DBNull.Value;

            if (Atributo == ValidarAtributoList.EMAIL)
                res = base.Sql.ExecuteScalar("SELECT [dbahelper].[stf_get_check_email](@email)", new List<SqlParameter>() { base.Sql.CreateVarcharParameter("@email", 255, Conteudo) });

            if (Atributo == ValidarAtributoList.CPF)
                res = base.Sql.ExecuteScalar("SELECT [dbahelper].[stf_get_check_cpf](@cpf)", new List<SqlParameter>() { base.Sql.CreateVarcharParameter("@cpf", 255, Conteudo) });

            return !(res == DBNull.Value);
        }

        /// <summary>
        /// Sets FillAll but does not load anything. Callers fill properties themselves, as
        /// RegistrarQuestionario and RegistrarContato do.
        /// </summary>
        public VisitantePst() { this.FillMode = BaseMdl.FillModeEnm.FillAll; }
        /// <summary>
        /// Loads the record at once, so it throws when the id does not match exactly one row.
        /// </summary>
        public VisitantePst(int Id) : this(Id, BaseMdl.FillModeEnm.FillAll) { }
        public VisitantePst(int Id, BaseMdl.FillModeEnm FillMode)
        {
            this.Id = Id;
            this.FillMode = FillMode;

            // Any mode other than FillIds triggers Carregar during construction.
            if (this.FillMode != BaseMdl.FillModeEnm.FillIds)
                this.Carregar();
        }
    }
}
