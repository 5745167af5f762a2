using System;
using System.Net;

namespace ChargeMaster3
{
    /// <summary>
    /// A WebClient whose requests give up after Timeout milliseconds.
    /// </summary>
    public class WebClientPro : WebClient
    {
        public int Timeout { get; set; }

        public WebClientPro(int timeout)
        {
            this.Timeout = timeout;
        }

        protected override WebRequest GetWebRequest(Uri address)
        {
            WebRequest request = base.GetWebRequest(address);
            request.Timeout = this.Timeout;
            return request;
        }
    }
}
