// Stand-in for the generator runtime's HTML writers of page controls (GxWebStd), which cannot be had
// here. The HTML is plain: each control is named by its internal name (`name` and `id`), so a posted
// control comes back under the name the page reads with cgiGet. Grid rows use the same writers (see
// GXWebRow), their controls' internal names carrying the row suffix (vGRDMESSERVICIO_0001).
//
// Events (for the client stand-in, gxgral.js):
// - An element that fires an event carries data-gx-evt="<event name>", the value to post as the
//   hidden field _EventName, verbatim as the page gave it (e.g. EVMODIFICAR.CLICK.0001 for a grid
//   row's image, or the event string a button, label or combo box was written with). Buttons,
//   images and labels fire on click; combo boxes, check boxes and radios on change.
// - It may carry data-gx-jsonclick="<JavaScript expression>" (e.g. a confirm(...)): the event is
//   posted only when the expression is true.
// - _EventGridId is the gxgridid attribute of the nearest enclosing element that has one (a grid:
//   the grid's number, e.g. 130), _EventRowId the gxrow attribute of the nearest enclosing row (the
//   row's suffix, e.g. 0001, as its controls' names end); "" when there is none. (The page writes
//   the same attributes on the grids and rows it writes itself.)
// - Posting: set the three hidden fields (written by the page's form: _EventName, _EventGridId,
//   _EventRowId) and post the form MAINFORM's fields to the page's Ajax event call
//   (<page>.aspx?gxajaxEvt,<the page's parameters>), whose JSON answer the client applies.
// A control that is not enabled is written read-only but still posts its value (an edit as a
// readonly input, a combo box, check box or radio as a disabled control plus a hidden field of the
// same name, a display-only text or image with a hidden field of its name).
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.WebControls;

namespace GeneXus.Utils
{
   public static class GxWebStd
   {
      /// Content type and caching headers of an HTML answer (no caching when cache is 0).
      public static void set_html_headers(IGxContext context, int cache, string charset, string contentType)
      {
         HttpResponse response = context.HttpContext.Response;
         response.ContentType = string.IsNullOrEmpty(contentType) ? "text/html" : contentType;
         response.Charset = string.IsNullOrEmpty(charset) ? "utf-8" : charset;
         if (cache == 0) response.AppendHeader("Cache-Control", "no-cache, no-store");
      }

      /// The page's start up to its head's meta tags (the scripts and </head> follow); an Ajax
      /// answer gets the response headers only.
      public static void gx_html_headers(IGxContext context, int cache, string charset, string contentType, GxMetaCollection meta, GxMetaCollection metaequiv, string compatibility)
      {
         set_html_headers(context, cache, charset, contentType);
         if (context.isAjaxRequest()) return;
         context.WriteHtmlTextNl("<!DOCTYPE html>");
         context.WriteHtmlTextNl("<html>");
         context.WriteHtmlTextNl("<head>");
         context.WriteHtmlTextNl("<meta charset=\"utf-8\"/>");
         if (!string.IsNullOrEmpty(compatibility)) context.WriteHtmlTextNl("<meta http-equiv=\"X-UA-Compatible\" content=\"" + Attr(compatibility) + "\"/>");
         foreach (GxMetaCollection.Item m in meta.Items)
            context.WriteHtmlTextNl("<meta name=\"" + Attr(m.Name) + "\" content=\"" + Attr(m.Content) + "\"/>");
         foreach (GxMetaCollection.Item m in metaequiv.Items)
            context.WriteHtmlTextNl("<meta http-equiv=\"" + Attr(m.Name) + "\" content=\"" + Attr(m.Content) + "\"/>");
      }

      /// Whether the request ends in a redirect (context.wjLoc set): a normal request is redirected
      /// here; an Ajax request answers the redirect with its JSON.
      public static bool gx_redirect(IGxContext context)
      {
         if (string.IsNullOrEmpty(StringUtil.RTrim(context.wjLoc))) return false;
         if (!context.isAjaxRequest()) context.Redirect(context.wjLoc);
         return true;
      }

