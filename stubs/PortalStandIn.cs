// Stand-in for the portal's licence service (https://portal.example/admin/Audit_Service/v2/), which can't be had here.
// Registered with WebRequest.RegisterPrefix; it always refuses: every answer carries an empty EncryptionKey.
using System;
using System.IO;
using System.Net;
using System.Text;

namespace Stubs
{
    public class PortalStandIn : WebRequest, IWebRequestCreate
    {
        private readonly Uri uri;

        public PortalStandIn()
        {
        }

        private PortalStandIn(Uri uri)
        {
            this.uri = uri;
        }

        public override string Method { get; set; }

        WebRequest IWebRequestCreate.Create(Uri uri)
        {
            return new PortalStandIn(uri);
        }

        public override WebResponse GetResponse()
        {
            Console.Error.WriteLine(Method + " " + uri.AbsoluteUri);
            return new Refusal();
        }

        private class Refusal : WebResponse
        {
            public override Stream GetResponseStream()
            {
                return new MemoryStream(Encoding.UTF8.GetBytes("{\"EncryptionKey\":\"\"}"));
            }

            public override void Close()
            {
            }
        }
    }
}
