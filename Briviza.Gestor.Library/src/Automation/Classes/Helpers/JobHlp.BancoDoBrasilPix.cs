/*
 * Reconciles one instalment (MovimentoPst) with its Banco do Brasil Pix charge and records the
 * result locally. BbpCobrarPix finds the newest matching ECommerce row and builds a
 * BancoDoBrasilHlp client from that row's gateway parameters. It then either cancels the charge or
 * queries it. Depending on the remote status and the instalment's balance and status, it updates
 * the instalment, the student (AlunoPst), sometimes a licensing company, and the ECommerce row.
 * Those changes are saved in one transaction on the class's Sql member, which is retried on
 * failure. The method reports through a returned text and a Confirm flag instead of throwing,
 * while BbpCobrarCartao throws on every call.
 */
using Briviza.Gestor.Library.Gateway;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Comercial.Model;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Business.Classes.Enums;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Business.Classes.Financeiro.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Briviza.Gestor.Library.Automation.Classes.Helpers
{
    /// <summary>
    /// Helper de serviço automatizado
    /// </summary>
    public partial class JobHlp
    {
        /// <summary>
        /// Banco do Brasil only charges by Pix here (BbpCobrarPix / BbpCobrarPixAuto), so a
        /// recurring card instalment on this gateway is refused with the recurrence error.
        /// </summary>
        public void BbpCobrarCartao(ref ECommercePst ECommerce, ref RecebimentoPst Recebimento, string Auditoria, DateTime CurrentDate, int DiasLimite)
        {
            // Every call ends in ExceptionHlp with WebMsg.GATEWAY_RECORRENCIA_ERRO, and the
            // ECommerce and Recebimento references are left as passed in, so callers must catch
            // it.
            throw new ExceptionHlp(WebMsg.GATEWAY_RECORRENCIA_ERRO, "Banco do Brasil não cobra cartão de crédito; use a cobrança por Pix");
        }

        /// <summary>
        /// Returns a message and sets Confirm. Every failure inside the try, including the errors
        /// thrown on purpose below, is caught at the end, so the caller gets Confirm false and the
        /// formatted exception text rather than an exception. On a successful save the message is
        /// the ECommerce Critica when it is non-empty, otherwise its Observacao, and Confirm is
        /// true when the instalment ends with Saldo &lt;= 0 or Status 'EX'. Auditoria is stamped on
        /// each record saved in the transaction.
        /// </summary>
        public string BbpCobrarPix(MovimentoPst Movimento, string Auditoria, DateTime CurrentDate, FuncionarioPst Funcionario, int DiasLimite, out bool Confirm)
        {
            // Declared outside the try so the finally block can reach them. Erro starts empty, and
            // that empty text is what the method returns when no matching ECommerce row is found.
            BancoDoBrasilHlp.PixCobrancaResponse Retorno = null;
            BancoDoBrasilHlp.PixCobrancaResponse RetornoCancelado = null;
            ECommercePst ECommerce = null;
            DataTable dtECommerce = null;
            ContratoPst Contrato = null;
            DataTable dt = null;
            BancoDoBrasilHlp Api = null;
            AlunoPst Aluno = null;
            string Erro = "";
            string Url = "";
            string Senha = "";
            EmpresaPst LicenseUnity = null;
            DataTable dtUnity = null;

            try
            {
                // An out parameter must be assigned on every path; the catch block assigns it
                // again for failures.
                Confirm = false;

                Contrato = Movimento.Contrato;
                // A contract whose Plano is null or has Id <= 0 ends in the 'Contrato não
                // encontrado' exception, which the outer catch turns into the returned text. A
                // null Contrato fails here too and is caught the same way.
                if (Contrato.Plano != null && Contrato.Plano.Id > 0)
                {
                    // The operator only has to exist with a positive Id; otherwise the 'Operador
                    // SISTEMA' error text is returned.
                    if (Funcionario != null && Funcionario.Id > 0)
                    {

                        // The instalment's BolUrlPdf holds the Pix copy-and-paste text that links
                        // it to its gateway record. The branches that retire a charge clear it
                        // after copying it into the instalment's Observacao.
                        var QrCode = Movimento.BolUrlPdf;

                        ECommerce = new ECommercePst();
                        ECommerce.Filters = new List<BaseMdl.Filter>();
                        // The search keeps rows with status 'PD' for the instalment's company
                        // whose bbp_pix_copia_cola matches a pattern built from '%' plus that
                        // text. Ordering by data_registro then id, newest first, with Rownum_Equal
                        // 1 keeps a single row.
                        ECommerce.Filters.Add(new BaseMdl.Filter("[status] = 'PD'", BaseMdl.FilterModeEnm.Text));
                        ECommerce.Filters.Add(new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equal, Movimento.Empresa.Id));
                        ECommerce.Filters.Add(new BaseMdl.Filter("[bbp_pix_copia_cola]", BaseMdl.FilterModeEnm.LikeRight, "%" + QrCode));
                        ECommerce.Filters.Add(new BaseMdl.Filter(BaseMdl.FilterModeEnm.Rownum_Equal, 1));
                        ECommerce.OrderBy = "data_registro DESC, id DESC";
                        dtECommerce = ECommerce.Pesquisar();

                        // With no matching row nothing is queried or saved, and the method returns
                        // an empty string with Confirm false.
                        if (dtECommerce != null && dtECommerce.Rows.Count > 0)
                        {
                            // Preencher loads the found row into the same object, so the Alterar
                            // call in the save loop updates that database record.
                            ECommerce.Preencher(dtECommerce.Rows[0]);

                            string Parametros = "";
                            bool Alterar = false;
                            bool ExecutarAluno = false;

                            if (ECommerce != null)
                            {
                                // Gateway parameters are taken from the ECommerce row itself.
                                Parametros = ECommerce.UsoGatewayParametros;
                            }
                            else
                            {
                                // This path reads the company's gateway configuration filtered to
                                // the Banco do Brasil gateway number and takes the 'parametros'
                                // column of the first row returned.
                                var Specification = "gateway = " + Convert.ToString((int)GatewayEnm.BANCO_DO_BRASIL);
                                dt = Contrato.Empresa.GatewayObter(Specification);
                                if (dt != null && dt.Rows.Count > 0)
                                {
                                    Parametros = Convert.ToString(dt.Rows[0]["parametros"]);
                                }
                            }

                            // An empty parameter text ends with the 'Não foi possível localizar as
                            // informações de gateway' error.
                            if (!string.IsNullOrEmpty(Parametros))
                            {
                                // BbpParams extracts each named value from the parameter text. The
                                // URL, certificate path and certificate password are the three
                                // values used to construct the API client.
                                BancoDoBrasilHlp.BbpParams(Parametros, "URL_GATEWAY", out Url);
                                BancoDoBrasilHlp.BbpParams(Parametros, "CERTIFICATE_PATH", out string Certificado);
                                BancoDoBrasilHlp.BbpParams(Parametros, "CERTIFICATE_PASS", out Senha);

                                Api = new BancoDoBrasilHlp(Url, Certificado, Senha);

                                // A cancelled contract ('CA') with an unpaid balance has its
                                // charge cancelled at the bank without a status query. .Result
                                // blocks until the call finishes. A non-null error list aborts
                                // with BBP_FALHA_TRANSACAO and a text such as 'Deletar PIX -
                                // Parcela 3', followed by each error description on its own line.
                                if (Contrato.Status == "CA" && Movimento.Saldo > 0)
                                {
                                    RetornoCancelado = Api.CancelarPixComVencimentoAsync(Convert.ToString(ECommerce.BbpTxid)).Result;
                                    if (RetornoCancelado.ListaDeErros != null)
                                    {
                                        var Erros = "Parcela " + Convert.ToString(Movimento.Parcela);
                                        foreach (var item in RetornoCancelado.ListaDeErros)
                                        {
                                            Erros += ContextHlp.NEW_LINE + item.Descricao;
                                        }

                                        throw new ExceptionHlp(WebMsg.BBP_FALHA_TRANSACAO, "Deletar PIX - " + Erros);
                                    }

                                    // The removal is recorded on both records: the instalment
                                    // loses its copy-and-paste text, and the ECommerce row becomes
                                    // 'EX' with REMOVIDA_PELO_USUARIO_RECEBEDOR. Saldo is left
                                    // untouched, so Confirm later is true only if the instalment's
                                    // Status is already 'EX'.
                                    Movimento.Observacao = "PIX REMOVIDO POR CANCELAMENTO DO CONTRATO";
                                    Movimento.BolUrlPdf = "";
                                    Alterar = true;

                                    if (ECommerce != null)
                                    {
                                        ECommerce.Status = "EX";
                                        ECommerce.Observacao = "PIX REMOVIDO POR CANCELAMENTO DO CONTRATO";
                                        ECommerce.Critica = "";
                                        ECommerce.BbpStatus = Convert.ToInt16(BancoDoBrasilHlp.BbpStatusEnum.REMOVIDA_PELO_USUARIO_RECEBEDOR);
                                    }
                                }
                                else
                                {
                                    // Otherwise the charge is looked up by its txid. A null reply,
                                    // or a reply with at least one error, is turned into
                                    // BBP_FALHA_TRANSACAO with the parcel number and the
                                    // descriptions.
                                    Retorno = Api.ConsultarCobrancaAsync(Convert.ToString(ECommerce.BbpTxid)).Result;

                                    if (Retorno == null)
                                    {
                                        throw new ExceptionHlp(WebMsg.BBP_FALHA_TRANSACAO, "Não houve retorno da API do Banco do Brasil");
                                    }

                                    if (Retorno.ListaDeErros != null && Retorno.ListaDeErros.Count > 0)
                                    {
                                        var Erros = "Parcela " + Convert.ToString(Movimento.Parcela);
                                        foreach (var item in Retorno.ListaDeErros)
                                        {
                                            Erros += ContextHlp.NEW_LINE + item.Descricao;
                                        }

                                        throw new ExceptionHlp(WebMsg.BBP_FALHA_TRANSACAO, Erros);
                                    }

                                    if (Retorno.Status == "REMOVIDA_PELO_USUARIO_RECEBEDOR")
                                    {
                                        Retorno.Status = "REMOVIDA_PELO_USUARIO_RECEBEDOR";
                                    }

                                    // A paid charge ('CONCLUIDA' with Pix entries) settles the
                                    // instalment only while a balance remains. If the balance is
                                    // already zero, the instalment was also settled locally, so
                                    // only the note changes and the copy-and-paste text is
                                    // cleared. Access and licence are not extended in that case.
                                    if (Retorno.Pix != null && Retorno.Status == "CONCLUIDA")
                                    {
                                        if (Movimento.Saldo > 0)
                                        {
                                            // The balance goes to zero. SaldoCompensacao takes the
                                            // amount parsed from the first Pix entry's Valor text;
                                            // any further Pix entries are not read.
                                            Movimento.Saldo = 0;
                                            Movimento.SaldoCompensacao = FormatterHlp.FormatStringToCurrency(Retorno.Pix[0].Valor, "PIX");

                                            // The payment time is parsed, formatted as pt-BR
                                            // 'dd/MM/yyyy HH:mm:ss' and converted back, which
                                            // drops fractions of a second. DateTime.Parse converts
                                            // a time carrying an offset to local time. Without a
                                            // time, CurrentDate is used as the payment date.
                                            if (Retorno.Pix[0].Horario != null)
                                            {
                                                var sDataTimePagamento = DateTime.Parse(Retorno.Pix[0].Horario).ToString("dd/MM/yyyy HH:mm:ss", System.Globalization.CultureInfo.GetCultureInfo("pt-BR"));
                                                Movimento.ParcelaCompensacao = Convert.ToDateTime(sDataTimePagamento);
                                            }
                                            else
                                            {
                                                Movimento.ParcelaCompensacao = CurrentDate;
                                            }

                                            // DataBaixa reuses the compensation date just chosen,
                                            // so both always carry the same value after a remote
                                            // confirmation.
                                            Movimento.DataBaixa = Movimento.ParcelaCompensacao;
                                            Movimento.Observacao = "PIX CONFIRMADO REMOTAMENTE";
                                            Alterar = true;

                                            // Student access is extended to one month past the
                                            // current DataLimiteAcesso, but never to less than one
                                            // month past the instalment due date. Example: a limit
                                            // of 10/01 and a due date of 20/02 give the later of
                                            // 10/02 and 20/03, which is 20/03.
                                            Aluno = Movimento.Aluno;
                                            var Base = Aluno.DataLimiteAcesso;
                                            var DataLimiteAcesso = Base.AddMonths(1);
                                            if (DataLimiteAcesso < Movimento.ParcelaVencimento.AddMonths(1))
                                            {
                                                DataLimiteAcesso = Movimento.ParcelaVencimento.AddMonths(1);
                                            }
                                            Aluno.DataLimiteAcesso = DataLimiteAcesso;
                                            ExecutarAluno = true;

                                            // When the company parameter USE_LICENCIANTE is '1',
                                            // the active company ('AT') whose cnpj equals the
                                            // student's CpfResponsavel also gets a month added.
                                            // The highest id is taken when several match.
                                            var Param = new ParametroPst(Aluno.Empresa.Id, false);
                                            var UseLicenseUnity = Param.GetValor("USE_LICENCIANTE", true, "");
                                            if (UseLicenseUnity == "1")
                                            {
                                                LicenseUnity = new EmpresaPst();
                                                LicenseUnity.Filters = new List<BaseMdl.Filter>();
                                                LicenseUnity.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.Text));
                                                LicenseUnity.Filters.Add(new BaseMdl.Filter("[cnpj]", BaseMdl.FilterModeEnm.Equal, Aluno.CpfResponsavel));
                                                LicenseUnity.OrderBy = "id DESC";
                                                dtUnity = LicenseUnity.Pesquisar();
                                                if (dtUnity != null && dtUnity.Rows.Count > 0)
                                                {
                                                    LicenseUnity = EmpresaPst.Preencher(dtUnity.Rows[0]["id"]);
                                                    // The decrypted licence is a '|'-separated text.
                                                    // Only when it has exactly seven fields is the field
                                                    // at index 4 read as a date, moved forward one
                                                    // month, rejoined and re-encrypted. With any other
                                                    // field count, the licence is saved unchanged.
                                                    var License = CryptoHlp.Decrypt(LicenseUnity.Licenca);
                                                    var Params = License.Split('|');
                                                    if (Params.Length == 7)
                                                    {
                                                        Params[4] = FormatterHlp.FormatDateToString(Convert.ToDateTime(Params[4]).AddMonths(1));
                                                        LicenseUnity.Licenca = CryptoHlp.Encrypt(string.Join("|", Params));
                                                    }
                                                }
                                                else
                                                {
                                                    LicenseUnity = null;
                                                }

                                                if (LicenseUnity != null)
                                                {
                                                    // This save runs immediately, before and outside the
                                                    // transaction below. A later rollback or retry of
                                                    // that transaction does not undo it.
                                                    LicenseUnity.Alterar();
                                                }
                                            }

                                            // The ECommerce row becomes 'AT' with BbpStatus
                                            // CONCLUIDA, and the remote status is appended to its
                                            // note, e.g. 'PIX CONFIRMADO REMOTAMENTE (CONCLUIDA)'.
                                            if (ECommerce != null)
                                            {
                                                ECommerce.Status = "AT";
                                                ECommerce.Observacao = "PIX CONFIRMADO REMOTAMENTE (" + Retorno.Status + ")";
                                                ECommerce.Critica = "";
                                                ECommerce.BbpStatus = Convert.ToInt16(BancoDoBrasilHlp.BbpStatusEnum.CONCLUIDA);
                                            }
                                        }
                                        else
                                        {
                                            // The balance was already zero. Only the note records
                                            // that the charge was paid both locally and remotely,
                                            // and the copy-and-paste text is cleared.
                                            Movimento.Observacao = "PIX PAGO VIA BAIXA PRESENCIAL E REMOTAMENTE (" + Retorno.Status + ") - " + Movimento.BolUrlPdf;
                                            Movimento.BolUrlPdf = "";
                                            Alterar = true;
                                        }
                                    }
                                    else if (Movimento.Saldo <= 0 && Movimento.Status == "AT")
                                    {
                                        // For an instalment already settled locally (Saldo <= 0,
                                        // Status 'AT'), a charge still ATIVA is cancelled at the
                                        // bank and recorded as settled in person. A charge removed
                                        // by the receiver is recorded as removed remotely. Any
                                        // other remote status changes nothing here, but the
                                        // ECommerce row is still saved below.
                                        if (Retorno.Status == "ATIVA")
                                        {
                                            RetornoCancelado = Api.CancelarPixComVencimentoAsync(Convert.ToString(ECommerce.BbpTxid)).Result;
                                            if (RetornoCancelado.ListaDeErros != null)
                                            {
                                                var Erros = "Parcela " + Convert.ToString(Movimento.Parcela);
                                                foreach (var item in RetornoCancelado.ListaDeErros)
                                                {
                                                    Erros += ContextHlp.NEW_LINE + item.Descricao;
                                                }

                                                throw new ExceptionHlp(WebMsg.BBP_FALHA_TRANSACAO, "Deletar PIX - " + Erros);
                                            }

                                            Movimento.Observacao = "PIX PAGO VIA BAIXA PRESENCIAL - " + Movimento.BolUrlPdf;
                                            Movimento.BolUrlPdf = "";
                                            Alterar = true;

                                            if (ECommerce != null)
                                            {
                                                ECommerce.Status = "EX";
                                                ECommerce.Observacao = "PIX PAGO VIA BAIXA PRESENCIAL (" + Retorno.Status + ")";
                                                ECommerce.Critica = "";
                                                ECommerce.BbpStatus = Convert.ToInt16(BancoDoBrasilHlp.BbpStatusEnum.CONCLUIDA);
                                            }
                                        }
                                        else if (Retorno.Status == "REMOVIDA_PELO_USUARIO_RECEBEDOR")
                                        {
                                            Movimento.Observacao = $"PIX EXCLUIDO REMOTAMENTE - {Movimento.BolUrlPdf}";
                                            Movimento.BolUrlPdf = "";
                                            Alterar = true;

                                            if (ECommerce != null)
                                            {
                                                ECommerce.Status = "EX";
                                                ECommerce.Observacao = "PIX EXCLUIDO REMOTAMENTE";
                                                ECommerce.Critica = "";
                                                ECommerce.BbpStatus = Convert.ToInt16(BancoDoBrasilHlp.BbpStatusEnum.REMOVIDA_PELO_USUARIO_RECEBEDOR);
                                            }
                                        }
                                    }
                                    else if (Movimento.Status == "EX")
                                    {
                                        // For an instalment already excluded locally ('EX'), a
                                        // charge still ATIVA is cancelled at the bank, and both
                                        // records are marked as excluded in person. With any other
                                        // remote status nothing changes, and Confirm ends true
                                        // because Status is 'EX'.
                                        if (Retorno.Status == "ATIVA")
                                        {
                                            RetornoCancelado = Api.CancelarPixComVencimentoAsync(Convert.ToString(ECommerce.BbpTxid)).Result;
                                            if (RetornoCancelado.ListaDeErros != null)
                                            {
                                                var Erros = "Parcela " + Convert.ToString(Movimento.Parcela);
                                                foreach (var item in RetornoCancelado.ListaDeErros)
                                                {
                                                    Erros += ContextHlp.NEW_LINE + item.Descricao;
                                                }

                                                throw new ExceptionHlp(WebMsg.BBP_FALHA_TRANSACAO, "Remover cobrança - " + Erros);
                                            }

                                            Movimento.Status = "EX";
                                            Movimento.Observacao = "PIX EXCLUÍDO VIA BAIXA PRESENCIAL - " + Movimento.BolUrlPdf;
                                            Movimento.BolUrlPdf = "";
                                            Alterar = true;

                                            if (ECommerce != null)
                                            {
                                                ECommerce.Status = "EX";
                                                ECommerce.Observacao = "PIX EXCLUÍDO VIA BAIXA PRESENCIAL (" + Retorno.Status + ")";
                                                ECommerce.Critica = "";
                                                ECommerce.BbpStatus = Convert.ToInt16(BancoDoBrasilHlp.BbpStatusEnum.REMOVIDA_PELO_USUARIO_RECEBEDOR);
                                            }
                                        }
                                    }
                                    else if (Retorno.Status == "ATIVA")
                                    {
                                        // Reached when the charge is ATIVA and none of the earlier
                                        // branches applied. A missing due date throws, and the
                                        // outer catch returns that text. A due date changed at the
                                        // bank is copied to the instalment after comparing days
                                        // only, e.g. local 05/03 versus bank 10/03 becomes 10/03.
                                        // The compensation date and value are then reset.
                                        var DataVencimento = Retorno.Calendario.DataDeVencimento ?? throw new Exception("Data de vencimento não preenchida.");
                                        if (Movimento.ParcelaVencimento.Date != DataVencimento.Date)
                                        {
                                            Movimento.ParcelaVencimento = DataVencimento;
                                            Movimento.ParcelaCompensacao = new DateTime();
                                            Movimento.SaldoCompensacao = 0;
                                            Movimento.Observacao = "PIX ATUALIZADO REMOTAMENTE";
                                            Alterar = true;
                                        }

                                        string Critica = "";
                                        if (Retorno.Status == "ATIVA")
                                        {
                                            Critica = "AGUARDANDO PAGAMENTO";
                                        }
                                        else if (Retorno.Status == "REMOVIDA_PELO_PSP")
                                        {
                                            Critica = "VENCIDO";
                                        }
                                        else
                                        {
                                            Critica = "CRITICADO";
                                        }

                                        // The ECommerce Critica becomes e.g. 'PIX AGUARDANDO
                                        // PAGAMENTO (ATIVA)'. Because it is non-empty, it is the
                                        // text returned to the caller, with Confirm false while
                                        // the balance is positive.
                                        if (ECommerce != null)
                                        {
                                            ECommerce.Critica = "PIX " + Critica + " (" + Retorno.Status + ")";
                                        }
                                    }
                                    else if (string.IsNullOrEmpty(Retorno.StatusRequisisao) || Retorno.StatusRequisisao == "400"
                                        || Retorno.Status == "REMOVIDA_PELO_USUARIO_RECEBEDOR")
                                    {
                                        // Last case: an empty or '400' request status, or removal
                                        // by the receiver, marks the instalment 'EX'. This makes
                                        // Confirm true after the save even though Saldo is not
                                        // changed.
                                        Movimento.Status = "EX";
                                        Movimento.Observacao = "PIX EXCLUIDO REMOTAMENTE - " + Movimento.BolUrlPdf;
                                        Movimento.BolUrlPdf = "";
                                        Alterar = true;

                                        if (ECommerce != null)
                                        {
                                            ECommerce.Status = "EX";
                                            ECommerce.Observacao = "PIX EXCLUIDO REMOTAMENTE";
                                            ECommerce.Critica = "";
                                            ECommerce.BbpStatus = Convert.ToInt16(BancoDoBrasilHlp.BbpStatusEnum.REMOVIDA_PELO_USUARIO_RECEBEDOR);
                                        }
                                    }
                                }

                                // Saving is attempted up to four times (i from 0 to 3). Each
                                // attempt opens a transaction and updates the instalment only if
                                // something changed and the student only if access was extended.
                                // The ECommerce row is always updated, then the transaction
                                // commits.
                                for (int i = 0; i <= 3; i++)
                                {
                                    try
                                    {
                                        Sql.BeginTransaction();

                                        if (Alterar)
                                        {
                                            Movimento.Auditoria = Auditoria;
                                            Movimento.Alterar();
                                        }

                                        if (ExecutarAluno)
                                        {
                                            Aluno.Auditoria = Auditoria;
                                            Aluno.Alterar();
                                        }

                                        if (ECommerce != null)
                                        {
                                            ECommerce.Auditoria = Auditoria;
                                            ECommerce.Alterar();
                                        }

                                        Sql.Commit();

                                        // Confirm and the returned text are set only after a
                                        // successful commit, so a failed save never reports
                                        // confirmation.
                                        Confirm = (Movimento.Saldo <= 0 || Movimento.Status == "EX");

                                        if (ECommerce != null)
                                        {
                                            // The critique takes priority over the note. For
                                            // example, a row with an empty Critica and the note
                                            // 'PIX EXCLUIDO REMOTAMENTE' returns that note.
                                            Erro = (!string.IsNullOrEmpty(ECommerce.Critica) ? ECommerce.Critica : ECommerce.Observacao);
                                        }
                                        else
                                        {
                                            Erro = Movimento.Observacao;
                                        }

                                        break;
                                    }
                                    catch
                                    {
                                        // A failed attempt is rolled back and followed by a 500 ms
                                        // pause. After the fourth failure the exception is
                                        // rethrown to the outer catch, which returns its text with
                                        // Confirm false.
                                        Sql.Rollback();
                                        System.Threading.Thread.Sleep(500);
                                        if (i >= 3)
                                        {
                                            throw;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Reaching this branch means the ECommerce row carried no gateway
                                // parameters, and the outer catch returns this message.
                                throw new ExceptionHlp(WebMsg.GATEWAY_BOLETO_ERRO, "Não foi possível localizar as informações de gateway");
                            }
                        }
                    }
                    else
                    {
                        throw new ExceptionHlp(WebMsg.GATEWAY_BOLETO_ERRO, "Operador SISTEMA não encontrado para esta unidade");
                    }
                }
                else
                {
                    throw new ExceptionHlp(WebMsg.GATEWAY_BOLETO_ERRO, "Contrato não encontrado");
                }
            }
            catch (Exception ex)
            {
                // Every exception ends here, including the ExceptionHlp errors thrown above and
                // API failures surfaced through .Result, which wraps them in AggregateException.
                // The caller gets Confirm false and the formatted message.
                Confirm = false;
                Erro = FormatterHlp.FormatExceptionText(ex);
            }
            finally
            {
                // Clearing these references affects only the local variables. The caller's
                // Movimento object keeps the changes made above, even when saving failed.
                Api = null;
                Aluno = null;
                Contrato = null;
                ECommerce = null;
                Movimento = null;
                dt = null;
                Retorno = null;
                RetornoCancelado = null;
            }

            // Empty only when no matching ECommerce row was found; otherwise the outcome text or
            // an error text.
            return Erro;
        }
    }
}
