/*
 * Charges one recurring receivable through the card gateway linked to its contract. It finds the
 * newest active e-commerce record for the contract and reloads it. It reuses that record as a
 * pending attempt, then hands it and the receivable to the charge routine for the gateway stored
 * on that row. The return value is the receivable's note after the charge, or the formatted
 * exception text when any step throws.
 */
using System;
using System.Data;
using Briviza.Gestor.Library.Business.Classes;
using Briviza.Gestor.Library.Business.Classes.Administracao;
using Briviza.Gestor.Library.Business.Classes.Comercial;
using Briviza.Gestor.Library.Business.Classes.Financeiro;
using Briviza.Gestor.Library.Core.Classes;
using Briviza.Gestor.Library.Core.Classes.Base;
using Briviza.Gestor.Library.Core.Classes.Helpers;

namespace Briviza.Gestor.Library.Automation.Classes.Helpers
{
    public partial class JobHlp
    {
        /// <summary>
        /// A null Recebimento or a null Contrato on it throws inside the try, so the caller gets
        /// message text rather than an exception.
        /// </summary>
        public string CobrarRecorrente(RecebimentoPst Recebimento, string Auditoria, DateTime CurrentDate, FuncionarioPst Funcionario, int DiasLimite, out bool Confirm)
        {
            ECommercePst oResulECommercePst = null;
            ContratoPst oResulContratoPst = null;
            DataTable dtbResult = null;
            string strMessage = "";

            try
            {
                Confirm = false;
                oResulContratoPst = Recebimento.Contrato;

                // A contract with no plan, or a plan id of zero or less, is reported as contract
                // not found.
                if (oResulContratoPst.Plano != null && oResulContratoPst.Plano.Id > 0)
                {
                    // Funcionario becomes the operator on the new attempt, so a missing operator
                    // stops the charge before any lookup.
                    if (Funcionario != null && Funcionario.Id > 0)
                    {
                        oResulECommercePst = new ECommercePst { Filters = new System.Collections.Generic.List<BaseMdl.Filter>() };
                        oResulECommercePst.Filters.Add(new BaseMdl.Filter("[contrato_id]", BaseMdl.FilterModeEnm.EqualTo, oResulContratoPst.Id));
                        oResulECommercePst.Filters.Add(new BaseMdl.Filter("[status] = 'AT'", BaseMdl.FilterModeEnm.FreeFilter));
                        // ISNULL makes a missing action count as 0, so records with a null, 0 or 1
                        // action qualify.
                        oResulECommercePst.Filters.Add(new BaseMdl.Filter("ISNULL([acao], 0) IN (0, 1)", BaseMdl.FilterModeEnm.FreeFilter));
                        oResulECommercePst.Filters.Add(new BaseMdl.Filter(BaseMdl.FilterModeEnm.Paging, 1));
                        // Under this order the first row is the latest registration, and the
                        // higher id wins a tie.
                        oResulECommercePst.OrderBy = "[data_registro] DESC, [id] DESC";

                        dtbResult = oResulECommercePst.Pesquisar();

                        if (dtbResult != null && dtbResult.Rows.Count > 0)
                        {
                            oResulECommercePst = ECommercePst.Preencher(Convert.ToInt32(dtbResult.Rows[0]["id"]), BaseMdl.FillModeEnm.IdOnly);

                            // The reloaded record serves as a template: its id goes to -1, and its
                            // status, date, audit, notes and operator are replaced for this
                            // attempt.
                            oResulECommercePst.Id = -1;
                            oResulECommercePst.Status = "PD";
                            oResulECommercePst.DataRegistro = CurrentDate;
                            oResulECommercePst.Auditoria = Auditoria;
                            oResulECommercePst.Observacao = "";
                            oResulECommercePst.Critica = "";
                            oResulECommercePst.Operador = Funcionario;
                            oResulECommercePst.Contrato = Recebimento.Contrato;

                            // The gateway column is read as a 16-bit integer and cast; a value
                            // matching no case below hits the default and throws.
                            Enums.GatewayEnm gateway = (Enums.GatewayEnm)Convert.ToInt16(dtbResult.Rows[0]["gateway"]);
                            string gatewayCredenciais = Convert.ToString(dtbResult.Rows[0]["gateway_parametros"]);
                            string gatewayVersao = Convert.ToString(dtbResult.Rows[0]["gateway_nome"]);

                            // Each routine takes the record and the receivable by ref, so the
                            // status and note read after the switch are whatever the routine left.
                            switch (gateway)
                            {
                                case Enums.GatewayEnm.PagarMe:
                                    PgmCobrarParcela(ref oResulECommercePst, ref Recebimento, Auditoria, CurrentDate, DiasLimite);
                                    break;
                                case Enums.GatewayEnm.Cielo:
                                    CieCobrarParcela(ref oResulECommercePst, ref Recebimento, Auditoria, CurrentDate, DiasLimite);
                                    break;
                                case Enums.GatewayEnm.Rede:
                                    ErdCobrarParcela(ref oResulECommercePst, ref Recebimento, Auditoria, CurrentDate, DiasLimite);
                                    break;
                                case Enums.GatewayEnm.Getnet:
                                    GtnCobrarParcela(ref oResulECommercePst, ref Recebimento, Auditoria, CurrentDate, DiasLimite);
                                    break;
                                case Enums.GatewayEnm.MoIP:
                                    MpgCobrarParcela(ref oResulECommercePst, ref Recebimento, Auditoria, CurrentDate, DiasLimite);
                                    break;
                                case Enums.GatewayEnm.Asaas:
                                    AsaCobrarParcela(ref oResulECommercePst, ref Recebimento, Auditoria, CurrentDate, DiasLimite);
                                    break;
                                default:
                                    throw new ExceptionHlp(WebMsg.GATEWAY_INFO_INVALIDO);
                            }

                            // oResulContratoPst still holds the contract read before the call, so
                            // a routine that assigns a new object to Recebimento.Contrato is not
                            // seen in this check.
                            Confirm = oResulECommercePst.Status == "AT" && oResulContratoPst.Status == "AT";
                            strMessage = Recebimento.Observacao;
                        }
                        else
                            throw new ExceptionHlp(WebMsg.GATEWAY_RECORRENCIA_ERRO, "E-Commerce não encontrado");
                    }
                    else
                        throw new ExceptionHlp(WebMsg.GATEWAY_RECORRENCIA_ERRO, "Operador SISTEMA não encontrado para esta unidade");
                }
                else
                    throw new ExceptionHlp(WebMsg.GATEWAY_RECORRENCIA_ERRO, "Contrato não encontrado");
            }
            catch (Exception Ex)
            {
                Confirm = false;
                // Every failure, including the three lookup errors thrown above, ends here, so
                // Confirm is false and the text is returned.
                strMessage = FormatterHlp.FormatExceptionText(Ex);
            }
            finally
            {
                dtbResult = null;
                oResulContratoPst = null;
                oResulECommercePst = null;
                // Recebimento is a by-value parameter, so clearing it leaves the caller's
                // reference untouched.
                Recebimento = null;                
            }

            return strMessage;
        }
    }
}
