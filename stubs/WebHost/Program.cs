// Stand-in for IIS (Debian's xsp4 crashes at start on this Mono): hosts an ASP.NET application folder
// with System.Web's ApplicationHost and serves it on 127.0.0.1 through HttpListener, passing the verb,
// headers and body in and the status, content type and body out.
//   mono WebHost.exe APPLICATION_FOLDER PORT      (Ctrl+C stops it; Application_End runs first)
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace WebHost
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string folder = Path.GetFullPath(args[0]);
            int port = int.Parse(args[1]);
            // ApplicationHost loads the host type inside the application's domain, from its bin folder.
            string self = typeof(Program).Assembly.Location;
            File.Copy(self, Path.Combine(folder, "bin", Path.GetFileName(self)), true);
            var host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", folder);

            var listener = new HttpListener();
            // Listens on the loopback address only, so other machines cannot reach the
            // application, unlike IIS, whose default site binding takes every address.
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Console.CancelKeyPress += (s, e) => { host.Stop(); Environment.Exit(0); };
            Console.WriteLine("Serving " + folder + " on http://127.0.0.1:" + port + "/");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Serve(host, context));
            }
        }

        static void Serve(Host host, HttpListenerContext context)
        {
            try
            {
                HttpListenerRequest request = context.Request;
                var body = new MemoryStream();
                request.InputStream.CopyTo(body);
                string[][] headers = request.Headers.AllKeys.Select(k => new[] { k, request.Headers[k] }).ToArray();
                int status;
                string contentType;
                byte[] response = host.Process(request.Url.AbsolutePath.TrimStart('/'), request.Url.Query.TrimStart('?'), request.HttpMethod,
                    headers, body.ToArray(), request.RemoteEndPoint.Address.ToString(), out status, out contentType);
                context.Response.StatusCode = status;
                if (contentType != null) context.Response.ContentType = contentType;
                context.Response.OutputStream.Write(response, 0, response.Length);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                context.Response.StatusCode = 500;
            }
            context.Response.Close();
        }
    }

    /// <summary>Lives in the application's domain and runs each request through HttpRuntime.</summary>
    public class Host : MarshalByRefObject
    {
        public override object InitializeLifetimeService() { return null; }

        public void Stop() { HttpRuntime.UnloadAppDomain(); }

        public byte[] Process(string page, string query, string verb, string[][] headers, byte[] body, string remoteAddress, out int status, out string contentType)
        {
            var request = new Request(page, query, verb, headers, body, remoteAddress);
            HttpRuntime.ProcessRequest(request);
            request.Done.WaitOne();
            status = request.Status;
            contentType = request.ContentType;
            return request.Output.ToArray();
        }
    }

    class Request : SimpleWorkerRequest
    {
        private readonly string verb, remoteAddress;
        private readonly string[][] headers;
        private readonly byte[] body;
        public readonly MemoryStream Output = new MemoryStream();
        public readonly ManualResetEvent Done = new ManualResetEvent(false);
        public int Status = 200;
        public string ContentType;

        public Request(string page, string query, string verb, string[][] headers, byte[] body, string remoteAddress)
            : base(page, query, TextWriter.Null)
        {
            this.verb = verb;
            this.headers = headers;
            this.body = body;
            this.remoteAddress = remoteAddress;
        }

        string Header(string name) { return headers.Where(h => string.Equals(h[0], name, StringComparison.OrdinalIgnoreCase)).Select(h => h[1]).FirstOrDefault(); }

        public override string GetHttpVerbName() { return verb; }
        public override string GetKnownRequestHeader(int index) { return Header(GetKnownRequestHeaderName(index)); }
        public override string GetUnknownRequestHeader(string name) { return Header(name); }
        public override string[][] GetUnknownRequestHeaders() { return headers.Where(h => GetKnownRequestHeaderIndex(h[0]) < 0).ToArray(); }
        public override string GetRemoteAddress() { return remoteAddress; }
        public override string GetServerName() { return new Uri("http://" + Header("Host")).Host; }
        public override int GetLocalPort() { return new Uri("http://" + Header("Host")).Port; }
        public override byte[] GetPreloadedEntityBody() { return body; }
        public override bool IsEntireEntityBodyIsPreloaded() { return true; }
        public override int GetTotalEntityBodyLength() { return body.Length; }
        public override int ReadEntityBody(byte[] buffer, int size) { return 0; }
        public override void SendStatus(int statusCode, string statusDescription) { Status = statusCode; }
        /// <summary>
        /// Of the known response headers only Content-Type is kept; others such as Location or
        /// Set-Cookie never reach the client, unlike IIS, which sends every header ASP.NET sets.
        /// </summary>
        public override void SendKnownResponseHeader(int index, string value) { if (index == HeaderContentType) ContentType = value; }
        public override void SendResponseFromMemory(byte[] data, int length) { Output.Write(data, 0, length); }
        public override void EndOfRequest() { Done.Set(); }
    }
}
