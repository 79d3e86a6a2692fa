/*
 * Wraps a remote billing HTTP API. It issues, lists, reads and cancels invoices, registers and
 * removes webhook endpoints, and exchanges OAuth codes or refresh tokens for bearer tokens. The
 * constructor that takes a refresh token fetches an access token at once and stores it in Token.
 * Every later invoice or webhook call goes through SendHttpRequestAsync, which attaches that
 * token. Each public call returns a CoraRetornoPadrao-shaped object: Status stays "SUCCESS" and
 * Dados is filled on success, while on failure Status becomes "ERROR" and ListaDeErros is built by
 * GetCoraErrorList or from an exception message. The nested classes map the JSON bodies through
 * Newtonsoft JsonProperty names.
 */
using Briviza.Gestor.Library.Core.Classes.Helpers;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using Formatting = Newtonsoft.Json.Formatting;

namespace Briviza.Gestor.Library.Gateway
{
	/// <summary>
	/// Holds credentials, token and base URL as mutable state read on every call. Concurrent
	/// callers that change Token or BaseUrl affect each other's requests.
	/// </summary>
	public class CoraHlp
	{
		/// <summary>
		/// Joined with ClientSecret as "id:secret", Base64-encoded and sent as HTTP Basic
		/// credentials, but only by the two token methods; invoice and webhook calls use Token
		/// instead.
		/// </summary>
		public string ClientId { get; set; } = "YOUR_CLIENT_ID";
		public string ClientSecret { get; set; } = "YOUR_CLIENT_SECRET";
		/// <summary>
		/// Read afresh on each SendHttpRequestAsync call, so assigning a new value takes effect on
		/// the next request; when null or blank, no Authorization header is sent at all.
		/// </summary>
		public string Token { get; set; }
		public string RefreshToken { get; set; }
		/// <summary>
		/// Prefixed to the invoice, endpoint and refresh-token paths, which all begin with "/", so
		/// a value ending in "/" produces a double slash.
		/// </summary>
		public string BaseUrl { get; set; }
		public string RedirectUrl { get; set; }

		/// <summary>
		/// The second constructor chains here through this(), so ApplySecurityProtocol runs before
		/// any token request is made.
		/// </summary>
		public CoraHlp()
		{
			ContextHlp.ApplySecurityProtocol();
		}

		/// <summary>
		/// BaseUrl must be assigned before the refresh call, because RefreshTokenAsync builds its
		/// URL from it. If the refresh fails, the returned object has null token fields, so Token
		/// and RefreshToken end up null and later requests go out without a bearer header.
		/// </summary>
		public CoraHlp(string RefreshToken, string UrlGateway) : this()
		{
			this.BaseUrl = UrlGateway;
			// Runs the async refresh on the thread pool and blocks on Result, so the constructor
			// does not return until the token round trip has finished or failed.
			var response = Task.Run(() => RefreshTokenAsync(RefreshToken)).Result;
			this.Token = response.AccessToken;
			this.RefreshToken = response.RefreshToken;
		}
		/// <summary>
		/// Converts every outcome into a (body, status) pair instead of throwing. A real response
		/// passes its status through unchanged, even 4xx or 5xx. Transport failures get a
		/// Portuguese message paired with a synthetic status. A fresh HttpClient is created and
		/// disposed for each request, so the headers set below never leak between calls.
		/// </summary>
		private async Task<Tuple<string, HttpStatusCode>> SendHttpRequestAsync(HttpMethod method, string url, string sendJson = null)
		{
			using (var httpClient = new HttpClient())
			{
				try
				{
					httpClient.Timeout = TimeSpan.FromSeconds(30);
					httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
					// The bearer header is built from the current Token at call time, which is why
					// the constructor must have stored a token first.
					if (!string.IsNullOrWhiteSpace(this.Token))
					{
						httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", this.Token);
					}

					// Every POST gets a new random Idempotency-Key. Two separate calls with the
					// same payload therefore carry different keys and are treated as distinct by
					// the server.
					if (method == HttpMethod.Post)
					{
						httpClient.DefaultRequestHeaders.Add("Idempotency-Key", Guid.NewGuid().ToString());
					}

					var request = new HttpRequestMessage(method, url);
					// Body content is only attached when JSON text is given, so GET and DELETE
					// calls from this class send no body.
					if (!string.IsNullOrEmpty(sendJson))
					{
						request.Content = new StringContent(sendJson, Encoding.UTF8, "application/json");
					}

					var response = await httpClient.SendAsync(request);
					var responseContent = await response.Content.ReadAsStringAsync();

					return Tuple.Create(responseContent, response.StatusCode);
				}
				catch (TaskCanceledException)
				{
					// HttpClient signals its 30-second timeout as TaskCanceledException, mapped
					// here to 408. GetCoraErrorList later fails to parse this plain text as JSON,
					// so callers see code "408" with the generic parse-failure description, not
					// this message.
					return Tuple.Create("Requisição expirada (timeout).", HttpStatusCode.RequestTimeout);
				}
				catch (HttpRequestException httpEx)
				{
					// DNS, connection and similar transport errors become 503. As with the timeout
					// case, only the numeric code survives GetCoraErrorList.
					return Tuple.Create($"Erro de requisição HTTP: {httpEx.Message}", HttpStatusCode.ServiceUnavailable);
				}
				catch (Exception ex)
				{
					// Any other exception becomes 500, so callers of SendHttpRequestAsync never
					// see an exception from it.
					return Tuple.Create($"Erro inesperado: {ex.Message}", HttpStatusCode.InternalServerError);
				}
			}
		}
		/// <summary>
		/// Serializes the invoice model and POSTs it to /v2/invoices. The outer try only catches
		/// failures outside the HTTP exchange, such as serialization or deserialization errors;
		/// HTTP failures arrive as status codes from SendHttpRequestAsync.
		/// </summary>
		public async Task<CoraRetornoPadrao<CoraBoletoResponse>> CoraEmitirBoletoAsync(CoraBoletoEnvio boleto)
		{
			var retornoPadrao = new CoraRetornoPadrao<CoraBoletoResponse>();
			try
			{
				var boletojson = JsonConvert.SerializeObject(boleto, Newtonsoft.Json.Formatting.Indented);

				var url = $"{BaseUrl}/v2/invoices";

				var response = await SendHttpRequestAsync(HttpMethod.Post, url, boletojson);
				var responseContent = response.Item1;
				var statusCode = response.Item2;

				// Both 201 and 200 count as success. Any other code, including the synthetic
				// 408/503/500, goes through GetCoraErrorList.
				if (statusCode == HttpStatusCode.Created || statusCode == HttpStatusCode.OK)
				{
					retornoPadrao.Dados = JsonConvert.DeserializeObject<CoraBoletoResponse>(responseContent);
				}
				else
				{
					retornoPadrao.Status = "ERROR";
					retornoPadrao.ListaDeErros = GetCoraErrorList(statusCode, responseContent);
				}
			}
			catch (Exception ex)
			{
				retornoPadrao.Status = "ERROR";
				retornoPadrao.ListaDeErros = new List<CoraErrorHlp>
				{
					new CoraErrorHlp
					{
						Codigo = "Exception", Descricao = ex.Message
					}
				};
			}

			return retornoPadrao;
		}

