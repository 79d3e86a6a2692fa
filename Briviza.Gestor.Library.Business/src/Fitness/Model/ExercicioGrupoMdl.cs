/*
 * Abstract data holder with Status, Auditoria, Descricao and CodigoExterno text and an EmpresaPst
 * reference named EmpresaGrupo. ExercicioTreinoMdl points to it through its ExercicioGrupo
 * property.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Business.Classes.Fitness.Model
{
    public abstract class ExercicioGrupoMdl : BaseMdl
    {
        #region "PROPRIEDADES:Status,Auditoria,Codigo,EmpresaGrupo,Descricao,CodigoExterno"

        #region "Status"
        public string Status { get; set; }
        #endregion

        #region "Auditoria"
        public string Auditoria { get; set; }
        #endregion

        public EmpresaPst EmpresaGrupo { get; set; }
        public string Descricao { get; set; }
        public string CodigoExterno { get; set; }

        #endregion
    }
}
