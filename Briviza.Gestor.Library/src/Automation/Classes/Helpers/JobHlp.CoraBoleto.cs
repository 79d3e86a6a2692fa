/*
 * Reconciles one installment movement paid by boleto with that boleto's state at the Cora gateway,
 * then saves the result. It finds the active e-commerce charge record that shares the movement's
 * boleto PDF URL and builds a CoraHlp client from that record's gateway parameters. For a
 * cancelled contract it cancels the boleto; otherwise it queries the boleto and branches on the
 * remote status. Each branch edits the movement, the charge and, on payment, the student and
 * possibly a licensee company, setting a flag for each record it changes. The records are then
 * written together in one SQL transaction with retries, and the method returns a message and
 * whether the movement counts as settled.
 */
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Administracao.Model;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Comercial.Model;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Business.Classes.Financeiro.Model;
using Briviza.Gestor.Library.Business.Classes.Fitness;
using Briviza.Gestor.Library.Business.Classes.Fitness.Model;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Briviza.Gestor.Library.Gateway;
using System;
using System.Data;
using System.Threading;
using static Briviza.Gestor.Library.Gateway.CoraHlp;
using Briviza.Gestor.Library.Core.Classes;


namespace Briviza.Gestor.Library.Automation.Classes.Helpers
{
    public partial class JobHlp
    {


