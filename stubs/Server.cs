// Stand-in for the module server, which is not part of this project.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace IxriLia
{
    /// <summary>
    /// Serves unique IDs and XML responses over HTTP.
    /// </summary>
    public static class Server
    {
        public static void Main()
        {
            Start(Environment.GetEnvironmentVariable("MODULE_SERVER_URL"));
            Thread.Sleep(Timeout.Infinite);
        }

        public static void Start(string prefix)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(() => { while (true) Answer(listener.GetContext()); }) { IsBackground = true }.Start();
        }

        private static void Answer(HttpListenerContext context)
        {
            var request = context.Request;
            string body = new StreamReader(request.InputStream).ReadToEnd();
            string text = $"<response key=\"{request.QueryString["key"]}\">{body}</response>";
            if (request.HttpMethod == "GET")
                text = string.Concat(Enumerable.Range(0, int.Parse(request.QueryString["count"])).Select(i => Guid.NewGuid() + "\n"));
            else if (body == "")
                context.Response.StatusCode = 400;
            context.Response.Close(Encoding.UTF8.GetBytes(text), false);
        }
    }
}
