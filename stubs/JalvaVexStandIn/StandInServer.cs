// Stand-in for the remote JalvaVex service: one HTTP listener for the handshake, the file upload,
// and the 0217 and SEMS SOAP services.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using ZenvaTor.JalvaVex;
using ZenvaTor.SEMS.JalvaVex;

namespace JalvaVexStandIn
{
    public class StandInServer : IDisposable
    {
        private const string UploadRoute = "/api/0325/Upload/";
        private readonly HttpListener listener = new HttpListener();
        private readonly SoapService soap0217;
        private readonly SoapService soapSems;

        public StandInConfig Config { get; }
        public HandShakes HandShakes { get; } = new HandShakes();
        public Service0217 Service { get; }

        public StandInServer(StandInConfig config)
        {
            Config = config;
            Service = new Service0217(config, HandShakes);
            soap0217 = new SoapService(typeof(_0217Soap), Service);
            soapSems = new SoapService(typeof(SEMS_APISoap), new SemsService(config, HandShakes, Service));
            listener.Prefixes.Add(config.Prefix);
        }

        public void Start()
        {
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = listener.GetContext(); }
                    catch (HttpListenerException) { return; }
                    catch (ObjectDisposedException) { return; }
                    ThreadPool.QueueUserWorkItem(_ => Handle(context));
                }
            }) { IsBackground = true }.Start();
        }

        private void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            var response = context.Response;
            string body;
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                body = reader.ReadToEnd();
            var path = request.Url.AbsolutePath;
            string answer = null;
            var contentType = "application/json; charset=utf-8";
            try
            {
                if (path == "/api/0325/HandShake")
                    answer = HandShakes.Init();
                else if (path == "/api/0325/HandShake/craft")
                    answer = HandShakes.Craft(body);
                else if (path.StartsWith(UploadRoute))
                {
                    var parts = path.Substring(UploadRoute.Length).Split('/');
                    answer = Service.Upload(parts[0], parts[1], parts.Length > 2 ? new Guid(parts[2]) : Guid.Empty, body);
                }
                else if (path == "/0217.asmx" || path == "/sems.asmx")
                {
                    contentType = "text/xml; charset=utf-8";
                    answer = (path == "/0217.asmx" ? soap0217 : soapSems).Invoke(request.Headers["SOAPAction"] ?? "", body);
                }
                else
                    response.StatusCode = 404;
            }
            catch (Exception ex)
            {
                response.StatusCode = ex is UnauthorizedAccessException ? 403 : 500;
                answer = ex.Message;
                Console.Error.WriteLine(ex);
            }
            if (answer != null)
            {
                var bytes = Encoding.UTF8.GetBytes(answer);
                response.ContentType = contentType;
                response.ContentLength64 = bytes.Length;
                response.OutputStream.Write(bytes, 0, bytes.Length);
            }
            response.Close();
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
