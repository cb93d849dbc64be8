/*
 * Keeps a logged-in session with one HTTPS host and sends GET and POST requests to it, all sharing
 * one cookie container. Login posts the user ID and password to auth/login and counts as
 * successful only if the host then holds the session cookie; RetryLogin repeats this with the
 * stored credentials. Every request ends in one of the two GetResponse overloads, which turn HTTP
 * 401 into UnauthorizedAccessException and any other non-200 status into CSWebException. Serialize
 * and Parse save and restore the host, user ID, login flag and session cookie value as XML, so a
 * session can be resumed without logging in again. Dispose logs out when AutoLogout is set.
 */
namespace GalneVik.Web
{
    using System;
    using System.IO;
    using System.Net;
    using System.Text;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using System.Web;

    /// <summary>
    /// Web側で必須のログイン情報
    /// </summary>
    /// <remarks>
    /// 状態を保存・復帰するためにXMLへのシリアライズに対応していることに注意
    /// </remarks>
    public class WebSystemLoginInfo
        :
            IDisposable
    {
        /// <summary>
        /// ログインに利用したパスワード
        /// </summary>
        private string password_;

        /// <summary>
        /// クッキー情報
        /// </summary>
        private CookieContainer cookieContainer_;

        /// <summary>
        /// 破棄済みか否かを判定する値
        /// </summary>
        private bool isDisposed;

        /// <summary>
        /// ログインに成功済みか否かの値
        /// </summary>
        public bool HasLoggedIn
        {
            // Cleared at the start of Login and by Logout, set true only at the end of a Login
            // that found the session cookie, and restored as saved by Parse without contacting the
            // host.
            get;
            private set;
        }

        /// <summary>
        /// Webホスト名
        /// </summary>
        public string Host
        {
            // Every URL is built from this by GetUri, and a restored session cookie uses it as its
            // domain.
            get;
            private set;
        }

        /// <summary>
        /// ログインに利用したユーザID
        /// </summary>
        public string UserID
        {
            // Set by Login before the request is sent, so it keeps the attempted ID even when that
            // login fails.
            get;
            private set;
        }
        
        /// <summary>
        /// 現在のユーザ情報
        /// </summary>
        public WebSystemUserInfo CurrentUserInfo
        {
            // Assigned only by a successful Login; Parse does not restore it, so it stays null on
            // a restored instance.
            get;
            private set;
        }

        /// <summary>
        /// 自動的にログアウトするかを取得・設定する
        /// </summary>
        public bool AutoLogout { get; set; }

        /// <summary>
        /// 指定されたホストに対して情報を初期化します
        /// </summary>
        /// <param name="host">ホスト名</param>
        public WebSystemLoginInfo(string host)
        {
            // With no container, requests made before Login or Parse carry no cookies and keep
            // none from the response.
            this.cookieContainer_ = null;
            this.Host = host;
            // Defaults to true, so Dispose logs out unless the caller turns this off.
            this.AutoLogout = true;
        }

        /// <summary>
        /// 指定されたIDとパスワードを使ってログインします
        /// </summary>
        /// <param name="host">ホスト名</param>
        /// <param name="userid">ユーザID</param>
        /// <param name="password">パスワード</param>
        /// <exception cref="System.ArgumentNullException">
        /// <para><paramref name="userid"/>が<c>null</c></para>
        /// <para>もしくは</para>
        /// <para><paramref name="password"/>が<c>null</c></para>
        /// </exception>
        /// <exception cref="System.UnauthorizedAccessException">ユーザIDかパスワードが不正で認証に失敗</exception>
        public WebSystemLoginInfo(string host, string userid, string password)
            :
                this(host)
        {
            // Any exception from Login escapes the constructor, so a failed login yields no
            // instance.
            this.Login(userid, password);
        }

        /// <summary>
        /// ログイン情報をXMLにシリアライズします。
        /// </summary>
        /// <param name="loginInfo">保存するログイン情報</param>
        /// <returns>現在の状態を保存したXMLデータ</returns>
        public static string Serialize(WebSystemLoginInfo loginInfo)
        {
            // The serializer works on the nested SerializationInfo type rather than on this class,
            // so only its public properties reach the XML.
            var serializer = new XmlSerializer(typeof(SerializationInfo));
            var info = new SerializationInfo();

            // ホスト名・ID・ログイン状態は必ず使う（パスワードは平文で残さないよう保存しない）
            info.Host = loginInfo.Host;
            // Password is left unset, so the XML never contains it.
            info.UserID = loginInfo.UserID;
            info.HasLoggedIn = loginInfo.HasLoggedIn;

            // The container is null when no Login or Parse has run; SessionID is then left null.
            if (loginInfo.cookieContainer_ != null)
            {
                System.Net.Cookie cookie;
                try
                {
                    // Only the cookie named by this string, as sent to the root URL of the host,
                    // is saved; any other cookies are dropped.
                    cookie = loginInfo.cookieContainer_.GetCookies(new Uri(loginInfo.GetUri()))["MIKISAN"];
                    info.SessionID = cookie != null ? cookie.Value : null;
                }
                catch (Exception e)
                {
                    // Any failure reading the cookie, such as an invalid host making the Uri
                    // constructor throw, is wrapped in a general Exception with the cause kept as
                    // its inner exception.
                    throw new Exception("おっぱい", e);
                }
            }

            string result = null;
            try
            {
                using (var stream = new System.IO.MemoryStream())
                {
                    serializer.Serialize(stream, info);
                    // The stream is rewound to its start so the reader sees the whole document
                    // just written.
                    stream.Seek(0, System.IO.SeekOrigin.Begin);
                    using (var reader = new System.IO.StreamReader(stream))
                    {
                        result = reader.ReadToEnd();
                    }
                }
            }
            catch (Exception e)
            {
                // Failures from the serializer or reader are wrapped with the cause kept as the
                // inner exception.
                throw new Exception("メモリストリームへのシリアライズデータ保存に失敗しました。", e);
            }

            return result;
        }

        /// <summary>
        /// XMLのログイン情報を復帰させます。
        /// </summary>
        /// <param name="xmlData">文字列化されたシリアライズデータ</param>
        /// <returns>復帰されたログイン情報、もしくはログイン情報のシリアライズデータでない場合は<c>null</c></returns>
        public static WebSystemLoginInfo Parse(string xmlData)
        {
            // Parse is the inverse of Serialize and expects the same root type.
            var serializer = new XmlSerializer(typeof(SerializationInfo));
            using (var stream = new System.IO.MemoryStream())
            {
                using (var writer = new System.IO.StreamWriter(stream))
                {
                    // The string is written through a StreamWriter into memory, flushed, and
                    // rewound so the serializer reads it from the beginning.
                    writer.Write(xmlData);
                    writer.Flush();
                    stream.Seek(0, System.IO.SeekOrigin.Begin);

                    var info = serializer.Deserialize(stream) as SerializationInfo;
                    // Null is returned only when the deserialized object is not a
                    // SerializationInfo; malformed XML makes Deserialize throw instead.
                    return info != null ? new WebSystemLoginInfo(info) : null;
                }
            }
        }

        /// <summary>
        /// 保存済みの情報を復帰させます
        /// </summary>
        /// <param name="info">保存されていた情報</param>
        private WebSystemLoginInfo(SerializationInfo info)
        {
            this.Host = info.Host;
            this.UserID = info.UserID;
            // Serialize never writes Password, so after a round trip through it this is null and
            // RetryLogin throws InvalidOperationException.
            this.password_ = info.Password;
            this.HasLoggedIn = info.HasLoggedIn;
            this.cookieContainer_ = new CookieContainer();
            // The restored cookie gets path "/" and the host as its domain, so it is sent with
            // requests to any page on that host, just as a cookie set at login would be.
            this.cookieContainer_.Add(new Uri(this.GetUri()), new System.Net.Cookie("MIKISAN", info.SessionID, "/", Host));
        }

        /// <summary>
        /// 指定されたIDとパスワードを使ってログインします
        /// </summary>
        /// <param name="userid">ユーザID</param>
        /// <param name="password">パスワード</param>
        /// <returns>ログインに成功したユーザ情報</returns>
        /// <exception cref="System.ArgumentNullException"><paramref name="userid"/>が<c>null</c>もしくは<paramref name="password"/>が<c>null</c></exception>
        /// <exception cref="System.UnauthorizedAccessException">ユーザIDかパスワードが不正で認証に失敗</exception>
        public WebSystemUserInfo Login(string userid, string password)
        {
            // 失敗しているときのためにクッキーとログイン状態を初期化しておく
            this.cookieContainer_ = new CookieContainer();
            // The container is replaced and the flag cleared before the argument checks, so even a
            // call rejected for null arguments leaves the object logged out with no cookies.
            this.HasLoggedIn = false;

            if (userid == null)
            {
                throw new ArgumentNullException("userid");
            }
            if (password == null)
            {
                throw new ArgumentNullException("password");
            }

            // Stored before the request so RetryLogin can reuse them, whether or not this attempt
            // succeeds.
            this.UserID = userid;
            this.password_ = password;

            var logInParameters = new Dictionary<string, string>();
            logInParameters.Add("id_name", userid);
            logInParameters.Add("password", password);
            // The Dictionary goes through the IEnumerable overload and is URL-encoded, for example
            // "id_name=u&password=p"; the request shares the fresh container, so the login
            // response's cookies land in it.
            var response = this.PostRequestForString("auth/login", logInParameters);

            // PostRequestForString throws on a failed request, so this branch is only reached if
            // it returns null.
            if (response == null)
            {
                throw new Exception("ユーザ情報の受信に失敗しました。");
            }

            var userInfo = new WebSystemUserInfo();
            try
            {
                // The response body is not inspected; success is decided only by whether the host
                // set the session cookie on the root URL.
                if (this.cookieContainer_.GetCookies(new Uri(this.GetUri()))["MIKISAN"] == null)
                {
                    throw new Exception("セッションクッキーを受信できませんでした。");
                }
            }
            catch (Exception innerException)
            {
                // Both a missing cookie and a failure while looking it up become
                // UnauthorizedAccessException, with the cause kept as inner exception.
                throw new UnauthorizedAccessException("たぶんログインに失敗しました。ユーザIDとパスワードを確認してください。", innerException);
            }

            // すべてオーケー的な仰天
            this.CurrentUserInfo = userInfo;
            // The flag turns true only after every check has passed.
            this.HasLoggedIn = true;

            return userInfo;
        }

        /// <summary>
        /// ログアウトする
        /// </summary>
        public void Logout()
        {
            // The flag is cleared before the request, so it is false even when the logout request
            // throws.
            this.HasLoggedIn = false;
            this.GetRequestForData("logout.php", (string)null);
        }

        /// <summary>
        /// ログインする
        /// </summary>
        public void RetryLogin()
        {
            // An empty user ID is rejected here, while an empty password is allowed and only null
            // is rejected.
            if (string.IsNullOrEmpty(this.UserID))
            {
                throw new InvalidOperationException("ユーザIDが指定されていません。");
            }
            if (this.password_ == null)
            {
                throw new InvalidOperationException("パスワードが指定されていません。");
            }

            // Login replaces the cookie container, so any previous session cookie is discarded
            // first.
            this.Login(this.UserID, this.password_);
        }

        /// <summary>
        /// 指定したページの情報をGETメソッドで取得する
        /// </summary>
        /// <param name="path">ページパス</param>
        /// <param name="data">GETクエリパラメータ</param>
        /// <param name="encoding">デコードに使用する文字コード、指定されていない場合はUTF8</param>
        /// <returns>受信したページ</returns>
        public string GetRequestForString(string path, string data, Encoding encoding = null)
        {
            // Without an encoding the bytes are decoded as UTF-8.
            var enc = encoding ?? Encoding.UTF8;
            return enc.GetString(this.GetRequestForData(path, data));
        }

        /// <summary>
        /// 指定したページの情報をGETメソッドで取得する
        /// </summary>
        /// <param name="path">ページパス</param>
        /// <param name="encoding">デコードに使用する文字コード、指定されていない場合はUTF8</param>
        /// <returns>受信したページ</returns>
        public string GetRequestForString(string path, Encoding encoding = null)
        {
            // The cast picks the string overload above instead of the IEnumerable one, since a
            // bare null would match both.
            return this.GetRequestForString(path, (string)null, encoding);
        }

        /// <summary>
        /// 指定したページの情報をGETメソッドで取得する
        /// </summary>
        /// <param name="path">ページパス</param>
        /// <param name="data">GETクエリパラメータ</param>
        /// <returns>受信したデータ</returns>
        public byte[] GetRequestForData(string path, string data = null)
        {
            var url = this.GetUri(path);
            if (!string.IsNullOrEmpty(data))
            {
                url = string.Format("{0}?{1}", url, data);
            }

            var req = (HttpWebRequest)WebRequest.Create(url);
            // Sharing the container sends the session cookie and keeps any cookie the response
            // sets.
            req.CookieContainer = this.cookieContainer_;
            return this.GetResponse(req);
        }

        /// <summary>
        /// 指定したページの情報をGETメソッドで取得する
        /// </summary>
        /// <param name="stream">応答を保存する先の書き込み可能ストリーム</param>
        /// <param name="path">ページパス</param>
        /// <param name="data">GETクエリパラメータ</param>
        public void GetRequestForData(Stream stream, string path, string data = null)
        {
            if (stream == null)
            {
                throw new ArgumentNullException("stream");
            }

            var url = this.GetUri(path);
            url = string.Format("{0}?{1}", url, data);

            var req = (HttpWebRequest)WebRequest.Create(url);
            req.CookieContainer = this.cookieContainer_;
            // The response body is copied into the caller's stream, which the caller still owns
            // and this method does not close.
            this.GetResponse(req, stream);
        }

        /// <summary>
        /// 指定したページの情報をGETメソッドで取得する
        /// </summary>
        /// <param name="path">ページパス</param>
        /// <param name="values">送信データ</param>
        /// <param name="encoding">デコードに使用する文字コード、指定されていない場合はUTF8</param>
        /// <returns>受信したページ</returns>
        public string GetRequestForString(string path, IEnumerable<KeyValuePair<string, string>> values, Encoding encoding = null)
        {
            // Values are URL-encoded by ConvertToUrlParameters and then sent as the query string.
            return this.GetRequestForString(path, this.ConvertToUrlParameters(values), encoding);
        }

        /// <summary>
        /// 指定したページの情報をGETメソッドで取得する
        /// </summary>
        /// <param name="path">ページパス</param>
        /// <param name="values">送信データ</param>
        /// <returns>受信したデータ</returns>
        public byte[] GetRequestForData(string path, IEnumerable<KeyValuePair<string, string>> values)
        {
            return this.GetRequestForData(path, this.ConvertToUrlParameters(values));
        }

        /// <summary>
        /// 指定したページにPOSTメソッドで情報を送信し、テキストとして結果を返す
        /// </summary>
        /// <param name="page">ページ名</param>
        /// <param name="data">POSTパラメータ</param>
        /// <returns>受信したページ</returns>
        public string PostRequestForString(string page, string data)
        {
            // Request failures surface as CSWebRequestException, WebException,
            // UnauthorizedAccessException or CSWebException from the layers below.
            var bin = this.PostRequestForData(page, data);

            if (bin == null)
            {
                throw new CSWebResponseException("受信データがnullです。");
            }

            try
            {
                // The body is always decoded as UTF-8, unlike the GET string overloads, which
                // accept an encoding.
                return Encoding.UTF8.GetString(bin);
            }
            catch (ArgumentException e)
            {
                throw new CSWebResponseParseFailedException(e);
            }
        }

        /// <summary>
        /// 指定したページにPOSTメソッドで情報を送信し、結果を返す
        /// </summary>
        /// <param name="page">ページ名</param>
        /// <param name="data">POSTパラメータ</param>
        /// <returns>受信したページ</returns>
        public byte[] PostRequestForData(string page, string data)
        {
            var url = this.GetUri(page);

            var req = (HttpWebRequest)WebRequest.Create(url);
            // The body is sent form-encoded, the same format ConvertToUrlParameters produces.
            req.Method = "POST";
            req.ContentType = "application/x-www-form-urlencoded";
            req.CookieContainer = this.cookieContainer_;

            // ASCII suffices for text from ConvertToUrlParameters, since URL-encoding leaves only
            // ASCII characters; other characters in raw data would not survive this conversion.
            var dataByte = Encoding.ASCII.GetBytes(data);
            // The length must be set before GetRequestStream is opened, because it fixes how many
            // bytes the request will carry.
            req.ContentLength = dataByte.Length;
            try
            {
                using (var stream = req.GetRequestStream())
                {
                    stream.Write(dataByte, 0, dataByte.Length);
                }
            }
            catch (Exception e)
            {
                // Failures opening or writing the request stream become CSWebRequestException;
                // failures after that come from GetResponse.
                throw new CSWebRequestException("リクエストストリームへのPOSTデータの書き込みに失敗しました。", e);
            }

            return this.GetResponse(req);
        }

        /// <summary>
        /// 指定したページにPOSTメソッドで情報を送信し、結果を返す
        /// </summary>
        /// <param name="page">ページ名</param>
        /// <param name="data">POSTパラメータ</param>
        /// <returns>受信したページ</returns>
        public byte[] PostRequestForData(string page, IEnumerable<KeyValuePair<string, string>> data)
        {
            // Pairs are encoded as key=value joined by "&" before being posted.
            return this.PostRequestForData(page, this.ConvertToUrlParameters(data));
        }

        /// <summary>
        /// 指定したページにPOSTメソッドで情報を送信し、テキストとして結果を返す
        /// </summary>
        /// <param name="page">ページ名</param>
        /// <param name="data">POSTパラメータ</param>
        /// <returns>受信したページ</returns>
        public string PostRequestForString(string page, IEnumerable<KeyValuePair<string, string>> data)
        {
            return this.PostRequestForString(page, this.ConvertToUrlParameters(data));
        }

        /// <summary>
        /// アドレスを生成する
        /// </summary>
        /// <param name="page">ページ名</param>
        /// <returns>生成されたアドレス</returns>
        protected string GetUri(string page = null)
        {
            if (string.IsNullOrEmpty(page))
            {
                return string.Format("https://{0}", this.Host);
            }

            return string.Format("https://{0}/{1}", this.Host, page);
        }

        /// <summary>
        /// 渡された値をURLのパラメータ形式に変換する
        /// </summary>
        /// <param name="data">送信データ</param>
        /// <returns>生成されたパラメータ</returns>
        protected string ConvertToUrlParameters(IEnumerable<KeyValuePair<string, string>> data)
        {
            var builder = new StringBuilder();
            var first = true;
            // Pairs are emitted in the order the sequence yields them; an empty sequence produces
            // an empty string.
            foreach (var kvp in data)
            {
                // The first pair gets no leading "&", so separators appear only between pairs.
                if (first)
                {
                    first = false;
                }
                else
                {
                    builder.Append("&");
                }

                // Keys and values are URL-encoded, so {"a", "x y"} and {"b", "1"} become
                // "a=x+y&b=1".
                builder.Append(string.Format("{0}={1}", HttpUtility.UrlEncode(kvp.Key), HttpUtility.UrlEncode(kvp.Value)));
            }

            return builder.ToString();
        }

        /// <summary>
        /// 指定された要求に対する応答をストリームにコピーする
        /// </summary>
        /// <param name="req">要求</param>
        /// <param name="stream">応答を保存するストリーム</param>
        /// <exception cref="System.ArgumentNullException"><paramref name="req"/>が<c>null</c></exception>
        /// <exception cref="System.ArgumentNullException"><paramref name="stream"/>が<c>null</c></exception>
        /// <exception cref="System.Net.WebException">要求の送信に失敗</exception>
        /// <exception cref="CSWebResponseException">応答の受信に失敗</exception>
        /// <exception cref="System.UnauthorizedAccessException">ログインしていない</exception>
        protected void GetResponse(HttpWebRequest req, Stream stream)
        {
            if (req == null)
            {
                throw new ArgumentNullException("req");
            }

            if (stream == null)
            {
                throw new ArgumentNullException("stream");
            }

            HttpWebResponse res = null;
            try
            {
                try
                {
                    // HttpWebRequest throws WebException for non-success statuses; the filtered
                    // catch recovers the attached response so the status switch below can classify
                    // it.
                    res = req.GetResponse() as HttpWebResponse;
                }
                catch (WebException e) when (e.Response is HttpWebResponse)
                {
                    res = (HttpWebResponse)e.Response;
                }

                // Only 200 is treated as success; 401 and every other status, including other 2xx
                // codes, raise exceptions.
                switch (res.StatusCode)
                {
                    case HttpStatusCode.OK:
                        break;
                    case HttpStatusCode.Unauthorized:
                        throw new UnauthorizedAccessException("ログインしないとだめよ");
                    default:
                        throw new CSWebException(string.Format("リクエストにエラーコードが返されました({0})", res.StatusDescription));
                }

                try
                {
                    using (var resStream = res.GetResponseStream())
                    {
                        // Only stream read or copy failures are wrapped in CSWebResponseException;
                        // the status exceptions above are thrown before this block.
                        resStream.CopyTo(stream);
                    }
                }
                catch (Exception e)
                {
                    throw new CSWebResponseException("ストリームからのレスポンスの呼び出しに失敗しました。", e);
                }
            }
            finally
            {
                // The response is closed on every path, and a failure while closing is swallowed
                // so it cannot replace the exception already in flight.
                if (res != null)
                {
                    try
                    {
                        res.Close();
                    }
                    catch
                    {
                        // ignore
                    }
                }
            }
        }

        /// <summary>
        /// 指定された要求に対する応答を返す
        /// </summary>
        /// <param name="req">要求</param>
        /// <returns>応答されたデータ</returns>
        /// <exception cref="System.ArgumentNullException"><paramref name="req"/>が<c>null</c></exception>
        /// <exception cref="System.Net.WebException">要求の送信に失敗</exception>
        /// <exception cref="CSWebResponseException">応答の受信に失敗</exception>
        /// <exception cref="System.UnauthorizedAccessException">ログインしていない</exception>
        protected byte[] GetResponse(HttpWebRequest req)
        {
            if (req == null)
            {
                throw new ArgumentNullException("req");
            }

            HttpWebResponse res = null;
            byte[] result;
            try
            {
                try
                {
                    // Same scheme as the stream overload: a WebException carrying an HTTP response
                    // is turned back into that response, while one without a response, such as a
                    // connection failure, propagates as is.
                    res = req.GetResponse() as HttpWebResponse;
                }
                catch (WebException e) when (e.Response is HttpWebResponse)
                {
                    res = (HttpWebResponse)e.Response;
                }

                // Status handling matches the stream overload: 200 continues, 401 becomes
                // UnauthorizedAccessException, and anything else becomes CSWebException carrying
                // the status description.
                switch (res.StatusCode)
                {
                    case HttpStatusCode.OK:
                        break;

                    case HttpStatusCode.Unauthorized:
                        throw new UnauthorizedAccessException("ログインしないとだめよ");

                    default:
                        throw new CSWebException(string.Format("リクエストにエラーコードが返されました({0})", res.StatusDescription));
                }

                try
                {
                    using (var stream = new System.IO.MemoryStream())
                    {
                        using (var resStream = res.GetResponseStream())
                        {
                            // The body is read in chunks of up to 1 MiB into a growing memory
                            // stream, so responses without a known length are still read in full.
                            var buffer = new byte[1024 * 1024];
                            while (true)
                            {
                                var size = resStream.Read(buffer, 0, buffer.Length);
                                // Read returns 0 only at end of stream, which ends the loop.
                                if (size == 0)
                                {
                                    break;
                                }

                                stream.Write(buffer, 0, size);
                            }

                            // ToArray copies exactly the bytes written, so the result holds the
                            // whole body and is empty for an empty body.
                            result = stream.ToArray();
                        }
                    }
                }
                catch (Exception e)
                {
                    throw new CSWebResponseException("ストリームからのレスポンス読み出しに失敗しました。", e);
                }
            }
            finally
            {
                if (res != null)
                {
                    try
                    {
                        // Closing errors are ignored so the result or the original exception is
                        // kept.
                        res.Close();
                    }
                    catch
                    {
                        // ignore
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// オブジェクトを破棄します。
        /// </summary>
        /// <param name="disposing">管理リソースを破棄する場合はtrue、破棄しない場合はfalse</param>
        /// <remarks>
        /// <para>継承先でオーバーライドする場合は、基底クラスのこのメソッドを呼び出してください。</para>
        /// </remarks>
        protected virtual void Dispose(bool disposing)
        {
            // The flag makes a second Dispose a no-op, so Logout is sent at most once.
            if (this.isDisposed)
            {
                return;
            }

            // Logout runs only for an explicit Dispose, not from a finalizer path where disposing
            // is false.
            if (disposing)
            {
                try
                {
                    if (AutoLogout)
                    {
                        // Logout errors, including network failures, are swallowed so Dispose does
                        // not throw.
                        this.Logout();
                    }
                }
                catch
                {
                    // ignore
                }
            }

            // Marked disposed even when logout was skipped or failed.
            this.isDisposed = true;
        }

        /// <summary>
        /// オブジェクトを破棄します。
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            // Suppressing finalization tells the runtime no finalizer needs to run for this
            // object.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// シリアライズされるデータ
        /// </summary>
        public class SerializationInfo
        {
            /// <summary>
            /// ホスト名
            /// </summary>
            public string Host
            {
                // Host name that Parse uses to rebuild URLs and the cookie domain.
                get;
                set;
            }

            /// <summary>
            /// ユーザID
            /// </summary>
            public string UserID
            {
                // Restored into UserID, which RetryLogin needs to be non-empty.
                get;
                set;
            }

            /// <summary>
            /// パスワード
            /// </summary>
            public string Password
            {
                // Read by Parse into the stored password, but Serialize never sets it.
                get;
                set;
            }

            /// <summary>
            /// クッキーデータの平文化
            /// </summary>
            public string SessionID
            {
                // The session cookie's value, or null when no cookie was present at Serialize
                // time.
                get;
                set;
            }

            /// <summary>
            /// ログイン済みか
            /// </summary>
            public bool HasLoggedIn
            {
                // Copied back as the login flag without checking that the session is still valid.
                get;
                set;
            }
        }
    }
}
