/*
 * Wraps a payment gateway's REST API for customers, charges, refunds, cash settlements and service
 * invoices, and defines the JSON shapes exchanged with it. Request methods build a relative route
 * and call one of four private HTTP helpers, which read ApiKey and UrlGateway from the instance;
 * the method then turns the reply body into a result object. Each result type inherits AsaBaseHlp,
 * whose ListaDeErros is left unset on success and holds AsaErrorHlp entries after a non-200 reply,
 * a failed local check or a caught exception. Charge and invoice creation first resolve the
 * customer by external reference or CPF/CNPJ, and create it only when no match exists. The two
 * notification methods only parse a body they are given, and static helpers read pipe-separated
 * settings, pack card data into an encrypted token and map gateway statuses to local labels.
 */
using Briviza.Gestor.Library.Gateway;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;

namespace Briviza.Gestor.Library.Gateway
{
    #region BackEnd
    /// <summary>
    /// Its only state is the key and base address, so one instance can serve many calls in
    /// sequence. Each request builds its own HttpClient from the values current at that moment, so
    /// changing ApiKey or UrlGateway between calls takes effect on the next call.
    /// </summary>
    public class AsaasHlp
    {
        /// <summary>
        /// Sent on every request in the access_token header; a null key still adds the header, with
        /// an empty value.
        /// </summary>
        public string ApiKey { get; set; }

        /// <summary>
        /// Base address that every route is resolved against by standard relative-URI rules: when
        /// its path ends in a slash, a route such as customers is appended; otherwise the route
        /// replaces the last path segment. A null or relative value makes new Uri throw, and the
        /// public methods catch that and report it as an error entry.
        /// </summary>
        public string UrlGateway { get; set; }

        /// <summary>
        /// Posts with no request content and hands back the raw body and status through out
        /// parameters, so HTTP error statuses do not throw and only transport failures do. Blocking
        /// on .Result makes the call synchronous, and such failures arrive wrapped in
        /// AggregateException.
        /// </summary>
        private void PostJSON(string Route, out string ReturnJSON, out System.Net.HttpStatusCode StatusCode)
        {
            Uri Uri = new Uri(UrlGateway);
            using (var Client = new System.Net.Http.HttpClient() { BaseAddress = Uri })
            {
                Client.DefaultRequestHeaders.TryAddWithoutValidation("access_token", (ApiKey ?? ""));
                // With null content this sends a POST whose body is empty, the form CancelarNFSe
                // uses for its cancel route.
                using (var Response = Client.PostAsync(Route, null).Result)
                {
                    // The body is read whatever the status, because error replies carry the errors
                    // JSON that GetErrorList parses.
                    ReturnJSON = Response.Content.ReadAsStringAsync().Result;
                    StatusCode = Response.StatusCode;
                    Response.Dispose();
                }
                Client.Dispose();
            }
        }

        /// <summary>
        /// Same contract as the bodiless overload, but wraps SendJSON as request content. An empty
        /// SendJSON still sends the JSON content type with a zero-length body, which is the path
        /// EstornarCobranca takes when Valor is not above zero.
        /// </summary>
        private void PostJSON(string Route, string SendJSON, out string ReturnJSON, out System.Net.HttpStatusCode StatusCode)
        {
            Uri Uri = new Uri(UrlGateway);
            using (var Client = new System.Net.Http.HttpClient() { BaseAddress = Uri })
            {
                Client.DefaultRequestHeaders.TryAddWithoutValidation("access_token", (ApiKey ?? ""));
                // StringContent sets the Content-Type header to application/json with a UTF-8
                // charset, matching the encoding of the bytes it writes.
                using (var Content = new System.Net.Http.StringContent(SendJSON, System.Text.Encoding.UTF8, "application/json"))
                {
                    using (var Response = Client.PostAsync(Route, Content).Result)
                    {
                        ReturnJSON = Response.Content.ReadAsStringAsync().Result;
                        StatusCode = Response.StatusCode;
                        Response.Dispose();
                    }
                    Content.Dispose();
                }
                Client.Dispose();
            }
        }

        /// <summary>
        /// DELETE counterpart of the helpers above, called only by RemoverCobranca; the body is
        /// still read so that a failed removal can be turned into error entries.
        /// </summary>
        private void DeleteJSON(string Route, out string ReturnJSON, out System.Net.HttpStatusCode StatusCode)
        {
            Uri Uri = new Uri(UrlGateway);
            using (var Client = new System.Net.Http.HttpClient() { BaseAddress = Uri})
            {
                Client.DefaultRequestHeaders.TryAddWithoutValidation("access_token", (ApiKey ?? ""));
                using (var Response = Client.DeleteAsync(Route).Result)
                {
                    ReturnJSON = Response.Content.ReadAsStringAsync().Result;
                    StatusCode = Response.StatusCode;
                    Response.Dispose();
                }
                Client.Dispose();
            }
        }

        /// <summary>
        /// GET counterpart used by the customer, charge, invoice and listing lookups; like the
        /// other helpers, it leaves the status check to its caller.
        /// </summary>
        private void GetJSON(string Route, out string ReturnJSON, out System.Net.HttpStatusCode StatusCode)
        {
            Uri Uri = new Uri(UrlGateway);
            using (var Client = new System.Net.Http.HttpClient() { BaseAddress = Uri })
            {
                Client.DefaultRequestHeaders.TryAddWithoutValidation("access_token", (ApiKey ?? ""));
                using (var Response = Client.GetAsync(Route).Result)
                {
                    ReturnJSON = Response.Content.ReadAsStringAsync().Result;
                    StatusCode = Response.StatusCode;
                    Response.Dispose();
                }
                Client.Dispose();
            }
        }

        /// <summary>
        /// Turns a failed reply into error entries. With no body, it builds one entry from the
        /// status itself: a 404 gives Atributo "404" and Descricao "NotFound", the enum name. With
        /// a body, it reads the errors array of AsaBadRequestHlp; a body without that array makes
        /// ToList throw, and the calling method's catch then reports that exception instead.
        /// </summary>
        private List<AsaErrorHlp> GetErrorList(System.Net.HttpStatusCode StatusCodeJSON, string ReturnJSON)
        {
            List<AsaErrorHlp> ErrorsList = new List<AsaErrorHlp>();

            if (String.IsNullOrEmpty(ReturnJSON))
                ErrorsList.Add(new AsaErrorHlp() { Atributo = Convert.ToString(Convert.ToInt32(StatusCodeJSON)), Descricao = Convert.ToString(StatusCodeJSON) });
            else
                ErrorsList.AddRange(Newtonsoft.Json.JsonConvert.DeserializeObject<AsaBadRequestHlp>(ReturnJSON).Errors.ToList());

            return ErrorsList;
        }