		/// <summary>
		/// Lists invoices with a plain GET that sends no query parameters, so paging and filtering
		/// are left to whatever the server applies by default.
		/// </summary>
		public async Task<CoraRetornoPadrao<List<CoraSumarioDoBoleto>>> CoraConsultarBoletosAsync()
		{
			var retornoPadrao = new CoraRetornoPadrao<List<CoraSumarioDoBoleto>>();

			try
			{
				// Unlike the detail and cancel calls, this path ends with "/".
				var url = $"{BaseUrl}/v2/invoices/";

				var response = await SendHttpRequestAsync(HttpMethod.Get, url);
				var responseContent = response.Item1;
				var statusCode = response.Item2;

				if (statusCode == System.Net.HttpStatusCode.OK)
				{
					// The response is an envelope of totalItems plus items. Only the items list is
					// returned, so the total count is dropped. A body that deserializes to null
					// makes boletos.Items throw, and that lands in the catch below.
					var boletos = JsonConvert.DeserializeObject<CoraConsultaBoletosResposta>(responseContent);
					retornoPadrao.Dados = boletos.Items;
				}
				else
				{
					retornoPadrao.Status = "ERROR";
					retornoPadrao.ListaDeErros = GetCoraErrorList(statusCode, responseContent);
				}
			}
			catch (Exception ex)
			{
				retornoPadrao.Status = "ERROR";
				retornoPadrao.ListaDeErros = new List<CoraErrorHlp>
				{
					new CoraErrorHlp
					{
						Codigo = "Exception",
						Descricao = ex.Message
					}
				};
			}

			return retornoPadrao;
		}

		/// <summary>
		/// Returns one invoice by id. The id is inserted into the path exactly as given, with no
		/// encoding.
		/// </summary>
		public async Task<CoraRetornoPadrao<CoraBoletoResponse>> CoraConsultarDetalhesBoletoAsync(string idBoleto)
		{
			var retornoPadrao = new CoraRetornoPadrao<CoraBoletoResponse>();

			// A null, empty or whitespace id is rejected locally with code "400" and no network
			// call. InterpretarWebhookHeaders relies on this when the resource-id header is
			// missing.
			if (string.IsNullOrWhiteSpace(idBoleto))
			{
				retornoPadrao.Status = "ERROR";
				retornoPadrao.ListaDeErros = new List<CoraErrorHlp>
				{
					new CoraErrorHlp
					{
						Codigo = "400", Descricao = "O invoice_id é obrigatório."
					}
				};
				return retornoPadrao;
			}

			try
			{
				var url = $"{BaseUrl}/v2/invoices/{idBoleto}";

				var response = await SendHttpRequestAsync(HttpMethod.Get, url);
				var responseContent = response.Item1;
				var statusCode = response.Item2;

				if (statusCode == System.Net.HttpStatusCode.OK)
				{
					retornoPadrao.Dados = JsonConvert.DeserializeObject<CoraBoletoResponse>(responseContent);
				}
				else
				{
					retornoPadrao.Status = "ERROR";
					retornoPadrao.ListaDeErros = GetCoraErrorList(statusCode, responseContent);
				}
			}
			catch (Exception ex)
			{
				retornoPadrao.Status = "ERROR";
				retornoPadrao.ListaDeErros = new List<CoraErrorHlp>
				{
					new CoraErrorHlp
					{
						Codigo = "Exception",
						Descricao = ex.Message
					}
				};
			}

			return retornoPadrao;
		}

