/*
 * Abstract data holder for a HorarioAula with an EmpresaPst and a FuncionarioPst. It has Nome,
 * Publico, Local and Observacao text and timing in Dia, Inicio and Duracao. It also holds the
 * shorts AudienciaBaixa, AudienciaRegular and Limite, the UseCheckIn flag and a HorarioAulaTipoEnm
 * Tipo.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Core.Classes.Base;
using System;

namespace Briviza.Gestor.Library.Business.Classes.Fitness.Model
{
    public abstract class HorarioAulaMdl : BaseMdl
    {
        #region "PROPRIEDADES:Status,Auditoria,Codigo,Empresa,Nome,Funcionario,Publico,Duracao,Inicio,Dia,Local,AudienciaBaixa,AudienciaRegular,Limite,UseCheckIn,CodigoExterno,Tipo,Observacao"

        #region "Status"
        public string Status { get; set; }
        #endregion

        #region "Auditoria"
        public string Auditoria { get; set; }
        #endregion

        public EmpresaPst Empresa { get; set; }
        public string Nome { get; set; }
        public FuncionarioPst Funcionario { get; set; }
        public string Publico { get; set; }
        public short Duracao { get; set; }
        /// <summary>
        /// Inicio holds a TimeSpan with no date part, while Dia and Duracao are shorts whose units
        /// are not fixed by this class.
        /// </summary>
        public TimeSpan Inicio { get; set; }
        public short Dia { get; set; }
        public string Local { get; set; }
        public short AudienciaBaixa { get; set; }
        public short AudienciaRegular { get; set; }
        public short Limite { get; set; }
        public bool UseCheckIn { get; set; }
        public string CodigoExterno { get; set; }
        public HorarioAulaTipoEnm Tipo { get; set; }
        public string Observacao { get; set; }

        #endregion

    }
}
