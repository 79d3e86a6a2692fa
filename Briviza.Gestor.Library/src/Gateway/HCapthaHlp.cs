/*
 * Checks an hCaptcha response token by posting it, with the site secret and an optional client IP,
 * to the provider's verification service and reading the JSON reply. GetClientIp can supply that
 * IP. Failures while sending or parsing are caught, so Verify returns false and reports the reason
 * through its errors array.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Web;
using Newtonsoft.Json.Linq;

namespace Briviza.Gestor.Library.Gateway
{
    public class HCapthaHlp
    {
        private const string VerifyEndpoint = "https://hcaptcha.com/siteverify";

        /// <summary>
        /// Validates an hCaptcha token server-side.
        /// </summary>
        /// <param name="responseToken">The "h-captcha-response" value posted by the browser.</param>
        /// <param name="secret">Site secret key.</param>
        /// <param name="remoteIp">Optional client IP.</param>
        /// <param name="errors">Provider error codes when verification fails.</param>
        public static Boolean Verify(string responseToken, string secret, string remoteIp, out string[] errors)
        {
            // errors starts empty, so a successful check leaves the caller an empty array rather
            // than null.
            errors = Array.Empty<string>();

            // A blank token is rejected locally with the provider's own error code, without a
            // network call.
            if (string.IsNullOrWhiteSpace(responseToken))
            {
                errors = new[] { "missing-input-response" };
                return false;
            }

            using (var client = new HttpClient())
            {
                // A null remoteIp is sent as an empty remoteip field.
                var content = new FormUrlEncodedContent(new KeyValuePair<string, string>[]
                {
                    new KeyValuePair<string, string>("secret", secret),
                    new KeyValuePair<string, string>("response", responseToken),
                    new KeyValuePair<string, string>("remoteip", remoteIp ?? string.Empty),
                });

                try
                {
                    // Result blocks until the reply arrives, and request failures surface here as
                    // exceptions that the catch below handles.
                    var resp = client.PostAsync(VerifyEndpoint, content).Result;
                    var json = resp.Content.ReadAsStringAsync().Result;
                    var obj = JObject.Parse(json);

                    // A missing or null success field yields null, which counts as failure; only
                    // an explicit true passes.
                    bool success = obj.Value<bool?>("success") == true;
                    if (!success)
                    {
                        var list = new List<string>();
                        // If error-codes is absent or not an array, errors stays empty even though
                        // success is false.
                        if (obj["error-codes"] is JArray arr)
                            foreach (var code in arr)
                                list.Add(code.ToString());
                        errors = list.ToArray();
                    }

                    return success;
                }
                catch (Exception ex)
                {
                    errors = new[] { "verification-exception: " + ex.Message };
                    return false;
                }
            }
        }

        /// <summary>
        /// Reads the client IP from an HttpRequest.
        /// Uses X-Forwarded-For when present.
        /// </summary>
        public static string GetClientIp(HttpRequest req)
        {
            // Takes the first comma-separated X-Forwarded-For entry, so "client, proxy" gives
            // "client"; a missing header becomes empty and falls back to UserHostAddress.
            var ip = (req.ServerVariables["HTTP_X_FORWARDED_FOR"] ?? "").Split(',')[0].Trim();
            if (string.IsNullOrEmpty(ip))
                ip = req.UserHostAddress;
            return ip;
        }

    }
}
