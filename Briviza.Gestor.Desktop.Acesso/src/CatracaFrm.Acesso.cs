/*
 * Handles turnstile access for a user identified by biometric id: it resolves the user's type from
 * the loaded templates, validates entry, and records the access, with or without releasing the
 * turnstile. When the user is a student and training printing is on, it then finds the student's
 * current workout division, advances the session and can print the exercise sheet. The reentry
 * flag WaitAccessValidate is shared across the validation path, and database work runs through the
 * shared Sql object with explicit transactions that are rolled back before rethrowing.
 * PrepararAcesso separately queues a student's external code and fingerprints into an import table
 * handed to MonitorarClube.
 */
using System;
using System.Data;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Components.Desktop.Forms;
using Briviza.Gestor.Library.Business.Classes;
using Briviza.Gestor.Library.Business.Classes.Recepcao;
using System.Windows.Forms;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Recepcao.Model;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Devices;
using Briviza.Gestor.Library.Devices.Classes.Helpers;
using Briviza.Gestor.Library.Core.Classes;
using System.Collections.Generic;
using Briviza.Gestor.Library.Core.Classes.Base;
using System.Threading;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Filter = Briviza.Gestor.Library.Core.Classes.Base.BaseMdl.Filter;
using FilterModeEnm = Briviza.Gestor.Library.Core.Classes.Base.BaseMdl.FilterModeEnm;

namespace Briviza.Gestor.Desktop.Acesso.Forms
{
    public partial class CatracaFrm : BaseFrm
    {
        /// <summary>
        /// Validar a leitura da impressão digital a a liberação do acesso.
        /// Utilizado quando a validação de visitante é por nome
        /// </summary>
        /// <param name="UserId"></param>
        /// <param name="AcessoTipo"></param>
        private void ValidarAcesso(int UserId, AcessoTipoEnm AcessoTipo, out string MensagemDisplayCatraca)
        {
            // Kept outside the try so the finally can clear it even when the lookup throws.
            DataRow[] _Rows = null;
            try
            {
                MensagemDisplayCatraca = "";

                if (_Biometric != null)
                {
                    // When several templates share the id, sorting by user_type descending makes
                    // the highest user type win, since only the first row is used.
                    _Rows = _Biometric.Templates.Select("id = " + Convert.ToString(UserId), "user_type DESC");
                    if (_Rows != null && _Rows.Length > 0)
                    {
                        // The stored user_type number is cast straight to the enum, so the
                        // template table must hold values that AcessoTipoUsuarioEnm defines.
                        AcessoTipoUsuarioEnm AcessoTipoUsuario = (AcessoTipoUsuarioEnm)Convert.ToInt32((_Rows[0]["user_type"]));
                        // Empty observation and operator -1 make the overload fall back to the
                        // logged-in employee as operator.
                        ValidarAcesso(AcessoTipoUsuario, UserId, AcessoTipo, "", -1, out MensagemDisplayCatraca);
                    }
                    else if (ReloadBioErr <= 1)
                    {
                        // ReloadBioErr is not reset here, so starting from 0 the templates are
                        // reloaded at most twice (0→1, 1→2) before the id is reported as
                        // inconsistent.
                        ReloadBioErr++;
                        CarregarBiometria(true);
                        // Recurses after the reload so the lookup runs again against the refreshed
                        // templates.
                        ValidarAcesso(UserId, AcessoTipo, out MensagemDisplayCatraca);
                    }
                    else
                        throw new ExceptionHlp(DesktopMsg.BIOMETRIA_USER_INCONSISTENTE, Convert.ToString(UserId));
                }
            }
            finally 
            {
                // If _Biometric is null the method does nothing and the message stays empty.
                _Rows = null;
            }
        }

