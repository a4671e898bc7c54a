using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

namespace Tests
{
   /// A browser for the page at http://127.0.0.1:8080/encuestas.aspx (the host scripts/start starts):
   /// GET and POST, with the page's form fields as a browser posts them.
   public class PageClient
   {
      public const string Base = "http://127.0.0.1:8080/";
      public static readonly string DbFile = Path.Combine(TestDb.Root, "app", "App_Data", "encuestas.db");
      public CookieContainer Cookies = new CookieContainer();
      public string Html = "", Action = "", Location, ContentType, SetCookie;
      public int Status;
      public Dictionary<string, string> Fields = new Dictionary<string, string>();

      /// The query `?<alias encrypted>,<key>` as Crypto.Decrypt64 reads it: AES-128-CBC, zero IV, PKCS7, base64.
      public static string Query(string alias)
      {
         byte[] key = new byte[16];
         new RNGCryptoServiceProvider().GetBytes(key);
         using (Aes aes = Aes.Create())
         {
            aes.Key = key; aes.IV = new byte[16]; aes.Mode = CipherMode.CBC; aes.Padding = PaddingMode.PKCS7;
            byte[] plain = Encoding.UTF8.GetBytes(alias);
            byte[] enc = aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
            return "?" + Uri.EscapeDataString(Convert.ToBase64String(enc)) + "," + Uri.EscapeDataString(Convert.ToBase64String(key));
         }
      }

      public string Get(string query) { return Send(Base + "encuestas.aspx" + query, null); }

      /// Posts the form back to its action, as a button, image or combo of the page does.
      public string Post(string eventName, string gridId = "", string rowId = "", string action = null)
      {
         Fields["_EventName"] = eventName;
         Fields["_EventGridId"] = gridId;
         Fields["_EventRowId"] = rowId;
         StringBuilder body = new StringBuilder();
         foreach (KeyValuePair<string, string> f in Fields)
            body.Append(body.Length > 0 ? "&" : "").Append(HttpUtility.UrlEncode(f.Key)).Append('=').Append(HttpUtility.UrlEncode(f.Value));
         return Send(new Uri(new Uri(Base + "encuestas.aspx"), action ?? Action).ToString(), body.ToString());
      }

      /// Clicks the control of id `id` (a button, image or label): posts the event it fires
      /// (data-gx-evt, or the _EventName its onclick sets), confirmations accepted; a grid row's
      /// control also posts its grid and row.
      public string Click(string id)
      {
         Match m = Regex.Match(Html, "<\\w+\\b[^>]*\\bid=\"" + Regex.Escape(id) + "\"[^>]*>");
         if (!m.Success) throw new InvalidOperationException("The page has no control " + id);
         Dictionary<string, string> a = Attrs(m.Value);
         string evt = a["data-gx-evt"];
         string before = Html.Substring(0, m.Index), grid = "", row = "";
         if (Regex.IsMatch(id, "_\\d{4}$"))
         {
            MatchCollection g = Regex.Matches(before, "gxgridid=\"([^\"]*)\""), r = Regex.Matches(before, "gxrow=\"([^\"]*)\"");
            if (g.Count > 0) grid = g[g.Count - 1].Groups[1].Value;
            if (r.Count > 0) row = r[r.Count - 1].Groups[1].Value;
         }
         return Post(evt, grid, row);
      }

      string Send(string url, string body)
      {
         HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
         req.AllowAutoRedirect = false;
         req.CookieContainer = Cookies;
         req.Timeout = 120000;
         if (body != null)
         {
            req.Method = "POST";
            req.ContentType = "application/x-www-form-urlencoded";
            byte[] b = Encoding.UTF8.GetBytes(body);
            using (Stream s = req.GetRequestStream()) s.Write(b, 0, b.Length);
         }
         HttpWebResponse resp;
         try { resp = (HttpWebResponse)req.GetResponse(); }
         catch (WebException e) when (e.Response != null) { resp = (HttpWebResponse)e.Response; }
         using (resp)
         using (StreamReader r = new StreamReader(resp.GetResponseStream(), Encoding.UTF8))
         {
            Status = (int)resp.StatusCode;
            Location = resp.Headers["Location"];
            ContentType = resp.ContentType;
            SetCookie = resp.Headers["Set-Cookie"];
            Html = ShowGrids(r.ReadToEnd());
         }
         Match form = Regex.Match(Html, "<form\\b[^>]*\\baction=\"([^\"]*)\"", RegexOptions.IgnoreCase);
         if (form.Success)
         {
            Action = HttpUtility.HtmlDecode(form.Groups[1].Value);
            Fields = ParseForm(Html);
         }
         return Html;
      }