		/// <summary>
		/// Cancels an invoice with DELETE. On success Dados holds a confirmation sentence rather
		/// than data from the server, and the response body is ignored.
		/// </summary>
		public async Task<CoraRetornoPadrao<string>> CoraCancelarBoletoAsync(string idBoleto)
		{
			var retornoPadrao = new CoraRetornoPadrao<string>();

			if (string.IsNullOrWhiteSpace(idBoleto))
			{
				retornoPadrao.Status = "ERROR";
				retornoPadrao.ListaDeErros = new List<CoraErrorHlp>
				{
					new CoraErrorHlp
					{
						Codigo = "400", Descricao = "O ID do boleto é obrigatório."
					}
				};
				return retornoPadrao;
			}

			try
			{
				var url = $"{BaseUrl}/v2/invoices/{idBoleto}";

				var response = await SendHttpRequestAsync(HttpMethod.Delete, url);
				var responseContent = response.Item1;
				var statusCode = response.Item2;

				// For example, a 204 reply yields "Boleto abc cancelado com sucesso. (Status:
				// NoContent)", since the enum name is interpolated, not the number.
				if (statusCode == System.Net.HttpStatusCode.NoContent || statusCode == System.Net.HttpStatusCode.OK) // 204 ou 200
				{
					retornoPadrao.Dados = $"Boleto {idBoleto} cancelado com sucesso. (Status: {statusCode})";
				}
				else
				{
					retornoPadrao.Status = "ERROR";
					retornoPadrao.ListaDeErros = GetCoraErrorList(statusCode, responseContent);
				}
			}
			catch (Exception ex)
			{
				retornoPadrao.Status = "ERROR";
				retornoPadrao.ListaDeErros = new List<CoraErrorHlp>
				{
					new CoraErrorHlp
					{
						Codigo = "Exception",
						Descricao = ex.Message
					}
				};
			}

			return retornoPadrao;
		}


		/// <summary>
		/// Registers a webhook endpoint. None of the three strings is validated here. The enum
		/// types below list the lowercase values that resource and trigger take, usable through
		/// ToString(). The request always sends includeResource as true unless the model default is
		/// changed.
		/// </summary>
		public async Task<CoraRetornoPadrao<CoraWebhookResponse>> CoraCriarWebhookAsync(string urlDestino, string resource, string trigger)
		{
			var retornoPadrao = new CoraRetornoPadrao<CoraWebhookResponse>();

			try
			{
				var request = new CoraWebhookRequest
				{
					Url = urlDestino,
					Resource = resource,
					Trigger = trigger,
				};

				var webhookJson = JsonConvert.SerializeObject(request, Formatting.Indented);

				// Webhook endpoints live outside the /v2 prefix used for invoices. Because this is
				// a POST, SendHttpRequestAsync adds a new Idempotency-Key.
				var url = $"{BaseUrl}/endpoints/";

				var response = await SendHttpRequestAsync(HttpMethod.Post, url, webhookJson);
				var responseContent = response.Item1;
				var statusCode = response.Item2;

				if (statusCode == System.Net.HttpStatusCode.Created || statusCode == System.Net.HttpStatusCode.OK)
				{
					retornoPadrao.Dados = JsonConvert.DeserializeObject<CoraWebhookResponse>(responseContent);
				}
				else
				{
					retornoPadrao.Status = "ERROR";
					retornoPadrao.ListaDeErros = GetCoraErrorList(statusCode, responseContent);
				}
			}
			catch (Exception ex)
			{
				retornoPadrao.Status = "ERROR";
				retornoPadrao.ListaDeErros = new List<CoraErrorHlp>
				{
					new CoraErrorHlp { Codigo = "Exception", Descricao = ex.Message }
				};
			}

			return retornoPadrao;
		}
		/// <summary>
		/// Same flow as invoice cancellation: an id check with no network call, then DELETE, then
		/// 204 or 200 mapped to a confirmation string.
		/// </summary>
		public async Task<CoraRetornoPadrao<string>> CoraDeletarWebhookAsync(string webhookId)
		{
			var retornoPadrao = new CoraRetornoPadrao<string>();

			if (string.IsNullOrWhiteSpace(webhookId))
			{
				retornoPadrao.Status = "ERROR";
				retornoPadrao.ListaDeErros = new List<CoraErrorHlp>
				{
					new CoraErrorHlp
					{
						Codigo = "400", Descricao = "O ID do webhook é obrigatório."
					}
				};
				return retornoPadrao;
			}

			try
			{
				var url = $"{BaseUrl}/endpoints/{webhookId}";

				var response = await SendHttpRequestAsync(HttpMethod.Delete, url);
				var responseContent = response.Item1;
				var statusCode = response.Item2;

				if (statusCode == System.Net.HttpStatusCode.NoContent || statusCode == System.Net.HttpStatusCode.OK) // 204 ou 200
				{
					retornoPadrao.Dados = $"Webhook {webhookId} deletado com sucesso. (Status: {statusCode})";
				}
				else
				{
					retornoPadrao.Status = "ERROR";
					retornoPadrao.ListaDeErros = GetCoraErrorList(statusCode, responseContent);
				}
			}
			catch (Exception ex)
			{
				retornoPadrao.Status = "ERROR";
				retornoPadrao.ListaDeErros = new List<CoraErrorHlp>
				{
					new CoraErrorHlp
					{
						Codigo = "Exception",
						Descricao = ex.Message
					}
				};
			}

			return retornoPadrao;
		}