      /// A hidden field (in an Ajax request, a value of its JSON answer).
      public static void gx_hidden_field(IGxContext context, string name, string value)
      {
         if (context.isAjaxRequest()) context.httpAjaxContext.ajax_rsp_assign_hidden(name, value);
         else context.WriteHtmlText(Hidden(name, value, true));
      }

      /// The start of a table (its rows and </table> are written by the page); a hidden table has
      /// display:none in its style.
      public static void gx_table_start(IGxContext context, string ctrlName, string internalName, string tags, string cssClass, int border, string align, string background, int cellpadding, int cellspacing, string style, string rules, int p13)
      {
         context.WriteHtmlText(table_start_html(internalName, cssClass, border, align, background, cellpadding, cellspacing, style, rules, tags));
      }

      internal static string table_start_html(string id, string cssClass, int border, string align, string background, int cellpadding, int cellspacing, string style, string rules, string tags)
      {
         StringBuilder sb = new StringBuilder("<table id=\"").Append(Attr(id)).Append('"');
         if (!string.IsNullOrEmpty(cssClass)) sb.Append(" class=\"").Append(Attr(cssClass)).Append('"');
         sb.Append(" border=\"").Append(border).Append("\" cellpadding=\"").Append(cellpadding).Append("\" cellspacing=\"").Append(cellspacing).Append('"');
         if (!string.IsNullOrEmpty(align)) sb.Append(" align=\"").Append(Attr(align)).Append('"');
         if (!string.IsNullOrEmpty(background)) sb.Append(" background=\"").Append(Attr(background)).Append('"');
         if (!string.IsNullOrEmpty(rules)) sb.Append(" rules=\"").Append(Attr(rules)).Append('"');
         if (!string.IsNullOrEmpty(style)) sb.Append(" style=\"").Append(Attr(style)).Append('"');
         if (!string.IsNullOrEmpty(tags)) sb.Append(' ').Append(tags);
         return sb.Append('>').ToString();
      }

      /// A text: format 0 is plain text (escaped), any other HTML written as it is.
      public static void gx_label_ctrl(IGxContext context, string name, string caption, string link, string linkTarget, string jsonclick, string eventName, string style, string cssClass, int eventType, string tooltip, int visible, int enabled, int format)
      {
         context.WriteHtmlText(label_html(name, caption, link, linkTarget, jsonclick, eventName, style, cssClass, tooltip, visible, format));
      }

      internal static string label_html(string name, string caption, string link, string linkTarget, string jsonclick, string eventName, string style, string cssClass, string tooltip, int visible, int format)
      {
         StringBuilder sb = new StringBuilder("<span id=\"").Append(Attr(name)).Append('"');
         Common(sb, cssClass, Style(style, visible, ""), tooltip, eventName, jsonclick, "");
         sb.Append('>');
         string text = format == 0 ? HttpUtility.HtmlEncode(caption ?? "") : caption ?? "";
         if (!string.IsNullOrEmpty(link)) text = "<a href=\"" + Attr(link) + "\"" + (string.IsNullOrEmpty(linkTarget) ? "" : " target=\"" + Attr(linkTarget) + "\"") + ">" + text + "</a>";
         return sb.Append(text).Append("</span>").ToString();
      }

      /// A single line edit: the formatted value when there is one, else the value; read-only when
      /// not enabled; width in characters (chr: size) or pixels; visible 0 hidden.
      public static void gx_single_line_edit(IGxContext context, string name, string value, string formattedValue, string tags, string link, string linkTarget, string tooltip, string placeholder, string jsonclick, int eventType, string cssClass, string style, string roClass, int visible, int enabled, int isPassword, int width, string widthUnit, int height, string heightUnit, int maxLength, int p22, int p23, int gridId, int p25, int p26, bool p27, string align)
      {
         context.WriteHtmlText(single_line_edit_html(name, value, formattedValue, tags, link, linkTarget, tooltip, placeholder, cssClass, style, roClass, visible, enabled, isPassword, width, widthUnit, maxLength, align));
      }

