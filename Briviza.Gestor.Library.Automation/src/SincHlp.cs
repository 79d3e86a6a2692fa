/*
 * Synchronizes a company's data with a remote point by packing rows from registered sync objects
 * into DataSets and by writing received DataSets into the matching sync tables. ProcessarEnvio and
 * ProcessarRecebimento load the active items from [sinc].[stp_objeto_pesquisar] and run each
 * item's send procedure through Enviar. Enviar names every resulting table
 * "table|sendProc|receiveProc", so that Receber can split the name back into an item, match it
 * against the registered list, insert the rows and then run the item's receive procedure.
 * FinalizarEnvio and ProcessarRecebimento follow the data transaction with a separate inspection
 * transaction and write one log line that includes the elapsed seconds. All database work goes
 * through one lazily created SqlHlp. Most writes repeat one pattern: begin a transaction, roll
 * back and sleep 500 ms on failure, and rethrow after the fourth failed attempt.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Business.Classes.Administracao;

namespace Briviza.Gestor.Library.Automation.Classes.Helpers
{
    /// <summary>
    /// One instance serves any company, because the company code or id is passed into each call.
    /// UseReplaceSincId2 and UsePivot change how Receber writes rows, and AppInf labels the log
    /// entries.
    /// </summary>
    public class SincHlp
    {
        /// <summary>
        /// Name given to the single table that ObterParamSinc returns.
        /// </summary>
        public const string TBL_CONFIG_WWS = "tbl_empresa_config";
        /// <summary>
        /// Name given to the table returned by ObterParametro and also by ObterPermissao.
        /// </summary>
        public const string TBL_PARAM = "tbl_parametro";
        /// <summary>
        /// Compared by exact ordinal equality with an item's table name, brackets and schema
        /// included. Only an exact match turns on the file transfer handling in Enviar and Receber.
        /// </summary>
        public const string TBL_SINC_ARQUIVO = "[sinc].[tbl_sinc_arquivo]";
        /// <summary>
        /// A retry counter starts at 0 and is compared with this value before it is incremented, so
        /// each loop makes up to four attempts. Each failed attempt sleeps 500 ms, including the
        /// last one before the rethrow, which adds about 2 seconds in the worst case.
        /// </summary>
        private const short TRANSACTION_RETRY = 3;
        /// <summary>
        /// Separates the three parts of a transported table name. None of the parts may contain it,
        /// or the split yields more than three segments and the table is rejected.
        /// </summary>
        private const char CTE_SINC_SEGMENT_SYMBOL = '|';
        private const string CTE_DYNAMICSQL_TABLENAME = "[sinc].[tbl_comando]";
        /// <summary>
        /// Message pair thrown when a received table name does not split into exactly three parts,
        /// a column name fails IsColumnName, or the item is not registered.
        /// </summary>
        private readonly string[] EXCEPT_SINC_SEGMENT =
        {
            "Item de sincronização com estrutura inválida.",
            "Solicite apoio ao responsável."
        };
        private readonly string[] EXCEPT_SINC_RAISED =
        {
            "Não foi possível estabelecer a sincronização: %1",
            "Solicite apoio ao responsável."
        };
        private readonly string[] EXCEPT_SINC_SQLPREPARE_INVALIDTYPE =
        {
            "Parâmetro SQL de tipo não suportado para transmissão WEB: %1.",
            "Solicite apoio ao responsável."
        };
        
        /// <summary>
        /// When true, Receber deletes the existing row with the same id2, company and sinc_status
        /// 'S' before inserting. When false, it inserts only if no such row exists.
        /// </summary>
        public bool UseReplaceSincId2 { get; set; }
        /// <summary>
        /// When false, Receber reads the target table's column list and binds only incoming columns
        /// found in it. When true, every incoming column except file_content_s64 is bound.
        /// </summary>
        public bool UsePivot { get; set; }
        /// <summary>
        /// Prefixed to the instance hash code to form the log source text in every WriteLog call of
        /// this class.
        /// </summary>
        public string AppInf { get; set; }

        /// <summary>
        /// Guards only the lazy creation of _Sql.
        /// </summary>
        private readonly object _InstanceLock = new object();
        private SqlHlp _Sql;
        /// <summary>
        /// Double-checked creation, so concurrent first uses get one SqlHlp. Every method shares
        /// it, which means helper calls such as Enviar, Receber and SetSincRun made between
        /// BeginTransaction and Commit go through the same SqlHlp that began the transaction.
        /// </summary>
        private SqlHlp Sql
        {
            get
            {
                if (_Sql == null)
                {
                    lock (_InstanceLock)
                    {
                        if (_Sql == null)
                        {
                            _Sql = SqlHlp.New();
                            // Set once, right after creation; all later calls of this instance
                            // reuse the same configured SqlHlp.
                            _Sql.UseLowPriorityDeadlock = true;
                        }
                    }
                }
                return _Sql;
            }
        }

        public SincHlp()
        {
            // Column filtering in Receber is therefore on unless a caller sets UsePivot.
            UsePivot = false;
        }
        
        /// <summary>
        /// Método que prepara os dados das tabelas de sincronização para envio ao ponto remoto. 
        /// Chamada por usuários ou sistemas integrados
        /// Ciclico de Execução
        /// </summary>
        /// <param name="EmpresaCod">Código interno da empresa no ponto local</param>
        /// <remarks>
        /// Chamador: DataSync.ProcessarEnvio (Cliente WEB de sincronização e ciclo de envio)
        /// Esquema: UPDATE [sinc].[tbl_empresa_config] SET [use_sinc] = @use_sinc, [last_run] = GETDATE() WHERE [empresa_cod] = @empresa_cod
        /// </remarks>
        public DataPackHlp ProcessarEnvio(string EmpresaCod)
        {
            // Created outside the retry loop and reused by every attempt, which is why each
            // attempt clears its tables first.
            var Ds = new DataSet();
            var DP = new DataPackHlp();

            List<SincItemHlp> List = null;
            try
            {
                // Up to four attempts; after the fourth failure the exception reaches the outer
                // catch.
                short retry = 0; 
                while (true)
                {  
                    try
                    {
                        Sql.BeginTransaction();

                        // Only items with status "AT" and type ENVIO. With no items, Ds stays
                        // empty and an empty pack is still committed and returned.
                        List = GetSincItemList("AT", SincTipoList.ENVIO);
                        if (List != null && List.Count > 0)
                        {
                            // Removes tables added by a failed earlier attempt, so a retry does
                            // not add the same table names twice.
                            Ds.Tables.Clear();
                            foreach (var SincItem in List)
                            {
                                // Any item failure aborts the whole attempt, so either all items
                                // are packed or none are.
                                Ds.Tables.Add(Enviar(EmpresaCod, SincItem));
                            }
                        }
                        DP.SetData(Ds);

                        Sql.Commit();
                        break;
                    }
                    catch
                    {
                        // The run flag is cleared on the same SqlHlp just before the rollback.
                        SetSincRun(false, EmpresaCod);
                        Sql.Rollback();

                        System.Threading.Thread.Sleep(500);
                        if (retry >= TRANSACTION_RETRY)
                            throw;
                    }
                    retry++;
                }
            }
            catch (Exception E)
            {
                // After retries run out, the exception is stored in the pack rather than thrown.
                // ProcessarRecebimento treats a non-empty DataException in an incoming pack as a
                // failure of local origin and writes nothing.
                Sql.Rollback();
                
                DP.SetException(E);
            }
            finally
            {
                List = null;
            }

            return DP;
        }

        /// <summary>
        /// Método que finaliza o envio de dados e processa a resposta do WWS/SinV se for o caso. 
        /// Chamada por usuários ou sistemas integrados
        /// Ciclico de Execução
        /// </summary>
        /// <param name="EmpresaCod">Código interno da empresa no ponto local</param>
        /// <param name="DataPackSendExcept">Pacote de envio/resposta de sincronização por WEB</param>
        /// <param name="DataPack">Desde que for processada a resposta do WWS/SinV, agora DataPack retorna o resultado da transmissão</param>
        /// <remarks>
        /// Chamador: DataSync.FinalizarEnvio (Metodo final do envio de sincronização WEB)
        /// Esquema: de [sinc].[stp_sinc_envio_concluir]
        /// </remarks>
        public void FinalizarEnvio(string EmpresaCod, string DataPackSendExcept, DataPackHlp DataPack)
        {
            string ResultLog = "";
            try
            {
                // Start time comes from the database clock, and the elapsed time later uses the
                // database clock too, unlike ProcessarRecebimento, which uses DateTime.Now.
                DateTime dtIni = Sql.GetDate();

                // When the send step reported an error, no database work is done and only that
                // text is logged.
                if (!string.IsNullOrEmpty(DataPackSendExcept))
                {
                    ResultLog = DataPackSendExcept;
                }
                else
                {
                    short retry = 0; 
                    while (true)
                    {  
                        try
                        {
                            Sql.BeginTransaction();

                            // The flag is set and cleared inside the same transaction, so after
                            // commit it reads as not running and a rollback discards both writes.
                            SetSincRun(true, EmpresaCod);

                            if (DataPack != null)
                            {
                                DataSet Ds = DataPack.GetData();
                                foreach (DataTable Table in Ds.Tables)
                                {
                                    // Empty tables are skipped, so an item that returned no rows
                                    // never reaches Receber and its receive procedure is not run.
                                    if (Table != null && Table.Rows.Count > 0)
                                    {                                    
                                        // For example
                                        // "[sinc].[tbl_a]|[sinc].[stp_a_env]|[sinc].[stp_a_rec]"
                                        // splits into three parts; any other count throws and
                                        // fails the attempt.
                                        string[] SinkItemStruct = Table.TableName.Split(CTE_SINC_SEGMENT_SYMBOL);
                                        if (SinkItemStruct.Length.Equals(3)) 
                                            ResultLog += Receber(EmpresaCod, new SincItemHlp(SinkItemStruct[0], 
                                                                                                SinkItemStruct[1], 
                                                                                             SinkItemStruct[2]), Table);
                                        else
                                            throw new ExceptionHlp(EXCEPT_SINC_SEGMENT);
                                    }
                                }
                            }

                            // Runs once per attempt, after all items have been received.
                            Sql.ExecuteNonQuery("EXEC [sinc].[stp_sinc_envio_concluir]");
                            SetSincRun(false, EmpresaCod);
                            
                            Sql.Commit();
                            break;
                        }
                        catch
                        {
                            SetSincRun(false, EmpresaCod);
                            Sql.Rollback();

                            System.Threading.Thread.Sleep(500);
                            if (retry >= TRANSACTION_RETRY)
                                throw;
                        }
                        retry++;
                    }

                    // Inspection uses its own transaction, so its failure does not undo the
                    // received data. After four failures the error text is appended to the log and
                    // the method goes on instead of throwing.
                    retry = 0;
                    while (true)
                    {  
                        try
                        {
                            Sql.BeginTransaction();
                            
                            Inspecionar(EmpresaCod);

                            Sql.Commit();
                            break;
                        }
                        catch (Exception E)
                        {
                            Sql.Rollback();

                            System.Threading.Thread.Sleep(500);
                            if (retry >= TRANSACTION_RETRY)
                            {
                                ResultLog += "; Erro na inspeção de dados: " + E.Message;
                                break;
                            }
                        }
                        retry++;
                    }
                }

                // Reached with an empty log only when no received table inserted rows and
                // inspection succeeded.
                if (string.IsNullOrEmpty(ResultLog))
                    ResultLog = "Transmissão bem sucedida";

                ResultLog = "Sincronismo de " + EmpresaCod + ": " + ResultLog;
                // Seconds are truncated by the int cast, so 2.9 seconds is logged as 2.
                ResultLog += " Tempo: " + Convert.ToString((int)Sql.GetDate().Subtract(dtIni).TotalSeconds) + " segundos;";

                // The hash code in the source text tells apart log lines from different SincHlp
                // instances.
                Sql.WriteLog(dtIni, ResultLog, AppInf + " - Instance " + Convert.ToString(GetHashCode()), LogClasseList.DATABASE, "S", EmpresaCod);
            }
            catch
            {
                // Unlike ProcessarEnvio, failures here are rethrown to the caller after the flag
                // is cleared and the transaction rolled back.
                SetSincRun(false, EmpresaCod);
                Sql.Rollback();
                
                throw;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Método que prepara um determinado item de sincronização (tabela) para envio ao ponto local. 
        /// Quem chama esse método é sempre o próprio método interno ProcessarEnvio
        /// </summary>
        /// <param name="EmpresaCod">Código interno da empresa no ponto local</param>
        /// <param name="SincItem">Item de sincronização</param>
        /// <remarks>
        /// Chamador: DataSync.ProcessarEnvio (Cliente WEB de sincronização e ciclo de envio)
        /// Esquema: de [sinc].[stp_sinc_envio_*]
        /// </remarks>
        private DataTable Enviar(string EmpresaCod, SincItemHlp SincItem)
        {
            FileInfo FileInfoSrc = null;

            try
            {
                // The procedure name is spliced into the command, and company code is sent as
                // varchar(6). The item comes from GetSincItemList, so the name is a registered
                // one.
                DataTable Tb = Sql.ExecuteReader("EXEC " + SincItem.SpNameSincEnviar + " @empresa_cod", Sql.CreateParameter("@empresa_cod", SqlDbType.VarChar, EmpresaCod, 6));
                if (Tb != null)
                {
                    // Encodes the item into the table name so the receiving side can rebuild it
                    // with a three-way split on the separator.
                    Tb.TableName = SincItem.TblNameSinc + CTE_SINC_SEGMENT_SYMBOL + SincItem.SpNameSincEnviar + CTE_SINC_SEGMENT_SYMBOL + SincItem.SpNameSincReceber;

                    if (SincItem.TblNameSinc.Equals(TBL_SINC_ARQUIVO))
                    {
                        // For the file table the content column is always added. Rows that do not
                        // qualify keep DBNull in it.
                        Tb.Columns.Add(new DataColumn("file_content_s64", typeof(string)));
                        foreach (DataRow dr in Tb.Rows)
                        {
                            // Only rows with a relative name and status "AT" carry file content.
                            // In Receber, other statuses move the file instead of rewriting it.
                            if (dr["nome_relativo"] != DBNull.Value && Convert.ToString(dr["status"]).Equals("AT"))
                            {
                                string Source = Convert.ToString(dr["nome_relativo"]);
                                // The relative name is appended directly to the configured source
                                // folder with no separator added, so the two must join into a
                                // valid path on their own.
                                FileInfoSrc = new FileInfo(FormatterHlp.ToBaseDirectoryChecked(ContextHlp.GetSettings(SettingKeyList.SINC_UPLOAD_PATH_SRC) + Source, false));
                                if (FileInfoSrc.Exists)
                                {
                                    // The buffer is used only when the helper returns exactly two
                                    // elements, the second being the file bytes; a missing file or
                                    // other shape leaves the column DBNull.
                                    object[] File = FileHlp.GetFileBuffer(FileInfoSrc.FullName);
                                    if (File != null)
                                    {
                                        if (File.Length.Equals(2))
                                            dr["file_content_s64"] = Convert.ToBase64String((byte[])File[1]);
                                    }
                                }
                            }
                        }
                    }
                }

                return Tb;
            }
            catch (Exception E)
            {
                // Adds the send procedure name to the message and keeps the original as the inner
                // exception.
                throw new Exception("Sincronismo do Objeto " + SincItem.SpNameSincEnviar + ": " + E.Message, E);
            }
            finally
            {
                FileInfoSrc = null;
            }
        }

        /// <summary>
        /// Método que retorna a configuração do sincronismo.
        /// </summary>
        /// <param name="EmpresaCod">Código interno da empresa no ponto local</param>
        /// <param name="EmpresaVersao">Versão do FunctioAutomation</param>
        /// <remarks>
        /// Chamador: DataSync.ObterSincParam (Cliente WEB de sincronização e ciclo de envio)
        /// Esquema: de [sinc].[stp_empresa_config_pesquisar]
        /// </remarks>
        public DataPackHlp ObterParamSinc(string EmpresaCod, string EmpresaVersao)
        {
            DataTable DtParam = null;
            DataSet Ds = null;

            try
            {
                // A short transaction around the read. On failure it rolls back and rethrows with
                // no retry.
                Sql.BeginTransaction();
                // Company code is sent as varchar(6) and version as varchar(25).
                DtParam = Sql.ExecuteReader("EXEC [sinc].[stp_empresa_config_pesquisar] @empresa_cod, @empresa_versao",   Sql.CreateParameter("@empresa_cod", SqlDbType.VarChar, EmpresaCod, 6), 
                                                                                                                          Sql.CreateParameter("@empresa_versao", SqlDbType.VarChar, EmpresaVersao, 25));
                Sql.Commit();
            }
            catch
            {
                Sql.Rollback();
                throw;
            }

            // No configuration rows is an error carrying the company code, never an empty pack.
            if (DtParam == null || DtParam.Rows.Count <= 0)
                throw new ExceptionHlp(WebMsg.SINC_EMPRESA_CONFIG_INVAL, new object[] { "Não há configuração de sincronismo para a empresa " + EmpresaCod });

            // Renamed so the caller finds the table under a fixed name.
            DtParam.TableName = TBL_CONFIG_WWS;

            Ds = new DataSet();
            Ds.Tables.Add(DtParam);

            var DP = new DataPackHlp();
            DP.SetData(Ds);
            return DP;
        }
        
        /// <summary>
        /// Método que processa os dados recebidos de um determinado ponto local. 
        /// Chamada por usuários ou sistemas integrados
        /// Ciclico de Execução
        /// </summary>
        /// <param name="EmpresaCod">Código interno da empresa no ponto local</param>
        /// <param name="DataPack">Pacote de envio de sincronização por WEB</param>
        /// <remarks>
        /// Chamador: DataSync.ProcessarRecebimento (Cliente WEB de sincronização e ciclo de envio)
        /// Esquema: UPDATE [sinc].[tbl_empresa_config] SET [use_sinc] = @use_sinc, [last_run] = GETDATE() WHERE [empresa_cod] = @empresa_cod
        /// </remarks>
        public DataPackHlp ProcessarRecebimento(string EmpresaCod, DataPackHlp DataPack)
        {
            // Called without network details, HostInfo becomes just "public " followed by an empty
            // string.
            return ProcessarRecebimento(EmpresaCod, DataPack, "", "", "");
        }
        
        /// <summary>
        /// Receives a local point's data, writes it, and answers with the RETORNO items for that
        /// company.
        /// </summary>
        public DataPackHlp ProcessarRecebimento(string EmpresaCod, DataPackHlp DataPack, string PublicIp, string PrivateIp, string HostName = "")
        {
            List<SincItemHlp> List = null;
            DataTable Tb = null;
            string ResultLog = "";
            DataSet Ds = null;
            try
            {
                // Uses the local machine clock for the elapsed time in the log.
                DateTime dtIni = DateTime.Now;
                
                //Metodo que salva o ip de host para fins de diagnostico no gestor
                string HostInfo = "public " + PublicIp;
                // Private address and host name are appended only when given, separated by "; ".
                if (!string.IsNullOrEmpty(PrivateIp))
                    HostInfo += "; private " + PrivateIp;
                if (!string.IsNullOrEmpty(HostName))
                    HostInfo += "; hostname " + HostName;

                // An error reported by the sender is logged with "(Origem Local)" and nothing is
                // written. Ds stays null, so the reply becomes the "tbl_empty" pack.
                if (!string.IsNullOrEmpty(DataPack.DataException))
                {
                    ResultLog = DataPack.DataException + " (Origem Local)";
                }
                else
                {
                    // Runs before the retry loop, so it is executed once per call and not repeated
                    // by retries.
                    SetSincHost(EmpresaCod, PublicIp, PrivateIp);

                    short retry = 0;                
                    while (true)
                    {  
                        try
                        {
                            Sql.BeginTransaction();

                            SetSincRun(true, EmpresaCod);

                            // Each attempt reads the incoming tables again from the pack.
                            Ds = DataPack.GetData();
                            if (Ds != null)
                            {
                                foreach (DataTable Table in Ds.Tables)
                                {
                                    if (Table != null && Table.Rows.Count > 0)
                                    {
                                        // Same three-part name rule as FinalizarEnvio; a malformed
                                        // name fails the whole attempt.
                                        string[] SinkItemStruct = Table.TableName.Split(CTE_SINC_SEGMENT_SYMBOL);
                                        if (SinkItemStruct.Length.Equals(3)) 
                                            ResultLog += Receber(EmpresaCod, new SincItemHlp(SinkItemStruct[0], 
                                                                                             SinkItemStruct[1], 
                                                                                             SinkItemStruct[2]), Table);
                                        else
                                            throw new ExceptionHlp(EXCEPT_SINC_SEGMENT);
                                    }
                                }
                            }
                            
                            // The reply is built in a new DataSet, so received tables are never
                            // echoed back.
                            Ds = new DataSet();
                            // Return items are those registered with status "AT" and type RETORNO.
                            List = GetSincItemList("AT", SincTipoList.RETORNO);
                            if (List != null && List.Count > 0)
                            {
                                foreach (var SincItem in List)
                                {
                                    Tb = Enviar(EmpresaCod, SincItem);
                                    // Unlike ProcessarEnvio, tables with no rows are left out of
                                    // the reply.
                                    if (Tb != null && Tb.Rows.Count > 0)
                                    {
                                        Ds.Tables.Add(Tb);
                                        // Logs the table part of the name, e.g. 1 row gives "...
                                        // (retorno) = 1 registro; " and 3 rows give "registros".
                                        ResultLog += Tb.TableName.Split(CTE_SINC_SEGMENT_SYMBOL)[0] + "(retorno) = " + Convert.ToString(Tb.Rows.Count) + " registro" + (Tb.Rows.Count.Equals(1) ? "" : "s") + "; ";
                                    }
                                }
                            }
                            else
                            {
                                // Written only when no RETORNO items are registered, not when
                                // registered items returned no rows.
                                ResultLog += "Sem dados para retorno; ";
                            }

                            // Cleared before commit so the committed state shows the run as
                            // finished.
                            SetSincRun(false, EmpresaCod);

                            Sql.Commit();
                            break;
                        }
                        catch
                        {
                            // Any failure in receiving or building the reply discards both and
                            // retries the whole step.
                            SetSincRun(false, EmpresaCod);
                            Sql.Rollback();

                            System.Threading.Thread.Sleep(500);
                            if (retry >= TRANSACTION_RETRY)
                                throw;
                        }
                        retry++;
                    }

                    // Same separate inspection step as in FinalizarEnvio: its failure is logged
                    // and does not undo the data.
                    retry = 0;                
                    while (true)
                    {  
                        try
                        {
                            Sql.BeginTransaction();

                            Inspecionar(EmpresaCod);

                            Sql.Commit();
                            break;
                        }
                        catch (Exception E)
                        {
                            Sql.Rollback();

                            System.Threading.Thread.Sleep(500);
                            if (retry >= TRANSACTION_RETRY)
                            {
                                ResultLog += "; Erro na inspeção de dados: " + E.Message;
                                break;
                            }
                        }
                        retry++;
                    }
                }
                
                // The log is empty only when no rows were inserted, every registered return item
                // returned nothing, and no sender error was reported.
                if (!string.IsNullOrEmpty(ResultLog))
                {
                    ResultLog = "Objetos do host [" + ( !string.IsNullOrEmpty(HostInfo) ? HostInfo : "...") + "]: " + ResultLog + " Tempo: " + Convert.ToString((int)DateTime.Now.Subtract(dtIni).TotalSeconds) + " segundos;";
                }
                else
                {
                    ResultLog = "Objetos do host [" + (!string.IsNullOrEmpty(HostInfo) ? HostInfo : "...") + "]: Nenhum objeto a sincronizar;";
                }                

                // One log entry per call, written after both transactions.
                Sql.WriteLog(dtIni, ResultLog, AppInf + " - Instance " + Convert.ToString(GetHashCode()), LogClasseList.DATABASE, "S", EmpresaCod);

                // Guarantees the reply always holds at least one table, even when nothing is
                // returned or the sender reported an error.
                if (Ds == null || Ds.Tables.Count == 0)
                {
                    Ds = new DataSet();
                    Ds.Tables.Add(new DataTable("tbl_empty"));
                }
                DataPackHlp DP = new DataPackHlp();
                DP.SetData(Ds);
                return DP;
            }
            catch 
            {
                // Failures are rethrown after a final rollback; no reply pack is returned then.
                Sql.Rollback();
                
                throw;
            }
            finally
            {
                Ds = null;
                Tb = null;
                List = null;
            }
        }

        /// <summary>
        /// Método que processa os dados recebidos de um determinado item de sincronização (tabela) de um determinado ponto local. 
        /// Quem chama esse método é sempre o próprio método interno ProcessarRecebimento
        /// </summary>
        /// <param name="EmpresaCod">Código interno da empresa no ponto local</param>
        /// <remarks>
        /// Chamador: DataSync.ProcessarRecebimento (Cliente WEB de sincronização e ciclo de envio)
        /// Esquema: de [sinc].[stp_sinc_receber_*]
        /// </remarks>
        private string Receber(string EmpresaCod, SincItemHlp SincItem, DataTable TableData)
        {
            // Parameters are created once, in column order, and reused for every row.
            List<SqlParameter> ListSqlParam = new List<SqlParameter>();
            string ParamSqlName = "";
            string ParamSqlValue = "";
            FileInfo FileInfoSrc = null;
            FileInfo FileInfoDst = null;
            DataTable TableStructure = null;
            
            string Comando = "";
            int QtdeDados = 0;
            string Mensagem = "";
            try
            {
                // Swaps the item rebuilt from the table name for the registered one. The procedure
                // and table names later spliced into SQL therefore come from the registry, and an
                // unknown triple throws.
                SincItem = GetSincItemRegistrado(SincItem);

                if (!UsePivot)
                {
                    // "[sinc].[tbl_a]" becomes "sinc" and "tbl_a". A name without a dot yields one
                    // part, and reading the second element throws and fails the item.
                    string[] SchemaTable = SincItem.TblNameSinc.Replace("[", "").Replace("]", "").Split('.');
                    // The column list of the target table, used to drop incoming columns it lacks.
                    TableStructure = Sql.ExecuteReader("EXEC [sinc].[stp_objeto_estrutura_obter] @schema, @table", new List<SqlParameter> { Sql.CreateVarcharParameter("@schema", 255, SchemaTable[0]),
                                                                                                                                              Sql.CreateVarcharParameter("@table", 255, SchemaTable[1])});
                }

                foreach (DataColumn Column in TableData.Columns)
                {
                    // File content is never bound as a parameter; it is written to disk later
                    // instead.
                    if (!Column.ColumnName.Equals("file_content_s64", StringComparison.InvariantCultureIgnoreCase))
                    {
                        // Column names are spliced into the command text, so only names made of
                        // letters, digits, '_', '#' and '$' are accepted.
                        if (!IsColumnName(Column.ColumnName))
                            throw new ExceptionHlp(EXCEPT_SINC_SEGMENT);

                        bool UseColumn = true;
                        if (TableStructure != null)
                        {
                            // IsColumnName has already rejected quotes, so the name cannot break
                            // out of this filter expression.
                            UseColumn = (TableStructure.Select("column_name = '" + Column.ColumnName + "'")).Length > 0;
                        }                        
                        
                        if (UseColumn)
                        {
                            SqlParameter sqlParam = new SqlParameter();
                            sqlParam.Direction = ParameterDirection.Input;
                            sqlParam.ParameterName = "@" + Column.ColumnName;
                            // NVarChar parameters get size -1, the max length, so long strings are
                            // not cut to a default size.
                            sqlParam.SqlDbType = Sql.ConvertTypeToSqlType(Column.DataType);
                            if (sqlParam.SqlDbType == SqlDbType.NVarChar)
                                sqlParam.Size = -1;
                            // Builds "[a], [b], " and "@a, @b, " in the same order as
                            // ListSqlParam.
                            ParamSqlName += "[" + Column.ColumnName + "], ";
                            ParamSqlValue += sqlParam.ParameterName + ", ";
                            ListSqlParam.Add(sqlParam);
                        }
                    }
                }
                // Removes the trailing ", ", e.g. "[id2], [x], " becomes "[id2], [x]". If no
                // column survived, the length is under 2 and Substring throws.
                ParamSqlName = ParamSqlName.Substring(0, ParamSqlName.Length - 2);
                ParamSqlValue = ParamSqlValue.Substring(0, ParamSqlValue.Length - 2);

                // Both commands use @id2 and @sinc_empresa_cod, so the incoming table must bring
                // columns with these names that also pass the structure filter.
                if (UseReplaceSincId2)
                {
                    // Replace mode: removes the synced copy of the row with this id2 for this
                    // company, then inserts the new values in one batch.
                    Comando = "BEGIN" +
                              "                                                     " +
                              "     DELETE FROM " + SincItem.TblNameSinc + 
                              "                                   WHERE [id2] = @id2 AND [sinc_empresa_cod] = @sinc_empresa_cod" +
                              "                  AND [sinc_status] = 'S';" +
                              "                                         " +
                              "     INSERT INTO " + SincItem.TblNameSinc + " (" + ParamSqlName + ")" +
                              "     SELECT " + ParamSqlValue + ";" +
                              "                                  " +
                              "END;";
                }
                else
                {
                    // Insert-if-absent mode: the row is inserted only when no synced row with the
                    // same id2 and company exists, so resending a row inserts nothing.
                    Comando = "INSERT INTO " + SincItem.TblNameSinc + " (" + ParamSqlName + ") " +
                              "     SELECT " + ParamSqlValue +
                              " WHERE (" +
                              "                                           " +
                              " SELECT COUNT(1) FROM " + SincItem.TblNameSinc + " AS A1 WITH(NOLOCK)" +
                              "                  WHERE A1.[id2] = @id2" +
                              "                                                                    " +
                              " AND A1.[sinc_empresa_cod] = @sinc_empresa_cod" +
                              "                                      AND A1.[sinc_status] = 'S') = 0" +
                              "                                         ";
                }

                // The command is built once and run for each row with new parameter values.
                using (SqlCommand cmd = Sql.CreateCommand(Comando, ListSqlParam))
                {
                    for (int row = 0; row < TableData.Rows.Count; row++)
                    {
                        // prm walks the parameters by skipping the same columns as the loop that
                        // created them. Both loops must keep the same order and filters, or values
                        // land in the wrong parameters.
                        int prm = -1;
                        for (short col = 0; col < TableData.Columns.Count; col++)
                        {
                            if (!TableData.Columns[col].ColumnName.Equals("file_content_s64", StringComparison.InvariantCultureIgnoreCase))
                            {
                                bool UseColumn = true;
                                if (TableStructure != null)
                                {
                                    UseColumn = (TableStructure.Select("column_name = '" + TableData.Columns[col].ColumnName + "'")).Length > 0;
                                }

                                if (UseColumn)
                                {
                                    prm++;
                                    // The raw cell value is bound, including DBNull.
                                    cmd.Parameters[prm].Value = TableData.Rows[row][col];
                                    // Date values with a year below 1000 are sent as NULL; e.g. a
                                    // DateTime.MinValue cell, year 1, is stored as NULL.
                                    if ((cmd.Parameters[prm].SqlDbType.Equals(SqlDbType.Date) | cmd.Parameters[prm].SqlDbType.Equals(SqlDbType.DateTime)) &&
                                          cmd.Parameters[prm].Value != DBNull.Value && TableData.Columns[col].DataType.Equals(typeof(DateTime)) && cmd.Parameters[prm].Value != DBNull.Value)
                                    {
                                        if (Convert.ToDateTime(cmd.Parameters[prm].Value).Year < 1000)
                                            cmd.Parameters[prm].Value = DBNull.Value;
                                    }
                                }
                            }
                        }

                        // Adds the rows this execution reports, which becomes the count in the
                        // returned message.
                        QtdeDados += cmd.ExecuteNonQuery();
                        
                        // File work runs for each row of the file table with a relative name,
                        // whether or not the insert affected a row.
                        if (SincItem.TblNameSinc.Equals(TBL_SINC_ARQUIVO) && 
                            TableData.Rows[row]["nome_relativo"] != DBNull.Value)
                        {
                            var PathRelative = Convert.ToString(TableData.Rows[row]["nome_relativo"]);
                            var CurrentStatus = Convert.ToString(TableData.Rows[row]["status"]);
                            // A null content cell is read as an empty string, which means no file
                            // change for "AT" rows.
                            var FileContents = Sql.IsNull<string>(TableData.Rows[row]["file_content_s64"], "");

                            var PathSrc = ContextHlp.GetSettings(SettingKeyList.SINC_UPLOAD_PATH_SRC);
                            var PathDst = ContextHlp.GetSettings(SettingKeyList.SINC_UPLOAD_PATH_DST);

                            // Source and destination paths are the configured folders with the
                            // relative name appended directly.
                            string SourceFile = FormatterHlp.ToBaseDirectoryChecked(PathSrc + PathRelative, false);
                            string DestinationFile = FormatterHlp.ToBaseDirectoryChecked(PathDst + PathRelative, false);

                            try
                            {
                                // "AT" with content replaces the source file with the decoded
                                // bytes. "AT" without content leaves the disk untouched.
                                if (CurrentStatus.Equals("AT"))
                                {
                                    if (!String.IsNullOrEmpty(FileContents)) //Especificamente quando há alterações em um Arquivo
                                    {
                                        FileInfoSrc = new FileInfo(SourceFile);
                                        if (FileInfoSrc.Exists)
                                        {
                                            FileInfoSrc.Delete();
                                        }
                                        Byte[] FileContent = Convert.FromBase64String(FileContents);
                                        File.WriteAllBytes(SourceFile, FileContent);
                                    }                                    
                                }
                                else //Desativação de Arquivo
                                {
                                    // Any other status moves the source file to the destination
                                    // folder, deleting a file already there first. A missing
                                    // source file is ignored.
                                    FileInfoSrc = new FileInfo(SourceFile);
                                    if (FileInfoSrc.Exists)
                                    {
                                        FileInfoDst = new FileInfo(DestinationFile);
                                        if (FileInfoDst.Exists)
                                            FileInfoDst.Delete();
                                        FileInfoSrc.MoveTo(DestinationFile);
                                    }
                                }
                            }
                            catch (Exception Ex)
                            {
                                // Adds both computed paths to the message; the error aborts the
                                // item and so the caller's transaction attempt.
                                throw new ExceptionHlp(Ex.Message + " (filename variable: " + SourceFile + "; remove filename variable: " + DestinationFile + ")", Ex);
                            }
                        }
                    }
                    cmd.Dispose();
                }
                
                // The item's receive procedure runs once, after all rows are written, even when
                // none were inserted.
                Sql.ExecuteNonQuery("EXEC " + SincItem.SpNameSincReceber + " @sinc_empresa_cod", Sql.CreateParameter("@sinc_empresa_cod", SqlDbType.VarChar, EmpresaCod, 6));

                // Items with no affected rows contribute nothing, so an empty string means nothing
                // was received for this table.
                if (QtdeDados > 0)
                    Mensagem = SincItem.TblNameSinc + " = " + Convert.ToString(QtdeDados) + " registro" + (QtdeDados.Equals(1) ? "" : "s") + "; ";

                return Mensagem;
            }
            catch (Exception E)
            {
                // Message includes the table name and the inner stack trace, and the original
                // exception is kept as inner.
                throw new Exception("Recebimento do Objeto " + SincItem.TblNameSinc + ": " + E.Message + " " + E.StackTrace, E);
            }
            finally
            {
                ListSqlParam = null;
                FileInfoSrc = null;
                FileInfoDst = null;
            }
        }

        /// <summary>
        /// Checks the ENVIO list first, then RETORNO, and returns the first item whose three names
        /// match ignoring case. Each call runs up to two queries.
        /// </summary>
        private SincItemHlp GetSincItemRegistrado(SincItemHlp SincItem)
        {
            foreach (SincTipoList Tipo in new[] { SincTipoList.ENVIO, SincTipoList.RETORNO })
            {
                List<SincItemHlp> Itens = GetSincItemList("AT", Tipo);
                if (Itens == null)
                    continue;
                foreach (var Item in Itens)
                {
                    if (string.Equals(Item.TblNameSinc, SincItem.TblNameSinc, StringComparison.OrdinalIgnoreCase) &&
                        string.Equals(Item.SpNameSincEnviar, SincItem.SpNameSincEnviar, StringComparison.OrdinalIgnoreCase) &&
                        string.Equals(Item.SpNameSincReceber, SincItem.SpNameSincReceber, StringComparison.OrdinalIgnoreCase))
                        return Item;
                }
            }
            throw new ExceptionHlp(EXCEPT_SINC_SEGMENT);
        }

        /// <summary>
        /// Empty or null names fail. char.IsLetterOrDigit also accepts non-ASCII letters such as
        /// accented ones.
        /// </summary>
        private static bool IsColumnName(string Name)
        {
            if (string.IsNullOrEmpty(Name))
                return false;
            foreach (char c in Name)
            {
                if (!char.IsLetterOrDigit(c) && c != '_' && c != '#' && c != '$')
                    return false;
            }
            return true;
        }

        /// <summary>
        /// With a company code the local backup folder gets the code as a subfolder; without one
        /// the zipped backup folder is returned as stored.
        /// </summary>
        public string ObterBackupPath(string EmpresaCod = "")
        {
            string Path = "";
            string Command = "";

            if (!string.IsNullOrEmpty(EmpresaCod))
            {
                Command = "SELECT [administracao].[stf_parametro_get]('DB_BACKUP_LOCAL_PATH', NULL);";
                Path = Sql.IsNull((object)Sql.ExecuteScalar(Command), "");
                // E.g. "D:\bkp\" and code "X1" give "D:\bkp\\X1", which becomes "D:\bkp\X1\" after
                // double backslashes are collapsed and the trailing one is added.
                Path = (Path + @"\" + EmpresaCod).Replace(@"\\", @"\") + @"\";
            }
            else
            {
                Command = "SELECT [administracao].[stf_parametro_get]('DB_BACKUP_ZIPPED_PATH', NULL);";
                Path = Sql.IsNull((object)Sql.ExecuteScalar(Command), "");
            }

            return Path;
        }

        /// <summary>
        /// Returns the first field of each "*.zip" entry from FileHlp, or null when the folder has
        /// none.
        /// </summary>
        public string[] ObterBackupList(string EmpresaCod = "")
        {
            string[] ret = null;
            var files = FileHlp.GetFiles(ObterBackupPath(EmpresaCod), "*.zip");
            
            if (files != null && files.Length > 0)
            {
                int idx = 0;
                ret = new string[files.Length];
                foreach (object[] file in files)
                {
                    ret[idx] = Convert.ToString(file[0]);
                    idx++;
                }
            }
            
            return ret;
        }

        /// <summary>
        /// Método que busca todos os itens de sincronização
        /// Chamada por outro método da classe
        /// </summary>
        /// <param name="Status">Status da Tabela de Sincronização</param>
        /// <param name="SincTipo">Tipo do item de sincronização</param>
        /// <remarks>
        /// Chamador: SincHlp.ProcessarEnvio e ProcessarRecebimento
        /// <returns>Lista de itens de sincronização</returns>
        /// </remarks>
        private List<SincItemHlp> GetSincItemList(string Status, SincTipoList SincTipo)
        {
            List<SincItemHlp> ret = null;
            DataTable table = null;
            try
            {
                table = Sql.ExecuteReader("EXEC [sinc].[stp_objeto_pesquisar] @status, @tipo", Sql.CreateParameter("@status", SqlDbType.VarChar, Status, 2),
                                                                                               Sql.CreateParameter("@tipo", SqlDbType.SmallInt, Convert.ToInt16(SincTipo)));
                if (table != null && table.Rows.Count > 0)
                {
                    ret = new List<SincItemHlp>();
                    foreach (DataRow dr in table.Rows)
                    {
                        if (!String.IsNullOrEmpty(Sql.IsNull<string>(dr["stp_enviar"], "")) & 
                            !String.IsNullOrEmpty(Sql.IsNull<string>(dr["stp_receber"], "")))
                        {
                            ret.Add(new SincItemHlp(Convert.ToString(dr["tbl_nome"]), 
                                                    Convert.ToString(dr["stp_enviar"]),
                                                    Convert.ToString(dr["stp_receber"])));
                        }
                    }
                }
                return ret;
            }
            finally
            {
                // The returned list is fixed before this block runs, so clearing the local does
                // not affect the caller.
                ret = null;
                table = null;
            }
        }

        /// <summary>
        /// Metodo que marca o infomrando se a sincronização esta em execução ou não.
        /// Chamada por outro metodo da classe
        /// </summary>
        /// <param name="UseSinc">Valores (true ou false) identificando o envio e recebimento dos registros</param>
        /// <param name="EmpresaCod">Código da Empresa</param>
        /// <remarks>
        /// Chamador: SincHlp.ProcessarEnvio e ProcessarRecebimento
        /// </remarks>
        public void SetSincRun(bool UseSinc, string EmpresaCod)
        {
            // Delegates to SqlHlp. Callers invoke it inside their transaction so the flag commits
            // or rolls back with the data.
            Sql.SetSincRun(UseSinc, EmpresaCod);
        }

        /// <summary>
        /// Registra o IP público e privado do host
        /// Chamada por outro metodo da classe
        /// </summary>
        /// <remarks>
        /// Chamador: SincHlp.ProcessarRecebimento
        /// </remarks>
        private void SetSincHost(string EmpresaCod, string PublicIp, string PrivateIp)
        {
            // Stores both addresses for the company; values are sent as varchar(25).
            Sql.ExecuteNonQuery("EXEC [sinc].[stp_empresa_config_alterar] @empresa_cod, @public_ip, @private_ip", Sql.CreateParameter("@empresa_cod", SqlDbType.VarChar, EmpresaCod, 6),
                                                                                                                  Sql.CreateParameter("@public_ip", SqlDbType.VarChar, PublicIp, 25),
                                                                                                                  Sql.CreateParameter("@private_ip", SqlDbType.VarChar, PrivateIp, 25));
        }

        /// <summary>
        /// Metodo que valida divergencias na sincronização
        /// Chamada por outro metodo da classe
        /// </summary>
        /// <remarks>
        /// Chamador: SincHlp.FinalizarEnvio e ProcessarRecebimento
        /// </remarks>
        public void Inspecionar(string EmpresaCod, short Opcao = 0, SqlHlp SqlUse = null)
        {
            // Callers may pass their own SqlHlp to run the inspection outside this instance's
            // transactions; otherwise the shared one is used.
            if (SqlUse == null)
                SqlUse = Sql;
            SqlUse.ExecuteNonQuery("EXEC [sinc].[stp_sinc_inspecionar] @empresa_cod", Sql.CreateParameter("@empresa_cod", SqlDbType.VarChar, EmpresaCod, 6),
                                                                                      Sql.CreateParameter("@opcao", SqlDbType.SmallInt, Opcao));
        }

        /// <summary>
        /// Método que recebe o e-mail e o observação a serem processados no sistema
        /// </summary>
        /// <param name="Mail">Email</param>
        /// <param name="Observacao">Descrição da observação</param>
        /// <remarks>
        /// Chamador: Program
        /// </remarks>
        public void UnSubscribeMail(string Mail, string Observacao)
        {
            // Same four-attempt pattern; the final rethrow is followed by one more rollback in the
            // outer catch.
            try
            {
                short retry = 0; 
                while (true)
                {
                    try
                    {
                        Sql.BeginTransaction();
                        
                        // Email and note are each sent as varchar(1048).
                        Sql.ExecuteNonQuery("EXEC [sinc].[stp_email_agenda_itens_rejeitar] @email, @observacao", Sql.CreateParameter("@email", SqlDbType.VarChar, Mail, 1048),
                                                                                                                  Sql.CreateParameter("@observacao", SqlDbType.VarChar, Observacao, 1048));
                        
                        Sql.Commit();
                        break;
                    }
                    catch
                    {
                        Sql.Rollback();

                        System.Threading.Thread.Sleep(500);
                        if (retry >= TRANSACTION_RETRY)
                            throw;
                    }
                    retry++;
                }
            }
            catch
            {
                Sql.Rollback();

                throw;
            }
        }

        /// <summary>
        /// Método que registra no log um erro recebido
        /// </summary>
        /// <param name="ErroParts">Código da empresa e mensagem do erro</param>
        /// <remarks>
        /// Chamador: Program
        /// </remarks>
        public void RegistrarErro(string[] ErroParts)
        {
            // Expects at least two entries, company code first and message second; a shorter array
            // throws.
            string EmpresaCod = ErroParts[0];
            string Mensagem = ErroParts[1];

            // Logged with the WINDOWS_SERVICE class and the database time.
            Sql.WriteLog(Sql.GetDate(), Mensagem, AppInf + " - Instance " + Convert.ToString(GetHashCode()), LogClasseList.WINDOWS_SERVICE, "S", EmpresaCod);
        }

        /// <summary>
        /// Método que registra uma mensagem no log
        /// </summary>
        /// <param name="Log">Mensagem</param>
        /// <param name="LogClasse">Classe do log</param>
        /// <param name="EmpresaCod">Código da Empresa</param>
        /// <remarks>
        /// Chamador: Program
        /// </remarks>
        public void RegistrarLog(string Log, LogClasseList LogClasse, string EmpresaCod)
        {
            // Same log format as RegistrarErro, but the caller picks the log class.
            Sql.WriteLog(Sql.GetDate(), Log, AppInf + " - Instance " + Convert.ToString(GetHashCode()), LogClasse, "S", EmpresaCod);
        }

        /// <summary>
        /// Método que recebe o processo da tabela ParametroBll e é retornado o resultado
        /// </summary>
        /// <param name="ParamNome">Nome do Parametro</param>
        /// <param name="EmpresaId">Código da Empresa</param>
        public string ObterParametro(string ParamNome, int EmpresaId)
        {
            // A null result from the function is returned as an empty string.
            return Sql.IsNull<string>(Sql.ExecuteScalar("SELECT [administracao].[stf_parametro_get](@param_nome, @empresa_id)", Sql.CreateVarcharParameter("@param_nome", 255, ParamNome),
                                                                                                                                Sql.CreateNumericParameter("@empresa_id", EmpresaId)), "");
        }

        /// <summary>
        /// Método que recebe os parametros da tabela ParametroBll e retorna o resultado
        /// </summary>
        /// <param name="EmpresaId">Código da Empresa</param>
        public DataPackHlp ObterParametro(int EmpresaId, bool UseLocal = false, int EmpresaGrupoId = 0)
        {
            DataTable DtParam = null;
            DataSet Ds = null;

            try
            {             
                // Reads without a transaction. An empty result throws instead of returning an
                // empty pack.
                DtParam = Sql.ExecuteReader("EXEC [administracao].[stp_parametro_pesquisar] @empresa_id, @empresa_grupo_id",
                                               Sql.CreateNumericParameter("@empresa_id", EmpresaId),
                                               Sql.CreateNumericParameter("@empresa_grupo_id", EmpresaGrupoId));
                if (DtParam == null || DtParam.Rows.Count <= 0)
                    throw new ExceptionHlp(WebMsg.SINC_EMPRESA_CONFIG_INVAL, new object[] { "Não há parâmetros para a empresa informada" });

                // Keeps only company-specific rows. The filter runs after the empty check, so the
                // returned table may still have no rows.
                if (UseLocal)
                {
                    DtParam.DefaultView.RowFilter = "empresa_id IS NOT NULL";
                    DtParam = DtParam.DefaultView.ToTable();
                }

                DtParam.TableName = TBL_PARAM;
                Ds = new DataSet();
                Ds.Tables.Add(DtParam);

                var DP = new DataPackHlp();
                DP.SetData(Ds);
                return DP;
            }
            finally
            {
                DtParam = null;
                Ds = null;
            }
        }

        /// <summary>
        /// Método que recebe os parâmetros do sincronizador e os grava no sistema
        /// </summary>
        /// <param name="DataPack">Objeto contendo os dados do sincronizador</param>
        public string EnviarParametro(DataPackHlp DataPack)
        {
            DataSet Ds = null;
            string Ret = "";

            try
            {
                Ds = DataPack.GetData();
                // Works only when the pack holds exactly one table; otherwise nothing is written
                // and an empty string is returned.
                if (Ds != null && Ds.Tables.Count == 1)
                {
                    short retry = 0; 
                    while (true)
                    {  
                        try
                        {
                            Sql.BeginTransaction();                            
                            foreach (DataRow Dr in Ds.Tables[0].Rows)
                            {
                                string ParamNome = Convert.ToString(Dr["nome"]);
                                string ParamValue = Sql.IsNull<string>(Dr["valor"], "");
                                string ParamDetail = Sql.IsNull<string>(Dr["detalhe"], "");
                                // A null category becomes 0 and a null company id below becomes 0.
                                short ParamCategory = Sql.IsNull<short>(Dr["categoria"], (short)0);
                                int EmpresaId = 0;
                                if (Dr["empresa_id"] != DBNull.Value)
                                    EmpresaId = Convert.ToInt32(Dr["empresa_id"]);
                                
                                // All rows are written in one transaction, so a failing row undoes
                                // the whole batch for that attempt.
                                DefinirParametro(ParamNome, ParamValue, EmpresaId, ParamDetail, ParamCategory);
                            }
                            Sql.Commit();
                            break;
                        }
                        catch
                        {
                            Sql.Rollback();

                            System.Threading.Thread.Sleep(500);
                            if (retry >= TRANSACTION_RETRY)
                                throw;
                        }
                        retry++;
                    }
                    Ret = "Ok";
                }
                

                return Ret;
            }
            catch
            {
                Sql.Rollback();

                throw;
            }
            finally
            {
                Ds = null;
            }
        }

        /// <summary>
        /// Método que recebe o processo da tabela ParametroBll e é retornado o resultado
        /// </summary>
        /// <param name="ParamNome">Nome do Parametro</param>
        /// <param name="ParamValue">Valor do Parametro</param>
        /// <param name="EmpresaId">Código da Empresa</param>
        /// <remarks>
        /// Chamador: SincHlp.EnviarParametro
        /// </remarks>
        public void DefinirParametro(string ParamNome, string ParamValue, int EmpresaId, string ParamDetail, short ParamCategory)
        {
            // Name and value are sent as varchar(255), detail as varchar(2048) and category as
            // smallint.
            Sql.ExecuteNonQuery("EXEC [administracao].[stp_parametro_alterar] @param_nome, @param_value, @empresa_id, @param_detail, @param_category", Sql.CreateVarcharParameter("@param_nome", 255, ParamNome),
                                                                                                                                                     Sql.CreateVarcharParameter("@param_value", 255, ParamValue),
                                                                                                                                                     Sql.CreateNumericParameter("@empresa_id", EmpresaId),
                                                                                                                                                     Sql.CreateVarcharParameter("@param_detail", 2048, ParamDetail), 
                                                                                                                                                     Sql.CreateSmallIntParameter("@param_category", ParamCategory));
        }

        /// <summary>
        /// Método que recebe os parametros da tabela ParametroSegurancaBll e retorna o resultado
        /// </summary>
        /// <param name="EmpresaId">Código da Empresa</param>
        public DataPackHlp ObterPermissao(int EmpresaId)
        {
            DataTable DtParam = null;
            DataSet Ds = null;

            try
            {             
                // The second argument is fixed at 0. No rows is an error, not an empty pack.
                DtParam = Sql.ExecuteReader("EXEC [administracao].[stp_grupo_permissao_obter] @empresa_id, 0",  Sql.CreateNumericParameter("@empresa_id", EmpresaId));
                if (DtParam == null || DtParam.Rows.Count <= 0)
                    throw new ExceptionHlp(WebMsg.SINC_EMPRESA_CONFIG_INVAL, new object[] { "Não há restrições de permissão para a empresa informada" });

                // Uses the same table name as ObterParametro.
                DtParam.TableName = TBL_PARAM;
                Ds = new DataSet();
                Ds.Tables.Add(DtParam);

                var DP = new DataPackHlp();
                DP.SetData(Ds);
                return DP;
            }
            finally
            {
                DtParam = null;
                Ds = null;
            }
        }

        /// <summary>
        /// Método que recebe as permissões do sincronizador e as grava no sistema
        /// </summary>
        /// <param name="EmpresaId">Código da Empresa</param>
        /// <param name="DataPack">Objeto contendo os dados do sincronizador</param>
        public string EnviarPermissao(int EmpresaId, DataPackHlp DataPack)
        {
            DataTable DtParam = null;
            DataSet Ds = null;
            string Ret = "";

            try
            {
                Ds = DataPack.GetData();
                if (Ds != null && Ds.Tables.Count == 1)
                {
                    short retry = 0; 
                    while (true)
                    {  
                        try
                        {
                            Sql.BeginTransaction();
 
                            // Runs before the rows on every attempt, so each retry starts again
                            // from the preparation step.
                            Sql.ExecuteNonQuery("EXEC [administracao].[stp_grupo_permissao_preparar] @empresa_id", new List<SqlParameter> { Sql.CreateNumericParameter("@empresa_id", EmpresaId)});
                            foreach (DataRow Dr in Ds.Tables[0].Rows)
                            {
                                // Type 0 rows add a group permission. Any other type grants the
                                // permission to the employee found by external code.
                                if (Convert.ToInt32(Dr["tipo"]).Equals(0))
                                {
                                    Sql.ExecuteNonQuery("EXEC [administracao].[stp_grupo_adicionar_item] @grupo_id, @permissao_id, @tag, @empresa_id",
                                                            new List<SqlParameter> { Sql.CreateNumericParameter("@grupo_id", Convert.ToInt32(Dr["grupo_id"])), 
                                                                                     Sql.CreateNumericParameter("@permissao_id", Convert.ToInt32(Dr["permissao_id"])), 
                                                                                     Sql.CreateVarcharParameter("@tag", 1024, Convert.ToString(Dr["tag"])), 
                                                                                     Sql.CreateNumericParameter("@empresa_id", Convert.ToInt32(Dr["empresa_id"])) });
                                }
                                else
                                {
                                    FuncionarioPst Pst = new FuncionarioPst();
                                    Pst.Filters = new List<BaseMdl.Filter>();
                                    Pst.Filters.Add(new BaseMdl.Filter("[codigo_externo]", BaseMdl.FilterModeEnm.EQUAL, Convert.ToString(Dr["funcionario_cod"])));
                                    DtParam = Pst.Pesquisar();
                                    // A row whose employee code matches nobody is skipped without
                                    // error.
                                    if (DtParam != null && DtParam.Rows.Count > 0)
                                    {
                                        Sql.ExecuteNonQuery("EXEC [administracao].[stp_grupo_adicionar_item_func] @funcionario_id, @permissao_id, @tag",
                                                            new List<SqlParameter> { Sql.CreateNumericParameter("@funcionario_id", Convert.ToInt32(DtParam.Rows[0]["id"])),
                                                                                     Sql.CreateNumericParameter("@permissao_id", Convert.ToInt32(Dr["permissao_id"])),
                                                                                     Sql.CreateVarcharParameter("@tag", 1024, Convert.ToString(Dr["tag"])) });
                                    }
                                }
                            }
                            Sql.Commit();
                            break;
                        }
                        catch
                        {
                            Sql.Rollback();

                            System.Threading.Thread.Sleep(500);
                            if (retry >= TRANSACTION_RETRY)
                                throw;
                        }
                        retry++;
                    }
                    // "Ok" only after a commit; a pack without exactly one table returns an empty
                    // string.
                    Ret = "Ok";
                }
                
                return Ret;
            }
            catch
            {
                Sql.Rollback();

                throw;
            }
            finally
            {
                DtParam = null;
                Ds = null;
            }
        }
        
        /// <summary>
        /// Método que retorna o resumo dos envios pendentes
        /// </summary>
        /// <param name="EmpresaCod">Código da Empresa</param>
        public DataTable ObterResumoEnvioPendente(string EmpresaCod)
        {
            // Returns the procedure's table as is, with no empty check.
            DataTable value = Sql.ExecuteReader("EXEC [sinc].[stp_sinc_resumo_envio_obter] @empresa_cod", Sql.CreateParameter("@empresa_cod", SqlDbType.VarChar, EmpresaCod, 6));
            return value;
        }

        /// <summary>
        /// Método que recebe os parametros da tabela OperadoraCartaoConfig e retorna o resultado
        /// </summary>
        /// <param name="EmpresaId">Código da Empresa</param>
        public DataPackHlp ObterOperadoraCartaoConfig(int EmpresaId)
        {
            DataTable DtParam = null;
            DataSet Ds = null;

            try
            {
                // All columns for the company. Unlike the other readers there is no empty check,
                // so no rows still yields a pack.
                DtParam = Sql.ExecuteReader("SELECT * "+
                                            "  FROM [financeiro].[tbl_operadora_cartao_config] "+
                                            " WHERE [empresa_id] = @empresa_id", Sql.CreateNumericParameter("@empresa_id", EmpresaId));
                DtParam.TableName = "tbl_operadora_cartao_config";
                Ds = new DataSet();
                Ds.Tables.Add(DtParam);

                var DP = new DataPackHlp();
                DP.SetData(Ds);
                return DP;
            }
            finally
            {
                DtParam = null;
                Ds = null;
            }
        }

        /// <summary>
        /// Método que recebe as configurações de operadora de cartão e as grava no sistema
        /// </summary>
        /// <param name="EmpresaId">Código da Empresa</param>
        /// <param name="DataPack">Objeto contendo os dados do sincronizador</param>
        public string EnviarOperadoraCartaoConfig(int EmpresaId, DataPackHlp DataPack)
        {
            // Only the first row sent in each attempt passes true for @use_preparar.
            bool Preparar = true;
            DataSet Ds = null;
            string Ret = "";

            try
            {
                Ds = DataPack.GetData();
                if (Ds != null && Ds.Tables.Count == 1)
                {
                    short retry = 0; 
                    while (true)
                    {  
                        try
                        {
                            Sql.BeginTransaction();
                            // Reset on each attempt, so a retry again sends true on its first row;
                            // e.g. three rows send true, false, false.
                            Preparar = true;
                            foreach (DataRow Dr in Ds.Tables[0].Rows)
                            {
                                int NfseConfigId = 0;
                                // A null NFS-e configuration id is sent as 0.
                                if (Dr["nfse_config_id"] != DBNull.Value)
                                    NfseConfigId = Convert.ToInt32(Dr["nfse_config_id"]);
                                Sql.ExecuteNonQuery("EXEC [financeiro].[stp_operadora_cartao_sincronizar] @empresa_id, @operadora_cartao_id, @nome, @nfse_config_id, @use_preparar",
                                                     new List<SqlParameter> { Sql.CreateNumericParameter("@empresa_id", EmpresaId), 
                                                                              Sql.CreateNumericParameter("@operadora_cartao_id", Convert.ToInt32(Dr["operadora_cartao_id"])), 
                                                                              Sql.CreateVarcharParameter("@nome", 255, Convert.ToString(Dr["nome"])), 
                                                                              Sql.CreateNumericParameter("@nfse_config_id", NfseConfigId), 
                                                                              Sql.CreateBitParameter("@use_preparar", Preparar) });
                                Preparar = false;
                            }
                            Sql.Commit();
                            break;
                        }
                        catch
                        {
                            Sql.Rollback();

                            System.Threading.Thread.Sleep(500);
                            if (retry >= TRANSACTION_RETRY)
                                throw;
                        }
                        retry++;
                    }
                    Ret = "Ok";
                }
                
                return Ret;
            }
            catch
            {
                Sql.Rollback();

                throw;
            }
            finally
            {
                Ds = null;
            }
        }

        /// <summary>
        /// Método que recebe o código da empresa
        /// </summary>
        /// <param name="EmpresaCod">Código da Empresa</param>
        /// <remarks>
        /// Chamador: Program
        /// </remarks>
        public string ObterVersaoEmpresa(string EmpresaCod)
        {
            // Finds the version through the company's external code, sent as varchar(25) unlike
            // the varchar(6) used elsewhere.
            string Query =
@"SELECT A.[versao]
  FROM [sinc].[tbl_empresa_config] AS A
  INNER JOIN [administracao].[tbl_empresa] AS B
    ON A.[empresa_id] = B.[id]
  WHERE B.[codigo_externo] = @empresa_cod";

            // A null result becomes an empty string.
            return Sql.IsNull((object)Sql.ExecuteScalar(Query, Sql.CreateVarcharParameter("@empresa_cod", 25, EmpresaCod)), "");
        }

        /// <summary>
        /// Classe que representa um Item de Sincronização
        /// </summary>
        private class SincItemHlp
        {
            /// <summary>
            /// The table name, also the first segment of a transported table name and the insert
            /// target in Receber.
            /// </summary>
            public string TblNameSinc { get; set; }
            /// <summary>
            /// Procedure run by Enviar to produce the rows sent for this item.
            /// </summary>
            public string SpNameSincEnviar { get; set; }
            /// <summary>
            /// Procedure run by Receber after the item's rows have been written.
            /// </summary>
            public string SpNameSincReceber { get; set; }
            
            public SincItemHlp(string TblNameSinc, string SpNameSincEnviar, string SpNameSincReceber)
            {
                this.TblNameSinc = TblNameSinc;
                this.SpNameSincEnviar = SpNameSincEnviar;
                this.SpNameSincReceber = SpNameSincReceber;
            }
        }

        #region Destrutores
        /// <summary>
        /// Releases nothing; the lazily created SqlHlp is left as it is.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// Only calls the empty Dispose.
        /// </summary>
        ~SincHlp()
        {
            this.Dispose();
        }
        #endregion
    }
}