		/// <summary>
		/// Builds a notification object from the headers of an incoming webhook request, then
		/// synchronously fetches the related invoice. A null headers dictionary makes TryGetValue
		/// throw, which the catch turns into code "500".
		/// </summary>
		public CoraWebhookNotificationHlp InterpretarWebhookHeaders(IDictionary<string, string> headers)
		{
			var notification = new CoraWebhookNotificationHlp();

			try
			{
				// TryGetValue leaves the out variable null when a key is absent. Whether the
				// lookup ignores case depends on the comparer of the dictionary the caller passes
				// in.
				headers.TryGetValue("webhook-event-id", out var eventId);
				headers.TryGetValue("webhook-event-type", out var eventType);
				headers.TryGetValue("webhook-resource-id", out var resourceId);
				// The signature header is only copied onto the result for the caller.
				headers.TryGetValue("signature", out var signature);

				notification.EventId = eventId;
				notification.EventType = eventType;
				notification.ResourceId = resourceId;
				notification.Signature = signature;

				// The lookup runs before the header check below and blocks on Result. With a
				// missing resource id it returns the local "400" error without a request. Only
				// Dados is kept, so a failed lookup leaves BoletoResponse null and its error list
				// is discarded.
				var retornoBoletoID = Task.Run(() => CoraConsultarDetalhesBoletoAsync(resourceId));
				notification.BoletoResponse = retornoBoletoID.Result.Dados;

				// Validações mínimas
				if (string.IsNullOrWhiteSpace(notification.EventId) ||
					string.IsNullOrWhiteSpace(notification.EventType) ||
					string.IsNullOrWhiteSpace(notification.ResourceId))
				{
					// Missing event id, type or resource id marks the whole notification as an
					// error, even if the invoice lookup above succeeded.
					notification.Status = "ERROR";
					notification.ListaDeErros = new List<CoraErrorHlp>
					{
						new CoraErrorHlp { Codigo = "400", Descricao = "Cabeçalhos essenciais ausentes na requisição do webhook." }
					};
				}
			}
			catch (Exception ex)
			{
				notification.Status = "ERROR";
				notification.ListaDeErros = new List<CoraErrorHlp>
				{
					new CoraErrorHlp
					{
						Codigo = "500", Descricao = $"Erro ao interpretar headers do webhook: {ex.Message}"
					}
				};
			}

			return notification;
		}

		/// <summary>
		/// Turns a non-success response into a list of error entries, and never returns an empty
		/// list. An empty body gives the numeric code with the enum name, for example 404 gives
		/// "404" and "NotFound".
		/// </summary>
		private List<CoraErrorHlp> GetCoraErrorList(HttpStatusCode statusCode, string returnJson)
		{
			var errorList = new List<CoraErrorHlp>();

			if (string.IsNullOrEmpty(returnJson))
			{
				errorList.Add(new CoraErrorHlp
				{
					Codigo = ((int)statusCode).ToString(),
					Descricao = statusCode.ToString()
				});
			}
			else
			{
				try
				{
					// A body shaped like {"errors":[{"code":..,"description":..}]} is copied entry
					// by entry, and the server's codes replace the HTTP status.
					var badReqResponse = JsonConvert.DeserializeObject<CoraBadRequestHlp>(returnJson);
					// Valid JSON without an errors array, such as {"message":"x"}, falls to the
					// generic "Resposta inesperada da API" entry carrying the HTTP code.
					if (badReqResponse?.Errors != null)
					{
						errorList.AddRange(badReqResponse.Errors.ToList());
					}
					else
					{
						errorList.Add(new CoraErrorHlp
						{
							Codigo = ((int)statusCode).ToString(),
							Descricao = "Resposta inesperada da API"
						});
					}
				}
				catch
				{
					// Reached when the body is not valid JSON, which includes every synthetic
					// message from SendHttpRequestAsync. For example, a timeout gives "408" with
					// this description.
					errorList.Add(new CoraErrorHlp
					{
						Codigo = ((int)statusCode).ToString(),
						Descricao = "Erro ao interpretar a resposta de erro"
					});
				}
			}

			return errorList;
		}
		/// <summary>
		/// Reads one value from a "key=value|key=value" string. The out value is "" when the input
		/// is null or empty, or when no segment matches.
		/// </summary>
		public static void CoraParams(string Parametros, string Chave, out string Valor)
		{
			Valor = "";

			if (string.IsNullOrEmpty(Parametros))
				return;

			// Splitting on '|' means a value cannot itself contain '|'.
			var lista = Parametros.Split('|');

			foreach (var item in lista)
			{
				// The key match ignores case and the first matching segment wins. For "A=1|a=2"
				// and key "a", the result is "1". The "=" in the prefix keeps key "a" from
				// matching a segment "ab=3".
				if (item.StartsWith(Chave + "=", StringComparison.InvariantCultureIgnoreCase))
				{
					// Only the key and the first "=" are removed, so "k=x=y" with key "k" gives
					// "x=y".
					Valor = item.Substring(Chave.Length + 1);
					return;
				}
			}

			return;
		}
		/// <summary>
		/// Exchanges a refresh token for new tokens at BaseUrl + "/oauth/token". On success it
		/// returns the deserialized token object with Status still at its default "SUCCESS". On
		/// failure it returns an object with Status "ERROR" and one "Exception" entry.
		/// </summary>
		public async Task<CoraAuthResponse> RefreshTokenAsync(string RefreshToken)
		{
			var Result = new CoraAuthResponse();
			try
			{
				using (HttpClient Http = new HttpClient())
				{
					// For example, id "a" and secret "b" encode "a:b" as "YTpi" for the Basic
					// header.
					var AuthenticationBase64 = Convert.ToBase64String(Encoding.UTF8.GetBytes($"{ClientId}:{ClientSecret}"));

					Http.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Basic", AuthenticationBase64);
					Http.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/x-www-form-urlencoded"));

					var formData = new FormUrlEncodedContent(new[]
					{
						new KeyValuePair<string, string>("grant_type", "refresh_token"),
						new KeyValuePair<string, string>("refresh_token", RefreshToken)
					});

					var url = $"{BaseUrl}/oauth/token";

					// The POST is awaited by blocking on Result inside this async method. That
					// works here because the constructor already runs the method on the thread
					// pool.
					var Response = Http.PostAsync(url, formData).Result;
					if (!Response.IsSuccessStatusCode)
					{
						var errorContent = Response.Content.ReadAsStringAsync().Result;
						Result.Status = "ERROR";
						Result.ListaDeErros = GetCoraErrorList(Response.StatusCode, errorContent);
						// The thrown exception lands in the catch below, which replaces the parsed
						// ListaDeErros with a single "Exception" entry. Callers therefore see the
						// status and raw body text inside that entry's description.
						throw new Exception($"Erro ao obter token da Cora: {Response.StatusCode} - {errorContent}");
					}
					var responseContent = await Response.Content.ReadAsStringAsync();
					// JObject.Parse throws on a body that is not a JSON object, so a malformed
					// success body also ends in the catch.
					var jsonResponse = JObject.Parse(responseContent);

					// Replaces the object that was created up front. Status and ListaDeErros are
					// absent from the token JSON, so Status keeps its "SUCCESS" initializer.
					Result = JsonConvert.DeserializeObject<CoraAuthResponse>(responseContent);
					if (Result == null)
						throw new Exception("O campo access_token não foi retornado pela API da Cora.");

					return Result;
				}
			}
			catch (Exception ex)
			{
				Result.Status = "ERROR";
				Result.ListaDeErros = new List<CoraErrorHlp>
				{
					new CoraErrorHlp { Codigo="Exception", Descricao = ex.Message }
				};

				return Result;
			}
		}
		/// <summary>
		/// Performs the authorization-code grant. The code and redirect URI are sent as form fields
		/// with the same Basic client credentials and the same error handling as RefreshTokenAsync.
		/// </summary>
		public async Task<CoraAuthResponse> GetAccessTokenAsync(string AuthorizationCode, string RedirectUrl)
		{
			var Result = new CoraAuthResponse();
			try
			{
				using (HttpClient Http = new HttpClient())
				{

					var AuthenticationBase64 = Convert.ToBase64String(Encoding.UTF8.GetBytes($"{ClientId}:{ClientSecret}"));

					Http.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Basic", AuthenticationBase64);
					Http.DefaultRequestHeaders.Accept.Add(new System.Net.Http.Headers.MediaTypeWithQualityHeaderValue("application/x-www-form-urlencoded"));

					// The RedirectUrl parameter shadows the property of the same name, so the
					// value passed in is what gets sent; the property is not read.
					var formData = new FormUrlEncodedContent(new[]
					{
						new KeyValuePair<string, string>("grant_type", "authorization_code"),
						new KeyValuePair<string, string>("code", AuthorizationCode),
						new KeyValuePair<string, string>("redirect_uri", RedirectUrl)
					});

					// This call posts to a fixed token URL instead of building it from BaseUrl, so
					// BaseUrl has no effect on it.
					var url = "https://api.stage.cora.com.br/oauth/token";

					var Response = Http.PostAsync(url, formData).Result;
					if (!Response.IsSuccessStatusCode)
					{
						var errorContent = Response.Content.ReadAsStringAsync().Result;
						Result.Status = "ERROR";
						Result.ListaDeErros = GetCoraErrorList(Response.StatusCode, errorContent);
						throw new Exception($"Erro ao obter token da Cora: {Response.StatusCode} - {errorContent}");
					}
					var responseContent = await Response.Content.ReadAsStringAsync();
					var jsonResponse = JObject.Parse(responseContent);

					Result = JsonConvert.DeserializeObject<CoraAuthResponse>(responseContent);
					if (Result == null)
						throw new Exception("O campo access_token não foi retornado pela API da Cora.");

					return Result;
				}
			}
			catch (Exception ex)
			{
				Result.Status = "ERROR";
				Result.ListaDeErros = new List<CoraErrorHlp>
				{
					new CoraErrorHlp { Codigo="Exception", Descricao = ex.Message }
				};

				return Result;
			}
		}

