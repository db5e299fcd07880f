// Stand-in for the SSO service's web sign-in page (the STS of the federated sign-in, GlobalSettings.SsoLoginAddress): asks for a
// user of users.txt, registers the sign-in at the stand-in (its UId), and posts the claims that the web applications read
// (SsoWebUtils: name, user id, UId, password, ...) back to the application (wa=wsignin1.0, wresult) for the WIF stand-in's modules.
// It remembers its signed-in user in a cookie of its own, as a sign-on service does; wa=wsignout1.0 ends that.
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using Dorlevel.Framework.SsoService.SsoContracts.DTO;
using Dorlevel.Framework.SsoService.SsoContracts.Enums;

namespace SsoServiceStandIn
{
    public class StsSignInPage
    {
        private const string CookieName = "SsoStandInLogin";
        private readonly UserStore _store;
        private readonly HttpListener _listener = new HttpListener();

        public StsSignInPage(UserStore store, string address)
        {
            _store = store;
            var uri = new Uri(address);
            _listener.Prefixes.Add(uri.GetLeftPart(UriPartial.Authority) + "/");
        }

        public void Start()
        {
            _listener.Start();
            new Thread(() =>
            {
                while (_listener.IsListening)
                {
                    HttpListenerContext context;
                    try { context = _listener.GetContext(); }
                    catch (HttpListenerException) { return; }
                    catch (ObjectDisposedException) { return; }
                    try { Handle(context); }
                    catch (Exception ex) { Console.Error.WriteLine(ex); }
                    finally { context.Response.Close(); }
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            _listener.Close();
        }

        private void Handle(HttpListenerContext context)
        {
            var request = context.Request;
            var fields = new NameValueCollection(request.QueryString);
            if (request.HttpMethod == "POST")
                using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                    fields.Add(HttpUtility.ParseQueryString(reader.ReadToEnd()));

            var remembered = request.Cookies[CookieName] == null ? null : _store.Check(request.Cookies[CookieName].Value).Login;

            if (fields["wa"] == "wsignout1.0")
            {
                if (remembered != null)
                    _store.RemoveLogin(remembered.UId);
                context.Response.Cookies.Add(new Cookie(CookieName, string.Empty) { Expired = true, Path = "/" });
                Write(context, "<p>Oturum kapatıldı.</p>" + (string.IsNullOrEmpty(fields["wreply"]) ? string.Empty : "<a href=\"" + HttpUtility.HtmlAttributeEncode(fields["wreply"]) + "\">Geri dön</a>"));
                return;
            }

            if (request.HttpMethod == "POST" && fields["username"] != null)
            {
                var login = _store.AddLogin(new LoginDTO { Username = fields["username"], Password = fields["password"], AppId = ToInt(fields["appId"]), IpAddress = request.RemoteEndPoint?.Address.ToString() });
                if (login.ResultCode != ResultCodes.Success)
                {
                    WriteForm(context, fields, login.ResultMessage);
                    return;
                }
                context.Response.Cookies.Add(new Cookie(CookieName, login.Login.UId) { Path = "/", HttpOnly = true });
                PostBack(context, fields, login.Login, fields["password"]);
                return;
            }

            if (remembered != null)
            {
                PostBack(context, fields, remembered, _store.Users.First(t => t.Id == remembered.UserId).Password);
                return;
            }

            WriteForm(context, fields, null);
        }

        // the sign-in form, carrying the application's WS-Federation fields
        private static void WriteForm(HttpListenerContext context, NameValueCollection fields, string message)
        {
            var html = new StringBuilder();
            html.Append("<h1>Dorlevel SSO</h1>");
            if (message != null)
                html.Append("<p class=\"error\">").Append(HttpUtility.HtmlEncode(message)).Append("</p>");
            html.Append("<form method=\"post\">");
            foreach (var name in new[] { "wa", "wtrealm", "wreply", "wctx", "appId" })
                if (fields[name] != null)
                    html.Append(Hidden(name, fields[name]));
            html.Append("<label>Kullanıcı adı <input name=\"username\" value=\"").Append(HttpUtility.HtmlAttributeEncode(fields["username"] ?? string.Empty)).Append("\" /></label>");
            html.Append("<label>Şifre <input name=\"password\" type=\"password\" /></label>");
            html.Append("<input type=\"submit\" value=\"Giriş\" /></form>");
            Write(context, html.ToString());
        }

        // the signed-in user's claims, posted back to the application's reply address
        private static void PostBack(HttpListenerContext context, NameValueCollection fields, LoginDTO login, string password)
        {
            var claims = new StringBuilder()
                .Append(Microsoft.IdentityModel.Claims.ClaimTypes.Name).Append('\t').Append(login.Username).Append('\n')
                .Append(NClaimTypes.UserId).Append('\t').Append(login.UserId).Append('\n')
                .Append(NClaimTypes.UId).Append('\t').Append(login.UId).Append('\n')
                .Append(NClaimTypes.Password).Append('\t').Append(password).Append('\n')
                .Append(NClaimTypes.IpAddress).Append('\t').Append(login.IpAddress).Append('\n')
                .Append(NClaimTypes.ComputerName).Append('\t').Append(Environment.MachineName).Append('\n');
            string reply = fields["wreply"] ?? fields["wtrealm"];
            var html = new StringBuilder();
            html.Append("<form method=\"post\" action=\"").Append(HttpUtility.HtmlAttributeEncode(reply)).Append("\">");
            html.Append(Hidden("wa", "wsignin1.0"));
            html.Append(Hidden("wresult", Convert.ToBase64String(Encoding.UTF8.GetBytes(claims.ToString()))));
            if (fields["wctx"] != null)
                html.Append(Hidden("wctx", fields["wctx"]));
            html.Append("<input type=\"submit\" value=\"Devam\" /></form><script>document.forms[0].submit();</script>");
            Write(context, html.ToString());
        }

        private static string Hidden(string name, string value)
        {
            return "<input type=\"hidden\" name=\"" + name + "\" value=\"" + HttpUtility.HtmlAttributeEncode(value) + "\" />";
        }

        private static void Write(HttpListenerContext context, string body)
        {
            byte[] bytes = Encoding.UTF8.GetBytes("<!DOCTYPE html><html><head><meta charset=\"utf-8\" /><title>Dorlevel SSO</title></head><body>" + body + "</body></html>");
            context.Response.ContentType = "text/html; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
        }

        private static int ToInt(string value)
        {
            return int.TryParse(value, out int result) ? result : 0;
        }
    }
}
