/*
 * Abstract data holder that places a FuncionarioPst within a ProgAcompPst by Dia, Inicio and
 * Duracao. Those four members sit after the properties region closes, which has no effect at run
 * time.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Core.Classes.Base;
using System;

namespace Briviza.Gestor.Library.Business.Classes.Fitness.Model
{
    public abstract class ProgAcompAgendaMdl : BaseMdl
    {
        #region "PROPRIEDADES:Status,Auditoria,Codigo"

        #region "Status"
        public string Status { get; set; }
        #endregion

        #region "Auditoria"
        public string Auditoria { get; set; }
        #endregion

        public string CodigoExterno { get; set; }
        #endregion

        public FuncionarioPst Funcionario { get; set; }
        public ProgAcompPst ProgAcomp { get; set; }
        public short Dia { get; set; }
        public TimeSpan Inicio { get; set; }
        public short Duracao { get; set; }
    }
}
