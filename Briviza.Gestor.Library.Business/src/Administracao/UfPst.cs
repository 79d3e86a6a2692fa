/*
 * Exposes the [administracao].[tbl_uf] list for reading only: Pesquisar returns every row ordered
 * by sigla, and every other DataActionItf member throws the unavailable-resource exception.
 */
using System.Data;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Core.Interfaces;

namespace Briviza.Gestor.Library.Business.Classes.Administracao
{
    public class UfPst : UfMdl, DataActionItf
    {
        #region Metodos Implementados

        public DataTable Pesquisar()
        {
            // sigla is returned twice, once under the alias nome, and the table's own nome comes
            // back as nome_completo, so callers reading nome get the sigla.
            return Sql.ExecuteReader(@"SELECT A.[id], A.[sigla], A.[sigla] AS [nome], A.[nome] AS [nome_completo] FROM [administracao].[tbl_uf] AS A ORDER BY A.[sigla];");
        }

        public void Incluir()
        {
            throw new ExceptionHlp("Recurso indisponível no momento.");
        }
        public void Incluir(out int NewId)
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

        public void Carregar()
        {
            throw new ExceptionHlp("Recurso indisponível no momento.");
        }

        public void Preencher(DataRow Row)
        {
            throw new ExceptionHlp("Recurso indisponível no momento.");
        }

        #endregion

        #region Ciclo de Créditos

        /// <summary>
        /// Construtor.
        /// </summary>
        public UfPst()
        {
            // Only FillMode is set; nothing is loaded.
            FillMode = FillModeEnm.Minimal;
        }

        #endregion
    }
}
