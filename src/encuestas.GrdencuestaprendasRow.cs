/*
 * Renders one row of the outer freestyle grid Grdencuestaprendas and, inside that row, a complete
 * nested Grdarticulos grid. It first picks the row's background color and CSS lines class from the
 * back-color style. It then lays out header labels, description and id edit fields, and small
 * tables as nested row/cell/table entries on the row object. Next it fills and serializes the
 * inner grid through RFCM14, adds the row to the outer container, and advances the shared row
 * index. Control names used while emitting a row must already carry the current index suffix on
 * entry; the tail of the method rebuilds them for the following row.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class encuestas : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Called once per outer grid row. It reads and mutates shared fields: the row index
      /// (nGXsfl_327_idx and its padded string), the lines class, the back color, and the per-row
      /// internal names. Calls must therefore happen in row order.
      /// </summary>
      protected void sendrow_32712( )
      {
         WBCM0( ) ;
         /* Grid Control  */
         GrdencuestaprendasRow = GXWebRow.GetNew(context, GrdencuestaprendasContainer);
         // Back-color style picks the row look. Style 0 sets no color and uses the "Odd" class
         // suffix. Style 1 uses one uniform color from Allbackcolor. Style 2 uses white with
         // "Odd". Style 3 alternates by row index. Each suffix is applied only when a base class
         // is set; otherwise Linesclass keeps whatever value it already had.
         if ( subGrdencuestaprendas_Backcolorstyle == 0 )
         {
            subGrdencuestaprendas_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrdencuestaprendas_Class, "") != 0 )
            {
               subGrdencuestaprendas_Linesclass = subGrdencuestaprendas_Class+"Odd";
            }
         }
         else if ( subGrdencuestaprendas_Backcolorstyle == 1 )
         {
            subGrdencuestaprendas_Backstyle = 0;
            subGrdencuestaprendas_Backcolor = subGrdencuestaprendas_Allbackcolor;
            // The color goes to the client as a property of the container div, as a left-trimmed
            // integer string of width 9. For example, 0xFFFFFF becomes "16777215", which fits in 9
            // digits.
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GrdencuestaprendasContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrdencuestaprendas_Backcolor), 9, 0)));
            if ( StringUtil.StrCmp(subGrdencuestaprendas_Class, "") != 0 )
            {
               subGrdencuestaprendas_Linesclass = subGrdencuestaprendas_Class+"Uniform";
            }
         }
         else if ( subGrdencuestaprendas_Backcolorstyle == 2 )
         {
            subGrdencuestaprendas_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrdencuestaprendas_Class, "") != 0 )
            {
               subGrdencuestaprendas_Linesclass = subGrdencuestaprendas_Class+"Odd";
            }
            subGrdencuestaprendas_Backcolor = 0xFFFFFF;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GrdencuestaprendasContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrdencuestaprendas_Backcolor), 9, 0)));
         }
         else if ( subGrdencuestaprendas_Backcolorstyle == 3 )
         {
            subGrdencuestaprendas_Backstyle = 1;
            // Alternation uses index parity. Index 4 gives 4 % 2 == 0, so the row gets color 0x0
            // and the "Even" suffix. Index 5 takes the else branch and gets 0xFFFFFF and "Odd".
            if ( ( ((int)((nGXsfl_327_idx) % (2))) == 0 ) )
            {
               subGrdencuestaprendas_Backcolor = 0x0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GrdencuestaprendasContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrdencuestaprendas_Backcolor), 9, 0)));
               if ( StringUtil.StrCmp(subGrdencuestaprendas_Class, "") != 0 )
               {
                  subGrdencuestaprendas_Linesclass = subGrdencuestaprendas_Class+"Even";
               }
            }
            else
            {
               subGrdencuestaprendas_Backcolor = 0xFFFFFF;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GrdencuestaprendasContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrdencuestaprendas_Backcolor), 9, 0)));
               if ( StringUtil.StrCmp(subGrdencuestaprendas_Class, "") != 0 )
               {
                  subGrdencuestaprendas_Linesclass = subGrdencuestaprendas_Class+"Odd";
               }
            }
         }
         /* Start of Columns property logic. */
         if ( GrdencuestaprendasContainer.GetWrapped() == 1 )
         {
            // In wrapped mode the row's opening tag is written straight to the response. gxrow
            // carries the padded index string, for example "0003".
            context.WriteHtmlText( "<tr class=\""+subGrdencuestaprendas_Linesclass+"\" style=\"\" gxrow=\""+sGXsfl_327_idx+"\">") ;
         }
         // Each row, cell and table entry added here opens a nested layout level. The matching
         // CloseTag calls run only in wrapped mode, so every open below is paired with a close
         // guarded by GetWrapped() == 1.
         GrdencuestaprendasRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"",subGrdencuestaprendas_Linesclass,""});
         /* Div Control */
         GrdencuestaprendasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {""," style=\"text-align:"+context.GetCssProperty("Align", "center")+"\""});
         // Client focus, change and blur handlers are attached only when the field is both enabled
         // and visible. Otherwise the fragments collapse to single spaces, and the field gets no
         // client events.
         TempTags = " " + ((edtavMarcaprendadescripcion_Enabled==0) || (edtavMarcaprendadescripcion_Visible==0) ? " " : " onfocus=\"gx.evt.onfocus(this, 330,'',false,'"+sGXsfl_327_idx+"',327)\"");
         ClassString = "ArialA11";
         StyleString = "";
         ROClassString = ClassString;
         // The description value is right-trimmed before output. The read-only class equals the
         // normal class, so the field looks the same whether it is enabled or not. Visibility is
         // passed as a fixed 1 here, unlike the id field further down.
         GrdencuestaprendasRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {edtavMarcaprendadescripcion_Internalname,StringUtil.RTrim( AV104MarcaPrendaDescripcion),"",TempTags+((edtavMarcaprendadescripcion_Enabled==0) || (edtavMarcaprendadescripcion_Visible==0) ? " " : " onchange=\"gx.evt.onchange(this)\" ")+((edtavMarcaprendadescripcion_Enabled==0) || (edtavMarcaprendadescripcion_Visible==0) ? " " : " onblur=\";gx.evt.onblur(330);\""),"","","","",edtavMarcaprendadescripcion_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)1,edtavMarcaprendadescripcion_Enabled,(short)0,(short)80,"chr",(short)1,"row",(short)80,(short)0,(short)1,(short)327,(short)1,(short)1,true,"center"});
         if ( GrdencuestaprendasContainer.GetWrapped() == 1 )
         {
            GrdencuestaprendasContainer.CloseTag("cell");
         }
         if ( GrdencuestaprendasContainer.GetWrapped() == 1 )
         {
            GrdencuestaprendasContainer.CloseTag("row");
         }
         /* End div Control */
         /* End of Columns property logic. */
         /* Div Control */
         GrdencuestaprendasRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"",subGrdencuestaprendas_Linesclass,""});
         /* Div Control */
         GrdencuestaprendasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         /* Control Table */
         GrdencuestaprendasRow.AddColumnProperties("table", -1, isAjaxCallMode(), new Object[] {(String)(tblTable13_Internalname+"_"+sGXsfl_327_idx),(short)1,"Table","",(int)27107,"","","","",(short)1,(short)2,"","","","px","px"});
         GrdencuestaprendasRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"","",""});
         GrdencuestaprendasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {""," style=\"width:120px\""});
         /* Static images/pictures */
         ClassString = "TextBlock";
         StyleString = "font-family:'Arial'; font-size:10.0pt; font-weight:bold; font-style:normal; color:#FFFFFF;";
         // Header captions go through context.GetMessage, so the fixed texts can be replaced by
         // localized messages.
         GrdencuestaprendasRow.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {lblTextblock16_Internalname,context.GetMessage( "ID Artículo", ""),"","",lblTextblock16_Jsonclick,"",StyleString,ClassString,(short)0,"",(short)1,(short)1,(short)1});
         if ( GrdencuestaprendasContainer.GetWrapped() == 1 )
         {
            GrdencuestaprendasContainer.CloseTag("cell");
         }
         GrdencuestaprendasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {""," style=\"width:350px\""});
         /* Static images/pictures */
         ClassString = "TextBlock";
         StyleString = "font-family:'Arial'; font-size:10.0pt; font-weight:bold; font-style:normal; color:#FFFFFF;";
         GrdencuestaprendasRow.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {lblTextblock17_Internalname,context.GetMessage( "Descripción", ""),"","",lblTextblock17_Jsonclick,"",StyleString,ClassString,(short)0,"",(short)1,(short)1,(short)1});
         if ( GrdencuestaprendasContainer.GetWrapped() == 1 )
         {
            GrdencuestaprendasContainer.CloseTag("cell");
         }
         GrdencuestaprendasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {""," style=\"text-align:"+context.GetCssProperty("Align", "center")+";width:70px\""});
         /* Static images/pictures */
         ClassString = "TextBlock";
         StyleString = "font-family:'Arial'; font-size:10.0pt; font-weight:bold; font-style:normal; color:#FFFFFF;";
         // Unlike the neighbouring labels, this caption comes from lblTxtinventario_Caption rather
         // than a fixed message. It can therefore be changed per row by whatever sets that field.
         GrdencuestaprendasRow.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {lblTxtinventario_Internalname,lblTxtinventario_Caption,"","",lblTxtinventario_Jsonclick,"",StyleString,ClassString,(short)0,"",(short)1,(short)1,(short)1});
         if ( GrdencuestaprendasContainer.GetWrapped() == 1 )
         {
            GrdencuestaprendasContainer.CloseTag("cell");
         }
         GrdencuestaprendasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {""," style=\"text-align:"+context.GetCssProperty("Align", "center")+";width:70px\""});
         /* Control Table */
         GrdencuestaprendasRow.AddColumnProperties("table", -1, isAjaxCallMode(), new Object[] {(String)(tblTblnecesidad_Internalname+"_"+sGXsfl_327_idx),tblTblnecesidad_Visible,"Table","","","","","","",(short)0,(short)0,"","","","px","px"});
         GrdencuestaprendasRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"","",""});
         GrdencuestaprendasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         /* Static images/pictures */
         ClassString = "TextBlock";
         StyleString = "font-family:'Arial'; font-size:10.0pt; font-weight:bold; font-style:normal; color:#FFFFFF;";
         GrdencuestaprendasRow.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {lblTextblock22_Internalname,context.GetMessage( "Necesidad", ""),"","",lblTextblock22_Jsonclick,"",StyleString,ClassString,(short)0,"",(short)1,(short)1,(short)1});
         // Closing runs in reverse order of opening: cell, then row, then table, then the
         // enclosing cell. Reordering these would produce mismatched nesting in wrapped output.
         if ( GrdencuestaprendasContainer.GetWrapped() == 1 )
         {
            GrdencuestaprendasContainer.CloseTag("cell");
         }
         if ( GrdencuestaprendasContainer.GetWrapped() == 1 )
         {
            GrdencuestaprendasContainer.CloseTag("row");
         }
         if ( GrdencuestaprendasContainer.GetWrapped() == 1 )
         {
            GrdencuestaprendasContainer.CloseTag("table");
         }
         /* End of table */
         if ( GrdencuestaprendasContainer.GetWrapped() == 1 )
         {
            GrdencuestaprendasContainer.CloseTag("cell");
         }
         GrdencuestaprendasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {""," style=\"text-align:"+context.GetCssProperty("Align", "center")+";width:70px\""});
         /* Control Table */
         GrdencuestaprendasRow.AddColumnProperties("table", -1, isAjaxCallMode(), new Object[] {(String)(tblTblcantidad_Internalname+"_"+sGXsfl_327_idx),tblTblcantidad_Visible,"Table","","","","","","",(short)0,(short)0,"","","","px","px"});
         GrdencuestaprendasRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"","",""});
         GrdencuestaprendasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         /* Static images/pictures */
         ClassString = "TextBlock";
         StyleString = "font-family:'Arial'; font-size:10.0pt; font-weight:bold; font-style:normal; color:#FFFFFF;";
         GrdencuestaprendasRow.AddColumnProperties("label", 1, isAjaxCallMode(), new Object[] {lblTextblock18_Internalname,context.GetMessage( "Cantidad", ""),"","",lblTextblock18_Jsonclick,"",StyleString,ClassString,(short)0,"",(short)1,(short)1,(short)1});
         if ( GrdencuestaprendasContainer.GetWrapped() == 1 )
         {
            GrdencuestaprendasContainer.CloseTag("cell");
         }
         if ( GrdencuestaprendasContainer.GetWrapped() == 1 )
         {
            GrdencuestaprendasContainer.CloseTag("row");
         }
         if ( GrdencuestaprendasContainer.GetWrapped() == 1 )
         {
            GrdencuestaprendasContainer.CloseTag("table");
         }
         /* End of table */
         if ( GrdencuestaprendasContainer.GetWrapped() == 1 )
         {
            GrdencuestaprendasContainer.CloseTag("cell");
         }
         GrdencuestaprendasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         // Same event rule as the description field. The onblur handler below also runs integer
         // validation that honours the thousands separator before the blur event fires.
         TempTags = " " + ((edtavMarcaprendaid_Enabled==0) || (edtavMarcaprendaid_Visible==0) ? " " : " onfocus=\"gx.evt.onfocus(this, 352,'',false,'"+sGXsfl_327_idx+"',327)\"");
         ClassString = "Attribute";
         StyleString = "color:#FFFFFF;";
         ROClassString = ClassString;
         // The raw value is the id as text with the language's decimal point. The display value
         // uses picture "ZZZ9", so id 42 formats as "  42"; it is left-trimmed to "42" only when
         // the field is enabled, and stays padded when read-only. Visibility comes from
         // edtavMarcaprendaid_Visible here.
         GrdencuestaprendasRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {edtavMarcaprendaid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV105MarcaPrendaId), 4, 0, context.GetLanguageProperty( "decimal_point"), "")),((edtavMarcaprendaid_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV105MarcaPrendaId), "ZZZ9")) : context.localUtil.Format( (decimal)(AV105MarcaPrendaId), "ZZZ9")),TempTags+((edtavMarcaprendaid_Enabled==0) || (edtavMarcaprendaid_Visible==0) ? " " : " onchange=\"gx.evt.onchange(this)\" ")+((edtavMarcaprendaid_Enabled==0) || (edtavMarcaprendaid_Visible==0) ? " " : " onblur=\"gx.num.valid_integer( this,gx.thousandSeparator);;gx.evt.onblur(352);\""),"","","","",edtavMarcaprendaid_Jsonclick,(short)0,ClassString,StyleString,ROClassString,edtavMarcaprendaid_Visible,edtavMarcaprendaid_Enabled,(short)0,(short)4,"chr",(short)1,"row",(short)4,(short)0,(short)0,(short)327,(short)1,(short)1,true,"right"});
         if ( GrdencuestaprendasContainer.GetWrapped() == 1 )
         {
            GrdencuestaprendasContainer.CloseTag("cell");
         }
         if ( GrdencuestaprendasContainer.GetWrapped() == 1 )
         {
            GrdencuestaprendasContainer.CloseTag("row");
         }
         if ( GrdencuestaprendasContainer.GetWrapped() == 1 )
         {
            GrdencuestaprendasContainer.CloseTag("table");
         }
         /* End of table */
         if ( GrdencuestaprendasContainer.GetWrapped() == 1 )
         {
            GrdencuestaprendasContainer.CloseTag("cell");
         }
         if ( GrdencuestaprendasContainer.GetWrapped() == 1 )
         {
            GrdencuestaprendasContainer.CloseTag("row");
         }
         /* Div Control */
         GrdencuestaprendasRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"",subGrdencuestaprendas_Linesclass,""});
         /* Div Control */
         GrdencuestaprendasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {""," style=\"height:12px\""});
         // This cell hosts the nested grid. Everything from here to the closing of this cell
         // builds Grdarticulos for the current outer row only.
         GrdencuestaprendasRow.AddColumnProperties("subfile", -1, isAjaxCallMode(), new Object[] {"GrdarticulosContainer"});
         /* Subfile titles */
         if ( isAjaxCallMode( ) )
         {
            GrdarticulosContainer = new GXWebGrid( context);
         }
         else
         {
            GrdarticulosContainer.Clear();
         }
         GrdarticulosContainer.SetIsFreestyle(true);
         // The inner grid takes the same wrapped flag (nGXWrapped), which decides between direct
         // HTML output and client-side object properties.
         GrdarticulosContainer.SetWrapped(nGXWrapped);
         if ( GrdarticulosContainer.GetWrapped() == 1 )
         {
            // Wrapped mode writes the container div and starts a table directly into the response.
            context.WriteHtmlText( "<div id=\""+"GrdarticulosContainerDivS"+"\" gxgridid=\""+"355"+"\">") ;
            sStyleString = "";
            GxWebStd.gx_table_start( context, subGrdarticulos_Internalname, subGrdarticulos_Internalname, "", "FreeStyleGrid", 0, "", "", 1, 2, sStyleString, "none", 0);
            /* Subfile titles */
            GrdarticulosContainer.AddObjectProperty("GridName", "Grdarticulos");
         }
         else
         {
            /* Subfile titles */
            GrdarticulosContainer.AddObjectProperty("GridName", "Grdarticulos");
            // Non-wrapped mode describes the inner grid to the client as properties plus an
            // ordered column list. Numbers here are formatted with "." as the decimal point, not
            // the language setting. Borderwidth is added a second time further down, from
            // subGrdarticulos_Borderwidth.
            GrdarticulosContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrdarticulosContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
            GrdarticulosContainer.AddObjectProperty("Class", "FreeStyleGrid");
            GrdarticulosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            GrdarticulosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
            GrdarticulosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdarticulos_Backcolorstyle), 1, 0, ".", "")));
            GrdarticulosContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdarticulos_Borderwidth), 4, 0, ".", "")));
            GrdarticulosContainer.AddObjectProperty("CmpContext", "");
            GrdarticulosContainer.AddObjectProperty("InMasterPage", "false");
            // Columns are appended one by one, 19 in all. Entries created without properties still
            // take a slot in the column list, so adding, removing or reordering any entry shifts
            // the positions of the ones after it.
            GrdarticulosColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdarticulosContainer.AddColumnProperties(GrdarticulosColumn);
            GrdarticulosColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdarticulosContainer.AddColumnProperties(GrdarticulosColumn);
            GrdarticulosColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdarticulosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV106PrendaId), 4, 0, ".", "")));
            GrdarticulosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPrendaid_Enabled), 5, 0, ".", "")));
            GrdarticulosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavPrendaid_Visible), 5, 0, ".", "")));
            GrdarticulosContainer.AddColumnProperties(GrdarticulosColumn);
            GrdarticulosColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdarticulosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV107MarcaPrendaTipoId), 4, 0, ".", "")));
            GrdarticulosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarcaprendatipoid_Enabled), 5, 0, ".", "")));
            GrdarticulosColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarcaprendatipoid_Visible), 5, 0, ".", "")));
            GrdarticulosContainer.AddColumnProperties(GrdarticulosColumn);
            GrdarticulosColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdarticulosColumn.AddObjectProperty("Value", StringUtil.RTrim( AV108MarcaPrendaTipoClase));
            GrdarticulosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarcaprendatipoclase_Enabled), 5, 0, ".", "")));
            GrdarticulosContainer.AddColumnProperties(GrdarticulosColumn);
            GrdarticulosColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdarticulosContainer.AddColumnProperties(GrdarticulosColumn);
            GrdarticulosColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdarticulosColumn.AddObjectProperty("Value", StringUtil.RTrim( AV109MarcaPrendaTipoDescripcion));
            GrdarticulosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarcaprendatipodescripcion_Enabled), 5, 0, ".", "")));
            GrdarticulosContainer.AddColumnProperties(GrdarticulosColumn);
            GrdarticulosColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdarticulosContainer.AddColumnProperties(GrdarticulosColumn);
            GrdarticulosColumn = GXWebColumn.GetNew(isAjaxCallMode());
            // Totals use width 10, while the id columns above use width 4.
            GrdarticulosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV110CinePmodeloTotal), 10, 0, ".", "")));
            GrdarticulosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCinepmodelototal_Enabled), 5, 0, ".", "")));
            GrdarticulosContainer.AddColumnProperties(GrdarticulosColumn);
            GrdarticulosColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdarticulosContainer.AddColumnProperties(GrdarticulosColumn);
            GrdarticulosColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdarticulosContainer.AddColumnProperties(GrdarticulosColumn);
            GrdarticulosColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdarticulosContainer.AddColumnProperties(GrdarticulosColumn);
            GrdarticulosColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdarticulosContainer.AddColumnProperties(GrdarticulosColumn);
            GrdarticulosColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdarticulosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV146CinePmodeloNecesidad), 10, 0, ".", "")));
            GrdarticulosColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCinepmodelonecesidad_Enabled), 5, 0, ".", "")));
            GrdarticulosContainer.AddColumnProperties(GrdarticulosColumn);
            GrdarticulosColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdarticulosContainer.AddColumnProperties(GrdarticulosColumn);
            GrdarticulosColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdarticulosContainer.AddColumnProperties(GrdarticulosColumn);
            GrdarticulosColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdarticulosContainer.AddColumnProperties(GrdarticulosColumn);
            GrdarticulosColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdarticulosContainer.AddColumnProperties(GrdarticulosColumn);
            GrdarticulosColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdarticulosColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV147CinePmodeloInventario), 10, 0, ".", "")));
            GrdarticulosContainer.AddColumnProperties(GrdarticulosColumn);
            GrdarticulosContainer.AddObjectProperty("Allowselection", "true");
            GrdarticulosContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdarticulos_Selectioncolor), 9, 0, ".", "")));
            GrdarticulosContainer.AddObjectProperty("Allowhover", "true");
            GrdarticulosContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdarticulos_Hoveringcolor), 9, 0, ".", "")));
            // Collapsing is reported as the string "true" only when
            // subGrdarticulos_Allowcollapsing equals 1; any other value gives "false".
            GrdarticulosContainer.AddObjectProperty("Allowcollapsing", ((subGrdarticulos_Allowcollapsing==1) ? "true" : "false"));
            GrdarticulosContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdarticulos_Collapsed), 9, 0, ".", "")));
         }
         /* Subfile cells */
         RFCM14( ) ;
         /* End of Subfile cells */
         nRC_Grdarticulos = (short)(nGXsfl_355_idx-1);
         // The count's hidden field name is suffixed with the outer row index, for example
         // nRC_Grdarticulos_0003, so each outer row posts its own inner row count.
         GXCCtl = "nRC_Grdarticulos_" + sGXsfl_327_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grdarticulos), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         // Wrapped mode only closes the inner table. Non-wrapped mode serializes the whole
         // container into a per-row hidden field, and also attaches it to the outer row object in
         // AJAX call mode.
         if ( GrdarticulosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</table>") ;
            /* End of Subfile titles */
         }
         else
         {
            /* End of Subfile */
            GxWebStd.gx_hidden_field( context, "GrdarticulosContainerData"+"_"+sGXsfl_327_idx, GrdarticulosContainer.ToJavascriptSource());
            if ( isAjaxCallMode( ) )
            {
               GrdencuestaprendasRow.AddGrid("Grdarticulos", GrdarticulosContainer);
            }
            // The grid values go out as a hidden field on AJAX requests. Otherwise they are
            // written as a raw input whose value is enclosed in single quotes.
            if ( context.isAjaxRequest( ) )
            {
               GxWebStd.gx_hidden_field( context, "GrdarticulosContainerDataV"+"_"+sGXsfl_327_idx, GrdarticulosContainer.GridValuesHidden());
            }
            else
            {
               context.WriteHtmlText( "<input type=\"hidden\" "+"name=\"GrdarticulosContainerDataV"+"_"+sGXsfl_327_idx+"\" value='"+GrdarticulosContainer.GridValuesHidden()+"'>") ;
            }
         }
         if ( GrdencuestaprendasContainer.GetWrapped() == 1 )
         {
            GrdencuestaprendasContainer.CloseTag("cell");
         }
         if ( GrdencuestaprendasContainer.GetWrapped() == 1 )
         {
            GrdencuestaprendasContainer.CloseTag("row");
         }
         /* Div Control */
         GrdencuestaprendasRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"",subGrdencuestaprendas_Linesclass,""});
         /* Div Control */
         GrdencuestaprendasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {""," style=\"height:15px\""});
         if ( GrdencuestaprendasContainer.GetWrapped() == 1 )
         {
            GrdencuestaprendasContainer.CloseTag("cell");
         }
         if ( GrdencuestaprendasContainer.GetWrapped() == 1 )
         {
            GrdencuestaprendasContainer.CloseTag("row");
         }
         /* Div Control */
         GrdencuestaprendasRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"",subGrdencuestaprendas_Linesclass,""});
         /* Div Control */
         GrdencuestaprendasRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {""," style=\"height:1px\""});
         if ( GrdencuestaprendasContainer.GetWrapped() == 1 )
         {
            GrdencuestaprendasContainer.CloseTag("cell");
         }
         if ( GrdencuestaprendasContainer.GetWrapped() == 1 )
         {
            GrdencuestaprendasContainer.CloseTag("row");
         }
         if ( GrdencuestaprendasContainer.GetWrapped() == 1 )
         {
            // Any integer modulo 1 is zero, so in wrapped mode the closing row tag is written
            // after every outer row.
            if ( ((int)((nGXsfl_327_idx) % (1))) == 0 )
            {
               context.WriteHtmlTextNl( "</tr>") ;
            }
         }
         // The row is added only after all of its cells, including the nested grid, have been
         // described.
         GrdencuestaprendasContainer.AddRow(GrdencuestaprendasRow);
         // The index normally moves to idx + 1. On the last page, once idx + 1 exceeds the records
         // per page, it wraps to 1. For example, with 10 records per page and index 10 on the last
         // page, the next index is 1, not 11.
         nGXsfl_327_idx = (short)(((subGrdencuestaprendas_Islastpage==1)&&(nGXsfl_327_idx+1>subGrdencuestaprendas_Recordsperpage( )) ? 1 : nGXsfl_327_idx+1));
         // The index is left-padded to four digits, so 7 becomes "0007". This string is the suffix
         // for every per-row id and hidden field name.
         sGXsfl_327_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_327_idx), 4, 0), 4, "0");
         // The control names are rebuilt with the new suffix, for example
         // vMARCAPRENDADESCRIPCION_0008. The next call emits under these names, so each call uses
         // names prepared by the one before it.
         edtavMarcaprendadescripcion_Internalname = "vMARCAPRENDADESCRIPCION_"+sGXsfl_327_idx;
         lblTextblock16_Internalname = "TEXTBLOCK16_"+sGXsfl_327_idx;
         lblTextblock17_Internalname = "TEXTBLOCK17_"+sGXsfl_327_idx;
         lblTxtinventario_Internalname = "TXTINVENTARIO_"+sGXsfl_327_idx;
         lblTextblock22_Internalname = "TEXTBLOCK22_"+sGXsfl_327_idx;
         lblTextblock18_Internalname = "TEXTBLOCK18_"+sGXsfl_327_idx;
         edtavMarcaprendaid_Internalname = "vMARCAPRENDAID_"+sGXsfl_327_idx;
         // The inner grid's name also takes the new suffix, so the next outer row's nested table
         // gets its own id.
         subGrdarticulos_Internalname = "GRDARTICULOS_"+sGXsfl_327_idx;
      }
   }
}