      /// What the client script does with the page's grids: the Html of each hidden field
      /// <Grid>ContainerData[_<suffix>] goes into the empty element <Grid>ContainerDiv[_<suffix>].
      static string ShowGrids(string html)
      {
         for (bool again = true; again; )
         {
            again = false;
            foreach (Match m in Regex.Matches(html, "<input\\b[^>]*\\bname=\"(\\w+)ContainerData(_\\d+)?\"[^>]*>"))
            {
               Match grid = Regex.Match(Attrs(m.Value)["value"], "\"Html\":\"((?:\\\\.|[^\"\\\\])*)\"");
               Match div = Regex.Match(html, "<div\\b[^>]*\\bid=\"" + m.Groups[1].Value + "ContainerDiv" + m.Groups[2].Value + "\"[^>]*>(?=</div>)");
               if (!grid.Success || !div.Success) continue;
               html = html.Insert(div.Index + div.Length, Regex.Unescape(grid.Groups[1].Value));
               again = true;
               break;
            }
         }
         return html;
      }

      static Dictionary<string, string> Attrs(string tag)
      {
         Dictionary<string, string> a = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
         foreach (Match m in Regex.Matches(tag, "([\\w:-]+)(?:\\s*=\\s*(?:\"([^\"]*)\"|'([^']*)'|([^\\s>]+)))?"))
            a[m.Groups[1].Value] = HttpUtility.HtmlDecode(m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Success ? m.Groups[3].Value : m.Groups[4].Value);
         return a;
      }

      /// The fields a browser posts: inputs (checked ones only for radios and check boxes), each
      /// select's selected option (else its first), textareas; disabled fields and buttons are left out.
      public static Dictionary<string, string> ParseForm(string html)
      {
         Dictionary<string, string> f = new Dictionary<string, string>();
         foreach (Match m in Regex.Matches(html, "<input\\b([^>]*)>", RegexOptions.IgnoreCase))
         {
            Dictionary<string, string> a = Attrs(m.Groups[1].Value);
            string type = a.ContainsKey("type") ? a["type"].ToLowerInvariant() : "text";
            if (!a.ContainsKey("name") || a.ContainsKey("disabled") || type == "button" || type == "submit" || type == "image" || type == "reset") continue;
            if ((type == "radio" || type == "checkbox") && !a.ContainsKey("checked")) continue;
            f[a["name"]] = a.ContainsKey("value") ? a["value"] : (type == "checkbox" || type == "radio" ? "on" : "");
         }
         foreach (Match m in Regex.Matches(html, "<select\\b([^>]*)>(.*?)</select>", RegexOptions.IgnoreCase | RegexOptions.Singleline))
         {
            Dictionary<string, string> a = Attrs(m.Groups[1].Value);
            if (!a.ContainsKey("name") || a.ContainsKey("disabled")) continue;
            List<KeyValuePair<string, string>> opts = Options(m.Groups[2].Value, true);
            string sel = opts.Count > 0 ? opts[0].Value : null;
            foreach (KeyValuePair<string, string> o in opts) if (o.Key == "selected") sel = o.Value;
            if (sel != null) f[a["name"]] = sel;
         }
         foreach (Match m in Regex.Matches(html, "<textarea\\b([^>]*)>(.*?)</textarea>", RegexOptions.IgnoreCase | RegexOptions.Singleline))
         {
            Dictionary<string, string> a = Attrs(m.Groups[1].Value);
            if (a.ContainsKey("name") && !a.ContainsKey("disabled")) f[a["name"]] = HttpUtility.HtmlDecode(m.Groups[2].Value);
         }
         // As the client script does: each variable's last value in GXState (AV<n><Name>) goes into its control v<NAME>.
         Match state = Regex.Match(html, "<input\\b[^>]*\\bname=\"GXState\"[^>]*>");
         if (state.Success)
            foreach (Match v in Regex.Matches(Attrs(state.Value)["value"], "\"AV\\d+(\\w+)\":\"((?:\\\\.|[^\"\\\\])*)\""))
               if (f.ContainsKey("v" + v.Groups[1].Value.ToUpperInvariant())) f["v" + v.Groups[1].Value.ToUpperInvariant()] = Regex.Unescape(v.Groups[2].Value);
         return f;
      }

