// Stand-in for the generator runtime's web context (the request, the page's output, the Ajax answer,
// the language settings and local formats), which cannot be had here. It works over System.Web's
// HttpContext of the request.
//
// Output: what the page writes is kept in a buffer and written to the response at the end of the
// request (flushBuffer), so that a redirect decided late can still drop it. While output is disabled
// (Ajax requests) WriteHtmlText writes only into a component being captured (ajax_rspStartCmp);
// GX_webresponse.AddString always writes.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Text;
using System.Web;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Application
{
   public partial interface IGxContext
   {
      HttpContext HttpContext { get; }
      HttpAjaxContext httpAjaxContext { get; }
      LocalUtil localUtil { get; }
      GxHttpResponse GX_webresponse { get; }
      msglist GX_msglist { get; }
      string wjLoc { get; set; }
      short nUserReturn { get; set; }
      short wbHandled { get; set; }
      short wbGlbDoneStart { get; set; }
      List<GXWindow> NewWindows { get; }
      void SetAjaxRequest();
      bool isAjaxRequest();
      void SetOutputEnabled(bool enabled);
      void FlushBuffer();
      void WriteHtmlText(string text);
      void WriteHtmlTextNl(string text);
      void AddJavascriptSource(string name, string query);
      void CloseHtmlHeader();
      void skipLines(int lines);
      string getJSONResponse();
      void Redirect(string url);
      void DispatchAjaxCommands();
      string GetRequestMethod();
      bool isSmartDevice();
      string GetLanguageProperty(string property);
      string GetMessage(string id, object[] args);
      string GetImagePath(string id, string name, string theme);
      string convertURL(string path);
      string GetCssProperty(string property, string value);
      string BuildHTMLColor(int color);
      short ResponseContentType(string contentType);
      void NewWindow(GXWindow window);
      void DoAjaxRefresh();
      string GetCookie(string name);
      short SetCookie(string name, string value, string path, DateTime expires, string domain, int secure);
   }

   public partial class GxContext
   {
      StringBuilder buffer = new StringBuilder();
      bool outputEnabled = true;
      bool ajaxRequest;
      bool redirected;
      HashSet<string> scripts = new HashSet<string>();

      public GxContext() : this(System.Web.HttpContext.Current) { }

      public GxContext(HttpContext httpContext)
      {
         HttpContext = httpContext;
         httpAjaxContext = new HttpAjaxContext(this);
         localUtil = new LocalUtil(this);
         GX_webresponse = new GxHttpResponse(this);
         GX_msglist = new msglist();
         NewWindows = new List<GXWindow>();
         wjLoc = "";
      }

      public HttpContext HttpContext { get; private set; }
      public HttpAjaxContext httpAjaxContext { get; private set; }
      public LocalUtil localUtil { get; private set; }
      public GxHttpResponse GX_webresponse { get; private set; }
      public msglist GX_msglist { get; private set; }
      public string wjLoc { get; set; }
      public short nUserReturn { get; set; }
      public short wbHandled { get; set; }
      public short wbGlbDoneStart { get; set; }
      public List<GXWindow> NewWindows { get; private set; }

      public void SetAjaxRequest() { ajaxRequest = true; }
      public bool isAjaxRequest() { return ajaxRequest; }
      public void SetOutputEnabled(bool enabled) { outputEnabled = enabled; }

      internal void Append(string text)
      {
         if (httpAjaxContext.Capturing) httpAjaxContext.Capture(text);
         else buffer.Append(text);
      }

      public void FlushBuffer()
      {
         if (HttpContext != null && !redirected && buffer.Length > 0) HttpContext.Response.Write(buffer.ToString());
         buffer.Clear();
      }

      public void WriteHtmlText(string text)
      {
         if (outputEnabled || httpAjaxContext.Capturing) Append(text);
      }

      public void WriteHtmlTextNl(string text) { WriteHtmlText(text + "\n"); }

      /// A script of the application's folder, once per page.
      public void AddJavascriptSource(string name, string query)
      {
         if (!scripts.Add(name)) return;
         WriteHtmlTextNl("<script type=\"text/javascript\" src=\"" + HttpUtility.HtmlAttributeEncode(convertURL(name) + query) + "\"></script>");
      }

      public void CloseHtmlHeader() { WriteHtmlTextNl("</head>"); }

      public void skipLines(int lines)
      {
         for (int i = 0; i < lines; i++) WriteHtmlText("\n");
      }

      public string getJSONResponse() { return httpAjaxContext.ToJson(GX_msglist); }

      /// A normal request answers 302 to the url and drops the page; an Ajax request gets the url as
      /// a command of its JSON answer.
      public void Redirect(string url)
      {
         if (ajaxRequest)
         {
            httpAjaxContext.AddCommand("redirect", url);
            return;
         }
         buffer.Clear();
         redirected = true;
         HttpContext.Response.Redirect(url, false);
      }

      /// Writes the JSON answer of an Ajax request (see HttpAjaxContext).
      public void DispatchAjaxCommands()
      {
         if (ajaxRequest) Append(getJSONResponse());
      }

      public string GetRequestMethod() { return HttpContext == null ? "GET" : HttpContext.Request.HttpMethod; }

      /// The client stand-in has the desktop scripts only: every browser is served as a desktop.
      public bool isSmartDevice() { return false; }

      /// Culture, number and date settings of the current language. The date order is the setting
      /// DateFormat when given (MDY, DMY, YMD), else the language's.
      public string GetLanguageProperty(string property)
      {
         string lang = GetLanguage();
         switch (property)
         {
            case "culture": return lang == "English" ? "en-US" : lang == "Portuguese" ? "pt-BR" : "es-MX";
            case "code": return lang == "English" ? "en" : lang == "Portuguese" ? "pt" : "es";
            case "decimal_point": return lang == "Portuguese" ? "," : ".";
            case "thousand_sep": return lang == "Portuguese" ? "." : ",";
            case "date_fmt": return ConfigurationManager.AppSettings["DateFormat"] ?? (lang == "English" ? "MDY" : "DMY");
            case "time_fmt": return "24";
            default: return "";
         }
      }

      /// The message with %1, %2, ... replaced by the arguments.
      public string GetMessage(string id, object[] args)
      {
         string text = GetMessage(id, "");
         for (int i = 0; i < args.Length; i++) text = text.Replace("%" + (i + 1), Convert.ToString(args[i], CultureInfo.InvariantCulture));
         return text;
      }

      /// An image of the application by its id: the file Resources/<id>.png of the
      /// application's folder.
      public string GetImagePath(string id, string name, string theme)
      {
         return "Resources/" + id + ".png";
      }

      /// A path of the application's folder (either slash) as a URL relative to the page.
      public string convertURL(string path) { return (path ?? "").Replace('\\', '/'); }

      /// The style value the page asks for, as given.
      public string GetCssProperty(string property, string value) { return value; }

      /// A colour 0xRRGGBB as #RRGGBB.
      public string BuildHTMLColor(int color) { return "#" + (color & 0xFFFFFF).ToString("X6"); }

      public short ResponseContentType(string contentType)
      {
         HttpContext.Response.ContentType = contentType;
         return 0;
      }

      /// A window for the page to open (written with the page, or a command of an Ajax answer).
      public void NewWindow(GXWindow window)
      {
         NewWindows.Add(window);
         httpAjaxContext.AddCommand("open", window.Url);
      }

      /// Asks the client to load the page again.
      public void DoAjaxRefresh() { httpAjaxContext.AddCommand("refresh", ""); }

      public string GetCookie(string name)
      {
         HttpCookie cookie = HttpContext.Request.Cookies[name];
         return cookie == null ? "" : HttpUtility.UrlDecode(cookie.Value ?? "");
      }

      /// Sets a cookie; an empty path is the application's, a minimum expiry a session cookie.
      public short SetCookie(string name, string value, string path, DateTime expires, string domain, int secure)
      {
         HttpCookie cookie = new HttpCookie(name, HttpUtility.UrlEncode(value ?? ""));
         if (!string.IsNullOrEmpty(path)) cookie.Path = path;
         if (expires != DateTime.MinValue) cookie.Expires = expires;
         if (!string.IsNullOrEmpty(domain)) cookie.Domain = domain;
         cookie.Secure = secure != 0;
         HttpContext.Response.Cookies.Set(cookie);
         return 0;
      }
   }

   /// The response as the page writes to it directly (Ajax answers).
   public class GxHttpResponse
   {
      GxContext context;
      internal GxHttpResponse(GxContext context) { this.context = context; }

      public void AddString(string text) { context.Append(text); }

      public void AppendHeader(string name, string value)
      {
         if (context.HttpContext != null) context.HttpContext.Response.AppendHeader(name, value);
      }
   }

   /// What an Ajax request answers: the values and control properties the request assigned, the
   /// hidden fields written, the HTML of components redrawn, messages and commands, as JSON:
   /// {"gxValues":{name:value}, "gxProps":{control:{property:value}}, "gxHiddens":{name:value},
   ///  "gxComponents":{id:html}, "gxMessages":[{"text":..,"type":..,"att":..}], "gxCommands":[{name:value}]}
   public class HttpAjaxContext
   {
      Dictionary<string, string> values = new Dictionary<string, string>();
      Dictionary<string, Dictionary<string, string>> props = new Dictionary<string, Dictionary<string, string>>();
      Dictionary<string, string> hiddens = new Dictionary<string, string>();
      Dictionary<string, string> components = new Dictionary<string, string>();
      List<KeyValuePair<string, string>> commands = new List<KeyValuePair<string, string>>();
      Stack<KeyValuePair<string, StringBuilder>> captures = new Stack<KeyValuePair<string, StringBuilder>>();
      GxContext context;
      internal HttpAjaxContext(GxContext context) { this.context = context; }

      public void ajax_rsp_assign_attri(string cmpCtx, bool sendAjax, string name, string value)
      {
         values[cmpCtx + name] = value;
      }

      public void ajax_rsp_assign_prop(string cmpCtx, bool sendAjax, string control, string property, string value)
      {
         Dictionary<string, string> p;
         if (!props.TryGetValue(cmpCtx + control, out p)) props[cmpCtx + control] = p = new Dictionary<string, string>();
         p[property] = value;
      }

      public void ajax_rsp_assign_hidden(string name, string value) { hiddens[name] = value; }

      /// What is written until ajax_rspEndCmp is the HTML of the component drawn in element `id`;
      /// a whole page also gets it where it was written.
      public void ajax_rspStartCmp(string id)
      {
         captures.Push(new KeyValuePair<string, StringBuilder>(id, new StringBuilder()));
      }

      public void ajax_rspEndCmp()
      {
         KeyValuePair<string, StringBuilder> c = captures.Pop();
         components[c.Key] = c.Value.ToString();
         if (Capturing) Capture(c.Value.ToString());
         else context.WriteHtmlText(c.Value.ToString());
      }

      internal bool Capturing { get { return captures.Count > 0; } }
      internal void Capture(string text) { captures.Peek().Value.Append(text); }

      internal void AddCommand(string name, string value) { commands.Add(new KeyValuePair<string, string>(name, value)); }

      /// The assigned values as a JSON object.
      public string ValuesJson() { return Json.Object(values); }

      internal string ToJson(msglist messages)
      {
         StringBuilder sb = new StringBuilder("{\"gxValues\":").Append(Json.Object(values));
         sb.Append(",\"gxProps\":{");
         bool first = true;
         foreach (KeyValuePair<string, Dictionary<string, string>> p in props)
         {
            if (!first) sb.Append(',');
            first = false;
            sb.Append(Json.String(p.Key)).Append(':').Append(Json.Object(p.Value));
         }
         sb.Append("},\"gxHiddens\":").Append(Json.Object(hiddens));
         sb.Append(",\"gxComponents\":").Append(Json.Object(components));
         sb.Append(",\"gxMessages\":").Append(messages.ToJavascriptSource());
         sb.Append(",\"gxCommands\":[");
         for (int i = 0; i < commands.Count; i++)
         {
            if (i > 0) sb.Append(',');
            sb.Append('{').Append(Json.String(commands[i].Key)).Append(':').Append(Json.String(commands[i].Value)).Append('}');
         }
         return sb.Append("]}").ToString();
      }
   }
}
