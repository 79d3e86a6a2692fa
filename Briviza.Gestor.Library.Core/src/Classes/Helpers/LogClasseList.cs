/*
 * Log categories numbered 0 to 6; Info and Informative equal NOTICE, and Erro and Mistake equal
 * ERROR, so they compare as the same value.
 */
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Core.Classes.Helpers
{
    public enum LogClasseList : int
    {
        NOTICE = 0,
        ERROR = 1,
        SQLSINC_CRASH = 2,
        DATABASE = 3,
        WINDOWS_SERVICE = 4,
        CATRACA = 5,
        FuncionarioPst = 6,

        // Other names the callers use.
        Info = NOTICE, Informative = NOTICE, Erro = ERROR, Mistake = ERROR,
    }
}
