/*
 * Renders one row of the Grdencuesta grid on the encuestas page. When the grid is wrapped the row
 * is written as HTML table markup; otherwise it is gathered as row properties that are sent as
 * serialized data. sendrow_2408 picks the row's line class and background from the back-color
 * style. It then adds a spacer cell, a cell showing A575FormularioAreaDescripcion, another spacer,
 * and two cells that each host a nested freestyle grid, Grdpreguntas and Grdnotas. After RFCM7 or
 * RFCM30 runs for each nested grid, its row count and data go into hidden fields whose names end
 * in the outer row's zero-padded index. The method reads the shared index fields for the current
 * row and, at the end, moves them and the per-row control names on to the next row.
 */
using System;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
	public partial class encuestas : GXHttpHandler, IRequiresSessionState
	{
      /// <summary>
      /// Called once per outer row; it expects nGXsfl_240_idx, sGXsfl_240_idx and the internal
      /// control names to already describe this row, and leaves them describing the next one.
      /// </summary>
      protected void sendrow_2408( )
      {
         // WBCM0 is called before the row object is created, so whatever it writes comes before
         // this row's markup.
         WBCM0( ) ;
         // A fresh row object is taken for the container; the AddColumnProperties calls below
         // append cells to it, and it is added to GrdencuestaContainer only at the end of the
         // method.
         GrdencuestaRow = GXWebRow.GetNew(context,GrdencuestaContainer);
         // The back-color style selects the row styling: 0 sets no back color and uses the Odd
         // suffix, 1 applies the uniform Allbackcolor, 2 forces white with Odd, and 3 alternates
         // by row index. In every branch Linesclass changes only when subGrdencuesta_Class is
         // non-empty, so with an empty class the value from the previous row is kept.
         if ( subGrdencuesta_Backcolorstyle == 0 )
         {
            subGrdencuesta_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrdencuesta_Class, "") != 0 )
            {
               subGrdencuesta_Linesclass = subGrdencuesta_Class+"Odd";
            }
         }
         else if ( subGrdencuesta_Backcolorstyle == 1 )
         {
            subGrdencuesta_Backstyle = 0;
            subGrdencuesta_Backcolor = subGrdencuesta_Allbackcolor;
            // The color is sent as a trimmed whole number: Str with width 9 and no decimals pads
            // on the left and LTrim removes the padding, so 0xFFFFFF is sent as "16777215".
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GrdencuestaContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrdencuesta_Backcolor), 9, 0)));
            if ( StringUtil.StrCmp(subGrdencuesta_Class, "") != 0 )
            {
               subGrdencuesta_Linesclass = subGrdencuesta_Class+"Uniform";
            }
         }
         else if ( subGrdencuesta_Backcolorstyle == 2 )
         {
            subGrdencuesta_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrdencuesta_Class, "") != 0 )
            {
               subGrdencuesta_Linesclass = subGrdencuesta_Class+"Odd";
            }
            subGrdencuesta_Backcolor = 0xFFFFFF;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GrdencuestaContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrdencuesta_Backcolor), 9, 0)));
         }
         else if ( subGrdencuesta_Backcolorstyle == 3 )
         {
            subGrdencuesta_Backstyle = 1;
            // The parity of the row index picks the look: row 2 gets back color 0 and the Even
            // class, while row 3 gets 0xFFFFFF and the Odd class.
            if ( ((int)((nGXsfl_240_idx) % (2))) == 0 )
            {
               subGrdencuesta_Backcolor = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GrdencuestaContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrdencuesta_Backcolor), 9, 0)));
               if ( StringUtil.StrCmp(subGrdencuesta_Class, "") != 0 )
               {
                  subGrdencuesta_Linesclass = subGrdencuesta_Class+"Even";
               }
            }
            else
            {
               subGrdencuesta_Backcolor = 0xFFFFFF;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GrdencuestaContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrdencuesta_Backcolor), 9, 0)));
               if ( StringUtil.StrCmp(subGrdencuesta_Class, "") != 0 )
               {
                  subGrdencuesta_Linesclass = subGrdencuesta_Class+"Odd";
               }
            }
         }
         // In wrapped mode the HTML is written straight to the response; gxrow carries the
         // four-digit row index, for example gxrow="0003".
         if ( GrdencuestaContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr class=\""+subGrdencuesta_Linesclass+"\" style=\"\" gxrow=\""+sGXsfl_240_idx+"\">") ;
         }
         // Each layout row and cell pair below is opened with AddColumnProperties and, in wrapped
         // mode only, closed with CloseTag in cell-then-row order; this first pair is an empty,
         // centered spacer 5px high.
         GrdencuestaRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"",subGrdencuesta_Linesclass,""});
         GrdencuestaRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {""," style=\"text-align:"+context.GetCssProperty("Align", "center")+";height:5px\""});
         if ( GrdencuestaContainer.GetWrapped() == 1 )
         {
            GrdencuestaContainer.CloseTag("cell");
         }
         if ( GrdencuestaContainer.GetWrapped() == 1 )
         {
            GrdencuestaContainer.CloseTag("row");
         }
         GrdencuestaRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"",subGrdencuesta_Linesclass,""});
         GrdencuestaRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {""," style=\"text-align:"+context.GetCssProperty("Align", "center")+"\""});
         ClassString = "Attribute";
         StyleString = "font-family:'Arial'; font-size:12.0pt; font-weight:bold; font-style:normal; color:#FFFFFF;";
         ROClassString = ClassString;
         // The description edit shows A575FormularioAreaDescripcion with trailing blanks removed,
         // in bold white 12pt Arial. Its internal name belongs to the current row because the name
         // is rebuilt with the next row's suffix at the end of the method.
         GrdencuestaRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {edtFormularioAreaDescripcion_Internalname,StringUtil.RTrim( A575FormularioAreaDescripcion),"","","","","","",edtFormularioAreaDescripcion_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)1,(short)0,(short)0,(short)80,"chr",(short)1,"row",(short)150,(short)0,(short)1,(short)240,(short)1,(short)1,true,"center"});
         if ( GrdencuestaContainer.GetWrapped() == 1 )
         {
            GrdencuestaContainer.CloseTag("cell");
         }
         if ( GrdencuestaContainer.GetWrapped() == 1 )
         {
            GrdencuestaContainer.CloseTag("row");
         }
         // The second spacer, 10px high, separates the description from the questions grid.
         GrdencuestaRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"",subGrdencuesta_Linesclass,""});
         GrdencuestaRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {""," style=\"height:10px\""});
         if ( GrdencuestaContainer.GetWrapped() == 1 )
         {
            GrdencuestaContainer.CloseTag("cell");
         }
         if ( GrdencuestaContainer.GetWrapped() == 1 )
         {
            GrdencuestaContainer.CloseTag("row");
         }
         GrdencuestaRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"",subGrdencuesta_Linesclass,""});
         GrdencuestaRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {""," style=\"width:75%\""});
         // This cell hosts the nested Grdpreguntas grid; everything up to the following CloseTag
         // calls builds and emits that grid.
         GrdencuestaRow.AddColumnProperties("subfile", -1, isAjaxCallMode(), new Object[] {"GrdpreguntasContainer"});
         // In AJAX call mode a new grid object is created for each outer row; otherwise the
         // existing container is cleared and reused, so no rows from the previous outer row remain
         // in it.
         if ( isAjaxCallMode( ) )
         {
            GrdpreguntasContainer = new GXWebGrid( context);
         }
         else
         {
            GrdpreguntasContainer.Clear();
         }
         GrdpreguntasContainer.SetIsFreestyle(true);
         GrdpreguntasContainer.SetWrapped(nGXWrapped);
         // In wrapped mode this opens a div and a full-width FreeStyleGrid table in HTML, with
         // cellpadding 1, cellspacing 2 and rules none; the table is closed after RFCM7.
         if ( GrdpreguntasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"GrdpreguntasContainerDivS"+"\" gxgridid=\"250\">") ;
            sStyleString = "";
            // The width is written as a percentage, producing " width: 100%;".
            sStyleString = sStyleString + " width: " + StringUtil.LTrim( StringUtil.Str( (decimal)(Convert.ToDecimal(100)), 10, 0))+"%;";
            GxWebStd.gx_table_start( context, subGrdpreguntas_Internalname, subGrdpreguntas_Internalname, "", "FreeStyleGrid", 0, "", "", 1, 2, sStyleString, "none", 0) ;
            GrdpreguntasContainer.AddObjectProperty("GridName", "Grdpreguntas");
         }
         else
         {
            // In unwrapped mode the grid is described by properties instead, which are later
            // serialized with ToJavascriptSource; Borderwidth and Width appear twice, first as
            // fixed values and then from the subGrdpreguntas fields.
            if ( isAjaxCallMode( ) )
            {
               GrdpreguntasContainer = new GXWebGrid( context);
            }
            else
            {
               GrdpreguntasContainer.Clear();
            }
            GrdpreguntasContainer.SetIsFreestyle(true);
            GrdpreguntasContainer.SetWrapped(nGXWrapped);
            GrdpreguntasContainer.AddObjectProperty("GridName", "Grdpreguntas");
            // NToC formats with '.' as the decimal point and no fractional digits, so numeric
            // properties become fixed strings such as "16777215".
            GrdpreguntasContainer.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdpreguntas_Backcolor), 9, 0, ".", "")));
            GrdpreguntasContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrdpreguntasContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(Convert.ToDecimal(100)), 9, 0, ".", "")));
            GrdpreguntasContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
            GrdpreguntasContainer.AddObjectProperty("Class", "FreeStyleGrid");
            GrdpreguntasContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            GrdpreguntasContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
            GrdpreguntasContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdpreguntas_Backcolorstyle), 1, 0, ".", "")));
            GrdpreguntasContainer.AddObjectProperty("Backcolorodd", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdpreguntas_Backcolorodd), 9, 0, ".", "")));
            GrdpreguntasContainer.AddObjectProperty("Backcoloreven", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdpreguntas_Backcoloreven), 9, 0, ".", "")));
            GrdpreguntasContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdpreguntas_Borderwidth), 4, 0, ".", "")));
            GrdpreguntasContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdpreguntas_Width), 9, 0, ".", "")));
            GrdpreguntasContainer.AddObjectProperty("CmpContext", "");
            GrdpreguntasContainer.AddObjectProperty("InMasterPage", "false");
            // Columns are registered in a fixed order. Most carry no properties; the ones below
            // carry the reactivo description, the answer radio with its Enabled flag, and
            // FormularioAreaReactivo, its tipo combo and FormularioArea with their Visible or
            // Enabled flags.
            GrdpreguntasColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdpreguntasContainer.AddColumnProperties(GrdpreguntasColumn);
            GrdpreguntasColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdpreguntasContainer.AddColumnProperties(GrdpreguntasColumn);
            GrdpreguntasColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdpreguntasColumn.AddObjectProperty("Value", A585FormularioAreaReactivoDescripcion);
            GrdpreguntasContainer.AddColumnProperties(GrdpreguntasColumn);
            GrdpreguntasColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdpreguntasContainer.AddColumnProperties(GrdpreguntasColumn);
            GrdpreguntasColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdpreguntasContainer.AddColumnProperties(GrdpreguntasColumn);
            GrdpreguntasColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdpreguntasContainer.AddColumnProperties(GrdpreguntasColumn);
            GrdpreguntasColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdpreguntasContainer.AddColumnProperties(GrdpreguntasColumn);
            GrdpreguntasColumn = GXWebColumn.GetNew(isAjaxCallMode());
            // The radio value is AV40RespuestaId with trailing blanks trimmed; Enabled is
            // radavRespuestaid.Enabled written as a number of up to 5 digits.
            GrdpreguntasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV40RespuestaId));
            GrdpreguntasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(radavRespuestaid.Enabled), 5, 0, ".", "")));
            GrdpreguntasContainer.AddColumnProperties(GrdpreguntasColumn);
            GrdpreguntasColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdpreguntasContainer.AddColumnProperties(GrdpreguntasColumn);
            GrdpreguntasColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdpreguntasContainer.AddColumnProperties(GrdpreguntasColumn);
            GrdpreguntasColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdpreguntasContainer.AddColumnProperties(GrdpreguntasColumn);
            GrdpreguntasColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdpreguntasContainer.AddColumnProperties(GrdpreguntasColumn);
            GrdpreguntasColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdpreguntasContainer.AddColumnProperties(GrdpreguntasColumn);
            GrdpreguntasColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdpreguntasContainer.AddColumnProperties(GrdpreguntasColumn);
            GrdpreguntasColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdpreguntasColumn.AddObjectProperty("Value", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV58FormularioAreaReactivo), 4, 0, ".", "")));
            GrdpreguntasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavFormularioareareactivo_Visible), 5, 0, ".", "")));
            GrdpreguntasContainer.AddColumnProperties(GrdpreguntasColumn);
            GrdpreguntasColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdpreguntasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV88FormularioAreaReactivoTipo));
            GrdpreguntasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(cmbavFormularioareareactivotipo.Visible), 5, 0, ".", "")));
            GrdpreguntasContainer.AddColumnProperties(GrdpreguntasColumn);
            GrdpreguntasColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdpreguntasColumn.AddObjectProperty("Value", StringUtil.RTrim( AV57FormularioArea));
            GrdpreguntasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavFormularioarea_Enabled), 5, 0, ".", "")));
            GrdpreguntasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavFormularioarea_Visible), 5, 0, ".", "")));
            GrdpreguntasContainer.AddColumnProperties(GrdpreguntasColumn);
            GrdpreguntasColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdpreguntasContainer.AddColumnProperties(GrdpreguntasColumn);
            // Selection and hover are switched on with colors from the subGrdpreguntas fields;
            // Allowcollapsing maps 1 to "true" and any other value to "false".
            GrdpreguntasContainer.AddObjectProperty("Allowselection", "true");
            GrdpreguntasContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdpreguntas_Selectioncolor), 9, 0, ".", "")));
            GrdpreguntasContainer.AddObjectProperty("Allowhover", "true");
            GrdpreguntasContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdpreguntas_Hoveringcolor), 9, 0, ".", "")));
            GrdpreguntasContainer.AddObjectProperty("Allowcollapsing", (subGrdpreguntas_Allowcollapsing==1) ? "true" : "false");
            GrdpreguntasContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdpreguntas_Collapsed), 9, 0, ".", "")));
         }
         // nRC_Grdpreguntas is derived from nGXsfl_250_idx only after RFCM7 returns, so RFCM7 must
         // stay before the next line.
         RFCM7( ) ;
         // The count is one less than the nested index: if nGXsfl_250_idx stands at 5 after RFCM7,
         // nRC_Grdpreguntas is 4.
         nRC_Grdpreguntas = (short)(nGXsfl_250_idx-1);
         // Adding the outer index as a suffix gives each outer row its own field, for example
         // "nRC_Grdpreguntas_0003" for row 3; without the suffix every outer row would emit the
         // same field name.
         GXCCtl = "nRC_Grdpreguntas_" + sGXsfl_240_idx;
         // Here the decimal point comes from the context's language property instead of a fixed
         // '.'.
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grdpreguntas), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         // A wrapped nested grid only needs its table closed, while an unwrapped grid passes its
         // definition and values through hidden fields.
         if ( GrdpreguntasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</table>") ;
         }
         else
         {
            // The serialized grid definition goes into GrdpreguntasContainerData_ plus the row
            // suffix; in AJAX call mode the grid is also attached to the outer row object.
            GxWebStd.gx_hidden_field( context, "GrdpreguntasContainerData"+"_"+sGXsfl_240_idx, GrdpreguntasContainer.ToJavascriptSource());
            if ( isAjaxCallMode( ) )
            {
               GrdencuestaRow.AddGrid("Grdpreguntas", GrdpreguntasContainer);
            }
            // Grid values go into GrdpreguntasContainerDataV_ plus the row suffix: through
            // gx_hidden_field for AJAX requests, and otherwise as a literal hidden input whose
            // value sits in single quotes.
            if ( context.isAjaxRequest( ) )
            {
               GxWebStd.gx_hidden_field( context, "GrdpreguntasContainerDataV"+"_"+sGXsfl_240_idx, GrdpreguntasContainer.GridValuesHidden());
            }
            else
            {
               context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrdpreguntasContainerDataV"+"_"+sGXsfl_240_idx+"\" value='"+GrdpreguntasContainer.GridValuesHidden()+"'>") ;
            }
         }
         // In wrapped mode this closes the cell and row holding Grdpreguntas before the notes cell
         // is opened.
         if ( GrdencuestaContainer.GetWrapped() == 1 )
         {
            GrdencuestaContainer.CloseTag("cell");
         }
         if ( GrdencuestaContainer.GetWrapped() == 1 )
         {
            GrdencuestaContainer.CloseTag("row");
         }
         GrdencuestaRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"",subGrdencuesta_Linesclass,""});
         GrdencuestaRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"",""});
         // The last cell hosts the nested Grdnotas grid, built the same way as Grdpreguntas but
         // with a white border color and three columns, of which only the third carries a value,
         // A1950FormularioAreaNotas.
         GrdencuestaRow.AddColumnProperties("subfile", -1, isAjaxCallMode(), new Object[] {"GrdnotasContainer"});
         if ( isAjaxCallMode( ) )
         {
            GrdnotasContainer = new GXWebGrid( context);
         }
         else
         {
            GrdnotasContainer.Clear();
         }
         GrdnotasContainer.SetIsFreestyle(true);
         GrdnotasContainer.SetWrapped(nGXWrapped);
         if ( GrdnotasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<div id=\""+"GrdnotasContainerDivS"+"\" gxgridid=\"271\">") ;
            sStyleString = "";
            // The border color comes from BuildHTMLColor(0xFFFFFF) and is followed by the 100%
            // width in the table style.
            if ( StringUtil.StrCmp(context.BuildHTMLColor( 0xFFFFFF)+";", "") != 0 )
            {
               sStyleString = sStyleString + " border-color: " + context.BuildHTMLColor( 0xFFFFFF)+";";
            }
            sStyleString = sStyleString + " width: " + StringUtil.LTrim( StringUtil.Str( (decimal)(Convert.ToDecimal(100)), 10, 0))+"%;";
            GxWebStd.gx_table_start( context, subGrdnotas_Internalname, subGrdnotas_Internalname, "", "FreeStyleGrid", 0, "", "", 1, 2, sStyleString, "none", 0) ;
            GrdnotasContainer.AddObjectProperty("GridName", "Grdnotas");
         }
         else
         {
            if ( isAjaxCallMode( ) )
            {
               GrdnotasContainer = new GXWebGrid( context);
            }
            else
            {
               GrdnotasContainer.Clear();
            }
            GrdnotasContainer.SetIsFreestyle(true);
            GrdnotasContainer.SetWrapped(nGXWrapped);
            GrdnotasContainer.AddObjectProperty("GridName", "Grdnotas");
            // Bordercolor, Borderwidth and Width are each listed twice, fixed values first and
            // then the subGrdnotas fields.
            GrdnotasContainer.AddObjectProperty("Backcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdnotas_Backcolor), 9, 0, ".", "")));
            GrdnotasContainer.AddObjectProperty("Bordercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(0xFFFFFF), 9, 0, ".", "")));
            GrdnotasContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(0), 4, 0, ".", "")));
            GrdnotasContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(Convert.ToDecimal(100)), 9, 0, ".", "")));
            GrdnotasContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
            GrdnotasContainer.AddObjectProperty("Class", "FreeStyleGrid");
            GrdnotasContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
            GrdnotasContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
            GrdnotasContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdnotas_Backcolorstyle), 1, 0, ".", "")));
            GrdnotasContainer.AddObjectProperty("Backcolorodd", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdnotas_Backcolorodd), 9, 0, ".", "")));
            GrdnotasContainer.AddObjectProperty("Backcoloreven", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdnotas_Backcoloreven), 9, 0, ".", "")));
            GrdnotasContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdnotas_Borderwidth), 4, 0, ".", "")));
            GrdnotasContainer.AddObjectProperty("Bordercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdnotas_Bordercolor), 9, 0, ".", "")));
            GrdnotasContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdnotas_Width), 9, 0, ".", "")));
            GrdnotasContainer.AddObjectProperty("CmpContext", "");
            GrdnotasContainer.AddObjectProperty("InMasterPage", "false");
            GrdnotasColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdnotasContainer.AddColumnProperties(GrdnotasColumn);
            GrdnotasColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdnotasContainer.AddColumnProperties(GrdnotasColumn);
            GrdnotasColumn = GXWebColumn.GetNew(isAjaxCallMode());
            GrdnotasColumn.AddObjectProperty("Value", StringUtil.RTrim( A1950FormularioAreaNotas));
            GrdnotasContainer.AddColumnProperties(GrdnotasColumn);
            // Selection, hover and collapsing follow the same rules as Grdpreguntas, using the
            // subGrdnotas fields.
            GrdnotasContainer.AddObjectProperty("Allowselection", "true");
            GrdnotasContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdnotas_Selectioncolor), 9, 0, ".", "")));
            GrdnotasContainer.AddObjectProperty("Allowhover", "true");
            GrdnotasContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdnotas_Hoveringcolor), 9, 0, ".", "")));
            GrdnotasContainer.AddObjectProperty("Allowcollapsing", (subGrdnotas_Allowcollapsing==1) ? "true" : "false");
            GrdnotasContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdnotas_Collapsed), 9, 0, ".", "")));
         }
         // RFCM30 has the same place for the notes grid that RFCM7 has for the questions grid;
         // nGXsfl_271_idx is read only after it returns.
         RFCM30( ) ;
         // The same derivation applies here: a nested index of 3 gives an nRC_Grdnotas of 2.
         nRC_Grdnotas = (short)(nGXsfl_271_idx-1);
         GXCCtl = "nRC_Grdnotas_" + sGXsfl_240_idx;
         GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grdnotas), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
         if ( GrdnotasContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</table>") ;
         }
         else
         {
            // These hidden field names also end in the outer row suffix, for example
            // GrdnotasContainerData_0003 and GrdnotasContainerDataV_0003.
            GxWebStd.gx_hidden_field( context, "GrdnotasContainerData"+"_"+sGXsfl_240_idx, GrdnotasContainer.ToJavascriptSource());
            if ( isAjaxCallMode( ) )
            {
               GrdencuestaRow.AddGrid("Grdnotas", GrdnotasContainer);
            }
            if ( context.isAjaxRequest( ) )
            {
               GxWebStd.gx_hidden_field( context, "GrdnotasContainerDataV"+"_"+sGXsfl_240_idx, GrdnotasContainer.GridValuesHidden());
            }
            else
            {
               context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+"GrdnotasContainerDataV"+"_"+sGXsfl_240_idx+"\" value='"+GrdnotasContainer.GridValuesHidden()+"'>") ;
            }
         }
         if ( GrdencuestaContainer.GetWrapped() == 1 )
         {
            GrdencuestaContainer.CloseTag("cell");
         }
         if ( GrdencuestaContainer.GetWrapped() == 1 )
         {
            GrdencuestaContainer.CloseTag("row");
         }
         // Only wrapped mode writes the closing </tr>, which matches the <tr> opened near the
         // start of the method.
         if ( GrdencuestaContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlTextNl( "</tr>") ;
         }
         // The row is added to the outer container only after all its cells and both nested grids
         // are on it.
         GrdencuestaContainer.AddRow(GrdencuestaRow);
         // The index advances here. When subGrdencuesta_Islastpage is 1 and the next index would
         // exceed the records per page, it wraps to 1; otherwise it grows by one. With 10 records
         // per page, index 10 becomes 1 on the last page and 11 on any other page.
         nGXsfl_240_idx = (short)(((subGrdencuesta_Islastpage==1)&&(nGXsfl_240_idx+1>subGrdencuesta_Recordsperpage( )) ? 1 : nGXsfl_240_idx+1));
         // This is the four-digit, zero-padded form used in control and field names, so index 7
         // becomes "0007".
         sGXsfl_240_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_240_idx), 4, 0), 4, "0");
         // The internal names are rebuilt for the next row so that its controls get their own IDs,
         // for example FORMULARIOAREADESCRIPCION_0008; the two nested grid names change the same
         // way.
         edtFormularioAreaDescripcion_Internalname = "FORMULARIOAREADESCRIPCION_"+sGXsfl_240_idx;
         subGrdnotas_Internalname = "GRDNOTAS_"+sGXsfl_240_idx;
         subGrdpreguntas_Internalname = "GRDPREGUNTAS_"+sGXsfl_240_idx;
      }
	}
}
