/*
 * Declares the fields of an AcessoBloqueioMotivo record: an EmpresaGrupo typed as EmpresaPst, a
 * name, an Int16 Tipo, an Escopo string and external code. The class is abstract with a protected
 * constructor, so only derived classes are built.
 */
using System;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Business.Classes.Recepcao.Model
{
    public abstract class AcessoBloqueioMotivoMdl : BaseMdl
    {
        public String           Status          { get; set; }
        public String           Auditoria       { get; set; }
        public EmpresaPst       EmpresaGrupo    { get; set; }
        public String           Nome            { get; set; }
        public Int16            Tipo            { get; set; }
        public String           Escopo          { get; set; }
        public String           CodigoExterno   { get; set; }

        protected AcessoBloqueioMotivoMdl()
            : base() { }
    }
}