      /// The options of an HTML fragment: (value, text), or ("selected"/"", value) when marks is set.
      static List<KeyValuePair<string, string>> Options(string inner, bool marks)
      {
         List<KeyValuePair<string, string>> l = new List<KeyValuePair<string, string>>();
         foreach (Match o in Regex.Matches(inner, "<option\\b([^>]*)>(.*?)</option>", RegexOptions.IgnoreCase | RegexOptions.Singleline))
         {
            Dictionary<string, string> a = Attrs(o.Groups[1].Value);
            string text = HttpUtility.HtmlDecode(o.Groups[2].Value).Trim();
            string value = a.ContainsKey("value") ? a["value"] : text;
            l.Add(marks ? new KeyValuePair<string, string>(a.ContainsKey("selected") ? "selected" : "", value) : new KeyValuePair<string, string>(value.Trim(), text));
         }
         return l;
      }

      /// The options (trimmed value, text) of the select named `name` in the last page.
      public List<KeyValuePair<string, string>> Select(string name)
      {
         Match m = Regex.Match(Html, "<select\\b[^>]*\\bname=\"" + Regex.Escape(name) + "\"[^>]*>(.*?)</select>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
         return m.Success ? Options(m.Groups[1].Value, false) : new List<KeyValuePair<string, string>>();
      }

      /// The posted value of a field (trimmed), or null when the page has no such field.
      public string Val(string name) { string v; return Fields.TryGetValue(name, out v) ? v.Trim() : null; }

      /// The values the radio group `name` offers.
      public List<string> Radios(string name)
      {
         List<string> l = new List<string>();
         foreach (Match m in Regex.Matches(Html, "<input\\b([^>]*)>", RegexOptions.IgnoreCase))
         {
            Dictionary<string, string> a = Attrs(m.Groups[1].Value);
            if (a.ContainsKey("type") && a["type"].ToLowerInvariant() == "radio" && a.ContainsKey("name") && a["name"] == name) l.Add(a.ContainsKey("value") ? a["value"].Trim() : "");
         }
         return l;
      }

      /// What the page shows for the control `name`: an input's value, else the text of the element
      /// with that id (or span_<name>); null when there is none.
      public string Shown(string name)
      {
         string v = Val(name);
         if (v != null) return v;
         Match m = Regex.Match(Html, "<(\\w+)\\b[^>]*\\bid=\"(?:span_)?" + Regex.Escape(name) + "\"[^>]*>(.*?)</\\1>", RegexOptions.Singleline);
         return m.Success ? HttpUtility.HtmlDecode(Regex.Replace(m.Groups[2].Value, "<[^>]*>", "")).Trim() : null;
      }

      /// The page's text without tags (entities decoded), for what a user reads.
      public string Text { get { return HttpUtility.HtmlDecode(Regex.Replace(Html, "<[^>]*>", " ")); } }

      public static void Sql(string sql, params object[] values) { TestDb.Run(DbFile, false, sql, values); }

      public static object Scalar(string sql, params object[] values) { return TestDb.Run(DbFile, true, sql, values); }

      public static long Count(string sql, params object[] values) { return Convert.ToInt64(Scalar(sql, values)); }

      static bool schemaDone;

      /// Brings the host's database (scripts/start made it) to the schema and empties every table.
      public static void Prepare()
      {
         if (!schemaDone) Sql(File.ReadAllText(Path.Combine(TestDb.Root, "db", "schema.sql")));
         schemaDone = true;
         string tables = (string)Scalar("SELECT group_concat(name) FROM sqlite_master WHERE type = 'table'");
         foreach (string t in tables.Split(',')) Sql("DELETE FROM " + t);
      }
   }
}