		public class CoraTokenResponse
		{
			[JsonProperty("access_token")]
			public string AccessToken { get; set; }

			[JsonProperty("refresh_token")]
			public string RefreshToken { get; set; }

			[JsonProperty("expires_in")]
			public int ExpiresIn { get; set; }

			[JsonProperty("token_type")]
			public string TokenType { get; set; }
		}


		// Responses
		[DataContract]
		public class CoraBadRequestHlp
		{
			[DataMember]
			[JsonProperty(PropertyName = "errors")]
			public CoraErrorHlp[] Errors { get; set; }
		}

		[DataContract]
		public class CoraErrorHlp
		{
			[DataMember]
			[JsonProperty(PropertyName = "code")]
			public string Codigo { get; set; }

			[DataMember]
			[JsonProperty(PropertyName = "description")]
			public string Descricao { get; set; }
		}

		/// <summary>
		/// Common result envelope. A method never sets both Dados and an error list: success leaves
		/// ListaDeErros null, and error paths leave Dados at its default.
		/// </summary>
		[DataContract]
		public class CoraRetornoPadrao<T>
		{
			[DataMember]
			public List<CoraErrorHlp> ListaDeErros { get; set; }

			/// <summary>
			/// Starts as "SUCCESS", and every error path overwrites it with "ERROR", so callers
			/// should check Status rather than test Dados for null.
			/// </summary>
			[DataMember]
			public string Status { get; set; } = "SUCCESS";

			[DataMember]
			public T Dados { get; set; }
		}

		/// <summary>
		/// Inherits the envelope so that a token response carries Status and ListaDeErros next to
		/// the token fields. The token methods fill the inherited fields directly instead of using
		/// Dados.
		/// </summary>
		public class CoraAuthResponse : CoraRetornoPadrao<CoraHlp.CoraAuthResponse>
		{
			[JsonProperty("access_token")]
			public string AccessToken { get; set; }

			[JsonProperty("expires_in")]
			public int ExpiresIn { get; set; }

