/*
 * Looks up a Brazilian postal code through the ViaCEP JSON web service and returns street,
 * district, city and state as a string array. ConsultarCEP wraps the single request in
 * _ConsultarCEP with a retry bounded by an attempt counter kept on the instance, and the
 * constructor applies the shared HTTPS protocol settings before any lookup.
 */
using Briviza.Gestor.Library.Core.Classes.Helpers;
using System.Net.Http;
using Newtonsoft.Json;

namespace Briviza.Gestor.Library.Gateway
{
    public class CorreiosHlp
    {
        /// <summary>
        /// Counts attempts over the whole life of the instance, so every lookup made on this object
        /// adds to the same total.
        /// </summary>
        short CepBuscaCount = 0;
        public string[] ConsultarCEP(string Cep)
        {
            string[] _dadosEndereco = null;
            try
            {
                CepBuscaCount++;
                _dadosEndereco = _ConsultarCEP(Cep);
            }
            catch
            {
                ///Erro por cep não encontrado
                if (CepBuscaCount > 2)
                {
                    throw;
                }
            }
            if (_dadosEndereco == null && CepBuscaCount <= 2)
            {
                // Retry by recursion: the first call counts 1, and a null result starts a second
                // at 2, then a third at 3. At 3 a failure is rethrown and a null result is
                // returned.
                _dadosEndereco = ConsultarCEP(Cep);
            }

            return _dadosEndereco;

        }
        private string[] _ConsultarCEP(string Cep)
        {
            using (HttpClient httpclient = new HttpClient())
            {
                string apiURI = "https://viacep.com.br/ws/" + Cep + "/json/";
                HttpResponseMessage response1 = httpclient.GetAsync(apiURI).Result;
                if (response1.IsSuccessStatusCode)
                {
                    dynamic empResponses = JsonConvert.DeserializeObject(response1.Content.ReadAsStringAsync().Result);
                    httpclient.Dispose();
                    // Elements follow the ViaCEP field order logradouro, bairro, localidade, uf.
                    return new string[] { empResponses.logradouro, empResponses.bairro, empResponses.localidade, empResponses.uf };
                }
                httpclient.Dispose();
            }

            // Reached when the response has a non-success status code.
            return null;

        }

        /// <summary>
        /// Responsável por iniciar classe
        /// </summary>
        public CorreiosHlp()
        {
            ContextHlp.ApplySecurityProtocol(); ///Método que aplica as configurações de protocolo https default
        }
    }

}
