/*
 * Provides a WebClient whose per-request timeout is configured in minutes.
 */
using System;
using System.Net;

namespace Briviza.Gestor.Library.Gateway
{
    public  class HttpHlp 
    {
        public class WebClientCustom : WebClient
        {
            public int Timeout { get; set; } = 5;

            protected override WebRequest GetWebRequest(Uri address)
            {
                var result =  base.GetWebRequest(address);
                // Timeout counts minutes, so the default 5 becomes 300000 milliseconds.
                result.Timeout = Timeout*60000;
                return result;
            }
        }
    }
}
