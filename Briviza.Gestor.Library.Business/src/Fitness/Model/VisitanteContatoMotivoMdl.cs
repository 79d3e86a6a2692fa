/*
 * Concrete data holder for a VisitanteContatoMotivo under an EmpresaPst. It has Descricao and
 * CodigoExterno text, a ClasseVisitanteMotivoContatoEnm Classe, a short Dias value and a Livre
 * flag. VisitanteContatoMdl refers to it as Motivo.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Business.Classes.Fitness.Model
{
    public class VisitanteContatoMotivoMdl : BaseMdl
    {
        #region "PROPRIEDADES:Status,Auditoria,Codigo,Empresa,CodigoExterno,Descricao,Classe,Dias,Livre"

        #region "Status"
        public string Status { get; set; }
        #endregion

        #region "Auditoria"
        public string Auditoria { get; set; }
        #endregion

        public EmpresaPst Empresa { get; set; }
        public string CodigoExterno { get; set; }
        public string Descricao { get; set; }
        public ClasseVisitanteMotivoContatoEnm Classe { get; set; }
        public short Dias { get; set; }
        public bool Livre { get; set; }

        #endregion
    }
}
