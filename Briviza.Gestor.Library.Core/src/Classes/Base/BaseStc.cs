using System;
using System.Data.SqlClient;
using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace Briviza.Gestor.Library.Core.Classes.Base
{
    /// <summary>
    /// Classe base para todo projeto baseado em métodos estáticos, utilizado para os projetos legados do sistema Gestor.
    /// </summary>    
    [System.Diagnostics.DebuggerStepThrough]
    public abstract class BaseStc : BaseMdl
    {

        #region "Estruturas do sistema"
        protected Int32 EmpresaGrupoId;         //Código do grupo da empresa selecionada (pode ser NULL)
        #endregion

        /// <summary>
        /// Instância do objeto de acesso a dados, sempre obtém uma instância da base atualizada.
        /// </summary>
        protected SqlHlp Sql
        {
            get
            {
                SqlHlp Result = SqlHlp.InstanceRead;
                // Credentials from BaseMdl.Sql are copied only while the read instance has no user
                // name.
                if (Result != null && string.IsNullOrEmpty(Result.UserName) && base.Sql != null)
                {
                    Result.UserName = base.Sql.UserName;
                    Result.Password = base.Sql.Password;
                }

                return Result;
            }
        }
    }
}
