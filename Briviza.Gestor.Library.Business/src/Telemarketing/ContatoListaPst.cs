/*
 * Wraps calls to telemarketing stored procedures and one scalar function for contact lists. Each
 * call sends its arguments as typed SqlParameters through the inherited Sql helper and returns a
 * DataTable, a scalar or nothing. Every DataActionItf member of this class throws ExceptionHlp, so
 * callers use the procedure wrappers below instead. Hierarchy codes and their text come from
 * ObterHierarquia and ObterHierarquiaDesc, and Obter is the only call that runs inside an explicit
 * transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Business.Classes.Telemarketing.Model;

namespace Briviza.Gestor.Library.Business.Classes.Telemarketing
{
    public class ContatoListaPst : ContatoListaMdl, DataActionItf
    {
        /// <summary>
        /// Like the other interface members here, it throws ExceptionHlp on every call, so code
        /// holding a DataActionItf reference cannot search through this type.
        /// </summary>
        public DataTable Pesquisar()
        {
            throw new ExceptionHlp("Recurso indisponível no momento.");
        }
        
        public void Incluir(out Int32 NewId)
        {
            throw new ExceptionHlp("Recurso indisponível no momento.");
        }

        public void Incluir()
        {
            throw new ExceptionHlp("Recurso indisponível no momento.");
        }

        public void Alterar()
        {
            throw new ExceptionHlp("Recurso indisponível no momento.");
        }

        public void Excluir()
        {
            throw new ExceptionHlp("Recurso indisponível no momento.");
        }

        /// <summary>
        /// Throws on every call, and the constructors below call it for any FillMode except VAZIO.
        /// </summary>
        public void Carregar()
        {
            throw new ExceptionHlp("Recurso indisponível no momento.");
        }

        public void Preencher(DataRow Row)
        {
            throw new ExceptionHlp("Recurso indisponível no momento.");
        }

        /// <summary>
        /// Unlike ContatoScriptPst.Preencher, this throws even for DBNull input.
        /// </summary>
        public static ContatoListaPst Preencher(Object RowId, BaseMdl.FillModeEnm FillMode = BaseMdl.FillModeEnm.VAZIO)
        {
            throw new ExceptionHlp("Recurso indisponível no momento.");
        }
        
        /// <summary>
        /// Runs a scalar-valued function inside a SELECT and converts its single value.
        /// Convert.ToString turns a null or DBNull result into an empty string, so a code with no
        /// description yields "" rather than null.
        /// </summary>
        public String ObterHierarquiaDesc(Int16 Hierarquia)
        {
            return Convert.ToString(Sql.ExecuteScalar("SELECT [telemarketing].[stf_contato_lista_hierarquia_desc](@hierarquia)", 
                     new SqlParameter[] { Sql.CreateSmallIntParameter("@hierarquia", Hierarquia, true) }));
        }

        /// <summary>
        /// Convenience overload that always passes UseAgc as true.
        /// </summary>
        public DataTable ObterHierarquia(Int32 EmpresaId)
        {
            return ObterHierarquia(EmpresaId, true);
        }

        /// <summary>
        /// Returns the procedure's result set as a DataTable. UseAgc goes as a bit parameter, so
        /// true becomes 1 and false becomes 0.
        /// </summary>
        public DataTable ObterHierarquia(Int32 EmpresaId, Boolean UseAgc)
        {
            return Sql.ExecuteReader(
                  "EXEC [telemarketing].[stp_contato_lista_hierarquia_obter] " +
                        "@empresa_id, " +
                        "@use_agc",
                     new SqlParameter[] {
                        Sql.CreateNumericParameter("@empresa_id", EmpresaId),
                        Sql.CreateBitParameter("@use_agc", UseAgc)
                     });
        }

        /// <summary>
        /// The placeholders are passed positionally to the procedure, so their order in this string
        /// must match the procedure's parameter list. The order of the SqlParameter array does not
        /// matter, because it only binds each name to a value.
        /// </summary>
        public Int32 Gerar(ContatoListaGerarMdl Params)
        {
            String Parametros =
                   "@auditoria, " +
                   "@empresa_id, " +
                   "@consultor_id, " +
                   "@data_inicio_vis, " +
                   "@data_final_vis, " +
                   "@data_inicio_alv, " +
                   "@data_final_alv, " +
                   "@data_inicio_ald, " +
                   "@data_final_ald, " +
                   "@data_inicio_agv, " +
                   "@data_final_agv, " +
                   "@data_inicio_agc, " +
                   "@data_final_agc, " +
                   "@data_inicio_psv, " +
                   "@data_final_psv, " +
                   "@hierarquias";

            // Convert.ToInt32 maps a null scalar to 0 but throws InvalidCastException on DBNull.
            // Every DateTime in Params is sent, so an unset pair is DateTime.MinValue when it
            // reaches CreateDateParameter.
            return Convert.ToInt32(Sql.ExecuteScalar("EXEC [telemarketing].[stp_contato_lista_gerar] " + Parametros,
                     new SqlParameter[] {
                        Sql.CreateVarcharParameter("@auditoria", 255, Params.Auditoria),
                        Sql.CreateNumericParameter("@empresa_id", Params.EmpresaId),
                        Sql.CreateNumericParameter("@consultor_id", Params.ConsultorId),
                        Sql.CreateDateParameter("@data_inicio_vis", Params.DataInicioVis),
                        Sql.CreateDateParameter("@data_final_vis", Params.DataFinalVis),
                        Sql.CreateDateParameter("@data_inicio_alv", Params.DataInicioAlv),
                        Sql.CreateDateParameter("@data_final_alv", Params.DataFinalAlv),
                        Sql.CreateDateParameter("@data_inicio_ald", Params.DataInicioAld),
                        Sql.CreateDateParameter("@data_final_ald", Params.DataFinalAld),
                        Sql.CreateDateParameter("@data_inicio_agv", Params.DataInicioAgv),
                        Sql.CreateDateParameter("@data_final_agv", Params.DataFinalAgv),
                        Sql.CreateDateParameter("@data_inicio_agc", Params.DataInicioAgc),
                        Sql.CreateDateParameter("@data_final_agc", Params.DataFinalAgc),
                        Sql.CreateDateParameter("@data_inicio_psv", Params.DataInicioPsv),
                        Sql.CreateDateParameter("@data_final_psv", Params.DataFinalPsv),
                        Sql.CreateVarcharParameter("@hierarquias", 255, Params.Hierarquias)
                     }));
        }

        /// <summary>
        /// Top is sent as a smallint, so it must fit between -32768 and 32767. The other ids go as
        /// numeric parameters.
        /// </summary>
        public DataTable Obter(Int32 EmpresaId, Int32 ConsultorId, String Hierarquias, Int16 Top, Int32 ItemListaId)
        {
            try
            {
                // The read runs inside an explicit transaction on the shared Sql helper, so
                // whatever the procedure changes is committed only after the whole result set has
                // been loaded into the DataTable.
                Sql.BeginTransaction();
                DataTable _data = Sql.ExecuteReader("EXEC [telemarketing].[stp_contato_lista_obter] " +
                    "@empresa_id, @consultor_id, @hierarquias, @top, @item_lista_id",
                     new SqlParameter[] {
                        Sql.CreateNumericParameter("@empresa_id", EmpresaId),
                        Sql.CreateNumericParameter("@consultor_id", ConsultorId),
                        Sql.CreateVarcharParameter("@hierarquias", 255, Hierarquias),
                        Sql.CreateSmallIntParameter("@top", Top),
                        Sql.CreateNumericParameter("@item_lista_id", ItemListaId)
                     });

                Sql.Commit();
                return _data;
            }
            catch
            {
                // Any failure, in the procedure or while reading, rolls the transaction back
                // first. The bare throw then rethrows the exception with its original stack trace.
                Sql.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Sends seven values to the procedure. As in Gerar, the placeholder order in the text must
        /// match the procedure's parameter order, and Tipo goes as a smallint.
        /// </summary>
        public void Atender(Int32 Id, Int32 EmpresaId, Int32 ConsultorId, String Auditoria, Int16 Tipo, Int32 ContatoId, Int32 NovaOrdem)
        {
            Sql.ExecuteReader("EXEC [telemarketing].[stp_contato_lista_atender] @id, @empresa_id, @consultor_id, @auditoria, @tipo, @contato_id, @nova_ordem",
                     new SqlParameter[] { 
                        Sql.CreateNumericParameter("@id", Id), 
                        Sql.CreateNumericParameter("@empresa_id", EmpresaId), 
                        Sql.CreateNumericParameter("@consultor_id", ConsultorId), 
                        Sql.CreateVarcharParameter("@auditoria", 255, Auditoria),
                        Sql.CreateSmallIntParameter("@tipo", Tipo, true),
                        Sql.CreateNumericParameter("@contato_id", ContatoId),
                        Sql.CreateNumericParameter("@nova_ordem", NovaOrdem)
                     });
        }

        /// <summary>
        /// Runs the procedure for one company and consultor and returns whatever result set it
        /// selects. Auditoria is sent as varchar(255).
        /// </summary>
        public DataTable ConsultorGerar(Int32 EmpresaId, Int32 ConsultorId, String Auditoria)
        {
            return Sql.ExecuteReader("EXEC [telemarketing].[stp_contato_lista_consultor_gerar] @empresa_id, @consultor_id, @auditoria",
                     new SqlParameter[] {
                        Sql.CreateNumericParameter("@empresa_id", EmpresaId),
                        Sql.CreateNumericParameter("@consultor_id", ConsultorId),
                        Sql.CreateVarcharParameter("@auditoria", 255, Auditoria)
                     });
        }

        #region contrutores

        /// <summary>Construtor padrão.</summary>
        public ContatoListaPst() : base() 
        { 
            // Only sets FillMode, so this constructor never reaches Carregar.
            FillMode = FillModeEnm.COMPLETO;
        }

        /// <summary>
        /// Delegates with COMPLETO, so this overload always reaches Carregar and throws
        /// ExceptionHlp.
        /// </summary>
        public ContatoListaPst(Int32 Id) : this(Id, FillModeEnm.COMPLETO)
        {
        }

        public ContatoListaPst(Int32 Id, FillModeEnm FillMode)
        { 
            base.Id = Id;
            this.FillMode = FillMode;
            
            // Any mode other than VAZIO calls Carregar after Id is set. Because Carregar throws
            // here, only VAZIO returns an instance.
            if (this.FillMode != FillModeEnm.VAZIO)
                this.Carregar();
        }

        #endregion
    }
}