      internal static string single_line_edit_html(string name, string value, string formattedValue, string tags, string link, string linkTarget, string tooltip, string placeholder, string cssClass, string style, string roClass, int visible, int enabled, int isPassword, int width, string widthUnit, int maxLength, string align)
      {
         string shown = string.IsNullOrEmpty(formattedValue) ? value : formattedValue;
         StringBuilder sb = new StringBuilder("<input type=\"").Append(isPassword == 1 ? "password" : "text").Append("\" name=\"").Append(Attr(name)).Append("\" id=\"").Append(Attr(name)).Append("\" value=\"").Append(Attr(shown)).Append('"');
         string css = "";
         if (widthUnit == "chr") sb.Append(" size=\"").Append(width).Append('"');
         else if (width > 0) css = "width:" + width + widthUnit + ";";
         if (maxLength > 0) sb.Append(" maxlength=\"").Append(maxLength).Append('"');
         if (!string.IsNullOrEmpty(align)) css += "text-align:" + align + ";";
         if (enabled == 0) sb.Append(" readonly=\"readonly\"");
         if (!string.IsNullOrEmpty(placeholder)) sb.Append(" placeholder=\"").Append(Attr(placeholder)).Append('"');
         Common(sb, enabled == 0 ? roClass : cssClass, Style(style, visible, css), tooltip, "", "", tags);
         sb.Append("/>");
         string html = sb.ToString();
         if (!string.IsNullOrEmpty(link)) html = "<a href=\"" + Attr(link) + "\"" + (string.IsNullOrEmpty(linkTarget) ? "" : " target=\"" + Attr(linkTarget) + "\"") + ">" + html + "</a>";
         return html;
      }

      /// A multi-line text shown as a block (format 1 HTML, 0 plain text), with a hidden field of its
      /// name carrying the value (a grid row's "html_textarea").
      internal static string html_textarea_html(string name, string value, int format, int visible, int width, string widthUnit, string style, string cssClass, string tags)
      {
         StringBuilder sb = new StringBuilder("<div id=\"").Append(Attr(name)).Append('"');
         Common(sb, cssClass, Style(style, visible, widthUnit == "px" && width > 0 ? "width:" + width + "px;" : ""), "", "", "", tags);
         sb.Append('>').Append(format == 1 ? value ?? "" : HttpUtility.HtmlEncode(value ?? "").Replace("\n", "<br/>")).Append("</div>");
         return sb.Append(Hidden(name, value, false)).ToString();
      }

      /// An image (src a path of the application, either slash), in a link when given; with an event
      /// (data-gx-evt) when eventName is given; with a hidden field of its name carrying src.
      public static void gx_bitmap(IGxContext context, string name, string src, string link, string linkTarget, string tooltip, string theme, int visible, int enabled, string alt, string p10, int border, int autoresize, int width, string widthUnit, int height, string heightUnit, int p17, int p18, int eventType, string jsonclick, string eventName, string style, string cssClass, string p24, string tags, string p26, string p27)
      {
         context.WriteHtmlText(bitmap_html(context, name, src, link, linkTarget, tooltip, visible, alt, border, width, widthUnit, height, heightUnit, jsonclick, eventName, style, cssClass, tags));
      }

      internal static string bitmap_html(IGxContext context, string name, string src, string link, string linkTarget, string tooltip, int visible, string alt, int border, int width, string widthUnit, int height, string heightUnit, string jsonclick, string eventName, string style, string cssClass, string tags)
      {
         StringBuilder sb = new StringBuilder("<img id=\"").Append(Attr(name)).Append("\" src=\"").Append(Attr(context.convertURL(src))).Append("\" alt=\"").Append(Attr(alt)).Append('"');
         if (border > 0) sb.Append(" border=\"").Append(border).Append('"');
         string css = (width > 0 ? "width:" + width + widthUnit + ";" : "") + (height > 0 ? "height:" + height + heightUnit + ";" : "");
         if (!string.IsNullOrEmpty(eventName)) css += "cursor:pointer;";
         Common(sb, cssClass, Style(style, visible, css), tooltip, eventName, jsonclick, tags);
         sb.Append("/>");
         string html = sb.ToString();
         if (!string.IsNullOrEmpty(link)) html = "<a href=\"" + Attr(context.convertURL(link)) + "\"" + (string.IsNullOrEmpty(linkTarget) ? "" : " target=\"" + Attr(linkTarget) + "\"") + ">" + html + "</a>";
         return html + Hidden(name, src, false);
      }

