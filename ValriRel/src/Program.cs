// The start program. IIS hosted ValriRel.svc and ShowImage.ashx; here one process serves both under the config's
// baseURL: the WCF service through WebServiceHost, and ShowImage through an HttpListener that hands each request to
// ASP.NET's HttpContext.
using System;
using System.Net;
using System.ServiceModel.Web;
using System.Threading;
using System.Web;
using System.Web.Configuration;

namespace ValriRel
{
    public class Program
    {
        public static void Main(string[] args)
        {
            // A trailing slash in baseURL would put a double slash before ValriRel.svc, since the
            // service path is appended without trimming; the listener prefix below does trim it.
            string baseURL = WebConfigurationManager.AppSettings["baseURL"];
            Start(baseURL);
            Console.WriteLine("ValriRel serves " + baseURL + "/ValriRel.svc and " + baseURL + "/ShowImage.ashx");
            // The listener loop runs on a background thread, which alone would not keep the
            // process alive, so Main blocks forever.
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Returns the opened service host so a caller can close it; the HttpListener keeps running
        /// on its own thread.
        /// </summary>
        public static WebServiceHost Start(string baseURL)
        {
            WebServiceHost host = new WebServiceHost(typeof(ValriRel), new Uri(baseURL + "/ValriRel.svc"));
            host.Open();
            HttpListener listener = new HttpListener();
            Uri uri = new Uri(baseURL);
            // HttpListener prefixes must end in a slash. For a baseURL path of "/app/", TrimEnd
            // gives "/app" and the prefix path becomes "/app/ShowImage.ashx/". For a root path "/"
            // it becomes "/ShowImage.ashx/". The "+" host matches any host name on that port.
            listener.Prefixes.Add(uri.Scheme + "://+:" + uri.Port + uri.AbsolutePath.TrimEnd('/') + "/ShowImage.ashx/");
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    // Blocks until a request arrives.
                    HttpListenerContext context = listener.GetContext();
                    // context is declared inside the loop, so each queued lambda captures its own
                    // request. Handing it to the thread pool lets the loop accept the next request
                    // while an image is served.
                    ThreadPool.QueueUserWorkItem(state => ShowImage(context));
                }
            }) { IsBackground = true }.Start();
            return host;
        }

        /// <summary>
        /// Wraps the listener request so ASP.NET code can run on it, then calls
        /// FenroDor.ShowImage's handler. Flush comes before EndOfRequest because EndOfRequest
        /// closes the response and output still buffered in ASP.NET would be lost.
        /// </summary>
        private static void ShowImage(HttpListenerContext listenerContext)
        {
            try
            {
                WorkerRequest workerRequest = new WorkerRequest(listenerContext);
                HttpContext context = new HttpContext(workerRequest);
                new FenroDor.ShowImage().ProcessRequest(context);
                context.Response.Flush();
                workerRequest.EndOfRequest();
            }
            catch (Exception e)
            {
                // Any failure in the handler or the wrapping is logged to standard error and
                // answered with status 500.
                Console.Error.WriteLine(e);
                listenerContext.Response.StatusCode = 500;
                listenerContext.Response.Close();
            }
        }

        // One HttpListener request as ASP.NET sees it; it reports HTTP/1.0 so that ASP.NET adds no chunk framing.
        private class WorkerRequest : HttpWorkerRequest
        {
            private readonly HttpListenerContext _context;

            public WorkerRequest(HttpListenerContext context) { _context = context; }

            /// <summary>
            /// The path without the query, as ASP.NET expects from GetUriPath.
            /// </summary>
            public override string GetUriPath() { return _context.Request.Url.AbsolutePath; }
            /// <summary>
            /// ASP.NET wants the query string without its leading question mark.
            /// </summary>
            public override string GetQueryString() { return _context.Request.Url.Query.TrimStart('?'); }
            public override string GetRawUrl() { return _context.Request.RawUrl; }
            public override string GetHttpVerbName() { return _context.Request.HttpMethod; }
            public override string GetHttpVersion() { return "HTTP/1.0"; }
            public override string GetRemoteAddress() { return _context.Request.RemoteEndPoint.Address.ToString(); }
            public override int GetRemotePort() { return _context.Request.RemoteEndPoint.Port; }
            public override string GetLocalAddress() { return _context.Request.LocalEndPoint.Address.ToString(); }
            public override int GetLocalPort() { return _context.Request.LocalEndPoint.Port; }
            /// <summary>
            /// Only the status code is copied; the description is dropped.
            /// </summary>
            public override void SendStatus(int statusCode, string statusDescription) { _context.Response.StatusCode = statusCode; }
            /// <summary>
            /// Known headers are turned into their names so both kinds share one path.
            /// </summary>
            public override void SendKnownResponseHeader(int index, string value) { SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value); }

            /// <summary>
            /// Only Content-Type reaches the listener response; any other header ASP.NET sends is
            /// dropped.
            /// </summary>
            public override void SendUnknownResponseHeader(string name, string value)
            {
                if (name == "Content-Type")
                    _context.Response.ContentType = value;
            }

            /// <summary>
            /// Writes the first length bytes of data straight to the listener's output stream.
            /// </summary>
            public override void SendResponseFromMemory(byte[] data, int length) { _context.Response.OutputStream.Write(data, 0, length); }

            /// <summary>
            /// File-based sends throw NotSupportedException, so the handler's output has to come
            /// through SendResponseFromMemory.
            /// </summary>
            public override void SendResponseFromFile(string filename, long offset, long length) { throw new NotSupportedException(); }
            public override void SendResponseFromFile(IntPtr handle, long offset, long length) { throw new NotSupportedException(); }
            public override void FlushResponse(bool finalFlush) { _context.Response.OutputStream.Flush(); }
            /// <summary>
            /// Closing the listener response ends the request and sends whatever remains.
            /// </summary>
            public override void EndOfRequest() { _context.Response.Close(); }
        }
    }
}
