/*
 * Abstract link between a payment and a stored file. It records the date of the action, a status,
 * audit text and an external code.
 */
using System;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Financeiro.Persistence;

namespace Briviza.Gestor.Library.Business.Classes.Financeiro.Model
{
    public abstract class PagamentoArquivoMdl : BaseMdl
    {
        public String Status { get; set; }
        public String Auditoria { get; set; }
        public DateTime DataAcao { get; set; }

        public ArquivoPst Arquivo { get; set; }
        public PagamentoPst Pagamento { get; set; }
        public String CodigoExterno { get; set; }
    }
}
