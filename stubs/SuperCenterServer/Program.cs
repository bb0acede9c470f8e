// Stands in for the SuperCenter data centre's web services, which cannot be had: it hosts System.Web
// in this process, serves the .asmx services beside it on 127.0.0.1 and keeps its data in DataSets
// loaded from the Seed*.xml files beside it (see CenterData).
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Web;
using System.Web.Hosting;

namespace SuperCenterServer
{
    /// <summary>
    /// Usage: mono SuperCenterServer.exe port. The services answer at
    /// http://127.0.0.1:port/DCWebService/Name.asmx until the process is ended.
    /// </summary>
    public class Program
    {
        public const string VirtualPath = "/DCWebService";

        public static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            ServerHost host = (ServerHost)ApplicationHost.CreateApplicationHost(typeof(ServerHost), VirtualPath, AppDomain.CurrentDomain.BaseDirectory);
            host.Run(port);
        }
    }

    /// <summary>
    /// Lives in the ASP.NET application domain and hands each request of its listener to HttpRuntime.
    /// </summary>
    public class ServerHost : MarshalByRefObject
    {
        public void Run(int port)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + Program.VirtualPath + "/");
            listener.Start();
            Console.WriteLine("SuperCenterServer: " + listener.Prefixes.First() + " (" + CenterData.Data.Tables.Count + " tables)");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(state => HttpRuntime.ProcessRequest(new ListenerWorkerRequest(context)));
            }
        }

        public override object InitializeLifetimeService()
        {
            return null;
        }
    }

    /// <summary>
    /// One HttpListener request as System.Web sees it.
    /// </summary>
    public class ListenerWorkerRequest : SimpleWorkerRequest
    {
        private readonly HttpListenerContext _context;

        public ListenerWorkerRequest(HttpListenerContext context)
            : base(context.Request.Url.AbsolutePath.Substring(HttpRuntime.AppDomainAppVirtualPath.Length).TrimStart('/'),
                   context.Request.Url.Query.TrimStart('?'), null)
        {
            _context = context;
        }

        public override string GetUriPath() { return _context.Request.Url.AbsolutePath; }
        public override string GetRawUrl() { return _context.Request.RawUrl; }
        public override string GetHttpVerbName() { return _context.Request.HttpMethod; }
        public override string GetKnownRequestHeader(int index) { return _context.Request.Headers[GetKnownRequestHeaderName(index)]; }
        public override string GetUnknownRequestHeader(string name) { return _context.Request.Headers[name]; }
        public override bool IsEntireEntityBodyIsPreloaded() { return true; }

        public override byte[] GetPreloadedEntityBody()
        {
            MemoryStream body = new MemoryStream();
            _context.Request.InputStream.CopyTo(body);
            return body.ToArray();
        }

        public override void SendStatus(int statusCode, string statusDescription) { _context.Response.StatusCode = statusCode; }
        public override void SendKnownResponseHeader(int index, string value) { SendUnknownResponseHeader(GetKnownResponseHeaderName(index), value); }

        public override void SendUnknownResponseHeader(string name, string value)
        {
            // The listener sends the body chunked, so the length System.Web counted is left out.
            if (name != "Content-Length")
            {
                _context.Response.Headers[name] = value;
            }
        }

        public override void SendResponseFromMemory(byte[] data, int length) { _context.Response.OutputStream.Write(data, 0, length); }
        public override void FlushResponse(bool finalFlush) { }
        public override void EndOfRequest() { _context.Response.Close(); }
    }
}