      /// A button with its caption; it fires eventName (data-gx-evt), after jsonclick when given.
      public static void gx_button_ctrl(IGxContext context, string name, string caption, string eventName, string jsonclick, int visible, int enabled, string style, string cssClass, string tooltip, string tags)
      {
         StringBuilder sb = new StringBuilder("<input type=\"button\" name=\"").Append(Attr(name)).Append("\" id=\"").Append(Attr(name)).Append("\" value=\"").Append(Attr(caption)).Append('"');
         if (enabled == 0) sb.Append(" disabled=\"disabled\"");
         Common(sb, cssClass, Style(style, visible, ""), tooltip, eventName, jsonclick, tags);
         context.WriteHtmlText(sb.Append("/>").ToString());
      }

      /// A combo box of the control's items, the item of value selected (values compared without
      /// leading and trailing blanks, as numbers are written padded); it fires eventName on change
      /// when given. An Ajax answer gets the items and the value as the control's property
      /// "Values" ({"s": value, "v": [[value, text], ...]}) when this request set the items.
      public static void gx_combobox_ctrl1(IGxContext context, GXCombobox combo, string name, string value, int p4, string jsonclick, int eventType, string eventName, string dataType, string tooltip, int visible, int enabled, int p12, int p13, int width, string widthUnit, int height, string heightUnit, string style, string cssClass, string tags, string p21, bool p22)
      {
         if (context.isAjaxRequest())
         {
            combo.CurrentValue = value;
            if (combo.ItemsSet) context.httpAjaxContext.ajax_rsp_assign_prop("", false, name, "Values", combo.ToJavascriptSource());
            return;
         }
         context.WriteHtmlText(combobox_html(combo, name, value, jsonclick, eventName, tooltip, visible, enabled, width, widthUnit, style, cssClass, tags));
      }

      internal static string combobox_html(GXCombobox combo, string name, string value, string jsonclick, string eventName, string tooltip, int visible, int enabled, int width, string widthUnit, string style, string cssClass, string tags)
      {
         StringBuilder sb = new StringBuilder("<select id=\"").Append(Attr(name)).Append('"');
         if (enabled != 0) sb.Append(" name=\"").Append(Attr(name)).Append('"');
         else sb.Append(" disabled=\"disabled\"");
         Common(sb, cssClass, Style(style, visible, widthUnit == "px" && width > 0 ? "width:" + width + "px;" : ""), tooltip, eventName, jsonclick, tags);
         sb.Append('>');
         for (int i = 1; i <= combo.ItemCount; i++)
         {
            string v = combo.getItemValue(i);
            sb.Append("<option value=\"").Append(Attr(v)).Append('"');
            if (StringUtil.Trim(v) == StringUtil.Trim(value)) sb.Append(" selected=\"selected\"");
            sb.Append('>').Append(HttpUtility.HtmlEncode(combo.getItemText(i))).Append("</option>");
         }
         sb.Append("</select>");
         if (enabled == 0) sb.Append(Hidden(name, value, false));
         return sb.ToString();
      }

      /// Radio buttons of the control's items, named name (ids name_1, name_2, ...), the item of value
      /// checked (compared as the combo box's); in a span of id name.
      public static void gx_radio_ctrl(IGxContext context, GXRadio radio, string name, string value, string p4, int visible, int enabled, int p7, int p8, string style, string cssClass, int p11, string jsonclick, string eventName, string tags)
      {
         context.WriteHtmlText(radio_html(radio, name, value, visible, enabled, style, cssClass, jsonclick, eventName, tags));
      }

