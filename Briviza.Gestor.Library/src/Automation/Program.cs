using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using Briviza.Gestor.Library.Automation.Classes.Helpers;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace Briviza.Gestor.Library.Automation
{
    /// <summary>
    /// Start of the unit's automatic tasks (JobHlp): reads the local settings and the unit of their
    /// token as the apps' start does, validates the unit's licence as their login does (ending with
    /// its message when refused), then runs JOB_TASKS at once and every JOB_INTERVAL minutes
    /// until the process is stopped.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] Args)
        {
            // Its messages in UTF-8, as the GatewayWsv stand-in's: under LANG=pt_BR.UTF-8 with no such
            // locale installed Mono's console would write ASCII ("Par?metro").
            Console.OutputEncoding = new System.Text.UTF8Encoding(false);
            JobHlp Job;
            try
            {
                Job = Iniciar();
            }
            catch (ExceptionHlp Except)
            {
                //Encerra com a mensagem da recusa (a licença, como no login)
                Console.WriteLine(Except.Message);
                Environment.Exit(1);
                return;
            }
            Console.WriteLine(Job.AppInf + ": tarefas automáticas iniciadas.");
            Thread.Sleep(Timeout.Infinite);
        }

        public static JobHlp Iniciar()
        {
            //Configurações Locais
            ContextHlp.LoadLocalSettings();

            //Acessa o contexto anterior
            string Token = ContextHlp.GetSettings(SettingKeyList.CONTEXT_EMPRESA_COD);

            if (string.IsNullOrEmpty(Token))
            {
                DataRow drEmpresa = new EmpresaPst().ObterContextEmpresaCod();

                if (drEmpresa != null)
                {
                    Token = Convert.ToString(drEmpresa["codigo_externo"]);
                }
            }

            if (FormatterHlp.IsNumeric(Token))
            {
                ContextHlp.SetSettings(SettingKeyList.CONTEXT_EMPRESA_COD, CryptoHlp.Encrypt(Token));
            }
            else
            {
                Token = CryptoHlp.Decrypt(Token);
            }

            //Carrega a empresa do token
            string EmpresaCod = FormatterHlp.FormatStringToInt32(Token, "token", true).ToString("000000");
            EmpresaPst Empresa = new EmpresaPst();
            Empresa.Filters = new List<BaseMdl.Filter>();
            Empresa.Filters.Add(new BaseMdl.Filter("[id]", BaseMdl.FilterModeEnm.Equal, Convert.ToInt32(EmpresaCod.Substring(3))));
            Empresa.Carregar(BaseMdl.FillModeEnm.IdentityFields, GlobalMsg.TOKEN_INVALIDO);

            //Valida a licença da empresa como o login, pelo operador das tarefas (SISTEMA)
            FuncionarioPst Operador = new FuncionarioPst();
            Operador.Filters = new List<BaseMdl.Filter>();
            Operador.Filters.Add(new BaseMdl.Filter("[codigo] = 'SISTEMA'", BaseMdl.FilterModeEnm.SQL));
            Operador.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.SQL));
            Operador.Filters.Add(new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equal, Empresa.Id));
            Operador.Carregar();
            Operador.Grupo.Carregar();
            Operador.ValidarLicenca(out string Advertencia, AppsList.ACADEMIA, Empresa.Id);
            Console.Write(Advertencia);

            //Inicia as tarefas da empresa
            JobHlp Job = JobHlp.New(Empresa.Id);
            Job.AppInf = ContextHlp.APP_NAME + " Automation " + FormatterHlp.FormatVersion(ContextHlp.ApplicationVersion, false);
            Job.Start();
            return Job;
        }
    }
}
