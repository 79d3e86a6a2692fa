/*
 * Abstract data holder for a FichaTreino. It has an EmpresaGrupo link, Descricao, Sexo and
 * Observacao text, a pair of shorts from IdadeInicio to IdadeFinal, the Avulso flag and a
 * TreinoObjetivoEnm Objetivo.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Core.Classes.Base;
using System.Collections.Generic;

namespace Briviza.Gestor.Library.Business.Classes.Fitness.Model
{
    public abstract class FichaTreinoMdl : BaseMdl
    {
        #region "PROPRIEDADES:Status,Auditoria,Codigo,EmpresaGrupo,Descricao,Sexo,IdadeInicio,IdadeFinal,Observacao,Avulso,Objetivo,CodigoExterno"

        #region "Status"
        public string Status { get; set; }
        #endregion

        #region "Auditoria"
        public string Auditoria { get; set; }
        #endregion

        public EmpresaPst EmpresaGrupo { get; set; }
        public string Descricao { get; set; }
        public string Sexo { get; set; }
        /// <summary>
        /// Nothing here checks that IdadeInicio is not greater than IdadeFinal.
        /// </summary>
        public short IdadeInicio { get; set; }
        public short IdadeFinal { get; set; }
        public string Observacao { get; set; }
        public bool Avulso { get; set; }
        public TreinoObjetivoEnm Objetivo { get; set; }
        public string CodigoExterno { get; set; }

        #endregion

        /// <summary>
        /// Lives outside the properties region and holds the ExercicioTreinoPst entries. It stays
        /// null until something assigns it.
        /// </summary>
        public List<ExercicioTreinoPst> ExercicioList { get; set; }
    }
}
