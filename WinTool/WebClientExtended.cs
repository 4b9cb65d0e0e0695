using System;
using System.Net;

namespace WinTool
{
    //## a WebClient whose requests time out after Timeout milliseconds
    public class WebClientExtended : WebClient
    {
        public int Timeout = 60000;

        //##
        protected override WebRequest GetWebRequest(Uri address)
        {
            WebRequest request = base.GetWebRequest(address);
            request.Timeout = Timeout;
            return request;
        }
    }
}
