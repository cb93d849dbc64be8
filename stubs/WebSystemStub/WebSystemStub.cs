// A stand-in for the organiser's web system, not the real server. It serves HTTPS on one port of
// localhost, with a self-signed certificate made at start, for one user id and password so that
// WebSystemLoginInfo can sign in, send requests with its session cookie and sign out.
// Usage: WebSystemStub <user> <password> [port]
namespace GalneVik.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Security.Cryptography;
    using System.Security.Cryptography.X509Certificates;
    using System.Text;
    using System.Threading.Tasks;
    using System.Web;
    using Microsoft.AspNetCore.Builder;
    using Microsoft.AspNetCore.Hosting;
    using Microsoft.AspNetCore.Http;
    using Microsoft.Extensions.Logging;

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

        private readonly WebApplication app_;
        private readonly HashSet<string> sessions_ = new HashSet<string>();
        private readonly string userID_;
        private readonly string password_;

        /// <summary>
        /// The self-signed certificate that the stand-in serves, for localhost.
        /// </summary>
        public X509Certificate2 Certificate { get; }

        public WebSystemStub(int port, string userID, string password)
        {
            this.userID_ = userID;
            this.password_ = password;

            using (var key = ECDsa.Create(ECCurve.NamedCurves.nistP256))
            {
                var request = new CertificateRequest("CN=localhost", key, HashAlgorithmName.SHA256);
                var names = new SubjectAlternativeNameBuilder();
                names.AddDnsName("localhost");
                request.CertificateExtensions.Add(names.Build());
                this.Certificate = request.CreateSelfSigned(DateTimeOffset.Now.AddMinutes(-5), DateTimeOffset.Now.AddDays(30));
            }

            var builder = WebApplication.CreateSlimBuilder();
            builder.Logging.ClearProviders();
            builder.WebHost.ConfigureKestrel(options => options.ListenLocalhost(port, listen => listen.UseHttps(this.Certificate)));
            this.app_ = builder.Build();
            this.app_.Run(this.Handle);
            this.app_.StartAsync().GetAwaiter().GetResult();
        }

        public static void Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: WebSystemStub <user> <password> [port]");
                Environment.Exit(2);
            }

            var port = args.Length > 2 ? int.Parse(args[2]) : 443;
            using (var stub = new WebSystemStub(port, args[0], args[1]))
            {
                File.WriteAllText("WebSystemStub.crt", stub.Certificate.ExportCertificatePem());
                Console.WriteLine("Serving https://localhost:{0}/ until Ctrl+C; its certificate is in WebSystemStub.crt.", port);
                stub.app_.Lifetime.ApplicationStopping.WaitHandle.WaitOne();
            }
        }

        private async Task Handle(HttpContext context)
        {
            var request = context.Request;
            var response = context.Response;

            string body;
            using (var reader = new StreamReader(request.Body, Encoding.UTF8))
            {
                body = await reader.ReadToEndAsync();
            }

            var token = request.Cookies[SessionCookie];
            var path = request.Path.Value;

            if (request.Method == "POST" && path == "/auth/login")
            {
                // Like a sign-in form, a wrong user id or password gets a page and no session.
                var form = HttpUtility.ParseQueryString(body);
                if (form["id_name"] != this.userID_ || form["password"] != this.password_)
                {
                    await Write(response, "wrong user id or password");
                    return;
                }

                token = Convert.ToHexString(RandomNumberGenerator.GetBytes(16));
                lock (this.sessions_)
                {
                    this.sessions_.Add(token);
                }

                response.Cookies.Append(SessionCookie, token);
                await Write(response, "logged in as " + this.userID_);
                return;
            }

            if (path == "/logout.php")
            {
                lock (this.sessions_)
                {
                    this.sessions_.Remove(token ?? "");
                }

                await Write(response, "logged out");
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

            await Write(response, string.Format("{0} {1}{2}\n{3}", request.Method, path, request.QueryString, body));
        }

        private static Task Write(HttpResponse response, string text)
        {
            response.ContentType = "text/plain; charset=utf-8";
            return response.WriteAsync(text, Encoding.UTF8);
        }

        public void Dispose()
        {
            this.app_.StopAsync().GetAwaiter().GetResult();
            ((IDisposable)this.app_).Dispose();
        }
    }
}