      internal static string radio_html(GXRadio radio, string name, string value, int visible, int enabled, string style, string cssClass, string jsonclick, string eventName, string tags)
      {
         StringBuilder sb = new StringBuilder("<span id=\"").Append(Attr(name)).Append('"');
         Common(sb, cssClass, Style(style, visible, ""), "", "", "", "");
         sb.Append('>');
         for (int i = 1; i <= radio.ItemCount; i++)
         {
            string v = radio.getItemValue(i), id = name + "_" + i;
            sb.Append("<input type=\"radio\" id=\"").Append(Attr(id)).Append('"');
            if (enabled != 0) sb.Append(" name=\"").Append(Attr(name)).Append('"');
            else sb.Append(" disabled=\"disabled\"");
            sb.Append(" value=\"").Append(Attr(v)).Append('"');
            if (StringUtil.Trim(v) == StringUtil.Trim(value)) sb.Append(" checked=\"checked\"");
            Common(sb, "", "", "", eventName, jsonclick, tags);
            sb.Append("/><label for=\"").Append(Attr(id)).Append("\">").Append(HttpUtility.HtmlEncode(radio.getItemText(i))).Append("</label>");
         }
         sb.Append("</span>");
         if (enabled == 0) sb.Append(Hidden(name, value, false));
         return sb.ToString();
      }

      /// A check box posting checkedValue when checked (checked when value is checkedValue), with its
      /// caption; it fires eventName on change when given.
      public static void gx_checkbox_ctrl(IGxContext context, GXCheckbox checkbox, string name, string value, string caption, string checkedValue, int visible, int enabled, string eventName, string jsonclick, string style, string cssClass, string tags)
      {
         StringBuilder sb = new StringBuilder("<input type=\"checkbox\" id=\"").Append(Attr(name)).Append('"');
         if (enabled != 0) sb.Append(" name=\"").Append(Attr(name)).Append('"');
         else sb.Append(" disabled=\"disabled\"");
         sb.Append(" value=\"").Append(Attr(checkedValue)).Append('"');
         bool isChecked = StringUtil.RTrim(value) == StringUtil.RTrim(checkedValue);
         if (isChecked) sb.Append(" checked=\"checked\"");
         Common(sb, cssClass, Style(style, visible, ""), "", eventName, jsonclick, tags);
         sb.Append("/>");
         if (!string.IsNullOrEmpty(caption)) sb.Append("<label for=\"").Append(Attr(name)).Append("\">").Append(HttpUtility.HtmlEncode(caption)).Append("</label>");
         if (enabled == 0 && isChecked) sb.Append(Hidden(name, checkedValue, false));
         context.WriteHtmlText(sb.ToString());
      }

      /// A hidden field; with an id when it is the control itself (not the value of a control that
      /// has the id).
      internal static string Hidden(string name, string value, bool withId)
      {
         return "<input type=\"hidden\" name=\"" + Attr(name) + "\"" + (withId ? " id=\"" + Attr(name) + "\"" : "") + " value=\"" + Attr(value) + "\"/>";
      }

      /// class, style, title, event attributes and the page's own tags of a control.
      static void Common(StringBuilder sb, string cssClass, string style, string tooltip, string eventName, string jsonclick, string tags)
      {
         if (!string.IsNullOrEmpty(cssClass)) sb.Append(" class=\"").Append(Attr(cssClass)).Append('"');
         if (!string.IsNullOrEmpty(style)) sb.Append(" style=\"").Append(Attr(style)).Append('"');
         if (!string.IsNullOrEmpty(tooltip)) sb.Append(" title=\"").Append(Attr(tooltip)).Append('"');
         if (!string.IsNullOrEmpty(eventName)) sb.Append(" data-gx-evt=\"").Append(Attr(eventName)).Append('"');
         if (!string.IsNullOrEmpty(eventName) && !string.IsNullOrEmpty(jsonclick)) sb.Append(" data-gx-jsonclick=\"").Append(Attr(jsonclick)).Append('"');
         if (!string.IsNullOrEmpty(StringUtil.Trim(tags))) sb.Append(' ').Append(tags.Trim());
      }

      /// The control's style, hidden (display:none) when visible is 0.
      static string Style(string style, int visible, string extra)
      {
         string s = extra + (style ?? "");
         return visible == 0 ? "display:none;" + s : s;
      }

      internal static string Attr(string s) { return Html.Attr(s); }
   }
}
