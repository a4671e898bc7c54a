using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Script.Serialization;
using HtmlAgilityPack;

namespace Tests
{
   /// A browser for the page at http://127.0.0.1:8080/encuestas.aspx (the host scripts/start starts),
   /// as the client stand-in (stubs/client/gxgral.js) is: a GET draws the page and its grids; an
   /// event posts the form's fields to the page's Ajax event call and applies the JSON answer to
   /// the page (captions, combo lists, hidden fields and grids, values, messages, a redirect).
   public class PageClient
   {
      public const string Base = "http://127.0.0.1:8080/";
      public static readonly string DbFile = Path.Combine(TestDb.Root, "app", "App_Data", "encuestas.db");
      public CookieContainer Cookies = new CookieContainer();
      public HtmlDocument Doc = new HtmlDocument();
      public string Html = "", Action = "", Location, ContentType, SetCookie;
      public int Status;
      public Dictionary<string, string> Fields = new Dictionary<string, string>();

      static PageClient()
      {
         HtmlNode.ElementsFlags.Remove("form");
         HtmlNode.ElementsFlags.Remove("option");
      }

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

      /// Opens the page (or a call's answer, kept as it came): its grids drawn, each variable's last
      /// value in GXState in its control.
      public string Get(string query)
      {
         Html = Send(Base + "encuestas.aspx" + query, null);
         if (!Regex.IsMatch(Html, "<form\\b", RegexOptions.IgnoreCase)) return Html;
         Doc = new HtmlDocument();
         Doc.LoadHtml(Html);
         Action = HttpUtility.HtmlDecode(Doc.DocumentNode.SelectSingleNode("//form").GetAttributeValue("action", ""));
         Fields = new Dictionary<string, string>();
         Dictionary<string, object> hiddens = new Dictionary<string, object>();
         foreach (HtmlNode h in Doc.DocumentNode.SelectNodes("//input[@type='hidden'][@name]"))
            hiddens[h.GetAttributeValue("name", "")] = Attr(h, "value");
         DrawGrids(hiddens);
         Fields = ParseForm(Doc.DocumentNode);
         HtmlNode state = ById("GXState");
         if (state != null) ApplyValues((Dictionary<string, object>)Json.DeserializeObject(Attr(state, "value")));
         Html = Doc.DocumentNode.OuterHtml;
         return Html;
      }

      static readonly JavaScriptSerializer Json = new JavaScriptSerializer { MaxJsonLength = int.MaxValue };

      /// Runs an event as the client does: the form's fields with _EventName, _EventGridId and
      /// _EventRowId to encuestas.aspx?gxajaxEvt,<the page's parameters>, then its answer applied.
      public string Post(string eventName, string gridId = "", string rowId = "")
      {
         Fields["_EventName"] = eventName;
         Fields["_EventGridId"] = gridId;
         Fields["_EventRowId"] = rowId;
         StringBuilder body = new StringBuilder();
         foreach (KeyValuePair<string, string> f in Fields)
            body.Append(body.Length > 0 ? "&" : "").Append(HttpUtility.UrlEncode(f.Key)).Append('=').Append(HttpUtility.UrlEncode(f.Value));
         string answer = Send(new Uri(new Uri(Base + "encuestas.aspx"), Action.Replace("?", "?gxajaxEvt,")).ToString(), body.ToString());
         if (Status != 200 || !answer.TrimStart().StartsWith("{")) throw new InvalidOperationException("The event " + eventName + " answered " + Status + ": " + answer);
         Dictionary<string, object> a = (Dictionary<string, object>)Json.DeserializeObject(answer);
         foreach (KeyValuePair<string, object> c in (Dictionary<string, object>)a["gxProps"])
         {
            HtmlNode el = ById(c.Key);
            if (el != null)
               foreach (KeyValuePair<string, object> p in (Dictionary<string, object>)c.Value) SetProp(el, p.Key, (string)p.Value);
         }
         Dictionary<string, object> hiddens = (Dictionary<string, object>)a["gxHiddens"];
         foreach (KeyValuePair<string, object> h in hiddens) Fields[h.Key] = (string)h.Value;
         DrawGrids(hiddens);
         ApplyValues((Dictionary<string, object>)a["gxValues"]);
         HtmlNode viewer = ById("gxErrorViewer");
         if (viewer != null)
            viewer.InnerHtml = string.Concat(((object[])a["gxMessages"]).Select(m => "<span>" + HttpUtility.HtmlEncode(((Dictionary<string, object>)m)["text"]) + "</span><br/>"));
         foreach (Dictionary<string, object> c in (object[])a["gxCommands"])
            if (c.ContainsKey("redirect")) Location = (string)c["redirect"];
         Html = Doc.DocumentNode.OuterHtml;
         return Html;
      }

      /// The properties that change what the page shows or lets a user change: a caption, whether a
      /// control is enabled, a combo box's items.
      void SetProp(HtmlNode el, string property, string value)
      {
         if (property == "Caption" && el.Name != "input") el.InnerHtml = value;
         if (property == "Enabled" && value.Trim() == "0") el.SetAttributeValue("disabled", "disabled");
         if (property == "Enabled" && value.Trim() != "0") el.Attributes.Remove("disabled");
         if (property != "Values") return;
         Dictionary<string, object> list = (Dictionary<string, object>)Json.DeserializeObject(value);
         el.InnerHtml = string.Concat(((object[])list["v"]).Select(o => (object[])o).Select(o => "<option value=\"" + HttpUtility.HtmlAttributeEncode((string)o[0]) + "\">" + HttpUtility.HtmlEncode((string)o[1]) + "</option>"));
         if (Fields.ContainsKey(el.Id)) Fields[el.Id] = (string)list["s"];
      }