        /// <summary>
        /// Returns a status text instead of throwing. On success the text is the charge's Critica,
        /// or its Observacao when Critica is empty; on any failure it is the formatted exception.
        /// Confirm is true only after a committed save leaves the movement with Saldo at or below
        /// zero or with Status "EX". Each gateway call blocks on .Result, so the caller waits for
        /// every HTTP round trip.
        /// </summary>
        public string CorCobrarBoleto(MovimentoPst Movimento, string Auditoria, DateTime CurrentDate, FuncionarioPst Funcionario, int DiasLimite, out bool Confirm)
        {
            // These are declared outside the try so the finally block can clear every reference,
            // whichever path leaves the method.
            CoraRetornoPadrao<CoraBoletoResponse> ret = default;
            CoraRetornoPadrao<string> retDel = default;
            ECommercePst Cobranca = null;
            ContratoPst Contrato = null;
            EmpresaPst Empresa = null;
            DataTable dta = null;
            DataTable eco = null;
            AlunoPst Aluno = null;
            CoraHlp Cora = null;
            // Holds the returned message, which the save step or the catch assigns.
            string Erro = "";

            try
            {
                // Set first so the out parameter already holds false if anything below throws
                // before the save commits.
                Confirm = false;
                Contrato = Movimento.Contrato;

                // The nested guards require a contract with a plan, then a Funcionario with a
                // positive Id. Each failed guard throws an ExceptionHlp, and the outer catch turns
                // it into the returned text.
                if (Contrato.Plano != null && Contrato.Plano.Id > 0)
                {
                    if (Funcionario != null && Funcionario.Id > 0)
                    {
                        Cobranca = new ECommercePst();
                        Cobranca.Filters = new System.Collections.Generic.List<BaseMdl.Filter>();
                        // The boleto PDF URL links the movement to its charge. The search keeps
                        // only active ("AT") records of the movement's company whose bol_url_pdf
                        // equals that URL, and the first row found is loaded.
                        Cobranca.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.Function));
                        Cobranca.Filters.Add(new BaseMdl.Filter("[empresa_id]", BaseMdl.FilterModeEnm.Equal, Movimento.Empresa.Id));
                        Cobranca.Filters.Add(new BaseMdl.Filter("[bol_url_pdf]", BaseMdl.FilterModeEnm.Equal, Movimento.BolUrlPdf));

                        eco = Cobranca.Pesquisar();

                        if (eco != null && eco.Rows.Count > 0)
                        {
                            Cobranca.Preencher(eco.Rows[0]);
                        }
                        else
                        {
                            // Without a matching charge the gateway id is unknown, so processing
                            // stops here with a verification error.
                            throw new ExceptionHlp(WebMsg.COR_FALHA_VERIFICACAO, "Registro de e-commerce ref " + Movimento.BolUrlPdf + " não localizado");
                        }

                        string apikey = "";
                        string refreshtoken = "";
                        string urlgateway = "";
                        bool chgmov = false;
                        bool chgaln = false;
                        bool chgemp = false;


                        // urlgateway first holds the whole parameter string from the charge. The
                        // refresh token must be read from it before the same variable is
                        // overwritten with the URL_GATEWAY value.
                        urlgateway = Cobranca.UsoGatewayParametros;

                        if (!string.IsNullOrEmpty(urlgateway))
                        {
                            CoraHlp.CoraParams(urlgateway, "REFRESH_TOKEN", out refreshtoken);
                            CoraHlp.CoraParams(urlgateway, "URL_GATEWAY", out urlgateway);

                            Cora = new CoraHlp(refreshtoken, urlgateway);

                            // When the contract is cancelled ("CA") and the balance is still open,
                            // the boleto is cancelled at the gateway by the charge's stored CoraId
                            // instead of being queried. Any error list aborts with "Parcela" plus
                            // the installment number, followed by one line per error description.
                            if (Contrato.Status == "CA" && Movimento.Saldo > 0)
                            {
                                //Cancelar
                                retDel = Cora.CoraCancelarBoletoAsync(Convert.ToString(Cobranca.CoraId)).Result;

                                if (retDel.ListaDeErros != null)
                                {
                                    var Critica = "Parcela " + Convert.ToString(Movimento.Parcela);

                                    foreach (CoraErrorHlp Erro1 in retDel.ListaDeErros)
                                    {
                                        Critica = Critica + ContextHlp.NEW_LINE + Erro1.Descricao;
                                    }

                                    throw new ExceptionHlp(WebMsg.COR_FALHA_TRANSACAO, "Deletar boleto - " + Critica);
                                }

                                // After a successful cancel the movement loses its PDF URL, so
                                // later runs can no longer reach this charge through it. The
                                // balance is left untouched.
                                Cobranca.Status = "EX";
                                Movimento.BolUrlPdf = "";
                                Movimento.Observacao = "Boleto removido por cancelamento do contrato";
                                chgmov = true;
                            }
                            else
                            {
                                //Consultar
                                ret = Cora.CoraConsultarDetalhesBoletoAsync(Convert.ToString(Cobranca.CoraId)).Result;

                                if (ret.ListaDeErros != null)
                                {
                                    // Only the first error's code is checked. A "404" does not
                                    // abort: it sets the result to NOT_FOUND so the branches below
                                    // can treat the boleto as removed remotely. Any other code
                                    // aborts.
                                    if (ret.ListaDeErros[0].Codigo == "404")
                                    {
                                        ret.Status = "NOT_FOUND";
                                    }
                                    else
                                    {
                                        var Critica = "Parcela " + Convert.ToString(Movimento.Parcela);

                                        foreach (CoraErrorHlp Erro1 in ret.ListaDeErros)
                                        {
                                            Critica = Critica + ContextHlp.NEW_LINE + Erro1.Descricao;
                                        }

                                        throw new ExceptionHlp(WebMsg.COR_FALHA_TRANSACAO, Critica);
                                    }
                                }

                                // The branches are tried in this order: paid remotely, already
                                // settled locally but still active, movement excluded, boleto
                                // still open or late, and boleto missing at the gateway. The paid
                                // branch needs status "PAID" and at least one payment, and it
                                // reads only the first payment.
                                if (ret != null && ret.Dados != null && ret.Dados.Pagamentos != null && ret.Dados.Pagamentos.Count > 0 && ret.Dados.Status == "PAID")
                                {
                                    //Cobrança confirmada / movimento em aberto
                                    if (Movimento.Saldo > 0)
                                    {
                                        // The local balance is zeroed and the paid amount is
                                        // recorded as SaldoCompensacao. The compensation date is
                                        // the payment's finish date when the gateway sends one,
                                        // otherwise CurrentDate, and DataBaixa copies it.
                                        Movimento.Saldo = 0;
                                        if (ret != null)
                                        {
                                            Movimento.SaldoCompensacao = Convert.ToSingle(ret.Dados.Pagamentos[0].TotalPago);
                                        }
                                        if (ret.Dados.Pagamentos[0].FinalizadoEm != null)
                                            Movimento.ParcelaCompensacao = FormatterHlp.FormatStringToDate(ret.Dados.Pagamentos[0].FinalizadoEm, "pagamento do boleto", true, true);
                                        else
                                            Movimento.ParcelaCompensacao = CurrentDate;
                                        Movimento.DataBaixa = Movimento.ParcelaCompensacao;
                                        Movimento.Observacao = "BOLETO CONFIRMADO REMOTAMENTE";
                                        chgmov = true;

                                        Aluno = (AlunoPst)Movimento.Aluno;
                                        // Access is extended to the later of two one-month
                                        // extensions. Example: DataLimiteAcesso 10 Mar gives 10
                                        // Apr, and ParcelaVencimento 5 May gives 5 Jun; 10 Apr is
                                        // earlier, so the student's access runs until 5 Jun.
                                        DateTime DataLimite = Aluno.DataLimiteAcesso.AddMonths(1);

                                        if (DataLimite < Movimento.ParcelaVencimento.AddMonths(1))
                                            DataLimite = Movimento.ParcelaVencimento.AddMonths(1);

                                        Aluno.DataLimiteAcesso = DataLimite;
                                        chgaln = true;

                                        ParametroPst Parametro = new ParametroPst(Aluno.Empresa.Id, false);

                                        // If the company parameter USE_LICENCIANTE is "S", the
                                        // licence step is skipped. Any other value, including the
                                        // empty default, runs it.
                                        string USE_LICENCIANTE = Parametro.GetValor("USE_LICENCIANTE", true, "");

                                        if (USE_LICENCIANTE != "S")
                                        {
                                            Empresa = new EmpresaPst();
                                            Empresa.Filters = new System.Collections.Generic.List<BaseMdl.Filter>();
                                            Empresa.Filters.Add(new BaseMdl.Filter("[empresa_grupo_id] IS NOT NULL", BaseMdl.FilterModeEnm.Function));
                                            Empresa.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.Function));
                                            // Looks for one active company that belongs to a group
                                            // and whose cnpj equals the student's CpfResponsavel.
                                            // That company's licence receives the student's new
                                            // access limit.
                                            Empresa.Filters.Add(new BaseMdl.Filter("[cnpj]", BaseMdl.FilterModeEnm.Equal, Aluno.CpfResponsavel));
                                            Empresa.Filters.Add(new BaseMdl.Filter(BaseMdl.FilterModeEnm.Top, 1));
                                            dta = Empresa.Pesquisar();

                                            if (dta != null && dta.Rows.Count > 0)
                                            {
                                                Empresa = EmpresaPst.Preencher(dta.Rows[0]["id"], BaseMdl.FillModeEnm.Identity);

                                                string licenca = Empresa.Licenca;
                                                string[] arrlic;

                                                // The licence is decrypted, split on '|', and
                                                // rewritten only when it has exactly seven fields.
                                                // In that case the fifth field (index 4) gets the
                                                // formatted access limit date, and the string is
                                                // rejoined and encrypted again. With any other field
                                                // count the company is neither changed nor saved.
                                                licenca = CryptoHlp.Decrypt(licenca);
                                                arrlic = licenca.Split('|');

                                                if (arrlic.Length == 7)
                                                {
                                                    arrlic[4] = FormatterHlp.FormatDateToString(Aluno.DataLimiteAcesso);
                                                    licenca = string.Join("|", arrlic);
                                                    Empresa.Licenca = CryptoHlp.Encrypt(licenca);
                                                    chgemp = true;
                                                }
                                            }
                                        }

                                        if (Cobranca != null)
                                        {
                                            // The charge stays active and its Critica is cleared,
                                            // so the returned text becomes this Observacao.
                                            Cobranca.Status = "AT";
                                            Cobranca.Observacao = "BOLETO CONFIRMADO REMOTAMENTE (" + ret.Dados.Status + ")";
                                            Cobranca.Critica = "";
                                            Cobranca.CoraStatus = Convert.ToInt16(CoraHlp.CoraStatusEnum.TRANSACAO_RECEBIDA);
                                        }
                                    }
                                    else
                                    //Cobrança confirmada depois de baixado o pagamento (boleto pago em ref a um mov já quitado)
                                    {
                                        // This branch runs when the gateway reports payment but
                                        // the movement was already settled locally. Only a note is
                                        // kept and the PDF URL is cleared; the balance, the dates
                                        // and the charge fields stay as they were.
                                        Movimento.Observacao = "BOLETO PAGO VIA BAIXA PRESENCIAL E REMOTAMENTE (" + ret.Dados.Status + ") - " + Movimento.BolUrlPdf;
                                        Movimento.BolUrlPdf = "";
                                        chgmov = true;
                                    }
                                }
                                else if (Movimento.Saldo <= 0 && Movimento.Status == "AT")
                                //Backup no STATUS para caso o saldo esteja zerado, pago em dinheiro, e ocorrer o erro de boleto sem confirmação
                                {
                                    // If the consult returned a 404, ret.Dados may be empty here,
                                    // so it is checked for null before NOT_FOUND is looked at.
                                    if (ret.Dados != null && ((ret.Dados.Status == "LATE") || (ret.Dados.Status == "OPEN")))
                                    {
                                        //Cancelar
                                        retDel = Cora.CoraCancelarBoletoAsync(Convert.ToString(ret.Dados.Id)).Result;
                                        // The cancel above uses the gateway id from the query
                                        // result, not the charge's stored CoraId. Any error list
                                        // aborts before local fields change.
                                        if (retDel.ListaDeErros != null)
                                        {
                                            var Critica = "Parcela " + Convert.ToString(Movimento.Parcela);

                                            foreach (CoraErrorHlp Erro1 in retDel.ListaDeErros)
                                            {
                                                Critica = Critica + ContextHlp.NEW_LINE + Erro1.Descricao;
                                            }

                                            throw new ExceptionHlp(WebMsg.COR_FALHA_TRANSACAO, "Deletar boleto - " + Critica);
                                        }

                                        // This branch runs when the balance was already zero, the
                                        // movement was still active, and the boleto was still OPEN
                                        // or LATE remotely. The charge becomes "EX" but keeps the
                                        // TRANSACAO_RECEBIDA status.
                                        Movimento.Observacao = "BOLETO PAGO VIA BAIXA PRESENCIAL - " + Movimento.BolUrlPdf;
                                        Movimento.BolUrlPdf = "";
                                        chgmov = true;

                                        if (Cobranca != null)
                                        {
                                            Cobranca.Status = "EX";
                                            Cobranca.Observacao = "BOLETO PAGO VIA BAIXA PRESENCIAL (" + ret.Dados.Status + ")";
                                            Cobranca.Critica = "";
                                            Cobranca.CoraStatus = Convert.ToInt16(CoraHlp.CoraStatusEnum.TRANSACAO_RECEBIDA);
                                        }
                                    }
                                    else if (ret.Status == "NOT_FOUND")
                                    {
                                        // With a zero balance, a 404 only records the remote
                                        // removal and clears the URL. The movement keeps its
                                        // current status, unlike the last branch below.
                                        Movimento.Observacao = "BOLETO EXCLUIDO REMOTAMENTE - " + Movimento.BolUrlPdf;
                                        Movimento.BolUrlPdf = "";
                                        chgmov = true;

                                        if (Cobranca != null)
                                        {
                                            Cobranca.Status = "EX";
                                            Cobranca.Observacao = "BOLETO EXCLUIDO REMOTAMENTE";
                                            Cobranca.Critica = "";
                                            Cobranca.CoraStatus = Convert.ToInt16(CoraHlp.CoraStatusEnum.TRANSACAO_CANCELADA);
                                        }
                                    }
                                }
                                else if (Movimento.Status == "EX")
                                //Backup no STATUS
                                {
                                    // For a movement already excluded locally, an OPEN or LATE
                                    // boleto is cancelled at the gateway. For any other remote
                                    // status nothing is edited, but the charge is still saved
                                    // below.
                                    if (ret.Dados != null && ((ret.Dados.Status == "LATE") || (ret.Dados.Status == "OPEN")))
                                    {
                                        //Cancelar
                                        retDel = Cora.CoraCancelarBoletoAsync(Convert.ToString(ret.Dados.Id)).Result;

                                        if (retDel.ListaDeErros != null)
                                        {
                                            var Critica = "Parcela " + Convert.ToString(Movimento.Parcela);

                                            foreach (CoraErrorHlp Erro1 in retDel.ListaDeErros)
                                            {
                                                Critica = Critica + ContextHlp.NEW_LINE + Erro1.Descricao;
                                            }

                                            throw new ExceptionHlp(WebMsg.COR_FALHA_TRANSACAO, "Remover cobrança - " + Critica);
                                        }

                                        Movimento.Status = "EX";
                                        Movimento.Observacao = "BOLETO EXCLUÍDO VIA BAIXA PRESENCIAL - " + Movimento.BolUrlPdf;
                                        Movimento.BolUrlPdf = "";
                                        chgmov = true;

                                        if (Cobranca != null)
                                        {
                                            Cobranca.Status = "EX";
                                            Cobranca.Observacao = "BOLETO EXCLUÍDO VIA BAIXA PRESENCIAL (" + ret.Dados.Status + ")";
                                            Cobranca.Critica = "";
                                            Cobranca.CoraStatus = Convert.ToInt16(CoraHlp.CoraStatusEnum.TRANSACAO_CANCELADA);
                                        }
                                    }
                                }
                                else if (ret.Dados != null && ((ret.Dados.Status == "LATE") || (ret.Dados.Status == "OPEN")))
                                {
                                    // Runs only for an OPEN or LATE boleto on a movement that
                                    // still has a balance and is not excluded. The gateway's due
                                    // date takes precedence: if its calendar day differs, for
                                    // example local 10 Jun against boleto 15 Jun, the installment
                                    // moves to 15 Jun and its compensation date and amount are
                                    // cleared.
                                    DateTime DataBoleto = FormatterHlp.FormatStringToDate(ret.Dados.CondicoesPagamentos.DataVencimento, "vencimento do boleto", true, true);

                                    //Atualizar a data da parcela
                                    if (Movimento.ParcelaVencimento.Date != DataBoleto.Date)
                                    {
                                        Movimento.ParcelaVencimento = DataBoleto;
                                        Movimento.ParcelaCompensacao = default;
                                        Movimento.SaldoCompensacao = 0;
                                        Movimento.Observacao = "BOLETO ATUALIZADO REMOTAMENTE";
                                        chgmov = true;
                                    }

                                    //Atualizar a mensagem do boleto
                                    string Situacao = "";

                                    // The remote status sets the Critica text. For example, LATE
                                    // gives "BOLETO VENCIDO (LATE)", which becomes the returned
                                    // message because Critica takes precedence over Observacao.
                                    if (ret.Dados.Status == "OPEN")
                                    {
                                        Situacao = "AGUARDANDO PAGAMENTO";
                                    }
                                    else if (ret.Dados.Status == "LATE")
                                    {
                                        Situacao = "VENCIDO";
                                    }
                                    else
                                    {
                                        Situacao = "CRITICADO";
                                    }

                                    if (Cobranca != null)
                                    {
                                        Cobranca.Critica = "BOLETO " + Situacao + " (" + ret.Dados.Status + ")";
                                    }
                                }
                                else if (string.IsNullOrEmpty(ret.Status) || ret.Status == "NOT_FOUND")
                                //Boleto referente foi removido
                                {
                                    // Runs when the movement still has a balance and the query
                                    // returned no status or a 404. Unlike the zero-balance case,
                                    // the movement itself is excluded, which makes Confirm true
                                    // after the save.
                                    Movimento.Status = "EX";
                                    Movimento.Observacao = "BOLETO EXCLUIDO REMOTAMENTE - " + Movimento.BolUrlPdf;
                                    Movimento.BolUrlPdf = "";
                                    chgmov = true;

                                    if (Cobranca != null)
                                    {
                                        Cobranca.Status = "EX";
                                        Cobranca.Observacao = "BOLETO EXCLUIDO REMOTAMENTE";
                                        Cobranca.Critica = "";
                                        Cobranca.CoraStatus = Convert.ToInt16(CoraHlp.CoraStatusEnum.TRANSACAO_CANCELADA);
                                    }
                                }
                            }

                            // Counts failed save attempts. Each failure rolls back, waits 500 ms
                            // and retries, so the save runs at most four times (i from 0 to 3).
                            // After the fourth failure the exception is rethrown to the outer
                            // catch.
                            int i = 0;

                            while (true)
                            {
                                try
                                {
                                    // One transaction writes the movement, student, charge and
                                    // company so they commit or roll back together. The charge is
                                    // always saved, and the others only when their flag is set.
                                    // Auditoria is stamped on every record except the company.
                                    Sql.BeginTransaction();

                                    if ((chgmov == true) && (Movimento != null))
                                    {
                                        Movimento.Auditoria = Auditoria;
                                        Movimento.Alterar();
                                    }

                                    if ((chgaln == true) && (Aluno != null))
                                    {
                                        Aluno.Auditoria = Auditoria;
                                        Aluno.Alterar();
                                    }

                                    if (Cobranca != null)
                                    {
                                        Cobranca.Auditoria = Auditoria;
                                        Cobranca.Alterar();
                                    }

                                    if ((chgemp == true) && (Empresa != null))
                                    {
                                        Empresa.Alterar();
                                    }

                                    Sql.Commit();

                                    // Computed only after the commit. Example: a movement zeroed
                                    // by a PAID boleto gives true, while one whose due date was
                                    // only moved, with a balance of 150, gives false.
                                    Confirm = (Movimento.Saldo <= 0) || (Movimento.Status == "EX");

                                    if (Cobranca != null)
                                    {
                                        // Critica takes precedence, so an open or late boleto
                                        // reports its situation, and the other branches report the
                                        // Observacao they wrote.
                                        Erro = (!string.IsNullOrEmpty(Cobranca.Critica)) ? Cobranca.Critica : Cobranca.Observacao;
                                    }
                                    else if (Movimento != null)
                                    {
                                        Erro = Movimento.Observacao;
                                    }

                                    break;
                                }
                                catch
                                {
                                    // The rollback undoes this attempt's partial writes. The
                                    // in-memory objects keep their edited values, so the next
                                    // attempt sends the same changes again.
                                    Sql.Rollback();

                                    Thread.Sleep(500);

                                    if (i >= 3)
                                    {
                                        throw;
                                    }
                                }

                                i += 1;
                            }
                        }
                        else
                        {
                            throw new ExceptionHlp(WebMsg.GATEWAY_BOLETO_ERRO, "Não foi possível localizar as informações de gateway");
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
            catch (Exception e)
            {
                // Every exception ends here, including the guard throws above and a rethrow from
                // the save loop. Nothing reaches the caller: Confirm goes back to false and the
                // formatted exception becomes the return value.
                Confirm = false;
                Erro = FormatterHlp.FormatExceptionText(e);
            }
            finally
            {
                // These assignments also clear the Movimento parameter. The parameter is passed by
                // value, so the caller's reference is not affected.
                Cora = null;
                Aluno = null;
                Empresa = null;
                Contrato = null;
                dta = null;
                eco = null;
                Cobranca = null;
                Movimento = null;
                ret = null;
                retDel = null;
            }

            return Erro;
        }
    }
}