			[JsonProperty("token_type")]
			public string TokenType { get; set; }

			[JsonProperty("scope")]
			public string Scope { get; set; }

			[JsonProperty("refresh_token")]
			public string RefreshToken { get; set; }
		}

		/// <summary>
		/// Built from request headers, not from JSON, so its properties carry no JsonProperty
		/// names. Errors go in the inherited fields, as with CoraAuthResponse.
		/// </summary>
		public class CoraWebhookNotificationHlp : CoraRetornoPadrao<CoraWebhookNotificationHlp>
		{
			public string EventId { get; set; }
			public string EventType { get; set; }
			public string ResourceId { get; set; }
			public string Signature { get; set; }
			public CoraBoletoResponse BoletoResponse { get; set; } // Detalhes do recurso (opcional)
		}


		// Enums
		public enum CoraTriggerEnum
		{
			/// <summary>
			/// Member names are lowercase so that ToString() yields the trigger text directly, for
			/// example CoraTriggerEnum.paid gives "paid".
			/// </summary>
			drafted,   // Evento quando o boleto é criado como rascunho
			created,   // Evento quando o boleto é criado
			paid,      // Evento quando o boleto é pago
			canceled,  // Evento quando o boleto é cancelado
			overdue,   // Evento quando o boleto está vencido
			all        // Todos os eventos acima
		}
		public enum CoraRecursosEnum
		{
			/// <summary>
			/// As with the trigger enum, names are written in the form used as the resource string,
			/// including the underscore in service_receipt.
			/// </summary>
			invoice,         // Boleto gerado pela Cora
			transfer,
			payment,
			register,
			service_receipt
		}

		public enum CoraTiposDeNotificacaoEnum
		{
			/// <summary>
			/// The Description attribute holds the rule string; the Portuguese member name is not
			/// that string. CoraNotificacoes.Regras is a string list, so the caller must place the
			/// Description text there.
			/// </summary>
			[Description("NOTIFY_FIFTEEN_DAYS_BEFORE_DUE_DATE")]
			NOTIFICAR_QUINZE_DIA_ANTES_DA_DATA_DE_VENCIMENTO,

			[Description("NOTIFY_TEN_DAYS_BEFORE_DUE_DATE")]
			NOTIFICAR_DEZ_DIAS_ANTES_DA_DATA_DE_VENCIMENTO,

			[Description("NOTIFY_SEVEN_DAYS_BEFORE_DUE_DATE")]
			NOTIFICAR_SETE_DIAS_ANTES_DA_DATA_DE_VENCIMENTO,

			[Description("NOTIFY_FIVE_DAYS_BEFORE_DUE_DATE")]
			NOTIFICAR_CINCO_DIAS_ANTES_DA_DATA_DE_VENCIMENTO,

			[Description("NOTIFY_TWO_DAYS_BEFORE_DUE_DATE")]
			NOTIFICAR_DOIS_DIAS_ANTES_DA_DATA_DE_VENCIMENTO,

			[Description("NOTIFY_ON_DUE_DATE")]
			NOTIFICAR_NA_DATA_DE_VENCIMENTO,

			[Description("NOTIFY_WHEN_PAID")]
			NOTIFICAR_QUANDO_PAGO
		}

		public enum CoraStatusEnum : short
		{
			/// <summary>
			/// Backed by short with explicit values 0 to 5. CoraBoletoResponse.Status is a plain
			/// string, so matching it to a member means comparing against the Description text,
			/// such as "PAID" for TRANSACAO_RECEBIDA.
			/// </summary>
			[Description("CANCELLED")]
			TRANSACAO_CANCELADA = 0,

			[Description("DRAFT")]
			TRANSACAO_EM_RASCUNHO = 1,

			[Description("IN_PAYMENT")]
			TRANSACAO_EM_PROCESSO_DE_PAGAMENTO = 2,

			[Description("LATE")]
			TRANSACAO_VENCIDA = 3,

			[Description("OPEN")]
			TRANSACAO_AGUARDANDO_PAGAMENTO = 4,

			[Description("PAID")]
			TRANSACAO_RECEBIDA = 5
		}

		// Boletos
		[DataContract]
		public class CoraBoletoEnvio
		{
			/// <summary>
			/// Because the class has [DataContract], Newtonsoft serializes only the [DataMember]
			/// properties, using the JsonProperty names. A new property without [DataMember] would
			/// be silently left out of the request.
			/// </summary>
			[DataMember]
			[JsonProperty("code")]
			public string CodigoInterno { get; set; }  // Deve ser único para cada faturamento (rastreamento)

			[DataMember]
			[JsonProperty("customer")]
			public CoraCliente Cliente { get; set; }

			[DataMember]
			[JsonProperty("services")]
			public List<CoraServico> Servicos { get; set; }  // Itens a serem cobrados

			[DataMember]
			[JsonProperty("payment_terms")]
			public CoraCondicoesPagamento CondicoesPagamento { get; set; }  // Vencimento, multa e juros

			[DataMember]
			[JsonProperty("notifications")]
			public CoraNotificacoes Notificacao { get; set; }  // Contatos para notificação

			[DataMember]
			[JsonProperty("payment_forms")]
			public List<string> FormasPagamento { get; set; }  // Meios de pagamento (Boleto Bancário e/ou PIX)
		}

		[DataContract]
		public class CoraBoletoResponse
		{
			[DataMember]
			[JsonProperty("id")]
			public string Id { get; set; }  // Identificador único do boleto

			[DataMember]
			[JsonProperty("status")]
			public string Status { get; set; }  // Status do boleto

			[DataMember]
			[JsonProperty("total_amount")]
			public int ValorTotal { get; set; }  // Valor total do boleto

