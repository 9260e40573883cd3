// Stand-in for the product's licence (activation) server, which these machines can't reach. It
// listens on 127.0.0.1 at the port named on its command line and answers every request with the
// reply BriteTix's online activation reads: an empty ActivateCode and a ResultMessage naming the
// serial number it was sent. It always refuses; it never issues a code.
using System;
using System.Net;
using System.Security;
using System.Text;

namespace ActivationServer
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            int port;
            if (args.Length != 1 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: ActivationServer.exe port");
                return 2;
            }
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", port));
            listener.Start();
            Console.WriteLine("Activation server stand-in listening on http://127.0.0.1:{0}/ (it refuses every request)", port);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string serial = context.Request.QueryString["SerialNumber"] ?? "";
                string reply = string.Format("<?xml version=\"1.0\" encoding=\"utf-8\"?><ActivateData><ActivateCode></ActivateCode>" +
                    "<ResultMessage>Serial number '{0}' is not registered with this server.</ResultMessage></ActivateData>",
                    SecurityElement.Escape(serial));
                Console.WriteLine("{0} -> refused serial '{1}'", context.Request.Url, serial);
                byte[] body = Encoding.UTF8.GetBytes(reply);
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }
    }
}