        /// <summary>
        /// Looks up an existing customer, first by external reference and then, only if that found
        /// no Id, by CPF/CNPJ, keeping the first match of each list. The result encodes three
        /// outcomes that CriarCliente and ConsultarBoleto rely on: Id set means found, ListaDeErros
        /// set means a lookup failed, and neither means no customer matched. Either argument may be
        /// null or empty to skip its lookup; with both empty, the method returns a blank customer
        /// without any request.
        /// </summary>
        private AsaClienteHlp ConsultarCliente(string ReferenciaExterna, string CpfCnpj)
        {
            AsaClienteHlp Customer = new AsaClienteHlp();
            try
            {
                if (!String.IsNullOrEmpty(ReferenciaExterna))
                {
                    GetJSON("customers?externalReference=" + ReferenciaExterna, out string OutJsonConsultar, out System.Net.HttpStatusCode OutGetMethodLastStatus);

                    // Only status 200 counts as success here and in every method below; any other
                    // code, including other 2xx codes, goes to GetErrorList. A 200 reply with no
                    // list elements leaves Customer blank, so the CPF/CNPJ lookup below still gets
                    // its turn.
                    if (OutGetMethodLastStatus == System.Net.HttpStatusCode.OK)
                    {
                        var CustomerList = Newtonsoft.Json.JsonConvert.DeserializeObject<AsaClienteListaHlp>(OutJsonConsultar);
                        if (CustomerList != null && CustomerList.Clientes != null && CustomerList.Clientes.Count > 0)
                        {
                            // When several customers share the reference, the first one in the
                            // order the server listed them is returned.
                            Customer = CustomerList.Clientes[0];
                        }
                    }
                    else
                    {
                        // These errors survive only if the CPF/CNPJ lookup does not run or finds
                        // nothing. A successful second lookup with a match replaces Customer
                        // entirely, and a failed one overwrites this list.
                        Customer.ListaDeErros = GetErrorList(OutGetMethodLastStatus, OutJsonConsultar);
                    }
                }

                if (!String.IsNullOrEmpty(CpfCnpj))
                {
                    // Skipped once the reference matched, so a customer found by reference is
                    // returned without comparing its stored CPF/CNPJ to the one passed.
                    if (String.IsNullOrEmpty(Customer.Id))
                    {
                        GetJSON("customers?cpfCnpj=" + CpfCnpj, out string OutJsonConsultar, out System.Net.HttpStatusCode OutGetMethodLastStatus);

                        if (OutGetMethodLastStatus == System.Net.HttpStatusCode.OK)
                        {
                            var CustomerList = Newtonsoft.Json.JsonConvert.DeserializeObject<AsaClienteListaHlp>(OutJsonConsultar);
                            if (CustomerList != null && CustomerList.Clientes != null && CustomerList.Clientes.Count > 0)
                            {
                                Customer = CustomerList.Clientes[0];
                            }
                        }
                        else
                        {
                            Customer.ListaDeErros = GetErrorList(OutGetMethodLastStatus, OutJsonConsultar);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a transport failure or an unparseable body, replaces
                // earlier errors with a single entry naming this method.
                Customer.ListaDeErros = new List<AsaErrorHlp>()
                {
                    new AsaErrorHlp(){Atributo = "ConsultarCliente()", Descricao = ex.Message}
                };
            }
            return Customer;
        }

        /// <summary>
        /// Returns an existing customer or creates one, so repeated charges for the same person
        /// reuse a single record. A CPF/CNPJ is required before any request is made. ClienteEnvio
        /// is posted only when the lookup succeeded with no match, and on success the created
        /// customer, carrying its new Id, replaces the lookup result.
        /// </summary>
        private AsaClienteHlp CriarCliente(AsaClienteHlp ClienteEnvio)
        {
            AsaClienteHlp Customer = new AsaClienteHlp();
            try
            {
                // This check runs before the lookup, so even a customer that the external
                // reference alone would find is rejected when no CPF/CNPJ is given.
                if (String.IsNullOrEmpty(ClienteEnvio.CpfCnpj))
                {
                    Customer.ListaDeErros = new List<AsaErrorHlp>()
                    {
                        new AsaErrorHlp(){Atributo = "CriarCliente()", Descricao = "O CPF ou CNPJ do aluno não foi informado"}
                    };
                }
                else
                {
                    // Lookup errors propagate unchanged: the condition below skips the post, and
                    // the caller receives those entries.
                    Customer = ConsultarCliente(ClienteEnvio.ReferenciaExterna, ClienteEnvio.CpfCnpj);
                    if (Customer.ListaDeErros == null && String.IsNullOrEmpty(Customer.Id))
                    {
                        // The whole ClienteEnvio is serialized, including its Id and external
                        // reference from the base type and DesabilitarNotificacao, which stays
                        // true unless the caller changed it.
                        string InJson = Newtonsoft.Json.JsonConvert.SerializeObject(ClienteEnvio);

                        PostJSON("customers", InJson, out string OutJsonCreditar, out System.Net.HttpStatusCode OutPostMethodLastStatus);

                        if (OutPostMethodLastStatus == System.Net.HttpStatusCode.OK)
                        {
                            Customer = Newtonsoft.Json.JsonConvert.DeserializeObject<AsaClienteHlp>(OutJsonCreditar);
                        }
                        else
                        {
                            // Customer here is the blank lookup result, so the errors are attached
                            // to an object with no Id.
                            Customer.ListaDeErros = GetErrorList(OutPostMethodLastStatus, OutJsonCreditar);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Customer.ListaDeErros = new List<AsaErrorHlp>()
                {
                    new AsaErrorHlp(){Atributo = "CriarCliente()", Descricao = ex.Message}
                };
            }
            return Customer;
        }

        /// <summary>
        /// Creates a charge with up to four requests: one or two customer lookups, a customer
        /// creation when none matches, and then the charge itself. The customer's Id is written
        /// into CobrancaEnvio.CustomerId, which changes the caller's object. A null Cliente makes
        /// CriarCliente throw inside its own try, so the failure comes back here as an entry
        /// labelled CriarCliente().
        /// </summary>
        public AsaCobrancaRetornoHlp CriarCobranca(AsaCobrancaEnvioHlp CobrancaEnvio)
        {
            AsaCobrancaRetornoHlp RetObj = new AsaCobrancaRetornoHlp();
            try
            {
                AsaClienteHlp Customer = CriarCliente(CobrancaEnvio.Cliente);
                // This failure path leaves Status null; ListaDeErros is the field that every
                // failure path of this method sets, so callers should test that.
                if (Customer.ListaDeErros != null)
                {
                    RetObj.ListaDeErros = Customer.ListaDeErros;
                }
                else
                {
                    // Must come before serialization so that the customer key appears in the
                    // posted JSON.
                    CobrancaEnvio.CustomerId = Customer.Id;
                    // Cliente has no DataMember or JsonProperty and is marked IgnoreDataMember, so
                    // it serves only the customer step above.
                    string InJson = Newtonsoft.Json.JsonConvert.SerializeObject(CobrancaEnvio);

                    PostJSON("payments", InJson, out string OutJsonCreditar, out System.Net.HttpStatusCode OutPostMethodLastStatus);

                    if (OutPostMethodLastStatus == System.Net.HttpStatusCode.OK)
                    {
                        // On success the deserialized charge replaces RetObj; its Status holds the
                        // gateway's raw code, which TranslateStatus can map to a local label.
                        RetObj = Newtonsoft.Json.JsonConvert.DeserializeObject<AsaCobrancaRetornoHlp>(OutJsonCreditar);
                    }
                    else
                    {
                        RetObj.Status = "ERROR";
                        RetObj.ListaDeErros = GetErrorList(OutPostMethodLastStatus, OutJsonCreditar);
                    }
                }
            }
            catch (Exception ex)
            {
                RetObj.Status = "ERROR";
                RetObj.ListaDeErros = new List<AsaErrorHlp>()
                {
                    new AsaErrorHlp(){Atributo = "CriarCobranca()", Descricao = ex.Message}
                };
            }
            return RetObj;
        }

        /// <summary>
        /// Fetches one charge either by external reference, the default, or by gateway Id. Both
        /// replies go through the same parse: the list shape is tried first and, when its data
        /// array is missing or empty, the body is read again as a single charge. A by-Id reply has
        /// no data key, so the second parse produces the result.
        /// </summary>
        public AsaCobrancaRetornoHlp ConsultarCobranca(string TransacaoId, bool UseReferenciaExterna = true)
        {
            AsaCobrancaRetornoHlp RetObj = new AsaCobrancaRetornoHlp();
            try
            {
                string OutJsonConsultar;
                System.Net.HttpStatusCode OutGetMethodLastStatus;
                // UseReferenciaExterna defaults to true, so a caller holding a gateway Id must
                // pass false; otherwise the Id is searched as an external reference.
                if (UseReferenciaExterna)
                    GetJSON("payments?externalReference=" + TransacaoId, out OutJsonConsultar, out OutGetMethodLastStatus);
                else
                    GetJSON("payments/" + TransacaoId, out OutJsonConsultar, out OutGetMethodLastStatus);

                if (OutGetMethodLastStatus == System.Net.HttpStatusCode.OK)
                {
                    var PaymentList = Newtonsoft.Json.JsonConvert.DeserializeObject<AsaCobrancaRetornoListaHlp>(OutJsonConsultar);
                    // With several charges sharing a reference, only the first returned is kept. A
                    // reference with no match also reaches the else branch, so the result then
                    // holds whatever top-level fields of the list body map onto a charge, with no
                    // error entry.
                    if (PaymentList != null && PaymentList.Cobrancas != null && PaymentList.Cobrancas.Count > 0)
                        RetObj = PaymentList.Cobrancas[0];
                    else
                        RetObj = Newtonsoft.Json.JsonConvert.DeserializeObject<AsaCobrancaRetornoHlp>(OutJsonConsultar);
                }
                else
                {
                    RetObj.Status = "ERROR";
                    RetObj.ListaDeErros = GetErrorList(OutGetMethodLastStatus, OutJsonConsultar);
                }
            }
            catch (Exception ex)
            {
                RetObj.Status = "ERROR";
                RetObj.ListaDeErros = new List<AsaErrorHlp>()
                {
                    new AsaErrorHlp(){Atributo = "ConsultarCobranca()", Descricao = ex.Message}
                };
            }
            return RetObj;
        }

        /// <summary>
        /// Deletes a charge by gateway Id. The result type has no Status field, so failure shows
        /// only through ListaDeErros; on success, Deleted carries the flag from the reply.
        /// </summary>
        public AsaExclusaoRetornoHlp RemoverCobranca(string TransacaoId)
        {
            AsaExclusaoRetornoHlp RetObj = new AsaExclusaoRetornoHlp();
            try
            {
                DeleteJSON("payments/" + TransacaoId, out string OutJsonCreditar, out System.Net.HttpStatusCode OutPostMethodLastStatus);

                if (OutPostMethodLastStatus == System.Net.HttpStatusCode.OK)
                {
                    RetObj = Newtonsoft.Json.JsonConvert.DeserializeObject<AsaExclusaoRetornoHlp>(OutJsonCreditar);
                }
                else
                {
                    RetObj.ListaDeErros = GetErrorList(OutPostMethodLastStatus, OutJsonCreditar);
                }
            }
            catch (Exception ex)
            {
                RetObj.ListaDeErros = new List<AsaErrorHlp>()
                {
                    new AsaErrorHlp(){Atributo = "RemoverCobranca()", Descricao = ex.Message}
                };
            }
            return RetObj;
        }

        /// <summary>
        /// Records a charge as received outside the gateway, on DataBaixa and for Valor, and
        /// returns the updated charge. The date and amount are formatted by FormatterHlp and sent
        /// as JSON strings. The amount's comma is swapped for a dot, so a formatted "150,00" goes
        /// out as "150.00".
        /// </summary>
        public AsaCobrancaRetornoHlp BaixarCobranca(string TransacaoId, DateTime DataBaixa, float Valor)
        {
            AsaCobrancaRetornoHlp RetObj = new AsaCobrancaRetornoHlp();
            try
            {
                // An anonymous type is serialized with its member names exactly as written, which
                // is why these names are camelCase to match the wire keys.
                var SendBody = new
                {
                    paymentDate = Briviza.Gestor.Library.Core.Classes.Helpers.FormatterHlp.FormatDateToString(DataBaixa, true),
                    value = Briviza.Gestor.Library.Core.Classes.Helpers.FormatterHlp.FormatCurrencyToString(Valor).Replace(",", ".")
                };
				
                string InJson = Newtonsoft.Json.JsonConvert.SerializeObject(SendBody);

                //https://sandbox.asaas.com/api/v3/payments/{ID do Pagamento}/receiveInCash
                PostJSON("payments/" + TransacaoId + "/receiveInCash", InJson, out string OutJsonCreditar, out System.Net.HttpStatusCode OutPostMethodLastStatus);

                if (OutPostMethodLastStatus == System.Net.HttpStatusCode.OK)
                {
                    RetObj = Newtonsoft.Json.JsonConvert.DeserializeObject<AsaCobrancaRetornoHlp>(OutJsonCreditar);
                }
                else
                {
                    RetObj.Status = "ERROR";
                    RetObj.ListaDeErros = GetErrorList(OutPostMethodLastStatus, OutJsonCreditar);
                }
            }
            catch (Exception ex)
            {
                RetObj.Status = "ERROR";
                RetObj.ListaDeErros = new List<AsaErrorHlp>()
                {
                    new AsaErrorHlp(){Atributo = "RemoverCobranca()", Descricao = ex.Message}
                };
            }
            return RetObj;
        }

        /// <summary>
        /// Requests a refund of charge TransacaoId and returns the updated charge. A negative Valor
        /// takes the same path as zero. A positive Valor is converted to decimal before
        /// serialization, which rounds the float to seven significant digits: 25.9f becomes 25.9m
        /// and is written as 25.9.
        /// </summary>
        public AsaCobrancaRetornoHlp EstornarCobranca(string TransacaoId, float Valor = 0)
        {
            AsaCobrancaRetornoHlp RetObj = new AsaCobrancaRetornoHlp();
            try
            {
                // A Valor above zero is posted as the value to refund. Without one the body is
                // empty, which asks for the full refund.
                string InJson = Valor > 0 ? Newtonsoft.Json.JsonConvert.SerializeObject(new { value = Convert.ToDecimal(Valor) }) : "";

                //https://sandbox.asaas.com/api/v3/payments/{ID do Pagamento}/refund
                PostJSON("payments/" + TransacaoId + "/refund", InJson, out string OutJsonCreditar, out System.Net.HttpStatusCode OutPostMethodLastStatus);

                if (OutPostMethodLastStatus == System.Net.HttpStatusCode.OK)
                {
                    RetObj = Newtonsoft.Json.JsonConvert.DeserializeObject<AsaCobrancaRetornoHlp>(OutJsonCreditar);
                }
                else
                {
                    RetObj.Status = "ERROR";
                    RetObj.ListaDeErros = GetErrorList(OutPostMethodLastStatus, OutJsonCreditar);
                }
            }
            catch (Exception ex)
            {
                RetObj.Status = "ERROR";
                RetObj.ListaDeErros = new List<AsaErrorHlp>()
                {
                    new AsaErrorHlp(){Atributo = "EstornarCobranca()", Descricao = ex.Message}
                };
            }
            return RetObj;
        }

        /// <summary>
        /// Parses a webhook body the caller received and makes no request. The event name lands in
        /// Evento and the payment in Cobranca, and the payment's raw status is copied up to Status
        /// so callers can read it from the wrapper.
        /// </summary>
        public AsaCobrancaNotificacaoHlp NotificarCobranca(string ReturnJSON)
        {
            AsaCobrancaNotificacaoHlp RetObj = new AsaCobrancaNotificacaoHlp();
            try
            {
                RetObj = Newtonsoft.Json.JsonConvert.DeserializeObject<AsaCobrancaNotificacaoHlp>(ReturnJSON) ?? new AsaCobrancaNotificacaoHlp();
                // A body without a payment object makes this dereference throw, so the catch marks
                // the result ERROR even though Evento was already read.
                RetObj.Status = RetObj.Cobranca.Status;
            }
            catch (Exception ex)
            {
                // If deserialization throws, RetObj is still the object that was assigned before,
                // and an empty body gives a new object, so the catch always has one to write onto.
                RetObj.Status = "ERROR";
                RetObj.ListaDeErros = new List<AsaErrorHlp>()
                {
                    new AsaErrorHlp(){Atributo = "NotificarCobranca()", Descricao = ex.Message}
                };
            }
            return RetObj;
        }

        /// <summary>
        /// Lists charges of the customer found by CPF/CNPJ, optionally filtered by status and
        /// capped in number. The customer lookup runs first because the listing filters by gateway
        /// customer Id. For Id cus_1, StatusBoleto PENDING and the default limit, the route is
        /// payments?customer=cus_1&amp;status=PENDING&amp;limit=5.
        /// </summary>
        public AsaCobrancaRetornoListaHlp ConsultarBoleto(string CnpjCliente, string StatusBoleto = "", short LimiteBoleto = 5)
        {
            AsaCobrancaRetornoListaHlp RetObj = new AsaCobrancaRetornoListaHlp();
            AsaClienteHlp Customer = new AsaClienteHlp();

            try
            {
                //Primeiro Busco o Cliente para pegar o Id deste cliente
                Customer = ConsultarCliente(null, CnpjCliente);

                // No Id and no errors means no customer matched; the method then returns an empty
                // result with Status and Cobrancas both null rather than an error.
                if (String.IsNullOrEmpty(Customer.Id))
                {
                    if (Customer.ListaDeErros != null)
                    {
                        RetObj.Status = "ERROR";
                        RetObj.ListaDeErros = Customer.ListaDeErros;
                    }
                    return RetObj;
                }

                string UrlConsultar = "payments?customer=" + Customer.Id;
                if (!String.IsNullOrEmpty(StatusBoleto))
                {
                    UrlConsultar += "&status=" + StatusBoleto;
                }
                // A LimiteBoleto of zero or less sends no limit parameter at all.
                if (LimiteBoleto > 0)
                {
                    UrlConsultar += "&limit=" + Convert.ToString(LimiteBoleto);
                }

                GetJSON(UrlConsultar, out string OutJsonConsultar, out System.Net.HttpStatusCode OutGetMethodLastStatus);

                if (OutGetMethodLastStatus == System.Net.HttpStatusCode.OK)
                {
                    var PaymentList = Newtonsoft.Json.JsonConvert.DeserializeObject<AsaCobrancaRetornoListaHlp>(OutJsonConsultar);
                    // A successful reply with no charges leaves Cobrancas null rather than an
                    // empty list, and Status stays null on every success.
                    if (PaymentList != null && PaymentList.Cobrancas != null && PaymentList.Cobrancas.Count > 0)
                        RetObj.Cobrancas = PaymentList.Cobrancas;
                }
                else
                {
                    RetObj.Status = "ERROR";
                    RetObj.ListaDeErros = GetErrorList(OutGetMethodLastStatus, OutJsonConsultar);
                }
            }
            catch (Exception ex)
            {
                RetObj.Status = "ERROR";
                RetObj.ListaDeErros = new List<AsaErrorHlp>()
                {
                    new AsaErrorHlp(){Atributo = "ConsultarCobranca()", Descricao = ex.Message}
                };
            }
            return RetObj;
        }

        /// <summary>
        /// Issues a service invoice. When CustomerId is already set, the customer step is skipped
        /// and no lookup is made. Otherwise, CriarCliente resolves or creates a customer from
        /// NotaFiscalEnvio.Cliente and writes its Id back into the caller's object. A failed
        /// customer step sets ListaDeErros without setting Status, and that list then blocks the
        /// post below.
        /// </summary>
        public AsaNFSeRetornoHlp GerarNFSe(AsaNFSeEnvioHlp NotaFiscalEnvio)
        {
            AsaNFSeRetornoHlp RetObj = new AsaNFSeRetornoHlp();
            try
            {
                if (String.IsNullOrEmpty(NotaFiscalEnvio.CustomerId))
                {
                    AsaClienteHlp Customer = CriarCliente(NotaFiscalEnvio.Cliente);
                    if (Customer.ListaDeErros != null)
                    {
                        RetObj.ListaDeErros = Customer.ListaDeErros;
                    }
                    else
                    {
                        NotaFiscalEnvio.CustomerId = Customer.Id;
                    }
                }

                // ListaDeErros doubles as the go-ahead flag: it is still null here only when the
                // customer step was skipped or succeeded.
                if (RetObj.ListaDeErros == null)
                {
                    // The customer Id filled in above is part of this body; Cliente, marked
                    // IgnoreDataMember, serves only the customer step.
                    string InJson = Newtonsoft.Json.JsonConvert.SerializeObject(NotaFiscalEnvio);

                    PostJSON("invoices", InJson, out string OutJsonCreditar, out System.Net.HttpStatusCode OutPostMethodLastStatus);
                    if (OutPostMethodLastStatus == System.Net.HttpStatusCode.OK)
                    {
                        RetObj = Newtonsoft.Json.JsonConvert.DeserializeObject<AsaNFSeRetornoHlp>(OutJsonCreditar);
                    }
                    else
                    {
                        RetObj.Status = "ERROR";
                        RetObj.ListaDeErros = GetErrorList(OutPostMethodLastStatus, OutJsonCreditar);
                    }
                }
            }
            catch (Exception ex)
            {
                RetObj.Status = "ERROR";
                RetObj.ListaDeErros = new List<AsaErrorHlp>()
                {
                    new AsaErrorHlp(){Atributo = "GerarNFSe()", Descricao = ex.Message}
                };
            }
            return RetObj;
        }

        /// <summary>
        /// Asks the gateway to cancel an invoice by its Id, through a bodiless POST to the
        /// invoice's cancel route. A null or empty NumNFSe returns an error entry without any
        /// request, and that path leaves Status null. On a 200 reply, the body is parsed as an
        /// invoice.
        /// </summary>
        public AsaNFSeRetornoHlp CancelarNFSe(string NumNFSe)
        {
            AsaNFSeRetornoHlp RetObj = new AsaNFSeRetornoHlp();
            try
            {
                if (String.IsNullOrEmpty(NumNFSe))
                {
                    RetObj.ListaDeErros = new List<AsaErrorHlp>()
                    {
                        new AsaErrorHlp(){Atributo = "NotaFiscalEnvio.Id", Descricao = "Id da nota fiscal no Asaas não pode ser nulo ou vazio."}
                    };
                }

                // The same list test used in GerarNFSe: a failed guard above skips the request.
                if (RetObj.ListaDeErros == null)
                {
                    PostJSON("invoices/" + NumNFSe + "/cancel", out string OutJsonCreditar, out System.Net.HttpStatusCode OutPostMethodLastStatus);
                    if (OutPostMethodLastStatus == System.Net.HttpStatusCode.OK)
                    {
                        RetObj = Newtonsoft.Json.JsonConvert.DeserializeObject<AsaNFSeRetornoHlp>(OutJsonCreditar);
                    }
                    else
                    {
                        RetObj.Status = "ERROR";
                        RetObj.ListaDeErros = GetErrorList(OutPostMethodLastStatus, OutJsonCreditar);
                    }
                }
            }
            catch (Exception ex)
            {
                RetObj.Status = "ERROR";
                RetObj.ListaDeErros = new List<AsaErrorHlp>()
                {
                    new AsaErrorHlp(){Atributo = "CancelarNFSe()", Descricao = ex.Message}
                };
            }
            return RetObj;
        }

        /// <summary>
        /// Reads an invoice by Id, with the same guard as CancelarNFSe, so a missing Id returns an
        /// error entry without any request. The parsed reply carries Status, the RPS and invoice
        /// numbers, and the PdfUrl and XmlUrl links as the server sent them.
        /// </summary>
        public AsaNFSeRetornoHlp RecuperarNFSe(string NumNFSe)
        {
            AsaNFSeRetornoHlp RetObj = new AsaNFSeRetornoHlp();
            try
            {
                if (String.IsNullOrEmpty(NumNFSe))
                {
                    RetObj.ListaDeErros = new List<AsaErrorHlp>()
                    {
                        new AsaErrorHlp(){Atributo = "NotaFiscalEnvio.Id", Descricao = "Id da nota fiscal no Asaas não pode ser nulo ou vazio."}
                    };
                }

                if (RetObj.ListaDeErros == null)
                {
                    GetJSON("invoices/" + NumNFSe, out string OutJsonCreditar, out System.Net.HttpStatusCode OutPostMethodLastStatus);
                    if (OutPostMethodLastStatus == System.Net.HttpStatusCode.OK)
                    {
                        RetObj = Newtonsoft.Json.JsonConvert.DeserializeObject<AsaNFSeRetornoHlp>(OutJsonCreditar);
                    }
                    else
                    {
                        RetObj.Status = "ERROR";
                        RetObj.ListaDeErros = GetErrorList(OutPostMethodLastStatus, OutJsonCreditar);
                    }
                }
            }
            catch (Exception ex)
            {
                RetObj.Status = "ERROR";
                RetObj.ListaDeErros = new List<AsaErrorHlp>()
                {
                    new AsaErrorHlp(){Atributo = "RecuperarNFSe()", Descricao = ex.Message}
                };
            }
            return RetObj;
        }

        /// <summary>
        /// Parses an invoice webhook body the caller received and makes no request. No fallback
        /// object follows deserialization, so a body that deserializes to null, such as the JSON
        /// literal null, is returned as null. A body that throws returns the initial object marked
        /// ERROR.
        /// </summary>
        public AsaNFSeRetornoHlp NotificarNFSe(string ReturnJSON)
        {
            AsaNFSeRetornoHlp RetObj = new AsaNFSeRetornoHlp();
            try
            {
                RetObj = Newtonsoft.Json.JsonConvert.DeserializeObject<AsaNFSeRetornoHlp>(ReturnJSON);
            }
            catch (Exception ex)
            {
                RetObj.Status = "ERROR";
                RetObj.ListaDeErros = new List<AsaErrorHlp>()
                {
                    new AsaErrorHlp(){Atributo = "NotificarNFSe()", Descricao = ex.Message}
                };
            }
            return RetObj;
        }

        /// <summary>
        /// Reads one key from a pipe-separated list of key=value pairs, matching the key
        /// case-insensitively and stopping at the first match. A missing key yields an empty
        /// string, and Params must not be null. Trailing equals signs are restored by counting the
        /// extra pieces: "token=ab==" splits into token, ab and two empty pieces, so Value becomes
        /// ab followed by two equals signs.
        /// </summary>
        public static void AsaParams(string Params, string Param, out string Value)
        {
            string[] ParamList = Params.Split('|');
            Value = "";
            foreach (string ParamItem in ParamList)
            {
                string[] KeyValue = ParamItem.Split('=');
                // A piece with no equals sign has length 1 and is skipped, as is any key that
                // differs from Param.
                if (KeyValue.Length >= 2 && KeyValue[0].Equals(Param, StringComparison.InvariantCultureIgnoreCase))
                {
                    Value = KeyValue[1];
                    if (KeyValue.Length > 2)
                    {
                        Value += new string('=', KeyValue.Length - 2);
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Joins the card fields with pipes in the order name, number, security code, expiry and
        /// CPF, upper-cases the result and encrypts it with CryptoHlp. GetCardToken returns the
        /// fields at indexes 0 to 4 in that same order, so the order must stay the same on both
        /// sides. A field containing a pipe would shift every later index. Because of the
        /// upper-casing, the name comes back in upper case.
        /// </summary>
        public static string SetCardToken(string NumeroCartao, string DataValidade, string CodigoSeguranca, string NomePortador, string CpfPortador)
        {
            string CardData = NomePortador + "|" + NumeroCartao + "|" + CodigoSeguranca + "|" + DataValidade + "|" + CpfPortador;
            return Briviza.Gestor.Library.Core.Classes.Helpers.CryptoHlp.Encrypt(CardData.ToUpperInvariant());
        }

        /// <summary>
        /// Decrypts with CryptoHlp and splits on pipes, so index 0 holds the holder name and index
        /// 4 the CPF, as SetCardToken wrote them.
        /// </summary>
        public static string[] GetCardToken(string CardToken)
        {
            return Briviza.Gestor.Library.Core.Classes.Helpers.CryptoHlp.Decrypt(CardToken).Split('|');
        }

        /// <summary>
        /// Builds the exception text through FormatterHlp and appends the stack trace that
        /// FormatterHlp returned, separated by one space, only when ContextHlp.UseShowStackTrace is
        /// on.
        /// </summary>
        public static string ExtractExceptionText(Exception Except)
        {
            string StackTrace;
            string ExceptionText = Briviza.Gestor.Library.Core.Classes.Helpers.FormatterHlp.FormatExceptionText(Except, true, out StackTrace);
            if (Briviza.Gestor.Library.Core.Classes.Helpers.ContextHlp.UseShowStackTrace)
            {
                ExceptionText += " " + StackTrace;
            }
            return ExceptionText;
        }

        public static string NumeroCartaoMascarado(string NumeroCartao)
        {
            return Briviza.Gestor.Library.Core.Classes.Helpers.FormatterHlp.CreditCardMask(NumeroCartao);
        }

        /// <summary>
        /// Maps a gateway charge status to a local Portuguese label. The input is upper-cased
        /// first, so matching ignores case: received_in_cash becomes PAGO. Thirteen gateway codes
        /// map onto ten labels; the three receipt codes collapse to PAGO and the two chargeback
        /// codes to BLOQUEADO. Any other value comes back upper-cased but otherwise unchanged, and
        /// a null Status throws.
        /// </summary>
        public static string TranslateStatus(string Status)
        {
            string Translated = Status.ToUpperInvariant();
            switch (Translated)
            {
                case "PENDING":
                    Translated = "PENDENTE";
                    break;
                case "RECEIVED":
                case "CONFIRMED":
                case "RECEIVED_IN_CASH":
                    Translated = "PAGO";
                    break;
                case "OVERDUE":
                    Translated = "VENCIDO";
                    break;
                case "REFUNDED":
                    Translated = "ESTORNADO";
                    break;
                case "REFUND_REQUESTED":
                    Translated = "ESTORNANDO";
                    break;
                case "CHARGEBACK_REQUESTED":
                case "CHARGEBACK_DISPUTE":
                    Translated = "BLOQUEADO";
                    break;
                case "AWAITING_CHARGEBACK_REVERSAL":
                    Translated = "DESBLOQUEANDO";
                    break;
                case "DUNNING_REQUESTED":
                    Translated = "RECUPERANDO";
                    break;
                case "DUNNING_RECEIVED":
                    Translated = "RECUPERADO";
                    break;
                case "AWAITING_RISK_ANALYSIS":
                    Translated = "ANALISANDO";
                    break;
            }
            return Translated;
        }

        /// <summary>
        /// Runs ContextHlp.ApplySecurityProtocol on construction. The two-argument constructor
        /// chains here, so both ways of building an instance run it before any request.
        /// </summary>
        public AsaasHlp()
        {
            Briviza.Gestor.Library.Core.Classes.Helpers.ContextHlp.ApplySecurityProtocol();
        }

        /// <summary>
        /// Sets the key and base address in one step; either can still be changed later through its
        /// property.
        /// </summary>
        public AsaasHlp(string ApiKey, string UrlGateway) : this()
        {
            this.ApiKey = ApiKey;
            this.UrlGateway = UrlGateway;
        }
        #endregion

        #region Erros
        /// <summary>
        /// Shape of a failed reply's body: an errors array of code and description pairs, the only
        /// part GetErrorList reads.
        /// </summary>
        [System.Runtime.Serialization.DataContract]
        public class AsaBadRequestHlp
        {
            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "errors")]
            public AsaErrorHlp[] Errors { get; set; }
        }

        /// <summary>
        /// One error entry. Entries parsed from a reply carry the server's code and description.
        /// Entries built locally put a method name, a field name or the numeric HTTP status in
        /// Atributo and a message in Descricao.
        /// </summary>
        public class AsaErrorHlp
        {
            [Newtonsoft.Json.JsonProperty(PropertyName = "code")]
            public string Atributo { get; set; }

            [Newtonsoft.Json.JsonProperty(PropertyName = "description")]
            public string Descricao { get; set; }
        }
        #endregion

        #region Cliente
        /// <summary>
        /// Base of the customer, charge, invoice and fiscal-info types. Id and externalReference
        /// map to wire keys. ListaDeErros is local state and serves as the common failure signal,
        /// left unset after a successful reply.
        /// </summary>
        public class AsaBaseHlp
        {
            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "id")]
            public string Id { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "externalReference")]
            public string ReferenciaExterna { get; set; }

            /// <summary>
            /// Methods in this class set it on failure and test it for null to decide whether to
            /// continue, so a non-null empty list would still read as a failure.
            /// </summary>
            [System.Runtime.Serialization.IgnoreDataMember]
            public List<AsaErrorHlp> ListaDeErros { get; set; }
        }

        /// <summary>
        /// Customer record, used both to send a new customer and to read one back from a lookup or
        /// creation reply.
        /// </summary>
        [System.Runtime.Serialization.DataContract]
        public class AsaClienteHlp : AsaBaseHlp
        {
            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "name")]
            public string Nome { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "cpfCnpj")]
            public string CpfCnpj { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "email")]
            public string Email { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "phone")]
            public string Telefone { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "mobilePhone")]
            public string Celular { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "address")]
            public string Logradouro { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "addressNumber")]
            public string Numero { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "complement")]
            public string Complemento { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "province")]
            public string Bairro { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "postalCode")]
            public string Cep { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "additionalEmails")]
            public string EmailAdicionais { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "municipalInscription")]
            public string InscricaoMunicipal { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "stateInscription")]
            public string InscricaoEstadual { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "observations")]
            public string Observacoes { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "groupName")]
            public string Grupo { get; set; }

            /// <summary>
            /// Maps a separate customer key; lookups and creation use Id, not this field, to tell
            /// whether a customer exists.
            /// </summary>
            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "customer")]
            public string CustomerId { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "dateCreated")]
            public string DataCadastro { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "personType")]
            public string TipoPessoa { get; set; }

            /// <summary>
            /// Defaults to true, so a customer created from an object that never set this field is
            /// posted with notificationDisabled true.
            /// </summary>
            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "notificationDisabled")]
            public bool DesabilitarNotificacao { get; set; } = true;
        }

        /// <summary>
        /// Wrapper for list replies, whose matches arrive in the data array; ConsultarCliente keeps
        /// element 0.
        /// </summary>
        public class AsaClienteListaHlp : AsaBaseHlp
        {
            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "data")]
            public List<AsaClienteHlp> Clientes { get; set; }
        }
        #endregion

        #region Cobrança
        /// <summary>
        /// Body for creating a charge. CustomerId is filled by CriarCobranca from the customer
        /// step, and Cliente supplies the data for that step.
        /// </summary>
        [System.Runtime.Serialization.DataContract]
        public class AsaCobrancaEnvioHlp : AsaBaseHlp
        {
            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "customer")]
            public string CustomerId { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "billingType")]
            public string TipoDePagamento { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "value")]
            public decimal? Valor { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "dueDate")]
            public string DataVencimento { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "description")]
            public string Descricao { get; set; }

            /// <summary>
            /// Non-nullable, so it holds 0 when the caller never sets it.
            /// </summary>
            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "installmentCount")]
            public Int16 NumeroParcelas { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "installmentValue")]
            public decimal? ValorCadaParcela { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "discount")]
            public AsaDescontoHlp Desconto { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "interest")]
            public AsaJurosHlp Juros { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "fine")]
            public AsaMultaHlp Multa { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "postalService")]
            public bool? CobrancaViaCorreios { get; set; }

            /// <summary>
            /// Raw card data posted with a card charge; the reply reads the same creditCard key
            /// into AsaCartaoCreditoTokenHlp instead.
            /// </summary>
            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "creditCard")]
            public AsaCartaoCreditoHlp CartaoCredito { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "creditCardHolderInfo")]
            public AsaTitularCartaoCreditoHlp TitularCartaoCredito { get; set; }
            
            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "remoteIp")]
            public string RemoteIp { get; set; }

            [System.Runtime.Serialization.IgnoreDataMember]
            public AsaClienteHlp Cliente { get; set; }
        }

        /// <summary>
        /// Charge body that also carries a stored card token. It can be passed to CriarCobranca,
        /// where serialization uses the object's runtime type and so includes creditCardToken.
        /// </summary>
        [System.Runtime.Serialization.DataContract]
        public class AsaCobrancaRecorrenteEnvioHlp : AsaCobrancaEnvioHlp
        {
            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "creditCardToken")]
            public string TokenCartaoCredito { get; set; }
        }

        /// <summary>
        /// A charge as the server returns it, and the result type of charge creation, lookup, cash
        /// settlement and refund. Status holds the gateway's raw code on success. ListaDeErros,
        /// rather than Status, is set on every failure path of those methods.
        /// </summary>
        [System.Runtime.Serialization.DataContract]
        public class AsaCobrancaRetornoHlp : AsaBaseHlp
        {
            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "dateCreated")]
            public string DataCadastro { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "customer")]
            public string CustomerId { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "subscription")]
            public string IdentificadorAssinatura { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "installment")]
            public string IdentificadorParcelamento { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "dueDate")]
            public string DataVencimentoCobranca { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "value")]
            public decimal? ValorCobranca { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "netValue")]
            public decimal? ValorLiquido { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "discount")]
            public AsaDescontoHlp Desconto { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "interest")]
            public AsaJurosHlp Juros { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "fine")]
            public AsaMultaHlp Multa { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "billingType")]
            public string TipoPagamento { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "status")]
            public string Status { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "description")]
            public string Descricao { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "originalDueDate")]
            public string DataVencimentoOriginal { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "originalValue")]
            public decimal? ValorCobrancaOriginal { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "interestValue")]
            public decimal? ValorJuros { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "confirmedDate")]
            public string DataConfirmacaoCobranca { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "paymentDate")]
            public string DataPagamento { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "clientPaymentDate")]
            public string DataPagamentoCliente { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "invoiceUrl")]
            public string UrlFatura { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "bankSlipUrl")]
            public string UrlDownloadFatura { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "invoiceNumber")]
            public string NumeroFatura { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "deleted")]
            public bool? CobrancaExcluida { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "postalService")]
            public bool? EnviarCobrancaViaCorreios { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "anticipated")]
            public bool? CobrancaAntecipada { get; set; }

            /// <summary>
            /// Read from the same creditCard key under which AsaCobrancaEnvioHlp sends raw card
            /// data, but into token fields.
            /// </summary>
            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "creditCard")]
            public AsaCartaoCreditoTokenHlp CartaoCreditoToken { get; set; }
        }

        /// <summary>
        /// List reply with charges in data. ConsultarCobranca keeps one element of it, while
        /// ConsultarBoleto returns it whole and sets Status locally only on failure.
        /// </summary>
        public class AsaCobrancaRetornoListaHlp : AsaBaseHlp
        {
            [System.Runtime.Serialization.IgnoreDataMember]
            public string Status { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "data")]
            public List<AsaCobrancaRetornoHlp> Cobrancas { get; set; }
        }

        /// <summary>
        /// Reply to a removal; Deleted carries the server's flag and is nullable, so an absent key
        /// reads as null rather than false.
        /// </summary>
        public class AsaExclusaoRetornoHlp : AsaBaseHlp
        {
            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "deleted")]
            public bool? Deleted { get; set; }
        }

        /// <summary>
        /// Discount terms sent with a charge and read back on it. TipoDesconto is a plain string;
        /// AsaTipoDeDescontoEnm carries FIXED and PERCENTAGE in its Description attributes, and
        /// nothing in this class converts between the two.
        /// </summary>
        public class AsaDescontoHlp
        {
            [Newtonsoft.Json.JsonProperty(PropertyName = "value")]
            public decimal? Valor { get; set; }

            [Newtonsoft.Json.JsonProperty(PropertyName = "dueDateLimitDays")]
            public Int16? QtsDiasLimite { get; set; }

            [Newtonsoft.Json.JsonProperty(PropertyName = "type")]
            public string TipoDesconto { get; set; }
        }

        /// <summary>
        /// Wraps the value in an object, so the wire form is interest holding a value key rather
        /// than a bare number; AsaMultaHlp does the same for fine.
        /// </summary>
        public class AsaJurosHlp
        {
            [Newtonsoft.Json.JsonProperty(PropertyName = "value")]
            public decimal? Valor { get; set; }
        }

        public class AsaMultaHlp
        {
            [Newtonsoft.Json.JsonProperty(PropertyName = "value")]
            public decimal? Valor { get; set; }
        }

        /// <summary>
        /// Card fields posted with a card charge. Expiry month and year are separate strings here,
        /// while SetCardToken takes a single DataValidade string.
        /// </summary>
        public class AsaCartaoCreditoHlp
        {
            [Newtonsoft.Json.JsonProperty(PropertyName = "holderName")]
            public string NomePortador { get; set; }

            [Newtonsoft.Json.JsonProperty(PropertyName = "number")]
            public string NumeroCartao { get; set; }

            [Newtonsoft.Json.JsonProperty(PropertyName = "expiryMonth")]
            public string MesExpiracao { get; set; }

            [Newtonsoft.Json.JsonProperty(PropertyName = "expiryYear")]
            public string AnoExpiracao { get; set; }

            [Newtonsoft.Json.JsonProperty(PropertyName = "ccv")]
            public string CodigoSeguranca { get; set; }
        }

        /// <summary>
        /// Card details as a charge reply returns them, with the stored token in Token.
        /// </summary>
        public class AsaCartaoCreditoTokenHlp
        {
            [Newtonsoft.Json.JsonProperty(PropertyName = "creditCardNumber")]
            public string Final { get; set; }

            [Newtonsoft.Json.JsonProperty(PropertyName = "creditCardBrand")]
            public string Bandeira { get; set; }

            [Newtonsoft.Json.JsonProperty(PropertyName = "creditCardToken")]
            public string Token { get; set; }
        }

        /// <summary>
        /// Card holder data, posted next to the card under creditCardHolderInfo.
        /// </summary>
        public class AsaTitularCartaoCreditoHlp
        {
            [Newtonsoft.Json.JsonProperty(PropertyName = "name")]
            public string NomeTitular { get; set; }

            [Newtonsoft.Json.JsonProperty(PropertyName = "email")]
            public string Email { get; set; }

            [Newtonsoft.Json.JsonProperty(PropertyName = "cpfCnpj")]
            public string CpfCnpj { get; set; }

            [Newtonsoft.Json.JsonProperty(PropertyName = "postalCode")]
            public string Cep { get; set; }

            [Newtonsoft.Json.JsonProperty(PropertyName = "addressNumber")]
            public string NumeroEndereco { get; set; }

            [Newtonsoft.Json.JsonProperty(PropertyName = "addressComplement")]
            public string ComplementoEndereco { get; set; }

            [Newtonsoft.Json.JsonProperty(PropertyName = "phone")]
            public string Telefone { get; set; }

            [Newtonsoft.Json.JsonProperty(PropertyName = "mobilePhone")]
            public string Celular { get; set; }
        }


        /// <summary>
        /// Webhook envelope for charges: Evento is the event name and Cobranca the payment. Status
        /// is local, and NotificarCobranca fills it from Cobranca.Status or sets it to ERROR.
        /// </summary>
        public class AsaCobrancaNotificacaoHlp : AsaBaseHlp
        {
            [Newtonsoft.Json.JsonProperty(PropertyName = "event")]
            public string Evento { get; set; }

            [System.Runtime.Serialization.IgnoreDataMember]
            public string Status { get; set; }

            [Newtonsoft.Json.JsonProperty(PropertyName = "payment")]
            public AsaCobrancaRetornoHlp Cobranca { get; set; }
        }
        #endregion

        #region NóFiscal
        /// <summary>
        /// Body for issuing an invoice. Either CustomerId is set, or Cliente supplies the data
        /// GerarNFSe uses to find or create the customer.
        /// </summary>
        [System.Runtime.Serialization.DataContract]
        public class AsaNFSeEnvioHlp : AsaBaseHlp
        {
            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "payment")]
            public string CobrancaId { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "installment")]
            public string ParcelamentoId { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "customer")]
            public string CustomerId { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "serviceDescription")]
            public string DescricaoServico { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "observations")]
            public string Observacoes { get; set; }

            /// <summary>
            /// Non-nullable float, so an invoice built without setting it is posted with value 0.
            /// </summary>
            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "value")]
            public float Valor { get; set; }

            /// <summary>
            /// Declared int? here, while the reply type reads deductions as float?, so fractional
            /// deductions can be read back but not sent.
            /// </summary>
            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "deductions")]
            public int? Deducoes { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "effectiveDate")]
            public string DataEmissao { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "municipalServiceId")]
            public string ServicoMunicipalId { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "municipalServiceCode")]
            public string CodigoServicoMunicipal { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "municipalServiceName")]
            public string NomeServicoMunicipal { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "updatePayment")]
            public string AtualizarPagamento { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "taxes")]
            public AsaImpostoHlp Impostos { get; set; }

            [System.Runtime.Serialization.IgnoreDataMember]
            public AsaClienteHlp Cliente { get; set; }
        }

        /// <summary>
        /// Tax rates shared by the invoice request and reply. Iss, Cofins, Csll and Inss are Int16?
        /// and take whole numbers only, so a rate of 2.5 cannot be set on them, while Ir and Pis
        /// are decimal? and can hold it.
        /// </summary>
        public class AsaImpostoHlp
        {
            [Newtonsoft.Json.JsonProperty(PropertyName = "retainIss")]
            public bool? ReterIss { get; set; }

            [Newtonsoft.Json.JsonProperty(PropertyName = "iss")]
            public Int16? Iss { get; set; }

            [Newtonsoft.Json.JsonProperty(PropertyName = "cofins")]
            public Int16? Cofins { get; set; }

            [Newtonsoft.Json.JsonProperty(PropertyName = "csll")]
            public Int16? Csll { get; set; }

            [Newtonsoft.Json.JsonProperty(PropertyName = "inss")]
            public Int16? Inss { get; set; }

            [Newtonsoft.Json.JsonProperty(PropertyName = "ir")]
            public decimal? Ir { get; set; }

            [Newtonsoft.Json.JsonProperty(PropertyName = "pis")]
            public decimal? Pis { get; set; }
        }

        /// <summary>
        /// Invoice as parsed from issue, cancel, lookup and webhook bodies, and the result of all
        /// four invoice methods. Status is the server's value on success and ERROR after most
        /// failures. ListaDeErros is set on every failure path.
        /// </summary>
        [System.Runtime.Serialization.DataContract]
        public class AsaNFSeRetornoHlp : AsaBaseHlp
        {
            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "status")]
            public string Status { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "customer")]
            public string CustomerId { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "payment")]
            public string CobrancaId { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "installment")]
            public string ParcelamentoId { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "type")]
            public string Tipo { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "statusDescription")]
            public string SituacaoNotaFiscal { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "serviceDescription")]
            public string DescricaoServico { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "pdfUrl")]
            public string PdfUrl { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "xmlUrl")]
            public string XmlUrl { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "rpsSerie")]
            public string SerieRPS { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "rpsNumber")]
            public string NumeroRPS { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "number")]
            public string NumeroNFSe { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "validationCode")]
            public string CodigoVerificacao { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "value")]
            public float Valor { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "deductions")]
            public float? Deducoes { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "effectiveDate")]
            public string DataEmissao { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "observations")]
            public string Observacoes { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "estimatedTaxesDescription")]
            public string ImpostosEstimados { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "municipalServiceId")]
            public string ServicoMunicipalId { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "municipalServiceCode")]
            public string CodigoServicoMunicipal { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "municipalServiceName")]
            public string NomeServicoMunicipal { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "taxes")]
            public AsaImpostoHlp Impostos { get; set; }
        }
        #endregion

        #region Informações Fiscais
        /// <summary>
        /// Fiscal settings for invoice issuing. Besides the tax fields, it holds the municipal
        /// login, access token, certificate file and certificate password, each mapped to a JSON
        /// key like the other fields.
        /// </summary>
        [System.Runtime.Serialization.DataContract]
        public class AsaInfoFiscaisEnvioHlp : AsaBaseHlp
        {
            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "email")]
            public string Email { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "municipalInscription")]
            public string InscricaoMunicipal { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "stateInscription")]
            public string InscricaoEstadual { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "simplesNacional")]
            public bool OptanteSimplesNacional { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "culturalProjectsPromoter")]
            public bool? IncentivadorCultural { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "cnae")]
            public string CodigoCNAE { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "specialTaxRegime")]
            public string RegimeEspecialTributacao { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "serviceListItem")]
            public string ItemListaServico { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "rpsSerie")]
            public string SerieRPS { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "rpsNumber")]
            public int NumeroRPS { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "loteNumber")]
            public int NumeroLote { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "username")]
            public string Username { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "password")]
            public string Password { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "accessToken")]
            public string AccessToken { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "certificateFile")]
            public string CertificadoArquivo { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "certificatePassword")]
            public string CertificadoSenha { get; set; }
        }

        /// <summary>
        /// Reply counterpart of the fiscal settings: instead of the password, access token or
        /// certificate, it carries three nullable flags saying whether each was provided.
        /// </summary>
        public class AsaInfoFiscaisRetornoHlp : AsaBaseHlp
        {
            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "email")]
            public string Email { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "municipalInscription")]
            public string InscricaoMunicipal { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "stateInscription")]
            public string InscricaoEstadual { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "simplesNacional")]
            public bool OptanteSimplesNacional { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "culturalProjectsPromoter")]
            public bool? IncentivadorCultural { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "cnae")]
            public string CodigoCNAE { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "specialTaxRegime")]
            public string RegimeEspecialTributacao { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "serviceListItem")]
            public string ItemListaServico { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "rpsSerie")]
            public string SerieRPS { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "rpsNumber")]
            public int NumeroRPS { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "loteNumber")]
            public int NumeroLote { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "username")]
            public string Username { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "passwordSent")]
            public bool? SenhaInformada { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "accessTokenSent")]
            public bool? AccessTokenInformado { get; set; }

            [System.Runtime.Serialization.DataMember]
            [Newtonsoft.Json.JsonProperty(PropertyName = "certificateSent")]
            public bool? CertificadoInformado { get; set; }
        }
        #endregion

        #region Enumeradores
        /// <summary>
        /// Charge events with no Description attributes, so each member's only value is its
        /// position, from 0 for COBRANCA_GERADA to 10 for the last. Reordering the members changes
        /// those numbers.
        /// </summary>
        public enum AsaCobrancaEnm
        {
            //Várias cobranças foram geradas
            COBRANCA_GERADA,
            //O vencimento, o valor da cobrança ou a forma de pagamento foram alterados.O parâmetro payment irá conter o objeto da cobrança com os valores aplicados.
            COBRANCA_VENCIMENTO_OU_VALOR_ALTERADO,
            //A cobrança recebida em dinheiro foi confirmada.
            COBRANCA_CONFIRMADA,
            //Pagamento recebido (sujeito à confirmação). Em caso de boleto, é possível alterar os valores de juros e multa, vencimento e outros campos na aba de edição do pagamento.
            COBRANCA_RECEBIDA,
            //A cobrança passou da data de vencimento e ainda não foi paga.
            COBRANCA_VENCIDA,
            //A cobrança foi removida.
            COBRANCA_REMOVIDA,
            //O pagamento foi estornado
            COBRANCA_ESTORNADA,
            //Pagamento desfeito
            COBRANCA_DESFEITA,
            //Reembolso foi solicitado
            COBRANCA_REEMBOLSO_SOLICITADO,
            //O reembolso está em curso e será processado em breve.Ao receber um evento neste status, a cobrança receberá uma bandeira específica.
            COBRANCA_REEMBOLSO_EM_CURSO,
            //O reembolso foi concluído, tendo sido adquirido pelo pagador, porém ainda pendente de repasse aos credores.Após o repasse, o evento  PAYMENT_CHARGEBACK_REQUESTEDserá gerado.Ao receber um evento neste status, a cobrança receberá uma bandeira específica.
            COBRANCA_REEMBOLSO_ADQUIRIDO_AGUARDANDO_REPASSE
        }

        /// <summary>
        /// Invoice events, each paired with its wire name in a Description attribute from
        /// System.ComponentModel; nothing in this class reads those attributes.
        /// </summary>
        public enum AsaNFSeEnm
        {
            //A nota foi criada em seu cadastro, porém aguardando processamento. O status neste estágio não será retornado pelo objeto, apenas pelo evento recebido por webhook.
            [Description("INVOICE_CREATED")]
            NOTAFISCAL_CRIADA,

            //Os parâmetros da nota foram atualizados. O status neste estágio não será retornado pelo objeto, apenas pelo evento recebido por webhook.
            [Description("INVOICE_UPDATED")]
            NOTAFISCAL_ATUALIZADA,

            //A nota no Asaas foi enviada para o provedor municipal. O status neste estágio não será retornado pelo objeto, apenas pelo evento recebido por webhook.
            [Description("INVOICE_SYNCHRONIZED")]
            NOTAFISCAL_ENVIADA,

            //A nota foi processada pelo provedor e um número de processamento foi gerado. O serviço agora está em fase de emissão do PDF da NFS-e pelo provedor.
            [Description("INVOICE_AUTHORIZED")]
            NOTAFISCAL_EMITIDA,

            //A nota foi enviada para o provedor e aguarda confirmação para ser cancelada. O PDF e XML serão marcados como cancelados na sua respectiva URL.Caso haja algum erro de processamento, um evento será enviado.
            [Description("INVOICE_PROCESSING_CANCELLATION")]
            NOTAFISCAL_EM_CANCELAMENTO,

            //A nota foi cancelada. O PDF e XML serão marcados como cancelados na sua respectiva URL.O Asaas só processa um cancelamento em nota fiscais que já foram autorizadas no provedor. Em caso de erro, o status mudará para ERROR e um evento será enviado.
            [Description("INVOICE_CANCELED")]
            NOTAFISCAL_CANCELADA,

            //A nota não pôde ser cancelada. Para evitar divergências no sistema, recomendamos que entre em contato com o provedor municipal para solucionar esta pendência.
            [Description("INVOICE_CANCELLATION_DENIED")]
            NOTAFISCAL_CANCELAMENTO_NEGADO,

            //Houve um erro na emissão da nota. O campo "invoices.statusDescription" trará a descrição do erro.
            [Description("INVOICE_ERROR")]
            NOTAFISCAL_ERROR
        }

        /// <summary>
        /// Discount types with their wire text in Description; as enum values, FIXO is 0 and
        /// PERCENTUAL is 1.
        /// </summary>
        public enum AsaTipoDeDescontoEnm
        {
            [Description("FIXED")]
            FIXO,

            [Description("PERCENTAGE")]
            PERCENTUAL
        }

        /// <summary>
        /// Payment methods with their wire text in Description. The charge body's TipoDePagamento
        /// is a plain string, so that text, not the enum, is what gets sent.
        /// </summary>
        public enum AsaTipoDePagamentoEnm
        {
            [Description("BOLETO")]
            BOLETO,

            [Description("CREDIT_CARD")]
            CARTAO_CREDITO
        }

        /// <summary>
        /// Charge statuses without Description attributes; TranslateStatus works on the raw status
        /// strings and does not use this enum.
        /// </summary>
        public enum AsaTransacaoStatusEnm
        {
            //Cobrança criada com sucesso.
            TRANSACAO_AGUARDANDO_PAGAMENTO,
            //Cobrança recebida em dinheiro. Utilizado para recebimentos feitos com cartão de crétido de contas que não são de cartões de crédito.
            TRANSACAO_RECEBIDA,
            //Cobrança confirmada.
            TRANSACAO_PAGAMENTO_CONFIRMADO,
            //Cobrança vencida.
            TRANSACAO_VENCIDA,
            //Cobrança estornada com sucesso.
            TRANSACAO_ESTORNADA,
            //Cobrança foi recebida em dinheiro (em espécie ou cheque).
            TRANSACAO_RECEBIDA_EM_DINHEIRO,
            //O recebedor solicitou um reembolso desta cobrança.
            TRANSACAO_ESTORNO_SOLICITADO,
            //O reembolso foi concluído.
            TRANSACAO_ESTORNO_RECEBIDO,
            //O pagador abriu uma disputa junto a operadora de cartão de crédito para solicitar o reembolso.
            TRANSACAO_EM_DISPUTA_DE_ESTORNO,
            //O prazo limite para o pagador abrir uma disputa expirou (válido somente para pagamentos com cartão de crédito). Esse status indica que a transação foi antecipada.
            TRANSACAO_DISPUTA_VENCIDA,
            //A cobrança está em processo de recuperação.
            TRANSACAO_EM_PROCESSO_DE_RECUPERACAO,
            //A cobrança foi recuperada (em caso de negativação ou protesto).
            TRANSACAO_RECUPERADA,
            //A cobrança está em análise.
            TRANSACAO_PAGAMENTO_EM_ANALISE
        }
        #endregion
    }
}