      /// Puts each grid of the hidden fields <Grid>ContainerData[_<suffix>] (the Html of its JSON)
      /// into its element <Grid>ContainerDiv[_<suffix>], outer grids first; the fields of the rows it
      /// replaces go, those of its rows come.
      void DrawGrids(Dictionary<string, object> hiddens)
      {
         List<string> pending = hiddens.Keys.Where(k => Regex.IsMatch(k, "ContainerData(_\\d+)?$")).OrderBy(k => k.Length - k.IndexOf("ContainerData")).ToList();
         for (bool drawn = true; drawn && pending.Count > 0; )
         {
            drawn = false;
            foreach (string name in pending.ToList())
            {
               HtmlNode div = ById(name.Replace("ContainerData", "ContainerDiv"));
               if (div == null) continue;
               foreach (string old in ParseForm(div).Keys) Fields.Remove(old);
               div.InnerHtml = (string)((Dictionary<string, object>)Json.DeserializeObject((string)hiddens[name]))["Html"] ?? "";
               foreach (KeyValuePair<string, string> f in ParseForm(div)) Fields[f.Key] = f.Value;
               pending.Remove(name);
               drawn = true;
            }
         }
      }

      /// Each variable's value (AV<n><Name>) into its posted control v<NAME>.
      void ApplyValues(Dictionary<string, object> values)
      {
         foreach (KeyValuePair<string, object> v in values)
         {
            Match m = Regex.Match(v.Key, "^AV\\d+(\\w+)$");
            string name = "v" + m.Groups[1].Value.ToUpperInvariant();
            if (m.Success && Fields.ContainsKey(name)) Fields[name] = Convert.ToString(v.Value);
         }
      }

      /// Clicks the control of id `id` (a button, image or label): runs the event it fires
      /// (data-gx-evt), confirmations accepted, with the grid (gxgridid) and row (gxrow) around it.
      public string Click(string id)
      {
         HtmlNode el = ById(id);
         if (el == null) throw new InvalidOperationException("The page has no control " + id);
         HtmlNode grid = el.AncestorsAndSelf().FirstOrDefault(n => n.Attributes["gxgridid"] != null);
         HtmlNode row = el.AncestorsAndSelf().FirstOrDefault(n => n.Attributes["gxrow"] != null);
         return Post(Attr(el, "data-gx-evt"), grid == null ? "" : Attr(grid, "gxgridid"), row == null ? "" : Attr(row, "gxrow"));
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
            return r.ReadToEnd();
         }
      }

      HtmlNode ById(string id) { return Doc.DocumentNode.SelectSingleNode("//*[@id='" + id + "']"); }

      static string Attr(HtmlNode n, string name) { return HttpUtility.HtmlDecode(n.GetAttributeValue(name, "")); }

      /// The fields a browser posts from a part of the page: inputs (checked ones only for radios and
      /// check boxes), each select's selected option (else its first), textareas; disabled fields and
      /// buttons are left out.
      static Dictionary<string, string> ParseForm(HtmlNode root)
      {
         Dictionary<string, string> f = new Dictionary<string, string>();
         foreach (HtmlNode n in root.SelectNodes(".//input[@name]|.//select[@name]|.//textarea[@name]") ?? Enumerable.Empty<HtmlNode>())
         {
            string type = Attr(n, "type").ToLowerInvariant();
            if (n.Attributes["disabled"] != null || type == "button" || type == "submit" || type == "image" || type == "reset") continue;
            if ((type == "radio" || type == "checkbox") && n.Attributes["checked"] == null) continue;
            string value = n.Name == "textarea" ? HttpUtility.HtmlDecode(n.InnerHtml) : Attr(n, "value");
            if (n.Name == "select")
            {
               HtmlNode o = n.SelectSingleNode(".//option[@selected]") ?? n.SelectSingleNode(".//option");
               if (o == null) continue;
               value = Attr(o, "value");
            }
            f[Attr(n, "name")] = value;
         }
         return f;
      }

      /// The options (trimmed value, text) of the select `name` in the page.
      public List<KeyValuePair<string, string>> Select(string name)
      {
         HtmlNodeCollection options = Doc.DocumentNode.SelectNodes("//select[@id='" + name + "']/option");
         return options == null ? new List<KeyValuePair<string, string>>() : options.Select(o => new KeyValuePair<string, string>(Attr(o, "value").Trim(), HttpUtility.HtmlDecode(o.InnerText).Trim())).ToList();
      }

      /// The posted value of a field (trimmed), or null when the page has no such field.
      public string Val(string name) { string v; return Fields.TryGetValue(name, out v) ? v.Trim() : null; }

      /// The values the radio group `name` offers.
      public List<string> Radios(string name)
      {
         HtmlNodeCollection radios = Doc.DocumentNode.SelectNodes("//input[@type='radio'][@name='" + name + "']");
         return radios == null ? new List<string>() : radios.Select(r => Attr(r, "value").Trim()).ToList();
      }

      /// What the page shows for the control `name`: an input's value, else the text of the element
      /// with that id (or span_<name>); null when there is none.
      public string Shown(string name)
      {
         HtmlNode el = ById(name) ?? ById("span_" + name);
         return Val(name) ?? (el == null ? null : HttpUtility.HtmlDecode(el.InnerText).Trim());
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
