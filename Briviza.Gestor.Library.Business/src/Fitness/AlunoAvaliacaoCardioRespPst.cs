/*
 * Maps one cardio-respiratory assessment record to this object and back, using stored procedures
 * in the fitness schema to search, insert, update and delete it. Parametrizar turns the current
 * property values into SQL parameters for the write commands. Preencher copies a result row into
 * the properties. Loading goes through Pesquisar, and Carregar accepts only a single-row result.
 * The constructors give one of three things: a blank instance, an instance loaded by Id depending
 * on the fill mode, or the active record linked to a given parent assessment, which stays blank
 * when nothing matches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Briviza.Gestor.Library.Business.Classes;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;

namespace Briviza.Gestor.Library.Business.Classes.Fitness
{
    public class AlunoAvaliacaoCardioRespPst : AlunoAvaliacaoCardioRespMdl, DataActionItf
    {
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "" +
            "@status, @auditoria, @aluno_avaliacao_id, @protocolo, @cooper_distancia_percorrida, @milha_tempo_final, @milha_frequencia_cardiaca, @astrand_carga_de_trabalho, @astrand_frequencia_cardiaca_1, @astrand_frequencia_cardiaca_2, @astrand_frequencia_cardiaca_3, @astrand_frequencia_cardiaca_4, @astrand_frequencia_cardiaca_5, @astrand_pressao_arterial_1, @astrand_pressao_arterial_2, @astrand_pressao_arterial_3, @astrand_pressao_arterial_4, @astrand_pressao_arterial_5, @condicao_do_avaliado, @vo_maximo_previsto, @vo_maximo_obtido, @deficit_aerobico_funcional, @freq_cardio_katch_mcadler, @altura_banco_balke, @subidas_banco_balke, @vo_fx0, @vo_fx1, @vo_fx2, @vo_fx3, @vo_fx4, @vo_fx5, @codigo_externo";

        // Manipulação de dados
        public DataTable Pesquisar()
        {
            // No parameters are passed here, so any narrowing of the result comes from state held
            // outside this call; the parent-assessment constructor sets Filters just before
            // calling this.
            return Pesquisar(@"EXEC [fitness].[stp_aluno_avaliacao_cardioresp_pesquisar]");
        }

        public void Incluir()
        {
            // The generated id is discarded here, so callers that need it must use the overload
            // with the out parameter.
            int NewId = 0;
            Incluir(out NewId);
        }

        public void Incluir(out int NewId)
        {
            // The new row id comes back through the @id OUTPUT parameter into NewId.
            Incluir(@"EXEC [fitness].[stp_aluno_avaliacao_cardioresp_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar(), out NewId, false);
        }

        public void Alterar()
        {
            // Update uses the same shared list as insert, with @id naming the row to change, so Id
            // must already hold an existing row id.
            Alterar(@"EXEC [fitness].[stp_aluno_avaliacao_cardioresp_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE, Parametrizar());
        }

        public void Excluir()
        {
            // Only @id and @auditoria are named in the command, but the full Parametrizar list is
            // handed over; Auditoria should be set before the call, as AlunoAvaliacaoPst.Processar
            // does.
            Excluir(@"EXEC [fitness].[stp_aluno_avaliacao_cardioresp_excluir] @id, @auditoria", Parametrizar());
        }

        public void Carregar()
        {
            DataTable Table = null;

            try
            {
                Table = Pesquisar();

                // Exactly one row is the only success case: a null table, an empty result or two
                // or more rows all fall through to the exception below.
                if ((Table is DataTable))
                {
                    if (Table.Rows.Count.Equals(1))
                    {
                        Preencher(Table.Rows[0]);

                        return;
                    }
                }

                // Zero rows and several rows both reach this same exception, so the message does
                // not tell the two cases apart.
                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Avaliação Cardio-Respiratória");
            }
            finally
            {
                Table = null;
            }
        }

        public void Preencher(DataRow Row)
        {
            // Attributes keeps the whole source row alongside the typed properties.
            Attributes = Row;
            // id and aluno_avaliacao_id are read with Convert.ToInt32 and no fallback, so a DBNull
            // in either makes Convert throw; every other column goes through Sql.IsNull with a
            // fallback of 0 or an empty string.
            Id = Convert.ToInt32(Row["id"]);
            Status = Sql.IsNull<string>(Row["status"], "");
            Auditoria = Sql.IsNull<string>(Row["auditoria"], "");
            AlunoAvaliacaoId = Convert.ToInt32(Row["aluno_avaliacao_id"]);
            Protocolo = Sql.IsNull<short>(Row["protocolo"], 0);
            CooperDistanciaPercorrida = Sql.IsNull<short>(Row["cooper_distancia_percorrida"], 0);
            MilhaTempoFinal = Sql.IsNull<short>(Row["milha_tempo_final"], 0);
            MilhaFrequenciaCardiaca = Sql.IsNull<short>(Row["milha_frequencia_cardiaca"], 0);
            AstrandCargaDeTrabalho = Sql.IsNull<short>(Row["astrand_carga_de_trabalho"], 0);
            AstrandFrequenciaCardiaca1 = Sql.IsNull<short>(Row["astrand_frequencia_cardiaca_1"], 0);
            AstrandFrequenciaCardiaca2 = Sql.IsNull<short>(Row["astrand_frequencia_cardiaca_2"], 0);
            AstrandFrequenciaCardiaca3 = Sql.IsNull<short>(Row["astrand_frequencia_cardiaca_3"], 0);
            AstrandFrequenciaCardiaca4 = Sql.IsNull<short>(Row["astrand_frequencia_cardiaca_4"], 0);
            AstrandFrequenciaCardiaca5 = Sql.IsNull<short>(Row["astrand_frequencia_cardiaca_5"], 0);
            AstrandPressaoArterial1 = Sql.IsNull<string>(Row["astrand_pressao_arterial_1"], "");
            AstrandPressaoArterial2 = Sql.IsNull<string>(Row["astrand_pressao_arterial_2"], "");
            AstrandPressaoArterial3 = Sql.IsNull<string>(Row["astrand_pressao_arterial_3"], "");
            AstrandPressaoArterial4 = Sql.IsNull<string>(Row["astrand_pressao_arterial_4"], "");
            AstrandPressaoArterial5 = Sql.IsNull<string>(Row["astrand_pressao_arterial_5"], "");
            CondicaoDoAvaliado = Sql.IsNull<short>(Row["condicao_do_avaliado"], 0);
            // These three columns are read as float, the only non-integer numbers in the record,
            // matching the CreateFloatParameter calls in Parametrizar.
            VoMaximoPrevisto = Sql.IsNull<float>(Row["vo_maximo_previsto"], 0);
            VoMaximoObtido = Sql.IsNull<float>(Row["vo_maximo_obtido"], 0);
            DeficitAerobicoFuncional = Sql.IsNull<float>(Row["deficit_aerobico_funcional"], 0);
            FreqCardioKatchMcadler = Sql.IsNull<short>(Row["freq_cardio_katch_mcadler"], 0);
            AlturaBancoBalke = Sql.IsNull<short>(Row["altura_banco_balke"], 0);
            SubidasBancoBalke = Sql.IsNull<short>(Row["subidas_banco_balke"], 0);
            // The vo_fx columns are text, not numbers, and are written back with a length of 25.
            VoFx0 = Sql.IsNull<string>(Row["vo_fx0"], "");
            VoFx1 = Sql.IsNull<string>(Row["vo_fx1"], "");
            VoFx2 = Sql.IsNull<string>(Row["vo_fx2"], "");
            VoFx3 = Sql.IsNull<string>(Row["vo_fx3"], "");
            VoFx4 = Sql.IsNull<string>(Row["vo_fx4"], "");
            VoFx5 = Sql.IsNull<string>(Row["vo_fx5"], "");
            CodigoExterno = Sql.IsNull<string>(Row["codigo_externo"], "");
        }

        // Atribuição e preenchimento de classes
        static public AlunoAvaliacaoCardioRespPst Preencher(object RowId, BaseMdl.FillModeEnm FillMode = BaseMdl.FillModeEnm.None)
        {
            // DBNull gives null instead of an object. Otherwise the default fill mode None only
            // sets Id, and any other mode loads the row at once. For example, Preencher(7) yields
            // an unloaded object with Id 7, while Preencher(7, NewInstance) runs Carregar and
            // throws unless exactly one row is found.
            return (RowId == DBNull.Value ? null : new AlunoAvaliacaoCardioRespPst(Convert.ToInt32(RowId), FillMode));
        }

        // Miscelâneas
        public List<SqlParameter> Parametrizar()
        {
            // Built from the current property values on every call, so the properties must be set
            // before Incluir, Alterar or Excluir. @id is included here, and every name used by the
            // three commands has an entry in this list.
            return new List<SqlParameter>
            {
                Sql.CreateNumericParameter("@id", Id),
                Sql.CreateVarcharParameter("@status", 2, Status),
                Sql.CreateVarcharParameter("@auditoria", 255, Auditoria),
                Sql.CreateNumericParameter("@aluno_avaliacao_id", AlunoAvaliacaoId),
                Sql.CreateSmallIntParameter("@protocolo", Protocolo),
                Sql.CreateSmallIntParameter("@cooper_distancia_percorrida", CooperDistanciaPercorrida),
                Sql.CreateSmallIntParameter("@milha_tempo_final", MilhaTempoFinal),
                Sql.CreateSmallIntParameter("@milha_frequencia_cardiaca", MilhaFrequenciaCardiaca),
                Sql.CreateSmallIntParameter("@astrand_carga_de_trabalho", AstrandCargaDeTrabalho),
                Sql.CreateSmallIntParameter("@astrand_frequencia_cardiaca_1", AstrandFrequenciaCardiaca1),
                Sql.CreateSmallIntParameter("@astrand_frequencia_cardiaca_2", AstrandFrequenciaCardiaca2),
                Sql.CreateSmallIntParameter("@astrand_frequencia_cardiaca_3", AstrandFrequenciaCardiaca3),
                Sql.CreateSmallIntParameter("@astrand_frequencia_cardiaca_4", AstrandFrequenciaCardiaca4),
                Sql.CreateSmallIntParameter("@astrand_frequencia_cardiaca_5", AstrandFrequenciaCardiaca5),
                Sql.CreateVarcharParameter("@astrand_pressao_arterial_1", 50, AstrandPressaoArterial1),
                Sql.CreateVarcharParameter("@astrand_pressao_arterial_2", 50, AstrandPressaoArterial2),
                Sql.CreateVarcharParameter("@astrand_pressao_arterial_3", 50, AstrandPressaoArterial3),
                Sql.CreateVarcharParameter("@astrand_pressao_arterial_4", 50, AstrandPressaoArterial4),
                Sql.CreateVarcharParameter("@astrand_pressao_arterial_5", 50, AstrandPressaoArterial5),
                Sql.CreateSmallIntParameter("@condicao_do_avaliado", CondicaoDoAvaliado),
                Sql.CreateFloatParameter("@vo_maximo_previsto", VoMaximoPrevisto),
                Sql.CreateFloatParameter("@vo_maximo_obtido", VoMaximoObtido),
                Sql.CreateFloatParameter("@deficit_aerobico_funcional", DeficitAerobicoFuncional, true),
                Sql.CreateSmallIntParameter("@freq_cardio_katch_mcadler", FreqCardioKatchMcadler),
                Sql.CreateSmallIntParameter("@altura_banco_balke", AlturaBancoBalke),
                Sql.CreateSmallIntParameter("@subidas_banco_balke", SubidasBancoBalke),
                Sql.CreateVarcharParameter("@vo_fx0", 25, VoFx0),
                Sql.CreateVarcharParameter("@vo_fx1", 25, VoFx1),
                Sql.CreateVarcharParameter("@vo_fx2", 25, VoFx2),
                Sql.CreateVarcharParameter("@vo_fx3", 25, VoFx3),
                Sql.CreateVarcharParameter("@vo_fx4", 25, VoFx4),
                Sql.CreateVarcharParameter("@vo_fx5", 25, VoFx5),
                Sql.CreateVarcharParameter("@codigo_externo", 25, CodigoExterno)
            };
        }

        // Construtores
        public AlunoAvaliacaoCardioRespPst()
        {
            // Blank instance for a new record: nothing is loaded here. If its Id is still 0 or
            // less when the parent saves, AlunoAvaliacaoPst.Processar inserts it.
            FillMode = BaseMdl.FillModeEnm.NewInstance;
        }

        /// <summary>
        /// Loads immediately: NewInstance is not None, so Carregar runs and throws unless exactly
        /// one row matches.
        /// </summary>
        public AlunoAvaliacaoCardioRespPst(int Id) : this(Id, BaseMdl.FillModeEnm.NewInstance)
        {
        }

        public AlunoAvaliacaoCardioRespPst(int Id, BaseMdl.FillModeEnm FillMode)
        {
            this.Id = Id;
            this.FillMode = FillMode;

            // Only None skips the load; with None the object holds just the given Id and fill
            // mode.
            if (!this.FillMode.Equals(BaseMdl.FillModeEnm.None))
                Carregar();
        }

        /// <summary>
        /// this() runs first and sets FillMode to NewInstance, but no load by Id happens.
        /// </summary>
        public AlunoAvaliacaoCardioRespPst(AlunoAvaliacaoPst AlunoAvaliacao) : this()
        {
            DataTable Table = null;

            try
            {
                // Filters is replaced, not appended to. It narrows the next Pesquisar to active
                // rows ('AT') belonging to the given parent assessment.
                Filters = new List<BaseMdl.Filter>();
                Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.And));
                Filters.Add(new BaseMdl.Filter("[aluno_avaliacao_id]", BaseMdl.FilterModeEnm.EqualNumeric, AlunoAvaliacao.Id));

                Table = Pesquisar();

                if ((Table is DataTable))
                {
                    // Unlike Carregar, finding no match or several matches is not an error here.
                    // The object simply stays blank, so a later save through the parent inserts a
                    // new row.
                    if (Table.Rows.Count.Equals(1))
                    {
                        Preencher(Table.Rows[0]);
                    }
                }
            }
            finally
            {
                Table = null;
            }
        }
    }
}