        /// <summary>
        /// Validates entry for an already typed user and always records the attempt when UseRegNeg
        /// is on; denied attempts are stored but do not release the turnstile.
        /// </summary>
        private void ValidarAcesso(AcessoTipoUsuarioEnm AcessoTipoUsuario, int UserId, AcessoTipoEnm AcessoTipo, string Observacao, int OperadorId, out string MensagemDisplayCatraca)
        {
            Exception Erro = null;
            AcessoPst _Acesso = null;
            
            try
            {
                MensagemDisplayCatraca = "";

                // Drops a read that arrives while another validation is still running, leaving the
                // message empty and recording nothing.
                if (WaitAccessValidate)
                    return;

                try
                {
                    bool POSSIVEL_ACESSAR = true;
                    WaitAccessValidate = true;
                    // Cleared on every validation so a stale student id is not left from a
                    // previous denial.
                    UltAlunoId = -1;

                    _Acesso = new AcessoPst();
                    try
                    {
                        // A denial is signalled by an exception from ValidarEntrada, not by a
                        // return value; the message for the turnstile display comes back through
                        // the out parameter.
                        _Acesso.ValidarEntrada(Convert.ToInt16(AcessoTipoUsuario), UserId, Convert.ToInt16(AcessoTipo), ((EmpresaMdl)Global.Empresa).Id, "", out MensagemDisplayCatraca);
                    }
                    catch (Exception exErro)
                    {
                        POSSIVEL_ACESSAR = false;
                        //Caso não esteja habilitado a funcionalidade de registrar o acesso negado, lança o erro também na catraca
                        if (!UseRegNeg)
                        {
                            // The user id carries a one-digit prefix before the record id, e.g.
                            // 1234 gives student 234; UserId 0 or below skips it.
                            if (UserId > 0 && AcessoTipoUsuario == AcessoTipoUsuarioEnm.Aluno)
                                UltAlunoId = Convert.ToInt32(Convert.ToString(UserId).Substring(1));

                            throw exErro;
                        }

                        // With UseRegNeg the error is held so the denied access can be recorded
                        // first and rethrown afterwards.
                        Erro = exErro;
                        // The exception text goes into the access observation so the denial reason
                        // is stored with the record.
                        Observacao += FormatterHlp.FormatExceptionText(exErro);
                    }

                    //Depois de validar, entra no if para registrar o acesso caso for possível liberar ou seja habilitado o UseRegNeg

                    if (UserId > 0)
                    {
                        //Se for Aluno
                        if (AcessoTipoUsuario == AcessoTipoUsuarioEnm.Aluno)
                        {
                            // Student and employee ids come from the same prefix-stripping rule
                            // used for UltAlunoId.
                            _Acesso.Aluno = new AlunoPst();
                            _Acesso.Aluno.Id = Convert.ToInt32(Convert.ToString(UserId).Substring(1));
                        }

                        //Se for FUNCIONARIO
                        if (AcessoTipoUsuario == AcessoTipoUsuarioEnm.Funcionario)
                        {
                            _Acesso.Funcionario = new FuncionarioPst();
                            _Acesso.Funcionario.Id = Convert.ToInt32(Convert.ToString(UserId).Substring(1));
                        }
                    }

                    _Acesso.Tipo = Convert.ToInt16(AcessoTipo);
                    _Acesso.Observacao = Observacao;
                    _Acesso.Operador = new FuncionarioPst();
                    // An explicit operator id wins; otherwise the logged-in employee is recorded
                    // as operator.
                    if (OperadorId > 0)
                        _Acesso.Operador.Id = OperadorId;
                    else
                        _Acesso.Operador.Id = ((FuncionarioMdl)Global.Funcionario).Id;

                    // POSSIVEL_ACESSAR becomes UseLib, so a denied attempt is saved without
                    // opening the turnstile or showing the releasing message.
                    RegistrarAcesso(_Acesso, MensagemDisplayCatraca, POSSIVEL_ACESSAR);

                    if (Erro != null)
                    {
                        // Rethrowing here sends a recorded denial through the outer rollback and
                        // up to the caller.
                        throw Erro;
                    }
                }
                finally
                {
                    // Always cleared, even on error, so later reads are not ignored forever.
                    WaitAccessValidate = false;
                }
            }
            catch
            {
                // Rolls back any transaction still open from the validation or registration path
                // before passing the error on.
                Sql.Rollback();
                throw;
            }
            finally
            {
                Erro = null;
                _Acesso = null;
            }
        }