			[DataMember]
			[JsonProperty("total_paid")]
			public int TotalPago { get; set; }  // Total já pago

			[DataMember]
			[JsonProperty("occurrence_date")]
			public string DataPagamento { get; set; }  // Ocorrência ou data de pagamento do boleto

			[DataMember]
			[JsonProperty("payment_options")]
			public CoraOpcoesDePagamento OpcoesDePagamento { get; set; }  // Opções para realizar o pagamento

			[DataMember]
			[JsonProperty("payments")]
			public List<CoraPagamentos> Pagamentos { get; set; }  // Lista de pagamentos realizados sobre o boleto

			[DataMember]
			[JsonProperty("payment_terms")]
			public CoraCondicoesPagamento CondicoesPagamentos { get; set; }  // Vencimento, multa e juros do boleto

			[DataMember]
			[JsonProperty("pix")]
			public CoraPixResponse Pix { get; set; }  // Pix para pagamento (presente apenas se os pagamentos puderem ser realizados via Pix)
		}

		[DataContract]
		public class CoraDocumento
		{
			[DataMember]
			[JsonProperty("identity")]
			public string Identidade { get; set; }  // CPF ou CNPJ

			[DataMember]
			[JsonProperty("type")]
			public string Tipo { get; set; }  // Tipo de documento (CPF ou CNPJ)
		}

		[DataContract]
		public class CoraEndereco
		{
			[DataMember]
			[JsonProperty("street")]
			public string Rua { get; set; }  // Nome da rua, avenida, estrada, etc.

			[DataMember]
			[JsonProperty("number")]
			public string Numero { get; set; }  // Número do endereço

			[DataMember]
			[JsonProperty("district")]
			public string Bairro { get; set; }  // Nome do bairro ou distrito

			[DataMember]
			[JsonProperty("city")]
			public string Cidade { get; set; }  // Nome da cidade

			[DataMember]
			[JsonProperty("state")]
			public string Estado { get; set; }  // Sigla do Estado (com dois caracteres)

			[DataMember]
			[JsonProperty("zip_code")]
			public string CEP { get; set; }  // CEP

			[DataMember]
			[JsonProperty("complement")]
			public string Complemento { get; set; }  // Informações adicionais para identificação do endereço
		}

		[DataContract]
		public class CoraCliente
		{
			[DataMember]
			[JsonProperty("name")]
			public string Nome { get; set; }  // Nome completo ou razão social

			[DataMember]
			[JsonProperty("email")]
			public string Email { get; set; }  // E-mail para contato

			[DataMember]
			[JsonProperty("document")]
			public CoraDocumento Documento { get; set; }  // CPF ou CNPJ

			[DataMember]
			[JsonProperty("address")]
			public CoraEndereco Endereco { get; set; }  // Endereço do cliente
		}

		[DataContract]
		public class CoraServico
		{
			[DataMember]
			[JsonProperty("name")]
			public string Nome { get; set; }  // Nome do item a ser cobrado

			[DataMember]
			[JsonProperty("description")]
			public string Descricao { get; set; }  // Descrição do item

			[DataMember]
			[JsonProperty("amount")]
			public int Valor { get; set; }  // Valor do item presente na cobrança (importante: é valor em centavos, R$ 1,00 = 100)
		}

		[DataContract]
		public class CoraCondicoesPagamento
		{
			[DataMember]
			[JsonProperty("due_date")]
			public string DataVencimento { get; set; }  // Data de vencimento do boleto

			[DataMember]
			[JsonProperty("fine")]
			public CoraMulta Multa { get; set; }  // Multa por pagamento após vencimento
			
			[DataMember]
			[JsonProperty("interest")]
			public CoraJuros Juros { get; set; }  // Juros cobrados por pagamento após vencimento

			[DataMember]
			[JsonProperty("discount")]
			public CoraDesconto Desconto { get; set; }  // Desconto para pagamento anterior à data de vencimento
		}

		[DataContract]
		public class CoraNotificacoes
		{
			[DataMember]
			[JsonProperty("channels")]
			public List<string> Canais { get; set; }  // Meios para notificar o cliente

			[DataMember]
			[JsonProperty("destination")]
			public CoraDestinoNotificacao Destino { get; set; }  // Destino da notificação

			[DataMember]
			[JsonProperty("rules")]
			public List<string> Regras { get; set; }  // Regras de notificação
		}

		[DataContract]
		public class CoraDestinoNotificacao
		{
			[DataMember]
			[JsonProperty("name")]
			public string Nome { get; set; }  // Nome a ser exibido na notificação

			[DataMember]
			[JsonProperty("email")]
			public string Email { get; set; }  // E-mail que irá receber a notificação
		}

		[DataContract]
		public class CoraMulta
		{
			/// <summary>
			/// A null amount is left out of the JSON entirely. The rate is a non-nullable float, so
			/// it is always sent, and as 0 when not set.
			/// </summary>
			[DataMember]
			[JsonProperty("amount", NullValueHandling = NullValueHandling.Ignore)]
			public int? Valor { get; set; }

			[DataMember]
			[JsonProperty("rate")]
			public float Taxa { get; set; }
		}

		[DataContract]
		public class CoraJuros
		{
			[DataMember]
			[JsonProperty("rate")]
			public float Taxa { get; set; }  // Valor em percentual
		}

		[DataContract]
		public class CoraDesconto
		{
			[DataMember]
			[JsonProperty("type")]
			public string Tipo { get; set; }  // Tipo de desconto (FIXED ou PERCENT)

			[DataMember]
			[JsonProperty("value")]
			public float Valor { get; set; }  // Valor do desconto no boleto (ajuste de centavos / multiplicar por 100)
		}

