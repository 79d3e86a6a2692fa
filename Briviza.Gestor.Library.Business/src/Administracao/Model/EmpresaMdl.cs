/*
 * Declares the abstract property set for a company row of the Empresa table, built on BaseMdl,
 * with a nested class for payment gateway settings. Because the class is abstract, code creates a
 * derived type rather than EmpresaMdl itself. Every member is a plain auto-property with no
 * checks, so any value, null strings included, is accepted.
 */
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Core.Classes.Base;

namespace Briviza.Gestor.Library.Business.Classes.Administracao.Model
{
    //Tabela : Empresa
    public abstract class EmpresaMdl : BaseMdl
    {
        //Atributos

        public string Status { get; set;}
        public string Auditoria { get; set;}
        public string Nome { get; set;}
        public string CodigoExterno { get; set;}
        /// <summary>
        /// Points to another company of the same EmpresaPst type, so one company can name a
        /// grouping company; the reference stays null until set.
        /// </summary>
        public EmpresaPst EmpresaGrupo { get; set;}
        public string RazaoSocial { get; set;}
        public string Cnpj { get; set;}
        public string InscMunicipal { get; set;}
        /// <summary>
        /// A second EmpresaPst reference, separate from EmpresaGrupo, so the head office can differ
        /// from the group.
        /// </summary>
        public EmpresaPst Matriz { get; set;}
        public string Endereco { get; set;}
        public string Licenca { get; set;}
        public string Telefone { get; set;}
        public string EMail { get; set;}
        public string Site { get; set;}
        public string Smtp { get; set;}
        public string Smss { get; set;}
        public string Swha { get; set;}
        /// <summary>
        /// ClasseEmpresaEnm puts GRUPO at -1, so an unset Classe reads as ACADEMIA (0).
        /// </summary>
        public ClasseEmpresaEnm Classe { get; set;}
        public string AutentiqueKey { get; set;}
        public string Celular { get; set;}
        public string Mapa { get; set;}
        public string Informacao { get; set;}
        public bool UseGrupo { get; set;}

        //Classe que representa o gateway
        public class GatewayMdl
        {
            public string Nome { get; set; }
            /// <summary>
            /// GatewayEnm starts at NULL_VALUE 0, so a new GatewayMdl reports no gateway until
            /// Gateway is assigned.
            /// </summary>
            public GatewayEnm Gateway { get; set; }
            public string UrlEnvio { get; set; }
            public string UrlRetorno { get; set; }
            public string Parametros { get; set; }
            public OperadoraCartaoPst OperadoraCartao { get; set; }
            public string Status { get; set; }
        }
    }
}
