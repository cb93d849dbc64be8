/*
 * Runs WebSystemLoginInfo against a WebSystemStub on localhost port 443, shared by the whole test
 * class through an xUnit class fixture. The stub echoes the method, path, query and body for a
 * live session and refuses requests without one. The tests compare the echoed text and expect each
 * refusal to surface as UnauthorizedAccessException. The fixture sets a process-wide certificate
 * callback that accepts only the stub's certificate, and clears it on dispose.
 */
namespace GalneVik.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Net;
    using System.Text;
    using GalneVik.Stubs;
    using GalneVik.Web;
    using Xunit;

    /// <summary>
    /// One stand-in web system on port 443 for every test of this class, whose certificate alone is trusted.
    /// </summary>
    public class WebSystemFixture
        :
            IDisposable
    {
        public const string Host = "localhost";
        public const string User = "user";
        public const string Password = "secret";

        /// <summary>
        /// The stub starts listening while the fixture is built, so a failure to bind port 443
        /// fails the fixture and with it every test of the class.
        /// </summary>
        private readonly WebSystemStub stub_ = new WebSystemStub(443, User, Password);

        public WebSystemFixture()
        {
            // The callback is global to the process and compares certificate hashes, so while the
            // fixture lives any server whose certificate differs from the stub's is rejected.
            ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, errors) => certificate != null && certificate.GetCertHashString() == this.stub_.Certificate.GetCertHashString();
        }

        public void Dispose()
        {
            ServicePointManager.ServerCertificateValidationCallback = null;
            this.stub_.Dispose();
        }
    }

    public class WebSystemLoginInfoTests
        :
            IClassFixture<WebSystemFixture>
    {
        private static WebSystemLoginInfo SignIn()
        {
            return new WebSystemLoginInfo(WebSystemFixture.Host, WebSystemFixture.User, WebSystemFixture.Password);
        }

        [Fact]
        public void SignedInRequestsCarryTheSession()
        {
            using (var login = SignIn())
            {
                var values = new Dictionary<string, string> { { "name", "a b" }, { "n", "1" } };
                var stream = new MemoryStream();
                // Writes the response body into the given stream instead of returning it; the
                // stream is read only after the later requests have run.
                login.GetRequestForData(stream, "stream", "q=3");

                Assert.True(login.HasLoggedIn);
                Assert.NotNull(login.CurrentUserInfo);
                Assert.Equal("GET /page?q=1\n", login.GetRequestForString("page", "q=1"));
                // The dictionary is expected as a query string in insertion order, with the space
                // in "a b" encoded as +.
                Assert.Equal("GET /data?name=a+b&n=1\n", Encoding.UTF8.GetString(login.GetRequestForData("data", values)));
                Assert.Equal("GET /stream?q=3\n", Encoding.UTF8.GetString(stream.ToArray()));
                // The POST overload with a dictionary sends the same form encoding as the request
                // body, with no query string.
                Assert.Equal("POST /form\nname=a+b&n=1", login.PostRequestForString("form", values));
                Assert.Equal("POST /bin\nx=1", Encoding.UTF8.GetString(login.PostRequestForData("bin", "x=1")));
            }
        }

        [Fact]
        public void ARestoredSessionWorksUntilSignOut()
        {
            var login = SignIn();
            // Serialize gives a string without the password, and Parse rebuilds an instance that
            // is already signed in and uses the same session.
            var xml = WebSystemLoginInfo.Serialize(login);
            var restored = WebSystemLoginInfo.Parse(xml);

            Assert.DoesNotContain(WebSystemFixture.Password, xml);
            Assert.Equal(WebSystemFixture.User, restored.UserID);
            Assert.True(restored.HasLoggedIn);
            Assert.Equal("GET /restored\n", restored.GetRequestForString("restored"));

            // Disposing the original signs the shared session out, so the restored copy's next
            // request is refused.
            login.Dispose();

            Assert.Throws<UnauthorizedAccessException>(() => restored.GetRequestForString("restored"));
        }

        [Fact]
        public void LogoutEndsTheSessionAndRetryLoginStartsANewOne()
        {
            var login = SignIn();

            login.Logout();

            Assert.False(login.HasLoggedIn);
            Assert.Throws<UnauthorizedAccessException>(() => login.GetRequestForString("page"));

            // RetryLogin signs in again with the stored credentials and gets a fresh session,
            // after Logout dropped the old one.
            login.RetryLogin();

            Assert.Equal("GET /page\n", login.GetRequestForString("page"));
        }

        [Fact]
        public void WrongOrMissingCredentialsAndUnsignedRequestsAreRefused()
        {
            var login = SignIn();

            // A refused sign-in throws UnauthorizedAccessException, and HasLoggedIn is then false
            // even though this instance had signed in before.
            Assert.Throws<UnauthorizedAccessException>(() => login.Login(WebSystemFixture.User, "wrong"));
            Assert.False(login.HasLoggedIn);
            Assert.Throws<ArgumentNullException>(() => login.Login(null, "x"));
            Assert.Throws<ArgumentNullException>(() => login.Login("x", null));
            // An instance made from a host alone has no user id to retry with.
            Assert.Equal("ユーザIDが指定されていません。", Assert.Throws<InvalidOperationException>(() => new WebSystemLoginInfo(WebSystemFixture.Host).RetryLogin()).Message);
            Assert.Throws<UnauthorizedAccessException>(() => new WebSystemLoginInfo(WebSystemFixture.Host).GetRequestForString("page"));
        }

        [Fact]
        public void ASendFailureIsAWebException()
        {
            // Nothing answers there, so the send failure surfaces as WebException rather than
            // UnauthorizedAccessException.
            var login = new WebSystemLoginInfo("localhost:1");

            Assert.Throws<WebException>(() => login.GetRequestForData("page"));
        }
    }
}