        /// <summary>
        /// Releases the turnstile first when allowed, then stamps and inserts the access record,
        /// refreshes the on-screen details and list, and may trigger training printing.
        /// </summary>
        private void RegistrarAcesso(AcessoPst Acesso, string MensagemDisplayCatraca, bool UseLib = true)
        {
            try
            {
                // The turnstile opens before the insert, so a failing insert still leaves the user
                // let through.
                if(UseLib)
                    LiberarCatraca(MensagemDisplayCatraca);

                // Uses the database server's clock for both the audit text and the access date.
                DateTime Now = Sql.GetDate();
                int _AcessoId = 0;

                Acesso.Status = "AT";
                Acesso.Auditoria = Sql.UserName + " - " + FormatterHlp.FormatDateTimeToString(Now) + " - INCLUIR";
                Acesso.Empresa = new EmpresaPst { Id = ((EmpresaMdl)Global.Empresa).Id };
                Acesso.DataAcesso = Now;
                // Prefixes the turnstile number, e.g. turnstile 2 with observation "x" gives
                // "CATRACA 2; x"; Trim removes the trailing space left when the observation was
                // empty.
                Acesso.Observacao = "CATRACA " + Convert.ToString(this.InnerNumber) + "; " + Acesso.Observacao;
                Acesso.Observacao = Acesso.Observacao.Trim();

                // The releasing message is set again after each slow step, keeping it on the
                // display while work continues.
                if (UseLib)
                    DefinirMensagem(MensagemTipoList.LIBERANDO);

                //Tenta gravar 3 vezes para corrigir erro rara vez ocorrido, a impressão parava pois não tinha a coluna Status gerada para o extrato da impressão do console
                int i = 0;
                int tentativas = 3;
                // Each attempt runs in its own transaction; a failure rolls back, waits 100 ms and
                // retries, and the third failure is rethrown.
                while (i < tentativas)
                {
                    try
                    {
                        Sql.BeginTransaction();
                        _AcessoId = 0;
                        Acesso.Incluir(out _AcessoId);
                        Sql.Commit();
                        // Setting i to the limit together with break ends the loop after a
                        // successful commit.
                        i = tentativas;

                        break;
                    }
                    catch
                    {
                        Sql.Rollback();
                        i++;

                        if(i>= tentativas)
                            throw;

                        System.Threading.Thread.Sleep(100);
                    }
                }

                if (UseLib)
                    DefinirMensagem(MensagemTipoList.LIBERANDO);

                // _AcessoId holds the id the successful insert returned.
                DetalharAcesso(_AcessoId);
                ListarAcesso();

                if (UseLib)
                    DefinirMensagem(MensagemTipoList.LIBERANDO);

                this.Refresh();


                #region Importar treino

                // Workout printing runs only for a released student with a positive id and
                // UseImprTreino above zero.
                if (UseLib && this.UseImprTreino > 0 && Acesso.Aluno != null && Acesso.Aluno.Id > 0)
                {
                    LocalizarTreinoPorBiometria(Acesso.Aluno.Id);
                }
                #endregion
            }
            catch
            {
                Sql.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Adds a student with an external code to the club import table at most once per table
        /// lifetime and then hands the whole table to MonitorarClube.
        /// </summary>
        private void PrepararAcesso(AcessoPst Acesso)
        {
            #region Aluno - Clube Monitorar
            if (Acesso.Aluno != null && !String.IsNullOrEmpty(Acesso.Aluno.CodigoExterno))
            {
                #region Criar coluna
                // The table is created lazily on first use and then kept on the form, so its rows
                // build up across accesses.
                if (this.TableImp == null)
                {
                    this.TableImp = new DataTable("tbl_clube_importar");
                    this.TableImp.Columns.Add(new DataColumn("aluno_cod", typeof(string)));
                    this.TableImp.Columns.Add(new DataColumn("aluno_nome", typeof(string)));
                    this.TableImp.Columns.Add(new DataColumn("biometria_1", typeof(string)));
                    this.TableImp.Columns.Add(new DataColumn("biometria_2", typeof(string)));
                    // The photo columns MonitorarClube reads from each row, left empty here.
                    foreach (string Coluna in new[] { "aluno_foto", "aluno_foto_ok", "aluno_codigo_acesso", "aluno_foto_face_id" })
                        this.TableImp.Columns.Add(new DataColumn(Coluna, typeof(string)));
                }
                #endregion

                // A student already in the table is not imported again and only a waiting message
                // is shown.
                if (this.TableImp.Select("aluno_cod = '" + Acesso.Aluno.CodigoExterno + "'").Length == 0)
                {
                    #region Adicionar linha
                    DataRow _Row = this.TableImp.NewRow();
                    _Row["aluno_cod"] = Acesso.Aluno.CodigoExterno;
                    _Row["aluno_nome"] = Acesso.Aluno.Nome;
                    _Row["biometria_1"] = Acesso.Aluno.Biometria1;
                    _Row["biometria_2"] = Acesso.Aluno.Biometria2;
                    // Inserting at index 0 puts the newest student first in the table passed to
                    // MonitorarClube.
                    this.TableImp.Rows.InsertAt(_Row, 0);
                    #endregion

                    MonitorarClube(this.TableImp);
                }
                else
                    DefinirMensagem(MensagemTipoList.ESPERANDO, "A biometria do aluno [" + Acesso.Aluno.Nome + "] já foi importada hoje");
            }
            #endregion
        }

        /// <summary>
        /// Buscar treino e imprimir
        /// </summary>
        /// <param name="AlunoId"></param>
        private void LocalizarTreinoPorBiometria(int AlunoId)
        {
            DataTable _Table = null;
            try
            {
                _Table = BuscarAlunoPorId(AlunoId, ((EmpresaMdl)Global.Empresa).Id);

                // Nothing happens when the student is not found or has no last training sheet.
                if (_Table != null && _Table.Rows.Count > 0 && _Table.Rows[0]["ult_ficha_treino_id"] != DBNull.Value)
                {
                    int AlunoFichaTreinoId = Convert.ToInt32(_Table.Rows[0]["ult_ficha_treino_id"]);
                    // Printing is skipped when a division was already recorded on today's local
                    // date, so repeated entries on the same day do not reprint.
                    if (_Table.Rows[0]["data_ult_divisao_treino"] == DBNull.Value 
                        || Convert.ToDateTime(_Table.Rows[0]["data_ult_divisao_treino"]).Date != DateTime.Now.Date)
                    {
                        //Imprimir treino, somente se existir possibilidade de opção da ficha
                        ImprimirTreino(AlunoFichaTreinoId, Convert.ToString(_Table.Rows[0]["nome"]));
                    }
                }
            }
            finally 
            {
                _Table = null;
            }
        }

        /// <summary>
        /// Returns the active student row for the given id and company; an inactive or
        /// other-company student gives no row.
        /// </summary>
        public DataTable BuscarAlunoPorId(int Id, int EmpresaId)
        {
            try
            {
                AlunoPst _Pst = new AlunoPst();

                _Pst.Filters = new List<Filter>();
                _Pst.Filters.Add(new Filter("[status] = 'AT'", FilterModeEnm.Expression));
                _Pst.Filters.Add(new Filter("[empresa_id]", FilterModeEnm.Equal, EmpresaId));
                _Pst.Filters.Add(new Filter("[id]", FilterModeEnm.Equal, Id));

                return _Pst.Pesquisar();
            }
            finally
            { }
        }

        /// <summary>
        /// Necessario imprimir assim pois requer aprovação
        /// </summary>
        private void ImprimirTreino(int AlunoFichaTreinoId, string Nome)
        {
            AlunoFichaTreinoPst _Pst = null;
            DataTable _Table = null;
            try
            {
                // Any failed check below only skips printing; no error is raised for an inactive,
                // expired or finished sheet.
                bool ENVIAR_IMPR = true;
                DateTime Now = Sql.GetDate();
                _Pst = new AlunoFichaTreinoPst(AlunoFichaTreinoId);

                //As validações abaixo é apenas para verificar se o treino é valido, caso não for valido apenas não imprime
                //diferente de quando vem do cadastro de ficha, que gera mensagem
                if (_Pst.Status != "AT")
                    ENVIAR_IMPR = false;
                else if (_Pst.DataValidade.Date < Now.Date)
                    ENVIAR_IMPR = false;
                else if (_Pst.Sessao > _Pst.Sessoes)
                    ENVIAR_IMPR = false;

                if (ENVIAR_IMPR)
                {
                    // An empty division means there is nothing to print for today, and the method
                    // ends quietly.
                    string Divisao = _Pst.ObterDivisaoTreinoAtual(_Pst.Id, _Pst.UltDivisaoTreino, _Pst.DataUltDivisaoTreino, Now);
                    if (!String.IsNullOrEmpty(Divisao))
                    {
                        //String para maiuscula
                        Divisao = Divisao.ToUpperInvariant();

                        // The division is uppercased before filtering exercises, so the stored
                        // division values must match in uppercase.
                        _Table = PesquisarAlunoExercicio(AlunoFichaTreinoId, Divisao);
                        if (_Table != null && _Table.Rows.Count > 0)
                        {
                                Sql.BeginTransaction();

                                // The session counter advances only on the first division recorded
                                // on a given server day.
                                if (_Pst.DataUltDivisaoTreino.Date != Now.Date)
                                    _Pst.Sessao = Convert.ToInt16(_Pst.Sessao + 1);

                                _Pst.UltDivisaoTreino = Divisao;
                                _Pst.DataUltDivisaoTreino = Now;
                                // The sheet update and the print share one transaction, so a print
                                // failure rolls back the session advance.
                                _Pst.Alterar(false);

                                // Only value 1 prints; other positive UseImprTreino values still
                                // record the division and session without printing.
                                if (this.UseImprTreino == 1)
	                            {
                                    // Reports are built for the company group of the current
                                    // company, not the company itself.
                                    new FitnessRelatorioStc(((EmpresaMdl)((EmpresaMdl)Global.Empresa).EmpresaGrupo).Id)
                                    .ImprimirAlunoFichaTreino(_Pst, _Table, Global.Funcionario, MsgTreinoImpr, Global.AppInf, new PrinterHlp(), false, false, true);
                                }

                                Sql.Commit();
                        }
                        else
                            throw new ExceptionHlp(DesktopMsg.TOTEM_BUSCA_RAPIDA_TREINO_INDISP, Nome, "Sem exercícios " + Divisao);
                    }
                }
            }
            catch 
            {
                Sql.Rollback();
                throw;
            }
            finally 
            {
                _Pst = null;
                _Table = null;
            }
        }

        /// <summary>
        /// Pesquisa os exercicios do aluno e ordena
        /// </summary>
        /// <param name="Divisao"></param>
        /// <returns></returns>
        private DataTable PesquisarAlunoExercicio(int AlunoFichaTreinoId, string Divisao = "")
        {
            AlunoExercicioTreinoPst _Pst = null;
            DataTable _Table = null;

            try
            {
                _Pst = new AlunoExercicioTreinoPst();
                _Pst.Filters = new List<Filter>();
                _Pst.Filters.Add(new Filter("[status] = 'AT'", FilterModeEnm.Expression));
                _Pst.Filters.Add(new Filter("[aluno_ficha_treino_id]", FilterModeEnm.Equal, AlunoFichaTreinoId));
                // An empty Divisao leaves out the filter, so exercises of every division are
                // returned.
                if (!String.IsNullOrEmpty(Divisao))
                {
                    _Pst.Filters.Add(new Filter("[divisao]", FilterModeEnm.Equal, Divisao));
                }
                _Table = _Pst.Pesquisar();


                //No cadastro de ficha a ordem é feita diferente, pois é olhado para a coluna divisao, mas nesse caso
                //será baseado na divisão de treino
                if (_Table != null)
                {
                    //Alterar o shema da tabela para permitir a reordenação e para gravar na tabela temporária
                    //os nulos não são permitidos nessa tabela
                    foreach (DataColumn _Column in _Table.Columns)
                    {
                        _Column.AllowDBNull = true;
                        _Column.AutoIncrement = false;
                        _Column.ReadOnly = false;
                    }

                    int OrdemDiv = 1;
                    string DivisaoAtual = "";

                    _Table.DefaultView.Sort = "divisao ASC, ordem ASC";
                    // ToTable replaces _Table with a new, sorted copy, and the renumbering below
                    // writes to that copy.
                    _Table = _Table.DefaultView.ToTable();

                    foreach (DataRow _Row in _Table.Rows)
                    {
                        // Rows are already grouped by division, so a change of division value
                        // restarts numbering; e.g. A(3), A(7), B(2) becomes A(1), A(2), B(1).
                        if (!DivisaoAtual.Equals(Convert.ToString(_Row["divisao"])))
                        {
                            OrdemDiv = 1;
                        }

                        DivisaoAtual = Convert.ToString(_Row["divisao"]);
                        _Row["ordem"] = OrdemDiv;
                        OrdemDiv++;
                    }
                }

                return _Table;
            }
            finally
            {
                _Pst = null;
            }
        }
    }
}
