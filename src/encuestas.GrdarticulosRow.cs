/*
 * Renders one row of the Grdarticulos grid, which sits inside another grid whose row index is
 * sGXsfl_327_idx. It first picks the row's CSS class and background colour from
 * subGrdarticulos_Backcolorstyle. It then adds seven edit controls to GrdarticulosRow in five
 * cells, two of them inside per-row nested tables, and commits the row to GrdarticulosContainer.
 * The row index nGXsfl_355_idx, its string form sGXsfl_355_idx and the seven *_Internalname fields
 * are shared state. Each call uses the values already set for the current row, then advances them
 * for the next call, so the caller must set them before the first row.
 */
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
namespace GeneXus.Programs {
   public partial class encuestas : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Called once per grid row; each call reads the current row index and leaves the index and
      /// control names pointing at the next row.
      /// </summary>
      protected void sendrow_35514( )
      {
         WBCM0( ) ;
         // Every AddColumnProperties call below writes into this row object until AddRow commits
         // it to the container at the end.
         GrdarticulosRow = GXWebRow.GetNew(context,GrdarticulosContainer);
         // Backcolorstyle 0 sets only a class, 1 uses one colour for all rows, 2 uses white for
         // all rows, and 3 alternates by row index. Linesclass is only reassigned when
         // subGrdarticulos_Class is non-empty; otherwise it keeps whatever value it already had.
         if ( ( subGrdarticulos_Backcolorstyle == 0 ) )
         {
            subGrdarticulos_Backstyle = 0;
            if ( StringUtil.StrCmp(subGrdarticulos_Class, "") != 0 )
            {
               subGrdarticulos_Linesclass = subGrdarticulos_Class+"Odd";
            }
         }
         else if ( ( subGrdarticulos_Backcolorstyle == 1 ) )
         {
            subGrdarticulos_Backstyle = 0;
            subGrdarticulos_Backcolor = subGrdarticulos_Allbackcolor;
            // Sends the colour to the client as decimal text, e.g. Allbackcolor 0xFFFFFF is sent
            // as "16777215".
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GrdarticulosContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrdarticulos_Backcolor), 9, 0)));
            if ( StringUtil.StrCmp(subGrdarticulos_Class, "") != 0 )
            {
               subGrdarticulos_Linesclass = subGrdarticulos_Class+"Uniform";
            }
         }
         else if ( ( subGrdarticulos_Backcolorstyle == 2 ) )
         {
            subGrdarticulos_Backstyle = 1;
            if ( StringUtil.StrCmp(subGrdarticulos_Class, "") != 0 )
            {
               subGrdarticulos_Linesclass = subGrdarticulos_Class+"Odd";
            }
            subGrdarticulos_Backcolor = 0xFFFFFF;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GrdarticulosContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrdarticulos_Backcolor), 9, 0)));
         }
         else if ( ( subGrdarticulos_Backcolorstyle == 3 ) )
         {
            subGrdarticulos_Backstyle = 1;
            // Even indexes get colour 0x0 and class suffix "Even", odd ones 0xFFFFFF and "Odd";
            // e.g. index 4 gives "Even" and index 5 gives "Odd".
            if ( ( ((int)((nGXsfl_355_idx) % (2))) == 0 ) )
            {
               subGrdarticulos_Backcolor = 0x0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GrdarticulosContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrdarticulos_Backcolor), 9, 0)));
               if ( StringUtil.StrCmp(subGrdarticulos_Class, "") != 0 )
               {
                  subGrdarticulos_Linesclass = subGrdarticulos_Class+"Even";
               }
            }
            else
            {
               subGrdarticulos_Backcolor = 0xFFFFFF;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GrdarticulosContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrdarticulos_Backcolor), 9, 0)));
               if ( StringUtil.StrCmp(subGrdarticulos_Class, "") != 0 )
               {
                  subGrdarticulos_Linesclass = subGrdarticulos_Class+"Odd";
               }
            }
         }
         // Only in wrapped mode is raw <tr> markup written; the gxrow attribute carries the
         // composite row index string so the client can tell rows apart.
         if ( GrdarticulosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "<tr"+" class=\""+subGrdarticulos_Linesclass+"\""+" style=\""+""+"\""+" gxrow=\""+sGXsfl_355_idx+"\">") ;
         }
         // Opens the row with the class chosen above; it is closed by the CloseTag("row") just
         // before </tr>.
         GrdarticulosRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"", subGrdarticulos_Linesclass, ""});
         // This 120px cell holds the first three edits (id, tipo id, clase) and is closed only
         // after the third one.
         GrdarticulosRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", " style=\"width:120px\""});
         // Focus, change and blur handlers are attached only when the control is both enabled and
         // visible; otherwise a blank placeholder is used, so a disabled field raises no client
         // events.
         TempTags = " " + ((edtavPrendaid_Enabled!=0&&edtavPrendaid_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 358,'',false,'"+sGXsfl_355_idx+"',355)\"" : " ");
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // The value goes in twice: raw via NToC with the session's decimal point, and formatted
         // with picture "ZZZ9". The formatted text is left-trimmed only when the field is enabled,
         // so a disabled field keeps the padding that Format produces. The blur handler validates
         // the input as an integer before firing the blur event.
         GrdarticulosRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {edtavPrendaid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV106PrendaId), 4, 0, context.GetLanguageProperty( "decimal_point"), "")),((edtavPrendaid_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV106PrendaId), "ZZZ9")) : context.localUtil.Format( (decimal)(AV106PrendaId), "ZZZ9")),TempTags+((edtavPrendaid_Enabled!=0&&edtavPrendaid_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavPrendaid_Enabled!=0&&edtavPrendaid_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onblur(358);\"" : " "),"","","","",edtavPrendaid_Jsonclick,(short)0,ClassString,StyleString,ROClassString,edtavPrendaid_Visible,edtavPrendaid_Enabled,(short)0,(short)4,"chr",(short)1,"row",(short)4,(short)0,(short)0,(short)355,(short)1,(short)1,true,"right"});
         TempTags = " " + ((edtavMarcaprendatipoid_Enabled!=0&&edtavMarcaprendatipoid_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 359,'',false,'"+sGXsfl_355_idx+"',355)\"" : " ");
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         GrdarticulosRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {edtavMarcaprendatipoid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV107MarcaPrendaTipoId), 4, 0, context.GetLanguageProperty( "decimal_point"), "")),((edtavMarcaprendatipoid_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV107MarcaPrendaTipoId), "ZZZ9")) : context.localUtil.Format( (decimal)(AV107MarcaPrendaTipoId), "ZZZ9")),TempTags+((edtavMarcaprendatipoid_Enabled!=0&&edtavMarcaprendatipoid_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavMarcaprendatipoid_Enabled!=0&&edtavMarcaprendatipoid_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onblur(359);\"" : " "),"","","","",edtavMarcaprendatipoid_Jsonclick,(short)0,ClassString,StyleString,ROClassString,edtavMarcaprendatipoid_Visible,edtavMarcaprendatipoid_Enabled,(short)0,(short)4,"chr",(short)1,"row",(short)4,(short)0,(short)0,(short)355,(short)1,(short)1,true,"right"});
         TempTags = " " + ((edtavMarcaprendatipoclase_Enabled!=0&&edtavMarcaprendatipoclase_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 360,'',false,'"+sGXsfl_355_idx+"',355)\"" : " ");
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // Text value is right-trimmed and has no separate formatted form. The visible argument is
         // the constant 1, not edtavMarcaprendatipoclase_Visible, although the handlers in
         // TempTags still depend on that field.
         GrdarticulosRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {edtavMarcaprendatipoclase_Internalname,StringUtil.RTrim( AV108MarcaPrendaTipoClase),"",TempTags+((edtavMarcaprendatipoclase_Enabled!=0&&edtavMarcaprendatipoclase_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavMarcaprendatipoclase_Enabled!=0&&edtavMarcaprendatipoclase_Visible!=0) ? " onblur=\";"+"gx.evt.onblur(360);\"" : " "),"","","","",edtavMarcaprendatipoclase_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)1,edtavMarcaprendatipoclase_Enabled,(short)0,(short)120,"px",(short)1,"row",(short)80,(short)0,(short)0,(short)355,(short)1,(short)1,true,"center"});
         // Cells are closed explicitly only in wrapped mode; in the other mode the row object
         // handles the structure.
         if ( GrdarticulosContainer.GetWrapped() == 1 )
         {
            GrdarticulosContainer.CloseTag("cell");
         }
         // Second cell, 350px wide, holds only the description edit.
         GrdarticulosRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", " style=\"width:350px\""});
         TempTags = " " + ((edtavMarcaprendatipodescripcion_Enabled!=0&&edtavMarcaprendatipodescripcion_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 362,'',false,'"+sGXsfl_355_idx+"',355)\"" : " ");
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // Same pattern as the clase edit: the text is right-trimmed, there is no formatted
         // variant, and visibility is the constant 1.
         GrdarticulosRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {edtavMarcaprendatipodescripcion_Internalname,StringUtil.RTrim( AV109MarcaPrendaTipoDescripcion),"",TempTags+((edtavMarcaprendatipodescripcion_Enabled!=0&&edtavMarcaprendatipodescripcion_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavMarcaprendatipodescripcion_Enabled!=0&&edtavMarcaprendatipodescripcion_Visible!=0) ? " onblur=\";"+"gx.evt.onblur(362);\"" : " "),"","","","",edtavMarcaprendatipodescripcion_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)1,edtavMarcaprendatipodescripcion_Enabled,(short)0,(short)80,"chr",(short)1,"row",(short)80,(short)0,(short)0,(short)355,(short)1,(short)1,true,"left"});
         if ( GrdarticulosContainer.GetWrapped() == 1 )
         {
            GrdarticulosContainer.CloseTag("cell");
         }
         // Alignment comes from the context's CSS property lookup, with "center" passed as the
         // value.
         GrdarticulosRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", " style=\"text-align:"+context.GetCssProperty("Align", "center")+";width:70px\""});
         TempTags = " " + ((edtavCinepmodelototal_Enabled!=0&&edtavCinepmodelototal_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 364,'',false,'"+sGXsfl_355_idx+"',355)\"" : " ");
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // Ten-digit picture "ZZZZZZZZZ9". Unlike the four-digit ids, the formatted text is always
         // left-trimmed regardless of Enabled.
         GrdarticulosRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {edtavCinepmodelototal_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV110CinePmodeloTotal), 10, 0, context.GetLanguageProperty( "decimal_point"), "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV110CinePmodeloTotal), "ZZZZZZZZZ9")),TempTags+((edtavCinepmodelototal_Enabled!=0&&edtavCinepmodelototal_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavCinepmodelototal_Enabled!=0&&edtavCinepmodelototal_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onblur(364);\"" : " "),"","","","",edtavCinepmodelototal_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)1,edtavCinepmodelototal_Enabled,(short)1,(short)60,"px",(short)1,"row",(short)10,(short)0,(short)0,(short)355,(short)1,(short)-1,true,"right"});
         if ( GrdarticulosContainer.GetWrapped() == 1 )
         {
            GrdarticulosContainer.CloseTag("cell");
         }
         GrdarticulosRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", " style=\"text-align:"+context.GetCssProperty("Align", "center")+";width:70px\""});
         // The nested table id is suffixed with the row index so that every row gets its own table
         // element. Its visibility comes from the single field tblTblnecesidad2_Visible, so it is
         // the same for all rows rendered while that field holds the same value.
         GrdarticulosRow.AddColumnProperties("table", -1, isAjaxCallMode(), new Object[] {tblTblnecesidad2_Internalname+"_"+sGXsfl_355_idx, tblTblnecesidad2_Visible, "Table", "", "", "", "", "", "", (short)0, (short)0, "", "", "", "px", "px"});
         GrdarticulosRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"", "", ""});
         GrdarticulosRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", ""});
         TempTags = " " + ((edtavCinepmodelonecesidad_Enabled!=0&&edtavCinepmodelonecesidad_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 369,'',false,'"+sGXsfl_355_idx+"',355)\"" : " ");
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // Edit for the necidad value inside the nested table, using the same ten-digit integer
         // picture as the total.
         GrdarticulosRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {edtavCinepmodelonecesidad_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV146CinePmodeloNecesidad), 10, 0, context.GetLanguageProperty( "decimal_point"), "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV146CinePmodeloNecesidad), "ZZZZZZZZZ9")),TempTags+((edtavCinepmodelonecesidad_Enabled!=0&&edtavCinepmodelonecesidad_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavCinepmodelonecesidad_Enabled!=0&&edtavCinepmodelonecesidad_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onblur(369);\"" : " "),"","","","",edtavCinepmodelonecesidad_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)1,edtavCinepmodelonecesidad_Enabled,(short)1,(short)60,"px",(short)1,"row",(short)10,(short)0,(short)0,(short)355,(short)1,(short)-1,true,"right"});
         // These four closes undo, in reverse order, the cell, row, table and outer cell opened
         // for the necesidad column; changing their order would produce mismatched markup in
         // wrapped mode.
         if ( GrdarticulosContainer.GetWrapped() == 1 )
         {
            GrdarticulosContainer.CloseTag("cell");
         }
         if ( GrdarticulosContainer.GetWrapped() == 1 )
         {
            GrdarticulosContainer.CloseTag("row");
         }
         if ( GrdarticulosContainer.GetWrapped() == 1 )
         {
            GrdarticulosContainer.CloseTag("table");
         }
         if ( GrdarticulosContainer.GetWrapped() == 1 )
         {
            GrdarticulosContainer.CloseTag("cell");
         }
         // Fifth cell, built like the fourth, wrapping the inventario edit in its own per-row
         // nested table.
         GrdarticulosRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", " style=\"text-align:"+context.GetCssProperty("Align", "center")+";width:70px\""});
         // Uses tblTblcantidad2_Visible for this table's visibility, separate from the necesidad
         // table.
         GrdarticulosRow.AddColumnProperties("table", -1, isAjaxCallMode(), new Object[] {tblTblcantidad2_Internalname+"_"+sGXsfl_355_idx, tblTblcantidad2_Visible, "Table", "", "", "", "", "", "", (short)0, (short)0, "", "", "", "px", "px"});
         GrdarticulosRow.AddColumnProperties("row", -1, isAjaxCallMode(), new Object[] {"", "", ""});
         GrdarticulosRow.AddColumnProperties("cell", -1, isAjaxCallMode(), new Object[] {"", ""});
         TempTags = " " + ((edtavCinepmodeloinventario_Enabled!=0&&edtavCinepmodeloinventario_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 374,'',false,'"+sGXsfl_355_idx+"',355)\"" : " ");
         ClassString = "Attribute";
         StyleString = "";
         ROClassString = ClassString;
         // Inventario edit, with the same picture and handlers as necesidad.
         GrdarticulosRow.AddColumnProperties("edit", 1, isAjaxCallMode(), new Object[] {edtavCinepmodeloinventario_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV147CinePmodeloInventario), 10, 0, context.GetLanguageProperty( "decimal_point"), "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV147CinePmodeloInventario), "ZZZZZZZZZ9")),TempTags+((edtavCinepmodeloinventario_Enabled!=0&&edtavCinepmodeloinventario_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavCinepmodeloinventario_Enabled!=0&&edtavCinepmodeloinventario_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,gx.thousandSeparator);"+";gx.evt.onblur(374);\"" : " "),"","","","",edtavCinepmodeloinventario_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)1,edtavCinepmodeloinventario_Enabled,(short)0,(short)60,"px",(short)1,"row",(short)10,(short)0,(short)0,(short)355,(short)1,(short)-1,true,"right"});
         // Closes the inventario cell, row, table and outer cell, mirroring how they were opened.
         if ( GrdarticulosContainer.GetWrapped() == 1 )
         {
            GrdarticulosContainer.CloseTag("cell");
         }
         if ( GrdarticulosContainer.GetWrapped() == 1 )
         {
            GrdarticulosContainer.CloseTag("row");
         }
         if ( GrdarticulosContainer.GetWrapped() == 1 )
         {
            GrdarticulosContainer.CloseTag("table");
         }
         if ( GrdarticulosContainer.GetWrapped() == 1 )
         {
            GrdarticulosContainer.CloseTag("cell");
         }
         // Closes the row opened with the lines class near the start of the method.
         if ( GrdarticulosContainer.GetWrapped() == 1 )
         {
            GrdarticulosContainer.CloseTag("row");
         }
         if ( GrdarticulosContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlTextNl( "</tr>") ;
         }
         // Commits the finished row; after this the row object is not touched again in this call.
         GrdarticulosContainer.AddRow(GrdarticulosRow);
         // Advances the index, wrapping to 1 only on the last page when the next index would
         // exceed records per page. For example, with 10 records per page on the last page, index
         // 10 becomes 1, while on other pages it becomes 11.
         nGXsfl_355_idx = (short)(((subGrdarticulos_Islastpage==1)&&(nGXsfl_355_idx+1>subGrdarticulos_Recordsperpage( )) ? 1 : nGXsfl_355_idx+1));
         // Builds the composite index as the four-digit zero-padded inner index followed by the
         // outer grid's index string. For example, inner index 3 with an outer string "0002" gives
         // "00030002".
         sGXsfl_355_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_355_idx), 4, 0), 4, "0") + sGXsfl_327_idx;
         // The control names are rebuilt from the new index so that the next call renders controls
         // whose names, such as "vPRENDAID_" plus the index, are unique per row.
         edtavPrendaid_Internalname = "vPRENDAID_"+sGXsfl_355_idx;
         edtavMarcaprendatipoid_Internalname = "vMARCAPRENDATIPOID_"+sGXsfl_355_idx;
         edtavMarcaprendatipoclase_Internalname = "vMARCAPRENDATIPOCLASE_"+sGXsfl_355_idx;
         edtavMarcaprendatipodescripcion_Internalname = "vMARCAPRENDATIPODESCRIPCION_"+sGXsfl_355_idx;
         edtavCinepmodelototal_Internalname = "vCINEPMODELOTOTAL_"+sGXsfl_355_idx;
         edtavCinepmodelonecesidad_Internalname = "vCINEPMODELONECESIDAD_"+sGXsfl_355_idx;
         edtavCinepmodeloinventario_Internalname = "vCINEPMODELOINVENTARIO_"+sGXsfl_355_idx;
         /* End function sendrow_35514 */
      }

   }

}
