/*
 * Reads and writes one workout exercise row through the fitness stored procedures, using fields
 * inherited from ExercicioTreinoMdl. Incluir, Alterar and Excluir each build the same parameter
 * list with Parametrizar and pass it, with a procedure call, to inherited helpers. The attached
 * image is handled before or after the row is written. Carregar runs the search procedure and
 * fills the object from a single returned row. The Id constructors call Carregar unless the fill
 * mode is Quick, so the static Preencher, which defaults to Quick, yields objects that carry an Id
 * without a database read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Enums;
using System.Drawing;

namespace Briviza.Gestor.Library.Business.Classes.Fitness
{
    public class ExercicioTreinoPst : ExercicioTreinoMdl, DataActionItf
    {
        private const string COMMON_ATTRIBUTES_INSERT_UPDATE = "@status, @auditoria, @ficha_treino_id, @codigo_externo, @descricao, @divisao, @serie, @repeticao, @intervalo, @ordem, @imagem_id, @exercicio_grupo_id, @empresa_grupo_id";
        
        public DataTable Pesquisar()
        {
            const string sql = "EXEC [fitness].[stp_exercicio_treino_pesquisar]";

            return Pesquisar(sql);
        }

        public void Incluir()
        {
            int newId;

            // The new key is dropped here; callers that need it use the overload with the out
            // parameter.
            Incluir(out newId);
        }

        public void Incluir(out int NewId)
        {
            // PreIncluir runs before Parametrizar, which reads Imagem.TempId first when filling
            // @imagem_id.
            if (Imagem != null)
            {
                Imagem.PreIncluir();
            }

            const string sql = "EXEC [fitness].[stp_exercicio_treino_incluir] @id OUTPUT, " + COMMON_ATTRIBUTES_INSERT_UPDATE;

            // The procedure declares @id as OUTPUT, and the helper hands the new key back through
            // NewId.
            Incluir(sql, Parametrizar(), out NewId, false);
        }

        public void Alterar()
        {
            // Stays 0 when there is no image, so the image step after the update is skipped.
            var imagemId = 0;

            if (Imagem != null)
            {
                imagemId = Imagem.PreIncluir();
            }

            const string sql = "EXEC [fitness].[stp_exercicio_treino_alterar] @id, " + COMMON_ATTRIBUTES_INSERT_UPDATE;

            Alterar(sql, Parametrizar());

            // This runs only after the update, so the row has already been written with the
            // @imagem_id chosen by Parametrizar before Imagem.Excluir receives the id that
            // PreIncluir returned.
            if (imagemId > 0)
            {
                Imagem.Excluir(imagemId);
            }
        }

        public void Excluir()
        {
            // The image is removed before the exercise row, and only when it has a stored Id above
            // 0; an image without a positive Id is left alone.
            if (Imagem != null && Imagem.Id > 0)
            {
                Imagem.Excluir(Imagem.Id);
            }

            const string sql = "EXEC [fitness].[stp_exercicio_treino_excluir] @id, @auditoria";

            Excluir(sql, Parametrizar());
        }

        /// <summary>
        /// Fills this object from the search result and throws ExceptionHlp with BIND_NOT_FOUND
        /// unless exactly one row comes back. A null table, zero rows and several rows all end in
        /// the exception.
        /// </summary>
        public void Carregar()
        {
            DataTable tableTemp = null;

            try
            {
                tableTemp = Pesquisar();

                if (tableTemp != null)
                {
                    if (tableTemp.Rows.Count.Equals(1))
                    {
                        Preencher(tableTemp.Rows[0]);

                        return;
                    }
                }

                throw new ExceptionHlp(GlobalMsg.BIND_NOT_FOUND, "Exercício de Treino");
            }
            finally
            {
                tableTemp = null;
            }
        }

        /// <summary>
        /// Maps a result row onto the properties and keeps the raw row in Attributes. NULL text
        /// columns become empty strings and a NULL ordem becomes 0, but id is converted directly,
        /// so a NULL id throws. The ficha_treino_id reference goes through FichaTreinoPst.Preencher
        /// in its Quick default, so it is created without loading.
        /// </summary>
        public void Preencher(DataRow Row)
        {
            Attributes = Row;

            Id = Convert.ToInt32(Row["id"]);
            Status = Sql.IsNull<string>(Row["status"], "");
            Auditoria = Sql.IsNull<string>(Row["auditoria"], "");
            FichaTreino = FichaTreinoPst.Preencher(Row["ficha_treino_id"]);
            CodigoExterno = Sql.IsNull<string>(Row["codigo_externo"], "");
            Descricao = Sql.IsNull<string>(Row["descricao"], "");
            Divisao = Sql.IsNull<string>(Row["divisao"], "");
            Serie = Sql.IsNull<string>(Row["serie"], "");
            Repeticao = Sql.IsNull<string>(Row["repeticao"], "");
            Intervalo = Sql.IsNull<string>(Row["intervalo"], "");
            Ordem = Sql.IsNull<Int16>(Row["ordem"], 0);
            Imagem = ArquivoPst.Preencher(Row["imagem_id"]);
            ExercicioGrupo = ExercicioGrupoPst.Preencher(Row["exercicio_grupo_id"]);
            EmpresaGrupo = EmpresaPst.Preencher(Row["empresa_grupo_id"]);
        }

        /// <summary>
        /// Returns null for a DBNull key. Any other value is converted to int and passed to the
        /// constructor: with the default Quick mode no read happens, while any other mode loads the
        /// record through Carregar.
        /// </summary>
        public static ExercicioTreinoPst Preencher(object RowId, FillModeEnm FillMode = FillModeEnm.Quick)
        {
            if (RowId == DBNull.Value)
            {
                return null;
            }

            return new ExercicioTreinoPst(Convert.ToInt32(RowId), FillMode);
        }

        private List<SqlParameter> Parametrizar()
        {
            var parameters = new List<SqlParameter>();

            parameters.Add(Sql.CreateParameter("@local", SqlDbType.SmallInt, 0));
            parameters.Add(Sql.CreateParameter("@id", SqlDbType.Int));
            parameters.Add(Sql.CreateParameter("@status", SqlDbType.VarChar, DBNull.Value, 2));
            parameters.Add(Sql.CreateParameter("@auditoria", SqlDbType.VarChar, DBNull.Value, 255));
            parameters.Add(Sql.CreateParameter("@ficha_treino_id", SqlDbType.Int));
            parameters.Add(Sql.CreateParameter("@codigo_externo", SqlDbType.VarChar, DBNull.Value, 25));
            // The @descricao size grows with the text but never drops below 255. For example, a
            // 300-character Descricao gives 300, while a 10-character or null one gives 255.
            var lenDescricao = (Descricao ?? "").Length;

            if (lenDescricao < 255)
            {
                lenDescricao = 255;
            }

            parameters.Add(Sql.CreateParameter("@descricao", SqlDbType.VarChar, DBNull.Value, lenDescricao));
            parameters.Add(Sql.CreateParameter("@divisao", SqlDbType.VarChar, DBNull.Value, 1));
            parameters.Add(Sql.CreateParameter("@serie", SqlDbType.VarChar, DBNull.Value, 15));
            parameters.Add(Sql.CreateParameter("@repeticao", SqlDbType.VarChar, DBNull.Value, 15));
            parameters.Add(Sql.CreateParameter("@intervalo", SqlDbType.VarChar, DBNull.Value, 15));
            parameters.Add(Sql.CreateParameter("@ordem", SqlDbType.SmallInt));
            parameters.Add(Sql.CreateParameter("@imagem_id", SqlDbType.Int));
            parameters.Add(Sql.CreateParameter("@exercicio_grupo_id", SqlDbType.Int));
            parameters.Add(Sql.CreateParameter("@empresa_grupo_id", SqlDbType.Int));

            if (Id > 0)
            {
                Sql.SetValueParameter(parameters, "@id", Id);
            }

            if (!string.IsNullOrEmpty(Status))
            {
                Sql.SetValueParameter(parameters, "@status", Status);
            }

            if (!string.IsNullOrEmpty(Auditoria))
            {
                Sql.SetValueParameter(parameters, "@auditoria", Auditoria);
            }

            if (FichaTreino != null && FichaTreino.Id > 0)
            {
                Sql.SetValueParameter(parameters, "@ficha_treino_id", FichaTreino.Id);
            }

            if (!string.IsNullOrEmpty(CodigoExterno))
            {
                Sql.SetValueParameter(parameters, "@codigo_externo", CodigoExterno);
            }

            if (!string.IsNullOrEmpty(Descricao))
            {
                Sql.SetValueParameter(parameters, "@descricao", Descricao);
            }

            if (!string.IsNullOrEmpty(Divisao))
            {
                Sql.SetValueParameter(parameters, "@divisao", Divisao);
            }

            if (!string.IsNullOrEmpty(Serie))
            {
                Sql.SetValueParameter(parameters, "@serie", Serie);
            }

            if (!string.IsNullOrEmpty(Repeticao))
            {
                Sql.SetValueParameter(parameters, "@repeticao", Repeticao);
            }

            if (!string.IsNullOrEmpty(Intervalo))
            {
                Sql.SetValueParameter(parameters, "@intervalo", Intervalo);
            }

            if (Ordem > 0)
            {
                Sql.SetValueParameter(parameters, "@ordem", Ordem);
            }

            // A TempId above 0 wins over Id, so an image prepared by PreIncluir is referenced by
            // its temporary id. When neither is above 0, @imagem_id gets no value.
            var imagemId = 0;
            if (Imagem != null)
            {
                if (Imagem.TempId > 0)
                {
                    imagemId = Imagem.TempId;
                }
                else if (Imagem.Id > 0)
                {
                    imagemId = Imagem.Id;
                }
            }

            if (imagemId > 0)
            {
                Sql.SetValueParameter(parameters, "@imagem_id", imagemId);
            }

            if (ExercicioGrupo != null && ExercicioGrupo.Id > 0)
            {
                Sql.SetValueParameter(parameters, "@exercicio_grupo_id", ExercicioGrupo.Id);
            }

            if (EmpresaGrupo != null && EmpresaGrupo.Id > 0)
            {
                Sql.SetValueParameter(parameters, "@empresa_grupo_id", EmpresaGrupo.Id);
            }

            return parameters;
        }

        /// <summary>
        /// Returns the given image's ImageClone, or null when no image is passed. The parameter
        /// shadows the Imagem property, so the object's own image is never read here.
        /// </summary>
        public Bitmap ObterReplicaImagem(ArquivoPst Imagem)
        {
            Bitmap imagem = null;

            if (Imagem != null)
            {
                imagem = Imagem.ImageClone();
            }

            return imagem;
        }
        
        /// <summary>
        /// Runs the preparation procedure for one template, sending only the template id and this
        /// object's Auditoria. FichaTreinoPst calls it before it writes that template's exercises.
        /// </summary>
        public void Preparar(int FichaTreinoId)
        {
            var sql = "EXEC [fitness].[stp_exercicio_treino_preparar] "
                + "@ficha_treino_id, @auditoria";
            
            Sql.ExecuteNonQuery(sql, new List<SqlParameter>()
            {
                Sql.CreateParameter("@ficha_treino_id", SqlDbType.Int, FichaTreinoId),
                Sql.CreateVarcharParameter("@auditoria", 255, Auditoria)
            }.ToArray());
        }
  
        /// <summary>
        /// Parameterless construction sets Flex but loads nothing, unlike the constructors that
        /// take an Id.
        /// </summary>
        public ExercicioTreinoPst()
        {
            FillMode = FillModeEnm.Flex;
        }

        public ExercicioTreinoPst(int Id)
            : this(Id, FillModeEnm.Flex)
        {
        }

        /// <summary>
        /// Any mode other than Quick loads the record at once, so a missing record, or a search
        /// that returns several rows, throws from the constructor.
        /// </summary>
        public ExercicioTreinoPst(int Id, FillModeEnm FillMode)
        {
            this.Id = Id;
            this.FillMode = FillMode;

            if (this.FillMode != FillModeEnm.Quick)
            {
                Carregar();
            }
        }
    }
}
