/*
 * Abstract data holder for one AudienciaAula entry tied to a HorarioAulaPst and a FuncionarioPst.
 * It holds the DataRegistro date, a short Audiencia value, Observacao and CodigoExterno.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Core.Classes.Base;
using System;

namespace Briviza.Gestor.Library.Business.Classes.Fitness.Model
{
    public abstract class AudienciaAulaMdl : BaseMdl
    {
        #region "PROPRIEDADES:Status,Auditoria,Horario,Funcionario,DataRegistro,Audiencia,Observacao,Codigo"

        #region "Status"
        public string Status { get; set; }
        #endregion

        #region "Auditoria"
        public string Auditoria { get; set; }
        #endregion

        public HorarioAulaPst HorarioAula { get; set; }
        public FuncionarioPst Funcionario { get; set; }
        public DateTime DataRegistro { get; set; }
        public short Audiencia { get; set; }
        public string Observacao { get; set; }
        public string CodigoExterno { get; set; }
        #endregion

        /// <summary>
        /// CheckInStatus and CheckIn sit outside the properties region but are ordinary
        /// auto-properties like the rest.
        /// </summary>
        public string CheckInStatus { get; set; }
        public short CheckIn { get; set; }
    }
}
