using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Core.Classes.Helpers
{
    public enum LogClasseList : int
    {
        NOTICE = 0,
        ERROR = 1,
        SQLSINC_CRASH = 2,

    }
}
