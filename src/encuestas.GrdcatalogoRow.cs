/*
 * Renders one row of the catalog grid and then moves the shared row counter on to the next row. It
 * picks the row's CSS class and back color from the grid's back-color style. When the container is
 * wrapped it writes raw row and cell HTML. For each column it adds the column's properties to a
 * new row object and then appends that row to the container. Last, it advances nGXsfl_130_idx and
 * its 4-digit string form sGXsfl_130_idx, and renames every control for that index, so each call
 * builds on the state the previous call left behind.
 */
using System;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;

namespace GeneXus.Programs {
   public partial class encuestas : GXHttpHandler, IRequiresSessionState
   {
      protected void sendrow_1304( )
      {
            // WBCM0 runs before the row object is created, so any work it does is in place before
            // this row's columns are added.
            WBCM0( ) ;
            GrdcatalogoRow = GXWebRow.GetNew(context,GrdcatalogoContainer);
            // Backcolorstyle selects the striping scheme, 0 to 3. Any other value assigns nothing
            // here, so Backstyle, Backcolor and Linesclass keep whatever the previous row left.
            if ( subGrdcatalogo_Backcolorstyle == 0 )
            {
               subGrdcatalogo_Backstyle = 0;
               // Linesclass is set only when a base class exists. With an empty Class the row
               // reuses the previous Linesclass value.
               if ( StringUtil.StrCmp(subGrdcatalogo_Class, "") != 0 )
               {
                  subGrdcatalogo_Linesclass = subGrdcatalogo_Class+"Odd";
               }
            }
            else if ( subGrdcatalogo_Backcolorstyle == 1 )
            {
               subGrdcatalogo_Backstyle = 0;
               subGrdcatalogo_Backcolor = subGrdcatalogo_Allbackcolor;
               // The color goes to the client as a left-trimmed decimal string of up to 9 digits,
               // so the container div on the page shows the same value as the server.
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GrdcatalogoContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrdcatalogo_Backcolor), 9, 0)));
               if ( StringUtil.StrCmp(subGrdcatalogo_Class, "") != 0 )
               {
                  subGrdcatalogo_Linesclass = subGrdcatalogo_Class+"Uniform";
               }
            }
            else if ( subGrdcatalogo_Backcolorstyle == 2 )
            {
               subGrdcatalogo_Backstyle = 1;
               if ( StringUtil.StrCmp(subGrdcatalogo_Class, "") != 0 )
               {
                  subGrdcatalogo_Linesclass = subGrdcatalogo_Class+"Odd";
               }
               subGrdcatalogo_Backcolor = 0xFFFFFF;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GrdcatalogoContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrdcatalogo_Backcolor), 9, 0)));
            }
            else if ( subGrdcatalogo_Backcolorstyle == 3 )
            {
               subGrdcatalogo_Backstyle = 1;
               // Alternating rows are chosen by parity of the current index. Index 4 gives
               // remainder 0, so it takes the "Even" class and the 0xE7E7E7 value. Index 5 falls
               // to the else branch and takes "Odd" with 0xFFFFFF.
               if ( ((int)((nGXsfl_130_idx) % (2))) == 0 )
               {
                  subGrdcatalogo_Backcolor = 0xE7E7E7;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GrdcatalogoContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrdcatalogo_Backcolor), 9, 0)));
                  if ( StringUtil.StrCmp(subGrdcatalogo_Class, "") != 0 )
                  {
                     subGrdcatalogo_Linesclass = subGrdcatalogo_Class+"Even";
                  }
               }
               else
               {
                  subGrdcatalogo_Backcolor = 0xFFFFFF;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GrdcatalogoContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrdcatalogo_Backcolor), 9, 0)));
                  if ( StringUtil.StrCmp(subGrdcatalogo_Class, "") != 0 )
                  {
                     subGrdcatalogo_Linesclass = subGrdcatalogo_Class+"Odd";
                  }
               }
            }
            // Raw tr and td markup is written only when the container reports wrapped mode 1.
            // Otherwise the row exists only through the column properties added to GrdcatalogoRow.
            if ( GrdcatalogoContainer.GetWrapped() == 1 )
            {
               // The gxrow attribute carries the zero-padded row index, for example "0003", which
               // ties the HTML row to its controls' internal names.
               context.WriteHtmlText( "<tr "+" class=\""+subGrdcatalogo_Linesclass+"\" style=\"\""+" gxrow=\""+sGXsfl_130_idx+"\">") ;
            }
            if ( GrdcatalogoContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
            }
            // Focus, change and blur handlers are attached only when the control is both enabled
            // and visible; otherwise a single space is used. The same number is passed to onfocus
            // and onblur, which pairs the two events for this column. The row index and the grid
            // number 130 are passed as well.
            TempTags = " " + ((edtavGrdanioservicio_Enabled!=0&&edtavGrdanioservicio_Visible!=0)&&(edtavGrdanioservicio_Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 131,'',false,'"+sGXsfl_130_idx+"',130)\"" : " ");
            // The year is sent twice. The first copy is a plain 4-digit number that uses the
            // language's decimal point. The second is the "ZZZ9" display form, which is
            // left-trimmed only when the control is enabled. For example, 7 shows as "7" when
            // enabled and as the padded "ZZZ9" text when read-only. On blur the browser checks the
            // text as an integer with thousand separators.
            ClassString = "Attribute";
            StyleString = "";
            // The read-only class copies the editable class, so a disabled cell keeps the same
            // "Attribute" styling.
            ROClassString = ClassString;
            /* Single line edit */
            GrdcatalogoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavGrdanioservicio_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV141GrdAnioServicio), 4, 0, context.GetLanguageProperty( "decimal_point"), "")),((edtavGrdanioservicio_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV141GrdAnioServicio), "ZZZ9")) : context.localUtil.Format( (decimal)(AV141GrdAnioServicio), "ZZZ9")),(string)(TempTags+((edtavGrdanioservicio_Enabled!=0&&edtavGrdanioservicio_Visible!=0)&&(edtavGrdanioservicio_Enabled!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavGrdanioservicio_Enabled!=0&&edtavGrdanioservicio_Visible!=0)&&(edtavGrdanioservicio_Enabled!=0) ? " onblur=\"gx.num.valid_integer( this,gx.thousandSeparator);;gx.evt.onblur(131);\"" : " ")),"","","","",edtavGrdanioservicio_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,edtavGrdanioservicio_Enabled,(short)0,(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)130,(short)1,(short)1,true,"right"});
            if ( GrdcatalogoContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
            }
            TempTags = " " + ((edtavGrdmesservicio_Enabled!=0&&edtavGrdmesservicio_Visible!=0)&&(edtavGrdmesservicio_Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 132,'',false,'"+sGXsfl_130_idx+"',130)\"" : " ");
            // The month column uses the same 4-digit numeric formatting and integer check on blur
            // as the year.
            ClassString = "Attribute";
            StyleString = "";
            ROClassString = ClassString;
            /* Single line edit */
            GrdcatalogoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavGrdmesservicio_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV140GrdMesServicio), 4, 0, context.GetLanguageProperty( "decimal_point"), "")),((edtavGrdmesservicio_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV140GrdMesServicio), "ZZZ9")) : context.localUtil.Format( (decimal)(AV140GrdMesServicio), "ZZZ9")),(string)(TempTags+((edtavGrdmesservicio_Enabled!=0&&edtavGrdmesservicio_Visible!=0)&&(edtavGrdmesservicio_Enabled!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavGrdmesservicio_Enabled!=0&&edtavGrdmesservicio_Visible!=0)&&(edtavGrdmesservicio_Enabled!=0) ? " onblur=\"gx.num.valid_integer( this,gx.thousandSeparator);;gx.evt.onblur(132);\"" : " ")),"","","","",edtavGrdmesservicio_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,edtavGrdmesservicio_Enabled,(short)0,(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)130,(short)1,(short)1,true,"right"});
            if ( GrdcatalogoContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
            }
            // The survey identifier column follows the numeric pattern: 4 digits, "ZZZ9" display,
            // right aligned, with integer validation on blur.
            TempTags = " " + ((edtavGrdcatencuestaadmid_Enabled!=0&&edtavGrdcatencuestaadmid_Visible!=0)&&(edtavGrdcatencuestaadmid_Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 133,'',false,'"+sGXsfl_130_idx+"',130)\"" : " ");
            ClassString = "Attribute";
            StyleString = "";
            ROClassString = ClassString;
            /* Single line edit */
            GrdcatalogoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavGrdcatencuestaadmid_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV72GrdCatEncuestaAdmId), 4, 0, context.GetLanguageProperty( "decimal_point"), "")),((edtavGrdcatencuestaadmid_Enabled!=0) ? StringUtil.LTrim( context.localUtil.Format( (decimal)(AV72GrdCatEncuestaAdmId), "ZZZ9")) : context.localUtil.Format( (decimal)(AV72GrdCatEncuestaAdmId), "ZZZ9")),(string)(TempTags+((edtavGrdcatencuestaadmid_Enabled!=0&&edtavGrdcatencuestaadmid_Visible!=0)&&(edtavGrdcatencuestaadmid_Enabled!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavGrdcatencuestaadmid_Enabled!=0&&edtavGrdcatencuestaadmid_Visible!=0)&&(edtavGrdcatencuestaadmid_Enabled!=0) ? " onblur=\"gx.num.valid_integer( this,gx.thousandSeparator);;gx.evt.onblur(133);\"" : " ")),"","","","",edtavGrdcatencuestaadmid_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,edtavGrdcatencuestaadmid_Enabled,(short)0,(short)0,"px",(short)17,"px",(short)4,(short)0,(short)0,(short)130,(short)1,(short)1,true,"right"});
            if ( GrdcatalogoContainer.GetWrapped() == 1 )
            {
               // This cell is written with display:none, so the form identifier is present in the
               // row but not visible when wrapped.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
            }
            TempTags = " " + ((edtavGrdformularioid_Enabled!=0&&edtavGrdformularioid_Visible!=0)&&(edtavGrdformularioid_Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 134,'',false,'"+sGXsfl_130_idx+"',130)\"" : " ");
            // The form identifier is a string. It is right-trimmed, has no separate display copy,
            // no validation beyond the blur event, and a length of 50.
            ClassString = "Attribute";
            StyleString = "";
            ROClassString = ClassString;
            /* Single line edit */
            GrdcatalogoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavGrdformularioid_Internalname,StringUtil.RTrim( AV75GrdFormularioId),"",(string)(TempTags+((edtavGrdformularioid_Enabled!=0&&edtavGrdformularioid_Visible!=0)&&(edtavGrdformularioid_Enabled!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavGrdformularioid_Enabled!=0&&edtavGrdformularioid_Visible!=0)&&(edtavGrdformularioid_Enabled!=0) ? " onblur=\";gx.evt.onblur(134);\"" : " ")),"","","","",edtavGrdformularioid_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)0,edtavGrdformularioid_Enabled,(short)0,(short)0,"px",(short)17,"px",(short)50,(short)0,(short)1,(short)130,(short)1,(short)1,true,"left"});
            if ( GrdcatalogoContainer.GetWrapped() == 1 )
            {
               // The description cell is visible and left aligned. Its value is right-trimmed and
               // its length is 100.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
            }
            TempTags = " " + ((edtavFormulariodescripcion_Enabled!=0&&edtavFormulariodescripcion_Visible!=0)&&(edtavFormulariodescripcion_Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 135,'',false,'"+sGXsfl_130_idx+"',130)\"" : " ");
            ClassString = "Attribute";
            StyleString = "";
            ROClassString = ClassString;
            /* Single line edit */
            GrdcatalogoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavFormulariodescripcion_Internalname,StringUtil.RTrim( AV39FormularioDescripcion),"",(string)(TempTags+((edtavFormulariodescripcion_Enabled!=0&&edtavFormulariodescripcion_Visible!=0)&&(edtavFormulariodescripcion_Enabled!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavFormulariodescripcion_Enabled!=0&&edtavFormulariodescripcion_Visible!=0)&&(edtavFormulariodescripcion_Enabled!=0) ? " onblur=\";gx.evt.onblur(135);\"" : " ")),"","","","",edtavFormulariodescripcion_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,edtavFormulariodescripcion_Enabled,(short)0,(short)0,"px",(short)17,"px",(short)100,(short)0,(short)0,(short)130,(short)1,(short)1,true,"left"});
            if ( GrdcatalogoContainer.GetWrapped() == 1 )
            {
               // The provider cell is also hidden with display:none. Its string value is
               // right-trimmed and given a length of 40.
               context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"display:none;\">") ;
            }
            TempTags = " " + ((edtavGrdencuestaadmproveedor_Enabled!=0&&edtavGrdencuestaadmproveedor_Visible!=0)&&(edtavGrdencuestaadmproveedor_Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 136,'',false,'"+sGXsfl_130_idx+"',130)\"" : " ");
            ClassString = "Attribute";
            StyleString = "";
            ROClassString = ClassString;
            /* Single line edit */
            GrdcatalogoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavGrdencuestaadmproveedor_Internalname,StringUtil.RTrim( AV74GrdEncuestaAdmProveedor),"",(string)(TempTags+((edtavGrdencuestaadmproveedor_Enabled!=0&&edtavGrdencuestaadmproveedor_Visible!=0)&&(edtavGrdencuestaadmproveedor_Enabled!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavGrdencuestaadmproveedor_Enabled!=0&&edtavGrdencuestaadmproveedor_Visible!=0)&&(edtavGrdencuestaadmproveedor_Enabled!=0) ? " onblur=\";gx.evt.onblur(136);\"" : " ")),"","","","",edtavGrdencuestaadmproveedor_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)0,edtavGrdencuestaadmproveedor_Enabled,(short)0,(short)0,"px",(short)17,"px",(short)40,(short)0,(short)0,(short)130,(short)1,(short)1,true,"left"});
            if ( GrdcatalogoContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
            }
            // The start date-time is formatted as "99/99/99 99:99" for both the value and the
            // display text. On blur it is validated with the current language's date format, time
            // format and language code.
            TempTags = " " + ((edtavGrdencuestainicio_Enabled!=0&&edtavGrdencuestainicio_Visible!=0)&&(edtavGrdencuestainicio_Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 137,'',false,'"+sGXsfl_130_idx+"',130)\"" : " ");
            ClassString = "Attribute";
            StyleString = "";
            ROClassString = ClassString;
            /* Single line edit */
            GrdcatalogoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavGrdencuestainicio_Internalname,context.localUtil.Format(AV139GrdEncuestaInicio, "99/99/99 99:99"),context.localUtil.Format( AV139GrdEncuestaInicio, "99/99/99 99:99"),(string)(TempTags+((edtavGrdencuestainicio_Enabled!=0&&edtavGrdencuestainicio_Visible!=0)&&(edtavGrdencuestainicio_Enabled!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavGrdencuestainicio_Enabled!=0&&edtavGrdencuestainicio_Visible!=0)&&(edtavGrdencuestainicio_Enabled!=0) ? " onblur=\"gx.date.valid_date(this, 8,'"+context.GetLanguageProperty( "date_fmt")+"',5,"+context.GetLanguageProperty( "time_fmt")+",'"+context.GetLanguageProperty( "code")+"',false,0);;gx.evt.onblur(137);\"" : " ")),"","","","",edtavGrdencuestainicio_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,edtavGrdencuestainicio_Enabled,(short)0,(short)0,"px",(short)17,"px",(short)14,(short)0,(short)0,(short)130,(short)1,(short)1,true,"right"});
            if ( GrdcatalogoContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
            }
            // The finalized date-time column repeats the start column's formatting, length 14 and
            // date validation, under its own event number.
            TempTags = " " + ((edtavFinalizadadatetime_Enabled!=0&&edtavFinalizadadatetime_Visible!=0)&&(edtavFinalizadadatetime_Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 138,'',false,'"+sGXsfl_130_idx+"',130)\"" : " ");
            ClassString = "Attribute";
            StyleString = "";
            ROClassString = ClassString;
            /* Single line edit */
            GrdcatalogoRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavFinalizadadatetime_Internalname,context.localUtil.Format(AV69FinalizadaDateTime, "99/99/99 99:99"),context.localUtil.Format( AV69FinalizadaDateTime, "99/99/99 99:99"),(string)(TempTags+((edtavFinalizadadatetime_Enabled!=0&&edtavFinalizadadatetime_Visible!=0)&&(edtavFinalizadadatetime_Enabled!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavFinalizadadatetime_Enabled!=0&&edtavFinalizadadatetime_Visible!=0)&&(edtavFinalizadadatetime_Enabled!=0) ? " onblur=\"gx.date.valid_date(this, 8,'"+context.GetLanguageProperty( "date_fmt")+"',5,"+context.GetLanguageProperty( "time_fmt")+",'"+context.GetLanguageProperty( "code")+"',false,0);;gx.evt.onblur(138);\"" : " ")),"","","","",edtavFinalizadadatetime_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,edtavFinalizadadatetime_Enabled,(short)0,(short)0,"px",(short)17,"px",(short)14,(short)0,(short)0,(short)130,(short)1,(short)1,true,"right"});
            if ( GrdcatalogoContainer.GetWrapped() == 1 )
            {
               context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"\">") ;
            }
            // The image's onfocus handler passes an empty row string instead of the index. The row
            // is identified instead by the click event name built further down.
            TempTags = " " + ((edtavModificar_Enabled!=0&&edtavModificar_Visible!=0)&&(edtavModificar_Enabled!=0) ? " onfocus=\"gx.evt.onfocus(this, 139,'',false,'',130)\"" : " ");
            ClassString = "Image";
            StyleString = "";
            /* Static Bitmap Variable */
            GrdcatalogoRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {edtavModificar_Internalname,AV18Modificar,"","","","GeneXusX",(short)-1,(short)1,"","",(short)0,(short)-1,(short)0,"px",(short)0,"px",(short)0,(short)0,(short)5,edtavModificar_Jsonclick,"EVMODIFICAR.CLICK."+sGXsfl_130_idx,StyleString,ClassString,"",(string)(""+TempTags),"''",""});
            // The row is added only after all columns are on it. The index must not advance before
            // this point, or the control names would belong to the next row.
            GrdcatalogoContainer.AddRow(GrdcatalogoRow);
            // The index normally goes up by one. On the last page, once it would pass the records
            // per page, it wraps to 1. For example, with 10 records per page and index 10, the
            // last page gives 1 and any other page gives 11.
            nGXsfl_130_idx = (short)(((subGrdcatalogo_Islastpage==1)&&(nGXsfl_130_idx+1>subGrdcatalogo_Recordsperpage( ))) ? 1 : nGXsfl_130_idx+1);
            // The index is padded to 4 digits with leading zeros, so 7 becomes "0007". Every
            // control name and event string depends on this form.
            sGXsfl_130_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_130_idx), 4, 0), 4, "0");
            // All internal names are rebuilt from the new index, so the next call's controls get
            // distinct ids such as "vGRDANIOSERVICIO_0008". Skipping any of these lines would make
            // the next row reuse a name from this row.
            edtavGrdanioservicio_Internalname = "vGRDANIOSERVICIO_"+sGXsfl_130_idx;
            edtavGrdmesservicio_Internalname = "vGRDMESSERVICIO_"+sGXsfl_130_idx;
            edtavGrdcatencuestaadmid_Internalname = "vGRDCATENCUESTAADMID_"+sGXsfl_130_idx;
            edtavGrdformularioid_Internalname = "vGRDFORMULARIOID_"+sGXsfl_130_idx;
            edtavFormulariodescripcion_Internalname = "vFORMULARIODESCRIPCION_"+sGXsfl_130_idx;
            edtavGrdencuestaadmproveedor_Internalname = "vGRDENCUESTAADMPROVEEDOR_"+sGXsfl_130_idx;
            edtavGrdencuestainicio_Internalname = "vGRDENCUESTAINICIO_"+sGXsfl_130_idx;
            edtavFinalizadadatetime_Internalname = "vFINALIZADADATETIME_"+sGXsfl_130_idx;
            edtavModificar_Internalname = "vMODIFICAR_"+sGXsfl_130_idx;
      }
   }

}
