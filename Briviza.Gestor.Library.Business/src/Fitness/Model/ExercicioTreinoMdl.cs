/*
 * Abstract data holder for one ExercicioTreino entry of a FichaTreinoPst. It links the entry to an
 * ExercicioGrupoPst, to an EmpresaPst named EmpresaGrupo and to an ArquivoPst used as Imagem.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Business.Classes.Fitness.Model
{
    public abstract class ExercicioTreinoMdl : BaseMdl
    {
        #region "PROPRIEDADES:Status,Auditoria,Codigo,EmpresaGrupo,FichaTreino,ExercicioGrupo,Descricao,Divisao,Serie,Repeticao,Ordem,Imagem,Intervalo,CodigoExterno"

        #region "Status"
        public string Status { get; set; }
        #endregion

        #region "Auditoria"
        public string Auditoria { get; set; }
        #endregion

        public FichaTreinoPst FichaTreino { get; set; }

        public string CodigoExterno { get; set; }
        public string Descricao { get; set; }

        /// <summary>
        /// Divisao, Serie, Repeticao and Intervalo are strings rather than numbers, so nothing here
        /// checks their format or range.
        /// </summary>
        public string Divisao { get; set; }

        public string Serie { get; set; }

        public string Repeticao { get; set; }
        public string Intervalo { get; set; }
        /// <summary>
        /// Ordem is the only numeric field, a short.
        /// </summary>
        public short Ordem { get; set; }
        public ArquivoPst Imagem { get; set; }
        public ExercicioGrupoPst ExercicioGrupo { get; set; }
        public EmpresaPst EmpresaGrupo { get; set; }

        #endregion
    }
}
