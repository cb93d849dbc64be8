// A stand-in for the organiser's web system, not the real server. It serves one HttpListener
// prefix for one user id and password so that WebSystemLoginInfo can sign in, send requests
// with its session cookie and sign out. Usage: WebSystemStub <user> <password> [prefix]
namespace GalneVik.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Security.Cryptography;
    using System.Text;
    using System.Threading;
    using System.Web;

    /// <summary>
    /// Stand-in web system: POST auth/login, GET logout.php, and any other path behind the session.
    /// </summary>
    public class WebSystemStub
        :
            IDisposable
    {
        /// <summary>
        /// Name of the session cookie.
        /// </summary>
        public const string SessionCookie = "MIKISAN";

        private readonly HttpListener listener_ = new HttpListener();
        private readonly HashSet<string> sessions_ = new HashSet<string>();
        private readonly string userID_;
        private readonly string password_;
        private readonly Thread thread_;

        public WebSystemStub(string prefix, string userID, string password)
        {
            this.userID_ = userID;
            this.password_ = password;
            this.listener_.Prefixes.Add(prefix);
            this.listener_.Start();
            this.thread_ = new Thread(this.Serve) { IsBackground = true };
            this.thread_.Start();
        }

        public static void Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: WebSystemStub <user> <password> [prefix]");
                Environment.Exit(2);
            }

            var prefix = args.Length > 2 ? args[2] : "http://localhost:80/";
            using (new WebSystemStub(prefix, args[0], args[1]))
            {
                Console.WriteLine("Serving {0} until Enter or Ctrl+C.", prefix);
                if (Console.ReadLine() == null)
                {
                    Thread.Sleep(Timeout.Infinite);
                }
            }
        }

        private void Serve()
        {
            while (this.listener_.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = this.listener_.GetContext();
                }
                catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException || e is InvalidOperationException)
                {
                    return;
                }

                try
                {
                    this.Handle(context.Request, context.Response);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e);
                }
                finally
                {
                    context.Response.Close();
                }
            }
        }

        private void Handle(HttpListenerRequest request, HttpListenerResponse response)
        {
            string body;
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
            {
                body = reader.ReadToEnd();
            }

            var cookie = request.Cookies[SessionCookie];
            var token = cookie != null ? cookie.Value : null;
            var path = request.Url.AbsolutePath;

            if (request.HttpMethod == "POST" && path == "/auth/login")
            {
                var form = HttpUtility.ParseQueryString(body);
                if (form["id_name"] != this.userID_ || form["password"] != this.password_)
                {
                    response.StatusCode = (int)HttpStatusCode.Unauthorized;
                    return;
                }

                token = Convert.ToHexString(RandomNumberGenerator.GetBytes(16));
                lock (this.sessions_)
                {
                    this.sessions_.Add(token);
                }

                response.AppendCookie(new Cookie(SessionCookie, token, "/"));
                Write(response, "logged in as " + this.userID_);
                return;
            }

            if (path == "/logout.php")
            {
                lock (this.sessions_)
                {
                    this.sessions_.Remove(token ?? "");
                }

                Write(response, "logged out");
                return;
            }

            bool live;
            lock (this.sessions_)
            {
                live = this.sessions_.Contains(token ?? "");
            }

            if (!live)
            {
                response.StatusCode = (int)HttpStatusCode.Unauthorized;
                return;
            }

            Write(response, string.Format("{0} {1}\n{2}", request.HttpMethod, request.Url.PathAndQuery, body));
        }

        private static void Write(HttpListenerResponse response, string text)
        {
            var data = Encoding.UTF8.GetBytes(text);
            response.ContentType = "text/plain; charset=utf-8";
            response.ContentLength64 = data.Length;
            response.OutputStream.Write(data, 0, data.Length);
        }

        public void Dispose()
        {
            this.listener_.Close();
            this.thread_.Join();
        }
    }
}