		[DataContract]
		public class CoraDescontoResponse
		{
			[DataMember]
			[JsonProperty("percent")]
			public string Percentual { get; set; }  // Valor percentual do desconto

			[DataMember]
			[JsonProperty("amount")]
			public int Valor { get; set; }  // Valor do desconto retornado da API
		}

		[DataContract]
		public class CoraBoletoBancario
		{
			[DataMember]
			[JsonProperty("barcode")]
			public string CodigoDeBarras { get; set; }  // Código de barras do boleto

			[DataMember]
			[JsonProperty("digitable")]
			public string Digitavel { get; set; }  // Linha digitável do boleto

			[DataMember]
			[JsonProperty("registered")]
			public string Registrado { get; set; }  // Indica se o boleto está registrado em um banco (true ou false)

			[DataMember]
			[JsonProperty("url")]
			public string Url { get; set; }  // URL da visualização do boleto em PDF

			[DataMember]
			[JsonProperty("our_number")]
			public string NossoNumero { get; set; }  // Nosso número do boleto
		}

		[DataContract]
		public class CoraOpcoesDePagamento
		{
			[DataMember]
			[JsonProperty("bank_slip")]
			public CoraBoletoBancario BoletoBancario { get; set; }  // Informações do boleto bancário para emissão
		}

		[DataContract]
		public class CoraPixResponse
		{
			[DataMember]
			[JsonProperty("emv")]
			public string Emv { get; set; }  // QRCode do Pix em formato EMV
		}

		[DataContract]
		public class CoraPagamentos
		{
			[DataMember]
			[JsonProperty("id")]
			public string Id { get; set; }  // UUID do pagamento

			[DataMember]
			[JsonProperty("status")]
			public string Status { get; set; }  // Status do pagamento (AUTHORIZED, EXPIRED, PENDING, REJECTED, SETTLED)

			[DataMember]
			[JsonProperty("created_at")]
			public string CrriadoEm { get; set; }  // Data e hora da criação do pagamento

			[DataMember]
			[JsonProperty("finalized_at")]
			public string FinalizadoEm { get; set; }  // Data e hora da finalização do boleto

			[DataMember]
			[JsonProperty("total_paid")]
			public int TotalPago { get; set; }  // Valor incluindo juros e multa

			[DataMember]
			[JsonProperty("method")]
			public string Metodo { get; set; }  // Meio do pagamento (PIX E BANK_SLIP)

			[DataMember]
			[JsonProperty("interest")]
			public int Juros { get; set; }  // Juros pagos

			[DataMember]
			[JsonProperty("fine")]
			public int Multa { get; set; }  // Multa paga
		}

		[DataContract]
		public class CoraSumarioDoBoleto
		{
			[DataMember]
			[JsonProperty("id")]
			public string Id { get; set; }  // UUID do boleto

			[DataMember]
			[JsonProperty("status")]
			public string Status { get; set; }  // Status do boleto

			[DataMember]
			[JsonProperty("due_date")]
			public string DueDate { get; set; } //Data de vencimento do boleto
			
			[DataMember]
			[JsonProperty("customer")]
			public CoraCliente Cliente { get; set; }

			[DataMember]
			[JsonProperty("services")]
			public List<CoraServico> Servicos { get; set; }  // Lista de itens disponíveis para compra

			[DataMember]
			[JsonProperty("payment_forms")]
			public List<string> FormasPagamento { get; set; }  // Formas de pagamento (PIX ou boleto bancário)
		}

		/// <summary>
		/// Lacks [DataContract], so every public property takes part in deserialization. The
		/// camel-case "totalItems" differs from the snake_case names used elsewhere.
		/// </summary>
		public class CoraConsultaBoletosResposta
		{
			[JsonProperty("totalItems")]
			public int TotalItems { get; set; }

			[JsonProperty("items")]
			public List<CoraSumarioDoBoleto> Items { get; set; }
		}

		[DataContract]
		public class CoraWebhookRequest
		{
			[DataMember]
			[JsonProperty("url")]
			public string Url { get; set; }

			[DataMember]
			[JsonProperty("resource")]
			public string Resource { get; set; }

			[DataMember]
			[JsonProperty("trigger")]
			public string Trigger { get; set; }

			/// <summary>
			/// Defaults to true, so a request built as in CoraCriarWebhookAsync always asks for the
			/// resource to be included.
			/// </summary>
			[DataMember]
			[JsonProperty("includeResource")]
			public bool IncludeResource { get; set; } = true;
		}

		[DataContract]
		public class CoraWebhookResponse
		{
			[DataMember]
			[JsonProperty("id")]
			public string Id { get; set; }

			[DataMember]
			[JsonProperty("url")]
			public string Url { get; set; }

			[DataMember]
			[JsonProperty("resource")]
			public string Resource { get; set; }

			[DataMember]
			[JsonProperty("trigger")]
			public string Trigger { get; set; }

			[DataMember]
			[JsonProperty("connectionTimeout")]
			public int ConnectionTimeout { get; set; }

			[DataMember]
			[JsonProperty("readTimeout")]
			public int ReadTimeout { get; set; }

			[DataMember]
			[JsonProperty("includeResource")]
			public bool IncludeResource { get; set; }

			[DataMember]
			[JsonProperty("expandable")]
			public bool Expandable { get; set; }

			[DataMember]
			[JsonProperty("active")]
			public bool Active { get; set; }

			/// <summary>
			/// Typed as an invoice body, so resource data of another shape would only fill the
			/// matching fields.
			/// </summary>
			[DataMember]
			[JsonProperty("resource_data")]
			public CoraBoletoResponse ResourceData { get; set; }
		}
	}

}
