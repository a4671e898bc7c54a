// Stand-in for the generator runtime's web page base classes (the ASP.NET handler that serves a
// generated page, and web components), which cannot be had here.
//
// Request conventions of this stand-in:
// - Positional parameters: `page.aspx?a,b,c`: the query string split on commas, each part URL-decoded
//   (GetNextPar returns them in order, then "").
// - Posted fields: cgiGet(name) reads the posted form field `name` ("" when absent).
// - Ajax calls (first parameter dyncall, gxajaxEvt, gxajaxCallCrl_..., gxajaxNewRow_...) come plain:
//   DecryptAjaxCall passes its value through.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Http
{
   public abstract class GXHttpHandler : IHttpHandler
   {
      protected IGxContext context;
      protected bool IsMain;
      protected bool isStatic;
      bool ajaxCallMode;
      List<string> parms;
      int nextPar;

      /// Page state lives in the handler's fields: each request gets a new instance.
      public bool IsReusable { get { return false; } }

      public void ProcessRequest(HttpContext httpContext)
      {
         context = new GxContext(httpContext);
         webExecute();
         flushBuffer();
      }

      public abstract void webExecute();
      public abstract void initialize();
      protected virtual void createObjects() { }

      /// The page's messages are the context's.
      public msglist GX_msglist { get { return context.GX_msglist; } }

      /// The next positional parameter of the query string (`?a,b,c`), URL-decoded; "" past the last.
      protected string GetNextPar()
      {
         if (parms == null)
         {
            parms = new List<string>();
            string query = context.HttpContext == null ? "" : context.HttpContext.Request.Url.Query;
            if (query.StartsWith("?")) query = query.Substring(1);
            if (query.Length > 0)
               foreach (string p in query.Split(',')) parms.Add(HttpUtility.UrlDecode(p));
         }
         return nextPar < parms.Count ? parms[nextPar++] : "";
      }

      /// A posted form field as it was posted (the page escapes what it writes); "" when it was not
      /// posted.
      protected string cgiGet(string name)
      {
         if (context.HttpContext == null) return "";
         return context.HttpContext.Request.Unvalidated.Form[name] ?? "";
      }

      protected bool isAjaxCallMode() { return ajaxCallMode; }

      /// An Ajax call answers data only (no page).
      protected void setAjaxCallMode()
      {
         ajaxCallMode = true;
         context.SetAjaxRequest();
      }

      /// An Ajax event runs the page's events and answers the changed values as JSON.
      protected void setAjaxEventMode() { context.SetAjaxRequest(); }

      /// Calls come plain from the client stand-in: every call is taken.
      protected bool IsValidAjaxCall(bool insideAjaxCall) { return true; }

      /// The client stand-in sends its calls plain: the value passes through.
      protected string DecryptAjaxCall(string encrypted, string level) { return encrypted; }

      /// Runs the page's public method `name`, each parameter taken from the next positional
      /// parameter, converted to the parameter's type (a combo box gets it as its current value).
      protected void dyncall(string name)
      {
         MethodInfo method = GetType().GetMethod(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
         if (method == null)
         {
            context.HttpContext.Response.StatusCode = 404;
            return;
         }
         ParameterInfo[] pars = method.GetParameters();
         object[] args = new object[pars.Length];
         for (int i = 0; i < pars.Length; i++)
            args[i] = ToParameter(GetNextPar(), pars[i].ParameterType);
         method.Invoke(this, args);
      }

      object ToParameter(string value, Type type)
      {
         if (type == typeof(string)) return value;
         if (type == typeof(GXCombobox)) return new GXCombobox { CurrentValue = value };
         if (type == typeof(DateTime)) return context.localUtil.ParseDTimeParm(value);
         if (type == typeof(bool)) return StringUtil.StrToBool(value);
         return Convert.ChangeType(NumberUtil.Val(value, "."), type, CultureInfo.InvariantCulture);
      }

      /// A link to another page of the application, relative to the current one.
      protected string formatLink(string link) { return link; }

      protected string UrlEncode(string s) { return HttpUtility.UrlEncode(s ?? ""); }

      protected void enableOutput() { context.SetOutputEnabled(true); }
      protected void disableOutput() { context.SetOutputEnabled(false); }

      /// Writes what the page wrote so far to the response.
      protected void flushBuffer() { context.FlushBuffer(); }

      /// The web component class `name` of namespace `ns` (in the page's assembly), built with
      /// `ctorArgs`; a component that does nothing when there is no such class.
      protected GXWebComponent getWebComponent(Type pageType, string ns, string name, Object[] ctorArgs)
      {
         Type type = pageType.Assembly.GetType(ns + "." + name, false, true);
         if (type == null || !typeof(GXWebComponent).IsAssignableFrom(type)) return new GXNullWebComponent();
         return (GXWebComponent)Activator.CreateInstance(type, ctorArgs);
      }

      /// An attribute's new value, for the answer to an Ajax request.
      protected void AssignAttri(string cmpCtx, bool sendAjax, string name, string value)
      {
         context.httpAjaxContext.ajax_rsp_assign_attri(cmpCtx, sendAjax, name, value);
      }

      /// A control property's new value, for the answer to an Ajax request.
      protected void AssignProp(string cmpCtx, bool sendAjax, string control, string property, string value, bool sendProp)
      {
         context.httpAjaxContext.ajax_rsp_assign_prop(cmpCtx, sendAjax, control, property, value);
      }

      /// Calls come plain (see DecryptAjaxCall): there is no key to send.
      protected void SendAjaxEncryptionKey() { }

      /// Each component's name travels in its own hidden field (W0006, ...), written where it is
      /// drawn: nothing more to send.
      protected void SendComponentObjects() { }

      /// The messages of the request, shown in the page, and the windows it opens.
      protected void SendServerCommands()
      {
         context.WriteHtmlText(context.GX_msglist.ToHtml());
         foreach (GXWindow w in context.NewWindows)
            context.WriteHtmlText("<script type=\"text/javascript\">window.open(\"" + GXUtil.EncodeJSConstant(w.Url) + "\", \"_blank\", \"width=" + w.Width + ",height=" + w.Height + "\");</script>");
      }

      /// The values assigned in this request, as JSON in the hidden field GXState.
      protected void SendState()
      {
         GxWebStd.gx_hidden_field(context, "GXState", context.httpAjaxContext.ValuesJson());
      }
   }

   /// A part of a page drawn by its own class. The page builds it by name (getWebComponent), then
   /// calls ComponentInit, componentprepare (prefix, sub-file prefix, then the component's own
   /// parameters), componentbind, componentstart (its start and events), componentdraw (its HTML)
   /// and componentjscripts (its scripts, after the page's form); on a post the page restores it
   /// with componentrestorestate under the prefix it was drawn with.
   public abstract class GXWebComponent : GXHttpHandler
   {
      protected bool justCreated;

      public string Name { get; set; }

      public virtual void ComponentInit()
      {
         createObjects();
         initialize();
      }

      public void setjustcreated() { justCreated = true; }

      public abstract void componentprepare(Object[] parms);
      public abstract void componentbind(Object[] names);
      public abstract void componentrestorestate(string sPPrefix, string sPSFPrefix);
      public abstract void componentstart();
      public abstract void componentdraw();
      public abstract void componentjscripts();

      /// A component is run by its page, not requested on its own.
      public override void webExecute() { }
   }

   /// The component drawn where no component class is found: it draws nothing.
   public class GXNullWebComponent : GXWebComponent
   {
      public override void initialize() { }
      public override void componentprepare(Object[] parms) { }
      public override void componentbind(Object[] names) { }
      public override void componentrestorestate(string sPPrefix, string sPSFPrefix) { }
      public override void componentstart() { }
      public override void componentdraw() { }
      public override void componentjscripts() { }
   }
}
