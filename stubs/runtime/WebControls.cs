// Stand-in for the generator runtime's web controls (combo boxes, radios, check boxes, the form, popup
// windows and grids), which cannot be had here. The HTML comes from the writers of GxWebStd (see the
// event conventions at the top of WebStd.cs).
//
// Grids. A page sends a grid's rows one by one: a GXWebRow (GetNew), its parts in order
// (AddColumnProperties: "row", "cell", "table" for the layout of a free-style row, then controls:
// "edit", "bitmap", "label", "html_textarea", "radio", "combobox", "usercontrol", and "subfile" for a
// grid nested in the row), then AddRow.
// - Wrapped grid (GetWrapped() == 1): each part is written into the page at once (the page writes
//   the <tr> of the row and closes the layout with CloseTag).
// - Otherwise the rows are kept, each as HTML: <tr gxrow="<row suffix>"> with one <td> per control
//   (display:none where its column has Visible 0; free-style: one <td> holding a table of the row's
//   layout; a nested layout table is closed when a cell or row follows a cell of it that has
//   content). ToJavascriptSource() answers the grid as JSON: its object properties (GridName,
//   ...), "Rows" (the row count) and "Html" (the grid as a
//   <table class="gx-grid" gxgridid="<grid number>"> with a title row when columns have Title,
//   then the rows). The page writes it in the hidden field <GridName>ContainerData[_<row suffix of
//   the outer grid>]: the client puts Html into the element of id <GridName>ContainerDiv[_<suffix>]
//   (a nested grid's element is written by its outer row's "subfile" part). GridValuesHidden()
//   answers the rows' control values as JSON: [{name: value, ...}, ...].
// The posted grid: each row's controls post under their suffixed names; the page's hidden field
// nRC_<Grid> (nRC_<Grid>_<outer suffix> for a nested grid) holds the number of rows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.WebControls
{
   public class GXWebControl
   {
      public string Name { get; set; }
      public string WebTags { get; set; }
      public int Enabled { get; set; }
      public int Visible { get; set; }
      public string Caption { get; set; }

      public GXWebControl()
      {
         Name = ""; WebTags = ""; Caption = "";
         Enabled = 1; Visible = 1;
      }
   }

   /// A control with a list of items (value, text), items counted from 1.
   public class GXListControl : GXWebControl, IGxJSONAble
   {
      List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();

      public string CurrentValue { get; set; }

      /// Whether this request set the items (the control is new in each request): an Ajax answer
      /// sends only such a list, and the browser keeps the others.
      internal bool ItemsSet { get; private set; }

      public GXListControl() { CurrentValue = ""; }

      public void addItem(string value, string text, int pos) { items.Add(new KeyValuePair<string, string>(value, text)); ItemsSet = true; }
      public void removeAllItems() { items.Clear(); ItemsSet = true; }
      public int ItemCount { get { return items.Count; } }
      public string getItemValue(int i) { return items[i - 1].Key; }
      public string getItemText(int i) { return items[i - 1].Value; }

      /// The items and the current value as JSON: {"s": value, "v": [[value, text], ...]}.
      public string ToJavascriptSource()
      {
         StringBuilder sb = new StringBuilder("{\"s\":").Append(Json.String(CurrentValue)).Append(",\"v\":[");
         for (int i = 0; i < items.Count; i++)
         {
            if (i > 0) sb.Append(',');
            sb.Append('[').Append(Json.String(items[i].Key)).Append(',').Append(Json.String(items[i].Value)).Append(']');
         }
         return sb.Append("]}").ToString();
      }

      public string ToJSonString() { return ToJavascriptSource(); }
   }

   public class GXCombobox : GXListControl { }

   public class GXRadio : GXListControl { }

   public class GXCheckbox : GXWebControl
   {
      public string CheckedValue { get; set; }
      public GXCheckbox() { CheckedValue = ""; }
   }

   /// Meta tags of a page's head: name (or http-equiv) and content.
   public class GxMetaCollection
   {
      public class Item { public string Name; public string Content; }
      public List<Item> Items = new List<Item>();
      public void addItem(string name, string content, int pos) { Items.Add(new Item { Name = name, Content = content }); }
   }

   public class GXWebForm : GXWebControl
   {
      public GxMetaCollection Meta = new GxMetaCollection();
      public GxMetaCollection Metaequiv = new GxMetaCollection();
      public string Headerrawhtml { get; set; }
      public string Internalname { get; set; }
      public GXWebForm() { Headerrawhtml = ""; Internalname = "MAINFORM"; }
   }

   /// A popup window the page opens (context.NewWindow); the names of the values it returns.
   public class GXWindow
   {
      public int Height { get; set; }
      public int Width { get; set; }
      public string Url { get; set; }
      public Object[] ReturnParms { get; private set; }
      public GXWindow() { Url = ""; ReturnParms = new Object[0]; }
      public void SetReturnParms(Object[] parms) { ReturnParms = parms; }
   }

   /// A column of a grid: its object properties (Title, Visible, ...).
   public class GXWebColumn
   {
      internal Dictionary<string, string> Properties = new Dictionary<string, string>();
      public static GXWebColumn GetNew(bool ajaxCallMode) { return new GXWebColumn(); }
      public void AddObjectProperty(string name, string value) { Properties[name] = value; }
   }

   public class GXWebGrid
   {
      IGxContext context;
      int wrapped;
      bool freestyle;
      List<KeyValuePair<string, string>> properties = new List<KeyValuePair<string, string>>();
      List<GXWebColumn> columns = new List<GXWebColumn>();
      List<GXWebRow> rows = new List<GXWebRow>();
      internal int GridId;

      public GXWebGrid(IGxContext context) { this.context = context; }

      internal IGxContext Context { get { return context; } }
      internal bool Freestyle { get { return freestyle; } }
      internal int RowCount { get { return rows.Count; } }

      /// Records per page (-1: all).
      public int PageSize { get; set; }

      public void SetWrapped(int wrapped) { this.wrapped = wrapped; }
      public int GetWrapped() { return wrapped; }
      public void SetIsFreestyle(bool freestyle) { this.freestyle = freestyle; }

      /// Drops the rows, columns and properties, to send the grid again.
      public void Clear()
      {
         properties.Clear();
         columns.Clear();
         rows.Clear();
      }

      public void AddObjectProperty(string name, string value)
      {
         properties.RemoveAll(p => p.Key == name);
         properties.Add(new KeyValuePair<string, string>(name, value));
      }

      public void AddColumnProperties(GXWebColumn column) { columns.Add(column); }

      public void AddRow(GXWebRow row)
      {
         row.Close();
         rows.Add(row);
         if (row.GridId != 0) GridId = row.GridId;
      }

      /// Closes a layout element of a wrapped row ("cell", "row" or "table").
      public void CloseTag(string tag)
      {
         context.WriteHtmlText(tag == "cell" ? "</td>" : tag == "row" ? "</tr>" : tag == "table" ? "</table>" : "");
      }

      /// The grid as JSON: its properties, "Rows" and "Html" (see the top of this file).
      public string ToJavascriptSource()
      {
         StringBuilder sb = new StringBuilder("{");
         foreach (KeyValuePair<string, string> p in properties) sb.Append(Json.String(p.Key)).Append(':').Append(Json.String(p.Value)).Append(',');
         sb.Append("\"Rows\":").Append(rows.Count).Append(",\"Html\":").Append(Json.String(Html()));
         return sb.Append('}').ToString();
      }

      internal string Html()
      {
         StringBuilder sb = new StringBuilder("<table class=\"gx-grid\"");
         string name = properties.Find(p => p.Key == "GridName").Value;
         if (!string.IsNullOrEmpty(name)) sb.Append(" id=\"").Append(GxWebStd.Attr(name)).Append("Table\"");
         if (GridId != 0) sb.Append(" gxgridid=\"").Append(GridId).Append('"');
         sb.Append('>');
         if (columns.Exists(c => c.Properties.ContainsKey("Title")))
         {
            sb.Append("<tr class=\"gx-grid-title\">");
            for (int i = 0; i < columns.Count; i++)
            {
               string title;
               columns[i].Properties.TryGetValue("Title", out title);
               sb.Append(ColumnHidden(i) ? "<th style=\"display:none;\">" : "<th>").Append(System.Web.HttpUtility.HtmlEncode(title ?? "")).Append("</th>");
            }
            sb.Append("</tr>");
         }
         foreach (GXWebRow r in rows) sb.Append(r.Html());
         return sb.Append("</table>").ToString();
      }

      /// Whether column i (from 0) has Visible 0: its header and its cell in each row are hidden.
      internal bool ColumnHidden(int i)
      {
         string visible;
         return i < columns.Count && columns[i].Properties.TryGetValue("Visible", out visible) && StringUtil.Trim(visible) == "0";
      }

      /// The rows' control values: [{name: value, ...}, ...].
      public string GridValuesHidden()
      {
         StringBuilder sb = new StringBuilder("[");
         for (int i = 0; i < rows.Count; i++)
         {
            if (i > 0) sb.Append(',');
            sb.Append(Json.Object(rows[i].Values));
         }
         return sb.Append(']').ToString();
      }
   }

   public class GXWebRow
   {
      GXWebGrid grid;
      int index;
      List<object> parts = new List<object>();
      internal List<KeyValuePair<string, string>> Values = new List<KeyValuePair<string, string>>();
      internal int GridId;
      // Layout of a kept free-style row: per nesting level, whether a row/cell is open and whether the
      // open cell has content.
      List<bool[]> levels = new List<bool[]>();
      bool closed;

      class Subfile { public string Container; public GXWebGrid Grid; }
      class Cell { public string Html; }
      class RowStart { }

      public GXWebRow() { }

      public static GXWebRow GetNew(IGxContext context, GXWebGrid grid)
      {
         return new GXWebRow { grid = grid, index = grid.RowCount + 1 };
      }

      bool Wrapped { get { return grid.GetWrapped() == 1; } }

      void Write(string html)
      {
         if (Wrapped) grid.Context.WriteHtmlText(html);
         else parts.Add(html);
      }

      static string S(object o) { return o == null ? "" : Convert.ToString(o, CultureInfo.InvariantCulture); }
      static int I(object o) { return o == null ? 0 : Convert.ToInt32(o, CultureInfo.InvariantCulture); }

      /// One part of the row: layout ("row", "cell", "table"), a control, a user control's element
      /// or a nested grid's element ("subfile"), from the page's property list of the part.
      public void AddColumnProperties(string type, int p, bool ajaxCallMode, Object[] props)
      {
         if (!Wrapped && parts.Count == 0) Open();
         if (props.Length > 0) Named(props[0] as string ?? (props.Length > 1 ? props[1] as string : null));
         switch (type)
         {
            case "row":
               if (!Wrapped) { CloseDoneLevels(true); CloseCell(); CloseRowTag(); Level[0] = true; }
               Write("<tr" + Attrs(S(props[0]), S(props[1]), S(props[2])) + ">");
               return;
            case "cell":
               if (!Wrapped) { CloseDoneLevels(false); CloseCell(); if (!Level[0]) { parts.Add("<tr>"); Level[0] = true; } Level[1] = true; Level[2] = false; }
               Write("<td" + (S(props[0]).Length > 0 ? " id=\"" + GxWebStd.Attr(S(props[0])) + "\"" : "") + S(props[1]) + ">");
               return;
            case "table":
               if (!Wrapped) { Content(); levels.Add(new bool[3]); }
               Write(GxWebStd.table_start_html(S(props[0]), S(props[2]), 0, "", "", I(props[9]), I(props[10]), I(props[1]) == 0 ? "display:none;" : "", "", ""));
               return;
            case "subfile":
               if (Wrapped) return;
               Content();
               parts.Add(new Subfile { Container = S(props[0]) });
               return;
            case "usercontrol":
               Control("<div class=\"gx_usercontrol\" id=\"" + GxWebStd.Attr(S(props[0])) + "\"></div>");
               return;
            case "edit":
               if (I(props[23]) != 0) GridId = I(props[23]);
               Values.Add(new KeyValuePair<string, string>(S(props[0]), S(props[1])));
               Control(GxWebStd.single_line_edit_html(S(props[0]), S(props[1]), S(props[2]), S(props[3]), S(props[4]), S(props[5]), S(props[6]), S(props[7]), S(props[10]), S(props[11]), S(props[12]), I(props[13]), I(props[14]), I(props[15]), I(props[16]), S(props[17]), I(props[20]), S(props[27])));
               return;
            case "bitmap":
               Values.Add(new KeyValuePair<string, string>(S(props[0]), S(props[1])));
               Control(GxWebStd.bitmap_html(grid.Context, S(props[0]), S(props[1]), S(props[2]), S(props[3]), S(props[4]), I(props[6]), S(props[8]), I(props[10]), I(props[12]), S(props[13]), I(props[14]), S(props[15]), S(props[19]), S(props[20]), S(props[21]), S(props[22]), S(props[24])));
               return;
            case "label":
               Control(GxWebStd.label_html(S(props[0]), S(props[1]), S(props[2]), S(props[3]), S(props[4]), S(props[5]), S(props[6]), S(props[7]), S(props[9]), I(props[10]), I(props[12])));
               return;
            case "html_textarea":
               Values.Add(new KeyValuePair<string, string>(S(props[0]), S(props[1])));
               Control(GxWebStd.html_textarea_html(S(props[0]), S(props[1]), I(props[4]), I(props[5]), I(props[8]), S(props[9]), S(props[12]), S(props[13]), S(props[16])));
               return;
            case "radio":
               Values.Add(new KeyValuePair<string, string>(S(props[1]), S(props[2])));
               Control(GxWebStd.radio_html((GXRadio)props[0], S(props[1]), S(props[2]), I(props[4]), I(props[5]), S(props[8]), S(props[9]), S(props[11]), S(props[12]), S(props[13])));
               return;
            case "combobox":
               Values.Add(new KeyValuePair<string, string>(S(props[1]), S(props[2])));
               Control(GxWebStd.combobox_html((GXCombobox)props[0], S(props[1]), S(props[2]), S(props[4]), S(props[6]), S(props[8]), I(props[9]), I(props[10]), I(props[13]), S(props[14]), S(props[17]), S(props[18]), S(props[19])));
               return;
         }
      }

      /// The nested grid drawn in this row's "subfile" part of container name + "Container".
      public void AddGrid(string name, GXWebGrid nested)
      {
         foreach (object part in parts)
         {
            Subfile s = part as Subfile;
            if (s != null && s.Container == name + "Container") s.Grid = nested;
         }
      }

      /// The row's suffix: the one its controls' names end with (after the last '_'), else its
      /// position in the grid (0001, ...).
      string Suffix
      {
         get
         {
            int i = firstName == null ? -1 : firstName.LastIndexOf('_');
            return i >= 0 && i < firstName.Length - 1 ? firstName.Substring(i + 1) : index.ToString("0000");
         }
      }

      string firstName;

      void Named(string name)
      {
         if (firstName == null && !string.IsNullOrEmpty(name) && name.IndexOf('_') >= 0) firstName = name;
      }

      bool[] Level { get { return levels[levels.Count - 1]; } }

      void Open()
      {
         parts.Add(new RowStart());
         if (grid.Freestyle)
         {
            parts.Add("<td><table class=\"gx-freestyle-row\">");
            levels.Add(new bool[3]);
         }
      }

      /// A control: in its own cell in a kept row of a grid that is not free-style.
      void Control(string html)
      {
         if (!Wrapped && !grid.Freestyle) { parts.Add(new Cell { Html = html }); return; }
         if (!Wrapped) Content();
         Write(html);
      }

      void Content()
      {
         if (grid.Freestyle && !Level[1]) { if (!Level[0]) { parts.Add("<tr>"); Level[0] = true; } parts.Add("<td>"); Level[1] = true; }
         foreach (bool[] l in levels) l[2] = true;
      }

      /// Closes the nested layout tables whose open cell has content (a "cell" or "row" that follows
      /// belongs to the table around them).
      void CloseDoneLevels(bool row)
      {
         while (levels.Count > 1 && Level[2] && (Level[1] || row))
         {
            CloseCell();
            CloseRowTag();
            parts.Add("</table>");
            levels.RemoveAt(levels.Count - 1);
         }
      }

      void CloseCell() { if (Level[1]) { parts.Add("</td>"); Level[1] = false; Level[2] = false; } }
      void CloseRowTag() { if (Level[0]) { parts.Add("</tr>"); Level[0] = false; } }

      internal void Close()
      {
         if (Wrapped || closed || parts.Count == 0) return;
         closed = true;
         while (levels.Count > 0)
         {
            CloseCell();
            CloseRowTag();
            if (levels.Count > 1 || grid.Freestyle) parts.Add(levels.Count > 1 ? "</table>" : "</table></td>");
            levels.RemoveAt(levels.Count - 1);
         }
         parts.Add("</tr>");
      }

      internal string Html()
      {
         StringBuilder sb = new StringBuilder();
         int column = 0;
         foreach (object part in parts)
         {
            if (part is RowStart) { sb.Append("<tr gxrow=\"").Append(GxWebStd.Attr(Suffix)).Append("\">"); continue; }
            Cell c = part as Cell;
            if (c != null) { sb.Append(grid.ColumnHidden(column++) ? "<td style=\"display:none;\">" : "<td>").Append(c.Html).Append("</td>"); continue; }
            Subfile s = part as Subfile;
            if (s == null) { sb.Append((string)part); continue; }
            sb.Append("<div id=\"").Append(GxWebStd.Attr(s.Container)).Append("Div_").Append(Suffix).Append("\">");
            if (s.Grid != null) sb.Append(s.Grid.Html());
            sb.Append("</div>");
         }
         return sb.ToString();
      }

      static string Attrs(string id, string cssClass, string style)
      {
         return (id.Length > 0 ? " id=\"" + GxWebStd.Attr(id) + "\"" : "") + (cssClass.Length > 0 ? " class=\"" + GxWebStd.Attr(cssClass) + "\"" : "") + (style.Length > 0 ? " style=\"" + GxWebStd.Attr(style) + "\"" : "");
      }
   }
}
