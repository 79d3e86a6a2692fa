/*
 * Declares the abstract model of one FuncionarioHorario row: a link to an employee, a day number,
 * and a time window held as TimeSpan values.
 */
using System;

using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Business.Classes.Administracao.Model
{
    //Tabela : FuncionarioHorario
    public abstract class FuncionarioHorarioMdl : BaseMdl
    {
        //Atributos

        public FuncionarioPst Funcionario { get; set;}
        /// <summary>
        /// Both times default to TimeSpan.Zero until set.
        /// </summary>
        public TimeSpan HoraInicio { get; set;}
        public TimeSpan HoraFinal { get; set;}
        public Int16 Dia { get; set;}
    }
}
