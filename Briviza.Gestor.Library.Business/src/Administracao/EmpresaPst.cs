/*
 * Stores and loads company records through stored procedures and checks the company's encrypted
 * license. Incluir, Alterar and Excluir all take their parameters from Parametrizar, so that
 * method must stay in step with the shared attribute list. Incluir first gets the next id from the
 * database and builds the external code from it. Loading runs Pesquisar and maps one returned row
 * in Preencher. Related group and parent companies are created there in BUSINESS mode, so each
 * holds only an id and loads nothing more. ValidarLicenca decrypts the stored license into
 * pipe-separated fields, throws on blocking problems and collects warnings in its out message;
 * Renovar rewrites the expiry field of that same license.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using System.Data;
using Briviza.Gestor.Library.Core.Classes;
using System.Linq;

namespace Briviza.Gestor.Library.Business.Classes.Administracao {

  public class EmpresaPst : EmpresaMdl, DataActionItf {

    private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, @auditoria, @nome, @codigo_externo, @empresa_grupo_id, @razao_social, @cnpj, @insc_municipal, @matriz_id, @endereco, @licenca, @telefone, @email, @site, @smtp, @smss, @swha, @classe, @autentique_key, @celular, @mapa, @informacao, @use_grupo";

    /// <summary>
    /// Verifica com base em uma empresa se esta devera usar ou nào o modulo de sincronizaćão de dados manualmente.    
    /// </summary>
    public bool UseSinc {
      // Runs the configuration query on every read, keyed by CodigoExterno rather than Id. It is
      // true only when a row comes back and that first row's use_sinc equals 1, so a missing
      // configuration row means false.
      get {
        DataTable Table = Sql.ExecuteReader("EXEC [sinc].[stp_empresa_config_pesquisar] @empresa_cod",
          new List<SqlParameter> { Sql.CreateVarcharParameter("@empresa_cod", 25, CodigoExterno) });
        return ((Table != null) && (Table.Rows.Count > 0) && (Convert.ToInt32(Table.Rows[0]["use_sinc"]) == 1));
      }
    }

    public DataTable Pesquisar() {
      return base.Pesquisar("EXEC [administracao].[stp_empresa_pesquisar]");
    }

    /// <summary>
    /// Discards the new id, which is still available afterwards in Id and CodigoExterno.
    /// </summary>
    public void Incluir() {
      int NewId;
      Incluir(out NewId);
    }

    /// <summary>
    /// Gets an id from the sequencing procedure before inserting. The id goes to Id and NewId and
    /// is formatted as a six-digit, zero-padded CodigoExterno (id 42 gives "000042"). Both are set
    /// before Parametrizar runs, so they reach the insert.
    /// </summary>
    public void Incluir(out int NewId) {
      var RetValue = Sql.ExecuteScalar("EXEC [administracao].[stp_empresa_sequenciar]");
      // A DBNull from the sequencing procedure means no id was produced, so nothing is inserted
      // and InvalidOperationException is raised.
      if (RetValue != DBNull.Value) {
        NewId = Convert.ToInt32(RetValue);
        Id = NewId;
        this.CodigoExterno = String.Format("{0:000000}", NewId);
        int RowsAffected;
        base.Incluir("EXEC [administracao].[stp_empresa_incluir] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE,
          Parametrizar(), out RowsAffected, false);
      } else {
        throw new InvalidOperationException();
      }
    }

    /// <summary>
    /// Sends every column from Parametrizar, so properties that were never loaded or set are
    /// written as they currently stand.
    /// </summary>
    public void Alterar() {
      base.Alterar("EXEC [administracao].[stp_empresa_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE,
        Parametrizar());
    }

    public void Excluir() {
      base.Excluir("EXEC [administracao].[stp_empresa_excluir] @id",
        Parametrizar());
    }

    /// <summary>
    /// Uses the instance's current FillMode and the standard not-found message.
    /// </summary>
    public void Carregar() {
      Carregar(FillMode, GlobalMsg.BIND_NOT_FOUND);
    }

    /// <summary>
    /// Fills this instance from Pesquisar only when exactly one row comes back. A null table, zero
    /// rows or several rows all raise the given not-found message with the label "Unidade". The
    /// requested FillMode is stored before Preencher runs, so the fill uses that mode.
    /// </summary>
    public void Carregar(FillModeEnm FillMode, string[] BIND_NOT_FOUND) {
      DataTable Table = null;
      try {
        Table = Pesquisar();
        if (Table != null) {
          if (Table.Rows.Count.Equals(1)) {
            this.FillMode = FillMode;
            this.Preencher(Table.Rows[0]);
          } else {
            throw new ExceptionHlp(BIND_NOT_FOUND, "Unidade");
          }
        } else {
          throw new ExceptionHlp(BIND_NOT_FOUND, "Unidade");
        }
      } finally {
        Table = null;
      }
    }

    /// <summary>
    /// Maps a result row onto the properties and keeps the row in Attributes. Columns read with
    /// Convert are required, and id must not be DBNull. Optional text columns fall back to empty
    /// strings and classe falls back to 0. use_grupo is true only when the column holds exactly 1.
    /// </summary>
    public void Preencher(DataRow Row) {
      Attributes = Row;
      Id = Convert.ToInt32(Row["id"]);
      Status = Convert.ToString(Row["status"]);
      Auditoria = Convert.ToString(Row["auditoria"]);
      Nome = Convert.ToString(Row["nome"]);
      // Group and parent company are built in BUSINESS mode, so their constructor stores only the
      // id and skips Carregar. Without this, loading one company would also load its related
      // companies in turn.
      EmpresaGrupo = Preencher(Row["empresa_grupo_id"], FillModeEnm.BUSINESS);
      RazaoSocial = Convert.ToString(Row["razao_social"]);
      Cnpj = Convert.ToString(Row["cnpj"]);
      InscMunicipal = Convert.ToString(Row["insc_municipal"]);
      Matriz = Preencher(Row["matriz_id"], FillModeEnm.BUSINESS);
      CodigoExterno = Convert.ToString(Row["codigo_externo"]);
      Endereco = Sql.IsNull<string>(Row["endereco"], "");
      Licenca = Sql.IsNull<string>(Row["licenca"], "");
      Telefone = Sql.IsNull<string>(Row["telefone"], "");
      EMail = Sql.IsNull<string>(Row["email"], "");
      Site = Sql.IsNull<string>(Row["site"], "");
      Smtp = Sql.IsNull<string>(Row["smtp"], "");
      Smss = Sql.IsNull<string>(Row["smss"], "");
      Swha = Sql.IsNull<string>(Row["swha"], "");
      Classe = (ClasseEmpresaEnm) Sql.IsNull<short>(Row["classe"], 0);
      AutentiqueKey = Sql.IsNull<string>(Row["autentique_key"], "");
      Celular = Sql.IsNull<string>(Row["celular"], "");
      Mapa = Sql.IsNull<string>(Row["mapa"], "");
      Informacao = Sql.IsNull<string>(Row["informacao"], "");
      UseGrupo = Sql.IsNull<int>(Row["use_grupo"], 0).Equals(1);
    }

    /// <summary>
    /// Turns a nullable id column into a company reference. DBNull gives null; any other value
    /// creates an instance that loads or not according to FillMode, as the constructor decides.
    /// </summary>
    public static EmpresaPst Preencher(object RowId, FillModeEnm FillMode = FillModeEnm.BUSINESS) {
      if (RowId == DBNull.Value) {
        return null;
      } else {
        return new EmpresaPst(Convert.ToInt32(RowId), FillMode);
      }
    }

    /// <summary>
    /// Builds the full parameter set for insert, update and delete. ADO.NET binds these by name, so
    /// the list order does not matter, but each name must appear in the EXEC text. The license size
    /// grows with its value: a null or empty Licenca, or one of 10 characters, gets size 25, while
    /// one of 40 characters gets 40.
    /// </summary>
    private List<SqlParameter> Parametrizar() {
      return new List<SqlParameter>() {
        Sql.CreateNumericParameter("@id", Id, false),
        Sql.CreateVarcharParameter("@status", 2, Status),
        Sql.CreateVarcharParameter("@auditoria", 255, Auditoria),
        Sql.CreateVarcharParameter("@nome", 255, Nome),
        Sql.CreateVarcharParameter("@codigo_externo", 25, CodigoExterno),
        Sql.CreateNumericParameter("@empresa_grupo_id", GetId(EmpresaGrupo), false),
        Sql.CreateVarcharParameter("@razao_social", 255, RazaoSocial),
        Sql.CreateVarcharParameter("@cnpj", 25, Cnpj),
        Sql.CreateVarcharParameter("@insc_municipal", 25, InscMunicipal),
        Sql.CreateNumericParameter("@matriz_id", GetId(Matriz), false),
        Sql.CreateVarcharParameter("@endereco", 255, Endereco),
        Sql.CreateVarcharParameter("@licenca", Convert.ToInt16((!String.IsNullOrEmpty(Licenca) ? (Licenca.Length < 25 ? 25 : Licenca.Length) : 25)), Licenca),
        Sql.CreateVarcharParameter("@telefone", 25, Telefone),
        Sql.CreateVarcharParameter("@email", 255, EMail),
        Sql.CreateVarcharParameter("@site", 2048, Site),
        Sql.CreateVarcharParameter("@smtp", 2048, Smtp),
        Sql.CreateVarcharParameter("@smss", 2048, Smss),
        Sql.CreateVarcharParameter("@swha", 2048, Swha),
        Sql.CreateSmallIntParameter("@classe", Convert.ToInt16(Classe), true),
        Sql.CreateVarcharParameter("@autentique_key", 1024, AutentiqueKey),
        Sql.CreateVarcharParameter("@celular", 25, Celular),
        Sql.CreateVarcharParameter("@mapa", 1024, Mapa),
        Sql.CreateVarcharParameter("@informacao", 2048, Informacao),
        Sql.CreateBitParameter("@use_grupo", UseGrupo),
      };
    }

    /// <summary>
    /// Este método exclui os dados de gateway da unidade e realiza a inclusăo do que foi solicitado no parametro GatewayList.
    /// </summary>
    /// <param name="GatewayList">Contem a coleçăo de dados de gateway</param>
    /// <param name="Preparar">Quando usado no fim informa se o bd irá limpar previamente da tabela os dados relacionados a Id de empresa.</param>
    public void GatewayEditar(List<GatewayMdl> GatewayList, bool Preparar = true) {
      // With Preparar true, the company's stored gateway rows are cleared first, so the list fully
      // replaces them. With false, the items are sent on top of what is already stored.
      if (Preparar) {
        Sql.ExecuteNonQuery("EXEC [administracao].[stp_empresa_gateway_preparar] @empresa_id", 
          new SqlParameter[] { Sql.CreateNumericParameter("@empresa_id", Id, false) });
      }

      if ((GatewayList != null) && (GatewayList.Count > 0)) {
        foreach (GatewayMdl item in GatewayList) {
          // Each item is sent in its own call, with @cobranca_recorrente, @cobranca_parcelado and
          // @cobranca_boleto fixed at 0. The @parametros size is taken from
          // item.Parametros.Length, so Parametros must not be null.
          Sql.ExecuteNonQuery("EXEC [administracao].[stp_empresa_gateway_editar] @empresa_id, @nome, @gateway, @url_envio, @url_retorno, @parametros, @operadora_cartao_id, @cobranca_recorrente, @cobranca_parcelado, @cobranca_boleto",
            new SqlParameter[] { Sql.CreateNumericParameter("@empresa_id", Id, false), Sql.CreateVarcharParameter("@nome", 255, item.Nome),
              Sql.CreateNumericParameter("@gateway", Convert.ToInt32(item.Gateway), false), Sql.CreateVarcharParameter("@url_envio", 255, item.UrlEnvio),
                Sql.CreateVarcharParameter("@url_retorno", 255, item.UrlRetorno), Sql.CreateVarcharParameter("@parametros", Convert.ToInt16(item.Parametros.Length), item.Parametros), 
                Sql.CreateNumericParameter("@operadora_cartao_id", GetId(item.OperadoraCartao), false), Sql.CreateNumericParameter("@cobranca_recorrente", 0, false),
              Sql.CreateNumericParameter("@cobranca_parcelado", 0, false), Sql.CreateNumericParameter("@cobranca_boleto", 0, false)});
        }
      }
    }

    /// <summary>
    /// Reads all gateway rows for this Id. When rows exist and FiltroExpressao is not empty, it
    /// narrows them with a DataView RowFilter expression such as "gateway = 2" and returns a new
    /// table holding only the matching rows. A null or empty result comes back unfiltered.
    /// </summary>
    public DataTable GatewayObter(string FiltroExpressao) {
      DataTable Table = Sql.ExecuteReader("EXEC [administracao].[stp_empresa_gateway_obter] @empresa_id", 
        new SqlParameter[] { Sql.CreateParameter("@empresa_id", SqlDbType.Int, Id) });
      if (Table != null && Table.Rows.Count > 0) {
        if (!String.IsNullOrEmpty(FiltroExpressao)) {
          Table.DefaultView.RowFilter = FiltroExpressao;
          Table = Table.DefaultView.ToTable();
        }
      }
      return Table;
    }

    /// <summary>
    /// Obtém as configuraçőes dos parametros de gateway da empresa por meio do gateway selecionado.
    /// </summary>
    /// <param name="Gateway">Informa o gateway da pesquisa</param>
    /// <returns>Retorna o parametro de gateway relacionado a empresa e ao gateway requisitado</returns>
    public DataTable GatewayPesquisar(GatewayEnm Gateway) {
      // Only the gateway value is sent; this instance's Id is not passed.
      return Sql.ExecuteReader("EXEC [administracao].[stp_empresa_gateway_pesquisar] @gateway",
        new SqlParameter[] { Sql.CreateSmallIntParameter("@gateway", Convert.ToInt16(Gateway), false) }); ;
    }

    /// <summary>
    /// Writes the license for the EmpresaId argument, not for this instance's Id. The parameter
    /// size is 25 or the license length, whichever is larger, and a null Licenca throws before the
    /// call.
    /// </summary>
    public void Licenciar(int EmpresaId, string Licenca) {
      Sql.ExecuteNonQuery("EXEC [administracao].[stp_empresa_licenciar] @empresa_id, @licenca",
        new SqlParameter[] { Sql.CreateNumericParameter("@empresa_id", EmpresaId, false), Sql.CreateVarcharParameter("@licenca", Convert.ToInt16(Licenca.Length < 25 ? 25 : Licenca.Length), Licenca) });
    }

    /// <summary>
    /// Blocking problems throw ExceptionHlp with a coded message. Non-blocking ones are appended to
    /// Mensagem, which stays empty when nothing needs attention and otherwise gets an ALERTA header
    /// and a closing reminder.
    /// </summary>
    public void ValidarLicenca(GrupoEnm Grupo, AppsList App, out string Mensagem) {
      string EmpresaNome = Nome;
      ParametroPst Parametro = null;
      Mensagem = "";
      try {
        // The current date comes from the database, so every date comparison below uses the
        // server's date rather than the local clock.
        DateTime CurrentDate = Sql.GetDate();
        Parametro = new ParametroPst(Id, false);

        string RuntimeMode = "";
        // RUNTIME_MODE is stored encrypted. An empty stored value or an empty decrypted value is
        // rejected before any other check.
        string RuntimeModeBD = Parametro.GetValor("RUNTIME_MODE", true, "");

        if(String.IsNullOrEmpty(RuntimeModeBD)) { throw new ExceptionHlp("[0.1] Licença inválida para " + EmpresaNome); }

        RuntimeMode = CryptoHlp.Decrypt(RuntimeModeBD);
        if (String.IsNullOrEmpty(RuntimeMode)) { throw new ExceptionHlp("[0.2] Licença inválida para " + EmpresaNome); }

        bool IsLicenciavel = true;
        //Analisando se a versăo atual é a versăo de desenvolvimento
        //Caso seja e também o RANTIME_MODE for marcado com zero, năo se aplica mais a licença
        if (Grupo == GrupoEnm.DESENVOLVEDOR && RuntimeMode.Equals("0")) {
          IsLicenciavel = false;
        }

        if (IsLicenciavel) {

          // CURRENT_DATE holds the last date seen, encrypted. A stored date after today blocks
          // with [0.3], an earlier one is moved forward to today, an equal one is left alone, and
          // a missing one blocks with [0.4].
          string DataPadraoBD = Parametro.GetValor("CURRENT_DATE", true, "");
          if (!String.IsNullOrEmpty(DataPadraoBD)) {
            DataPadraoBD = CryptoHlp.Decrypt(DataPadraoBD);
            DateTime DataPadrao = FormatterHlp.FormatStringToDate(DataPadraoBD, "CURRENT_DATE Param");
            if (DataPadrao.Date > CurrentDate.Date) { throw new ExceptionHlp("[0.3] Licença inválida devido a data padrão do equipamento ter sofrido mudança para " + EmpresaNome); }
            if (DataPadrao.Date < CurrentDate.Date) {
              //Atualizando a data atual do sistema no registro
              Parametro.SetValor("CURRENT_DATE", CryptoHlp.Encrypt(FormatterHlp.FormatDateToString(CurrentDate)));
            }
          } else { throw new ExceptionHlp("[0.4] Licença inválida para " + EmpresaNome); }          

          if (String.IsNullOrEmpty(Licenca)) { throw new ExceptionHlp("[1] Licença inválida para " + EmpresaNome); }

          // The decrypted license must have exactly seven pipe-separated fields: 0 unit id, 1
          // license type, 2 a comma pair of billing type and value, 3 a check value, 4 expiry
          // date, 5 active-student limit, 6 comma-separated application ids.
          string[] Param = CryptoHlp.Decrypt(Licenca).Split('|');

          int ParamLength = Param.Length;
          if (!ParamLength.Equals(7)) { throw new ExceptionHlp("[2] Licença inválida para " + EmpresaNome); }

          int ParamEmpresa = FormatterHlp.FormatStringToInt32(Param[0], "de unidade", true);
          if (!ParamEmpresa.Equals(this.Id)) { throw new ExceptionHlp("[3] Licença inválida para " + EmpresaNome); }

          int ParamTipo = FormatterHlp.FormatStringToInt32(Param[1], "de tipo licença", true);
          // Type 1 is bounded by the expiry date in field 4. Expiring today only adds warnings. A
          // past date adds a warning, then keeps passing with warnings until the grace end, and
          // blocks after it.
          if (ParamTipo.Equals(1)) {
            DateTime ParamDataExpiracao = FormatterHlp.FormatStringToDate(Param[4], "de expiração");
            if (ParamDataExpiracao.Date < CurrentDate.Date) { //Significa que expirou
              Mensagem += "- Licença venceu para " + EmpresaNome + " desde " + Param[4] + ContextHlp.NEW_LINE;
              // The grace end comes from the database function called with the expiry date and 5.
              // If that function returns null, the expiry date itself is used, so there are no
              // extra days.
              DateTime UsefulDate = Sql.IsNull<DateTime>(Sql.ExecuteScalar("SELECT [dbahelper].[stf_get_add_useful_date](@data_expiracao, 5)",
                new List<SqlParameter> { Sql.CreateDateParameter("@data_expiracao", ParamDataExpiracao) }), ParamDataExpiracao);
              if (CurrentDate.Date <= UsefulDate.Date) { //Se caso a data atual está dentro do período de escolha então pegaremos essa informaçăo
                Mensagem += "- Comunique ao responsável e evite bloqueio de uso" + ContextHlp.NEW_LINE;
              } else {//Caso nao exibiremos que foi bloqueada em um período acertivo.
                DateTime Res = CurrentDate.Date; DateTime UsefulDate2 = UsefulDate.Date; UsefulDate2 = UsefulDate2.AddDays(1);
                // On the day right after the grace end, the check still passes while
                // CurrentDate.Hour is 12 or less, which covers times up to 12:59. Any later day or
                // hour throws [4.1].
                if (Res == UsefulDate2.Date && CurrentDate.Hour <= 12) {
                  Mensagem += "- Tolerância até as 12h de HOJE para regularizar" + ContextHlp.NEW_LINE;
                  Mensagem += "- Comunique ao responsável e evite bloqueio de uso" + ContextHlp.NEW_LINE;
                } else throw new ExceptionHlp("[4.1] Licença bloqueada para " + EmpresaNome + " e foi informado desde " + Param[4]);
              }
            } else if (ParamDataExpiracao.Date == CurrentDate.Date) { //Significa que vence hoje, avisar antes
              Mensagem += "- Licença vence HOJE para " + EmpresaNome + ContextHlp.NEW_LINE;
              Mensagem += "- Comunique ao responsável e evite bloqueio de uso" + ContextHlp.NEW_LINE;
            }
          } else if (ParamTipo.Equals(2)) {
            // Type 2 is bounded by the number of active students, and a limit of 0 or less turns
            // the check off. Example with limit 100: 90 active adds nothing, and 97 active leaves
            // 3 and adds the plural warning. 99 or 100 active leave 1 or 0 and add the singular
            // warning, and 101 throws [4.2].
            int ParamLimite = FormatterHlp.FormatStringToInt32(Param[5], "de alunos ativos", true);
            if (ParamLimite > 0) {
              int RegistradosAtivos = new AlunoPst().ContarAtivo(this.Id, 1);
              if (RegistradosAtivos > ParamLimite) { throw new ExceptionHlp("[4.2] O número máximo de alunos ativos da licença para " + EmpresaNome + " foi atingido (" + Convert.ToString(ParamLimite) + " alunos ativos)"); }
              int Faltam = ParamLimite - RegistradosAtivos;
              if (Faltam > 1 & Faltam <= 5) {
                Mensagem += "- Faltam " + Convert.ToString(Faltam) + " alunos ativos de expirar a licença para " + EmpresaNome + ContextHlp.NEW_LINE;
              } else if (Faltam.Equals(0) | Faltam.Equals(1)) {
                Mensagem += "- Falta " + Convert.ToString(Faltam) + " aluno ativo de expirar a licença para " + EmpresaNome + ContextHlp.NEW_LINE;
              }
            }
          } else { throw new ExceptionHlp("[4] Licença inválida para " + EmpresaNome); }

          // Field 2 must split into exactly two comma parts, and the first part, the billing type,
          // must be 1 or 2. The second part is the value that Renovar returns.
          string[] ParamCheck03 = Param[2].Trim().Split(',');
          ParamLength = ParamCheck03.Length;
          if (!ParamLength.Equals(2)) { throw new ExceptionHlp("[5.1] Licença inválida para " + EmpresaNome); }

          int CobrancaTipo = FormatterHlp.FormatStringToInt32(ParamCheck03[0], "de cobrança", true);
          if (!(CobrancaTipo.Equals(1) | CobrancaTipo.Equals(2))) { throw new ExceptionHlp("[5.2] Licença inválida para " + EmpresaNome); }

          if (!Param[3].Equals(CryptoHlp._PASSWORD)) { throw new ExceptionHlp("[6] Licença inválida para " + EmpresaNome); }

          // Application ids up to GESTOR_BUSSINES count only when they equal App exactly. A higher
          // id counts only when it equals BROKER and App is GESTOR_BUSSINES. Empty entries, such
          // as the one after a trailing comma, are skipped, while a non-numeric entry makes
          // Convert.ToInt32 throw FormatException.
          string[] AplicativosIds = Param[6].Trim().Split(',');
          bool AplicativoPossui = false;
          foreach (string AplicativoId in AplicativosIds) {
            if (!String.IsNullOrEmpty(AplicativoId)) {
              if (Convert.ToInt32(AplicativoId) <= Convert.ToInt32(AppsList.GESTOR_BUSSINES)) {
                if (Convert.ToInt32(AplicativoId) == Convert.ToInt32(App)) {
                  AplicativoPossui = true; break;
                }
              } else if (App == AppsList.GESTOR_BUSSINES && Convert.ToInt32(AplicativoId) == Convert.ToInt32(AppsList.BROKER)) {
                AplicativoPossui = true;
              }
            }
          }

          if (!AplicativoPossui) { throw new ExceptionHlp("[7] Esta aplicação não consta na licença para " + EmpresaNome); }
          if (!String.IsNullOrEmpty(Mensagem)) { Mensagem = "ALERTA: " + ContextHlp.NEW_LINE + ContextHlp.NEW_LINE + Mensagem + ContextHlp.NEW_LINE + "Lembre ao responsável de regularizar a licença do sistema"; }        
        }
      } finally {
        Parametro = null;
      }
    }

    /// <summary>
    /// Returns the procedure's result table unchanged, matched by the given gym number.
    /// </summary>
    public DataTable IdentificarEmpresaPorGympass(String GymNumber) {
      return Sql.ExecuteReader("EXEC [administracao].[stp_empresa_gympass_identificar] @gym_number",
        new SqlParameter[] {
          Sql.CreateParameter("@gym_number", SqlDbType.VarChar, GymNumber, 255)
        });
    }

    /// <summary>
    /// True only when the procedure returns a non-DBNull value equal to 1; DBNull, 0 or any other
    /// number gives false.
    /// </summary>
    public bool UseGympass() {
      var RetScalar = Sql.ExecuteScalar("EXEC [administracao].[stp_empresa_use_gympass] @empresa_id",
        new SqlParameter[] {
          Sql.CreateParameter("@empresa_id", SqlDbType.Int, this.Id)
        });
      return RetScalar != DBNull.Value && Convert.ToInt16(RetScalar) == 1;
    }

    public DataTable IdentificarEmpresaPorTotalPass(String AuthToken) {
      return Sql.ExecuteReader("EXEC [administracao].[stp_empresa_totalpass_identificar] @auth_token",
        new SqlParameter[] {
          Sql.CreateParameter("@auth_token", SqlDbType.VarChar, AuthToken, 255)
        });
    }

    /// <summary>
    /// Follows the same rule as the method above: only a non-DBNull result equal to 1 gives true.
    /// </summary>
    public bool UseTotalpass() {
      var RetScalar = Sql.ExecuteScalar("EXEC [administracao].[stp_empresa_use_totalpass] @empresa_id",
        new SqlParameter[] {
          Sql.CreateParameter("@empresa_id", SqlDbType.Int, this.Id)
        });
      return RetScalar != DBNull.Value && Convert.ToInt16(RetScalar) == 1;
    }

    /// <summary>
    /// A DBNull result becomes new DateTime(), which is DateTime.MinValue, so the caller gets a
    /// date value instead of a conversion error.
    /// </summary>
    public DateTime UltimoSincronismoObter() {
      var RetScalar = Sql.ExecuteScalar("EXEC [administracao].[stp_empresa_ultimo_sincronismo_obter] @empresa_id",
        new SqlParameter[] { Sql.CreateParameter("@empresa_id", SqlDbType.Int, this.Id) });
      if (RetScalar == DBNull.Value) RetScalar = new DateTime();
      return Convert.ToDateTime(RetScalar);
    }

    /// <summary>
    /// Método que aplica e retorna a renovaçăo de licença da unidade.
    /// </summary>
    /// <param name="NovaData"></param>
    /// <param name="ValorLicenca"></param>
    /// <param name="NovaLicenca"></param>
    public void Renovar(DateTime NovaData, out float ValorLicenca, out string NovaLicenca) {
      // Moves the expiry field of the current license to NovaData, but only when that date is
      // later. The re-encrypted license is saved through Alterar inside a transaction. NovaData is
      // first turned into the stored date string, so the comparison and the saved field use the
      // same format. An equal or earlier date changes nothing, but ValorLicenca and NovaLicenca
      // are still returned from the current license.
      ValorLicenca = 0f;
      try {
        string DataSerializada = FormatterHlp.FormatDateToString(NovaData);

        string[] ParamEmpresa = CryptoHlp.Decrypt(Licenca).Split('|');

        DateTime PSeria = FormatterHlp.FormatStringToDate(ParamEmpresa[4], "Arg3[4]"); //Data de expiraçăo atual na licença vigente
        DateTime NDate = FormatterHlp.FormatStringToDate(DataSerializada, "Arg4"); //Data de expiraçăo futura da nova licença

        // Only field 4 changes. The other fields are joined back with '|' in their original order
        // before encrypting, and Alterar then writes the whole record, including the new license.
        if (PSeria.Date < NDate.Date) {
          Sql.BeginTransaction();
          //Atualiza a licença com a nova DATA
          ParamEmpresa[4] = DataSerializada;
          this.Licenca = CryptoHlp.Encrypt(String.Join("|", ParamEmpresa));
          this.Alterar();
          Sql.Commit();
        }
        // The value is the second comma part of field 2, with dots replaced by commas before
        // Convert.ToSingle parses it with the current culture. For example, the field "1,89.90"
        // gives the text "89,90".
        ValorLicenca = Convert.ToSingle(ParamEmpresa[2].Split(',')[1].Replace('.', ','));
        NovaLicenca = Licenca;
      } catch {
        Sql.Rollback();
        throw;
      }
    }

    /// <summary>
    /// Método para ler o LOG de uma unidade específica.
    /// </summary>
    /// <param name="EmpresaId">Id da unidade</param>
    /// <returns>Retorna um dataset com os dados do LOG da unidade solicitada</returns>
    public DataTable ObterLOG(int EmpresaId) {
      // Uses the EmpresaId argument, not this instance's Id.
      return Sql.ExecuteReader("EXEC [administracao].[stp_empresa_obter_log] @empresa_id",
        new List<SqlParameter> {
          Sql.CreateNumericParameter("@empresa_id", EmpresaId, false)
        });
    }

    /// <summary>
    /// Obtém o CodigoExterno do contexto selecionado
    /// </summary>
    /// <returns></returns>
    public DataRow ObterContextEmpresaCod() {
      return Sql.GetContext();
    }

    /// <summary>
    /// Joins the collected codes with ", ", turning null entries into empty strings, and gives the
    /// parameter a size of at least 255. The codes "10", "11" and "12" make "10, 11, 12", which has
    /// length 10 and size 255, while a 300-character list gets size 300. A list longer than 32767
    /// characters overflows Convert.ToInt16.
    /// </summary>
    public DataTable ClubeColetar(string EmpresaCod, List<String> AlunoClubeListColetado) {
      string AlunoClubeColetadoStr = "";
      if(AlunoClubeListColetado != null && AlunoClubeListColetado.Count > 0) {
        AlunoClubeColetadoStr = String.Join(", ", AlunoClubeListColetado.Select(s => (s != null ? s : "")));
      }
      short AlunoClubeColetadoStrLength = Convert.ToInt16(AlunoClubeColetadoStr.Length);
      if(AlunoClubeColetadoStrLength < 255) { AlunoClubeColetadoStrLength = 255; }
      return Sql.ExecuteReader("EXEC [administracao].[stp_empresa_clube_coletar] @empresa_cod, @aluno_clube_list_coletado",
        new List<SqlParameter> {
          Sql.CreateVarcharParameter("@empresa_cod", 25, EmpresaCod),
          Sql.CreateVarcharParameter("@aluno_clube_list_coletado", AlunoClubeColetadoStrLength, AlunoClubeColetadoStr)
        });
    }

    /// <summary>
    /// Marca um Status de aluno como CLUBE que já entrou na unidade gestor
    /// </summary>
    /// <param name="Auditoria">Informa a string de auditoria</param>
    /// <param name="EmpresaId">Informa o Id da empresa</param>
    /// <param name="AlunoId">Informa o Id do aluno a ser marcado</param>
    /// <param name="DataAcesso">Informa a data do acesso</param>
    public void ClubeMarcar(string Auditoria, int EmpresaId, int AlunoId, DateTime DataAcesso, bool UseValidaClube) {
      // Works only on the ids passed in, not on this instance's Id, so any EmpresaPst can make the
      // call.
      Sql.ExecuteNonQuery("EXEC [administracao].[stp_empresa_clube_marcar] @auditoria, @empresa_id, @aluno_id, @data_acesso, @use_valida_clube_contrato",
        new List<SqlParameter> {
          Sql.CreateVarcharParameter("@auditoria", 255, Auditoria),
          Sql.CreateNumericParameter("@empresa_id", EmpresaId, false),
          Sql.CreateNumericParameter("@aluno_id", AlunoId, false),
          Sql.CreateDateParameter("@data_acesso", DataAcesso),
          Sql.CreateBitParameter("@use_valida_clube_contrato", UseValidaClube)
        });
    }

    /// <summary>
    /// Desmarca um Status de aluno que está marcado como CLUBE para poder sair da unidade gestor
    /// </summary>
    /// <param name="Auditoria">Informa a string de auditoria</param>
    /// <param name="AlunoId">Informa o Id do aluno a ser desmarcado</param>
    public void ClubeDesmarcar(string Auditoria, int AlunoId) {
      Sql.ExecuteNonQuery("EXEC [administracao].[stp_empresa_clube_desmarcar] @auditoria, @aluno_id",
        new List<SqlParameter> {
          Sql.CreateVarcharParameter("@auditoria", 255, Auditoria),
          Sql.CreateNumericParameter("@aluno_id", AlunoId, false)
        });
    }

    /// <summary>
    /// Sets COMPLETE as the mode but loads nothing until Carregar is called.
    /// </summary>
    public EmpresaPst() {
      FillMode = FillModeEnm.COMPLETE;
    }

    /// <summary>
    /// Loads the record immediately in COMPLETE mode.
    /// </summary>
    public EmpresaPst(int Id) : this(Id, FillModeEnm.COMPLETE) { }

    /// <summary>
    /// Stores Id and FillMode first, because Carregar reads both. It then loads for every mode
    /// except BUSINESS, which leaves only Id set.
    /// </summary>
    public EmpresaPst(int Id, FillModeEnm FillMode) {
      this.Id = Id;
      this.FillMode = FillMode;
      if (this.FillMode != FillModeEnm.BUSINESS) { Carregar(); }
    }

  }

}
