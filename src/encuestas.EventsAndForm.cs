/*
 * Turns a posted form into one of the page's events, and draws the page's main form. EVTCM2 reads
 * the hidden event fields and removes the type letter. It matches the rest against the event
 * strings that WriteButton and WriteImage put on the page. For a grid click it first reads the
 * clicked row's posted values, through ReadGrdcatalogoRow for the catalogue or inline for the
 * consult grid, and runs the event only if wbErr is false. wb_table2_9_CM2 builds the nested
 * tables through small Write helpers that share the sStyleString field. On later calls it closes
 * each top-level grid whose number wbEnd holds, through SendGridContainer.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class encuestas : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Runs the event that the posted form names. RenderHtmlOpenForm writes the hidden fields
      /// _EventName, _EventGridId and _EventRowId; the browser fills them when a button, an image
      /// or a grid row image is clicked. The event name starts with its type ("E" for an event of
      /// this page, "W" for an event of an embedded component) and ends with a dot; a grid row
      /// image names its row after that dot ("EVMODIFICAR.CLICK.0003"), or the row comes in
      /// _EventRowId. STRUPCM0 has already read every posted field, and WECM2 refreshes and draws
      /// the page after this method, so no event calls Refresh here. An input error found while
      /// reading the posted fields (wbErr) keeps the event from running.
      /// </summary>
      protected void EVTCM2( )
      {
         // _EventName holds the type letter followed by the event, such as "E'GUARDAR'." posted by
         // either Guardar button. The grid and row ids are kept for the row-click branches below,
         // which may overwrite EvtRowId with a row number taken from the event name itself.
         sEvt = cgiGet( "_EventName");
         EvtGridId = cgiGet( "_EventGridId");
         EvtRowId = cgiGet( "_EventRowId");
         // A name of zero or one character has no event after its type letter. Nothing runs and
         // context.wbHandled keeps whatever value it had.
         if ( StringUtil.Len( sEvt) > 1 )
         {
            // StringUtil.Substring counts from 1, so the first character is the type letter: "E"
            // for the page's own events, "W" for an embedded component's.
            sEvtType = StringUtil.Substring( sEvt, 1, 1);
            // The rest starts at position 2 and is one character shorter: "E'GUARDAR'." (11
            // characters) leaves "'GUARDAR'." (10 characters), the exact text the branches below
            // compare against, trailing dot included.
            sEvt = StringUtil.Substring( sEvt, 2, StringUtil.Len( sEvt)-1);
            // The names are compared whole with StrCmp, so each must match the string given to
            // WriteButton in wb_table2_9_CM2, minus its leading E. An E event that matches no
            // branch leaves wbHandled untouched.
            if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
            {
               if ( StringUtil.StrCmp(sEvt, "'BAJAREGISTRO'.") == 0 )
               {
                  // wbHandled is set before wbErr is tested. An event blocked by a bad posted
                  // value is still marked as taken even though E12CM2 does not run.
                  context.wbHandled = 1;
                  // wbErr is true when some posted field failed its check while the form was read.
                  // The user event is then skipped, and the messages already added remain for the
                  // page.
                  if ( ! wbErr )
                  {
                     /* Execute user event: 'BajaRegistro' */
                     E12CM2 ();
                  }
               }
               else if ( StringUtil.StrCmp(sEvt, "'REPORTEEXCEL'.") == 0 )
               {
                  // Posted by the Descargar button next to the consult filters, with the event
                  // string "E'REPORTEEXCEL'.".
                  context.wbHandled = 1;
                  if ( ! wbErr )
                  {
                     /* Execute user event: 'ReporteExcel' */
                     E13CM2 ();
                  }
               }
               else if ( StringUtil.StrCmp(sEvt, "'GUARDAR'.") == 0 )
               {
                  // Both Guardar buttons post this same event, the one under the survey and the
                  // one among the garment actions, so both run E14CM2.
                  context.wbHandled = 1;
                  if ( ! wbErr )
                  {
                     /* Execute user event: 'Guardar' */
                     E14CM2 ();
                  }
               }
               else if ( StringUtil.StrCmp(sEvt, "'FINALIZAR'.") == 0 )
               {
                  // "Guardar y finalizar" under the survey and "Finalizar" among the garment
                  // actions both post 'FINALIZAR', so both run E15CM2.
                  context.wbHandled = 1;
                  if ( ! wbErr )
                  {
                     /* Execute user event: 'Finalizar' */
                     E15CM2 ();
                  }
               }
               else if ( StringUtil.StrCmp(sEvt, "'NUEVAENCUESTA'.") == 0 )
               {
                  // Posted by the Nueva encuesta button beside the service month and year combos
                  // of the new-survey table.
                  context.wbHandled = 1;
                  if ( ! wbErr )
                  {
                     /* Execute user event: 'NuevaEncuesta' */
                     E16CM2 ();
                  }
               }
               else if ( StringUtil.StrCmp(sEvt, "REFRESH.") == 0 )
               {
                  // The refresh itself is WECM2's, which runs after every event.
                  context.wbHandled = 1;
               }
               else if ( StringUtil.StrCmp(sEvt, "ENTER.") == 0 )
               {
                  // Enter follows the same rule as the other page events: it is marked as taken at
                  // once and GXEnter runs only if no posted field failed.
                  context.wbHandled = 1;
                  if ( ! wbErr )
                  {
                     /* Execute user event: Enter */
                     GXEnter ();
                  }
               }
               else if ( ( StringUtil.Len( sEvt) >= 17 ) && ( StringUtil.StrCmp(StringUtil.Substring( sEvt, 1, 17), "VMODIFICAR.CLICK.") == 0 ) )
               {
                  // These branches match by prefix because a grid row image appends its row
                  // number. "VMODIFICAR.CLICK.0003" is 21 characters, so the 4 characters from
                  // position 18 give EvtRowId "0003". A name of exactly 17 characters keeps the
                  // EvtRowId that came in _EventRowId.
                  if ( StringUtil.Len( sEvt) > 17 )
                  {
                     EvtRowId = StringUtil.Substring( sEvt, 18, StringUtil.Len( sEvt)-17);
                  }
                  // The event is marked as taken before the row is read, so a row with a bad value
                  // still counts as handled.
                  context.wbHandled = 1;
                  /* Read the values of the catalogue row that was clicked. */
                  ReadGrdcatalogoRow( ) ;
                  // wbErr now also covers the clicked row. A bad year, month, id or date-time in
                  // it adds a message and keeps E28CM2 from running.
                  if ( ! wbErr )
                  {
                     /* Execute user event: Vmodificar.Click */
                     E28CM2 ();
                  }
               }
               else if ( ( StringUtil.Len( sEvt) >= 13 ) && ( StringUtil.StrCmp(StringUtil.Substring( sEvt, 1, 13), "VNUEVA.CLICK.") == 0 ) )
               {
                  // Same prefix rule with a 13-character prefix. The Nueva image above the
                  // catalogue posts "EVNUEVA.CLICK." with no row number, so for it the row comes
                  // only from _EventRowId.
                  if ( StringUtil.Len( sEvt) > 13 )
                  {
                     EvtRowId = StringUtil.Substring( sEvt, 14, StringUtil.Len( sEvt)-13);
                  }
                  // As in the modify branch, the event is taken before the row is read and
                  // checked.
                  context.wbHandled = 1;
                  // E24CM2 works on the catalogue values, so the catalogue row that comes with the
                  // click is read as for vMODIFICAR.
                  ReadGrdcatalogoRow( ) ;
                  // An invalid value anywhere in the catalogue row read just above keeps E24CM2
                  // from running.
                  if ( ! wbErr )
                  {
                     /* Execute user event: Vnueva.Click */
                     E24CM2 ();
                  }
               }
               else if ( ( StringUtil.Len( sEvt) >= 22 ) && ( StringUtil.StrCmp(StringUtil.Substring( sEvt, 1, 22), "VCAMBIARESTATUS.CLICK.") == 0 ) )
               {
                  // 22-character prefix: "VCAMBIARESTATUS.CLICK.0012" (26 characters) gives
                  // EvtRowId "0012" from position 23.
                  if ( StringUtil.Len( sEvt) > 22 )
                  {
                     EvtRowId = StringUtil.Substring( sEvt, 23, StringUtil.Len( sEvt)-22);
                  }
                  // Unlike the catalogue clicks, this branch reads the consult grid (109), and
                  // only its survey id column.
                  context.wbHandled = 1;
                  /* Read the survey id of the consult row that was clicked. */
                  nGXsfl_109_idx = (short)(NumberUtil.Val( EvtRowId, "."));
                  // The row number is rebuilt as four zero-padded digits, so a posted "12" and
                  // "0012" both give index 12 and suffix "0012".
                  sGXsfl_109_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_109_idx), 4, 0), 4, "0");
                  // Runs after the row index is set and before edtEncuestaId_Internalname is read.
                  // The read below therefore uses whatever control names it sets for that row.
                  SetGrdconsultaRowNames( ) ;
                  // The posted text is parsed with the user's decimal point and thousands
                  // separator. Anything below 0 or above 9999999999, the largest ten-digit id and
                  // well within a long, is refused rather than cast.
                  if ( ( ( context.localUtil.CToN( cgiGet( edtEncuestaId_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtEncuestaId_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999999999L )) ) )
                  {
                     // GXM_badnum is tied to the ENCUESTAID field. Focus moves there and wbErr
                     // blocks E23CM2, and A1921EncuestaId falls back to 0.
                     GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "ENCUESTAID");
                     GX_FocusControl = edtEncuestaId_Internalname;
                     // ajax_rsp_assign_attri puts the new GX_FocusControl in the Ajax response, so
                     // the browser can move focus to the field that failed.
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                     wbErr = true;
                     A1921EncuestaId = 0;
                  }
                  else
                  {
                     // The explicit cast to long truncates any fraction, so a posted 15.9 is read
                     // as 15.
                     A1921EncuestaId = (long)(context.localUtil.CToN( cgiGet( edtEncuestaId_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
                  }
                  // Only the survey id of the consult row is read from the post; no other column
                  // of that row is taken before E23CM2 runs.
                  if ( ! wbErr )
                  {
                     /* Execute user event: Vcambiarestatus.Click */
                     E23CM2 ();
                  }
               }
            }
            else if ( ( StringUtil.StrCmp(sEvtType, "W") == 0 ) && ( StringUtil.Len( sEvt) >= 4 ) )
            {
               // An event of an embedded component: "W" and the component's four-digit number, then
               // the component's own event. The header (W0006) and the footer (W0421) have no events
               // of their own; here the event is only marked as taken, so that it is not run as one
               // of the page's.
               nCmpId = (short)(NumberUtil.Val( StringUtil.Substring( sEvt, 1, 4), "."));
               // For "W0006..." the first four characters after the W give 6. Any number other
               // than 6 or 421 leaves wbHandled as it was. A W event with fewer than four
               // characters after the letter is skipped by the test above.
               if ( ( nCmpId == 6 ) || ( nCmpId == 421 ) )
               {
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Reads the posted values of the catalogue row named by EvtRowId into the variables that
      /// E28CM2 and E24CM2 use. The numbers and date-times are checked as STRUPCM0 checks the form's
      /// own fields: a bad value adds a message, sets wbErr and leaves the variable empty.
      /// </summary>
      private void ReadGrdcatalogoRow( )
      {
         // EvtRowId holds the row either as cut from the event name or as posted in _EventRowId.
         // "0003" gives index 3 and suffix "0003".
         nGXsfl_130_idx = (short)(NumberUtil.Val( EvtRowId, "."));
         sGXsfl_130_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_130_idx), 4, 0), 4, "0");
         // As in the consult branch, runs between setting the row suffix and the first read of a
         // row control, so the reads below take its names.
         SetGrdcatalogoRowNames( ) ;
         // Year, month and catalogue id each accept 0 to 9999, which fits a short (up to 32767),
         // so the casts below cannot overflow. A value outside that range is refused rather than
         // cast.
         if ( ( ( context.localUtil.CToN( cgiGet( edtavGrdanioservicio_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavGrdanioservicio_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) ) )
         {
            // Each bad field adds its own message and takes focus, so if several fail, the last
            // one checked ends up focused. wbErr is never cleared here, so one bad field is enough
            // to block the event.
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDANIOSERVICIO");
            GX_FocusControl = edtavGrdanioservicio_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            AV141GrdAnioServicio = 0;
         }
         else
         {
            // The cast truncates rather than rounds, so a fraction in the posted year is dropped.
            AV141GrdAnioServicio = (short)(context.localUtil.CToN( cgiGet( edtavGrdanioservicio_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
         }
         if ( ( ( context.localUtil.CToN( cgiGet( edtavGrdmesservicio_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavGrdmesservicio_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDMESSERVICIO");
            GX_FocusControl = edtavGrdmesservicio_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            AV140GrdMesServicio = 0;
         }
         else
         {
            // A posted 12.7 becomes 12. The 0 to 9999 check is the only limit applied, so the
            // month is not held to 1 to 12 here.
            AV140GrdMesServicio = (short)(context.localUtil.CToN( cgiGet( edtavGrdmesservicio_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
         }
         if ( ( ( context.localUtil.CToN( cgiGet( edtavGrdcatencuestaadmid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavGrdcatencuestaadmid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vGRDCATENCUESTAADMID");
            GX_FocusControl = edtavGrdcatencuestaadmid_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            AV72GrdCatEncuestaAdmId = 0;
         }
         else
         {
            // The catalogue id goes into AV72GrdCatEncuestaAdmId under the same range and
            // truncation rules as year and month.
            AV72GrdCatEncuestaAdmId = (short)(context.localUtil.CToN( cgiGet( edtavGrdcatencuestaadmid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
         }
         // The three text columns are taken as posted with no check, so they never set wbErr or
         // add a message.
         AV75GrdFormularioId = cgiGet( edtavGrdformularioid_Internalname);
         AV39FormularioDescripcion = cgiGet( edtavFormulariodescripcion_Internalname);
         AV74GrdEncuestaAdmProveedor = cgiGet( edtavGrdencuestaadmproveedor_Internalname);
         // VCDateTime returns 0 when the text does not fit the user's date format, as mapped by
         // MapDateFormat, with a 12-hour clock when time_fmt is "12" and a 24-hour clock
         // otherwise.
         if ( context.localUtil.VCDateTime( cgiGet( edtavGrdencuestainicio_Internalname), (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))), (short)(((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0))) == 0 )
         {
            // The message names the field by the caption "Grd Encuesta Inicio". DateTime.MinValue
            // is the empty value left in a rejected date-time.
            GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new object[] {"Grd Encuesta Inicio"}), 1, "vGRDENCUESTAINICIO");
            GX_FocusControl = edtavGrdencuestainicio_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            AV139GrdEncuestaInicio = DateTime.MinValue;
         }
         else
         {
            // CToT parses the text VCDateTime has just accepted; the control is read from the post
            // a second time for it.
            AV139GrdEncuestaInicio = context.localUtil.CToT( cgiGet( edtavGrdencuestainicio_Internalname));
         }
         // Same check for the finalization date-time, the last checked value of the row. Any error
         // among the five checked fields reaches E28CM2 or E24CM2 through wbErr.
         if ( context.localUtil.VCDateTime( cgiGet( edtavFinalizadadatetime_Internalname), (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))), (short)(((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0))) == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new object[] {"Finalizada Date Time"}), 1, "vFINALIZADADATETIME");
            GX_FocusControl = edtavFinalizadadatetime_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            AV69FinalizadaDateTime = DateTime.MinValue;
         }
         else
         {
            AV69FinalizadaDateTime = context.localUtil.CToT( cgiGet( edtavFinalizadadatetime_Internalname));
         }
      }

      /// <summary>
      /// Draws the main form inside the page's principal cell: every table and control that
      /// init_default_properties names, with the Visible, Enabled, Caption and Jsonclick values
      /// the events left. The page is drawn once, on the first WBCM0 call (wbgen true); the rows
      /// of the four top-level grids are loaded by Refresh and kept in their containers, and when
      /// a grid's load ends (wbEnd holding its number, on a later WBCM0 call) its row count and
      /// container data are written, as sendrow_2408 and sendrow_32712 do for the nested grids.
      /// The row counts themselves go out as hidden fields in RenderHtmlCloseFormCM2.
      /// </summary>
      protected void wb_table2_9_CM2( bool wbgen )
      {
         // Everything inside this block is the static layout, written only when wbgen is true. The
         // wbEnd tests after it run on every call.
         if ( wbgen )
         {
            sStyleString = "";
            // Str pads 100 to ten characters and LTrim drops the padding, which gives " width:
            // 100%;" for the outer table.
            sStyleString = sStyleString + " width: "+StringUtil.LTrim( StringUtil.Str( 100, 10, 0))+"%;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "center", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            /* Title */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The title table and its caption use the values the events left in
            // tblTbltitulo_Visible and lblTxttitulo_Caption.
            WriteTableStart( tblTbltitulo_Internalname, tblTbltitulo_Visible) ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            WriteLabel( lblTxttitulo_Internalname, lblTxttitulo_Caption, 1, 1) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            WriteTableEnd( ) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* User's country, zone, region and complex */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            WriteTableStart( tblTbldatosusuarios_Internalname, tblTbldatosusuarios_Visible) ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // Fixed captions are looked up through GetMessage, with the Spanish text itself as the
            // key.
            WriteLabel( lblTextblock1_Internalname, context.GetMessage( "País", ""), 1, 1) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // Each combo's CurrentValue is set from its variable just before WriteCombo, which
            // reads it to pick the selected item. Country, zone and complex are character codes
            // and are right-trimmed.
            dynavTcpaisid.CurrentValue = StringUtil.RTrim( AV32TcPaisId);
            WriteCombo( dynavTcpaisid, dynavTcpaisid_Internalname) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            WriteLabel( lblTextblock2_Internalname, context.GetMessage( "Zona", ""), 1, 1) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            dynavTcpaiszonaid.CurrentValue = StringUtil.RTrim( AV33TcPaisZonaId);
            WriteCombo( dynavTcpaiszonaid, dynavTcpaiszonaid_Internalname) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            WriteLabel( lblTextblock3_Internalname, context.GetMessage( "Región", ""), 1, 1) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // The region is numeric, so it goes in as Str with width 4: region 7 becomes "   7".
            dynavTcregionid.CurrentValue = StringUtil.Str( (decimal)(AV34TcRegionId), 4, 0);
            WriteCombo( dynavTcregionid, dynavTcregionid_Internalname) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            WriteLabel( lblTextblock4_Internalname, context.GetMessage( "Complejo", ""), 1, 1) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            dynavTccomplejoid.CurrentValue = StringUtil.RTrim( AV35TcComplejoId);
            WriteCombo( dynavTccomplejoid, dynavTccomplejoid_Internalname) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            WriteTableEnd( ) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Consult: filters, actions and the surveys grid */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // Tables passed a fixed 1 always show. Inside the selection table, only the filter
            // table follows a variable, tblTblfiltros_Visible.
            WriteTableStart( tblTblseleccion_Internalname, 1) ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            WriteTableStart( tblTblfiltros_Internalname, tblTblfiltros_Visible) ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            WriteTableStart( tblTable10_Internalname, 1) ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            WriteTableStart( tblTable6_Internalname, 1) ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            WriteTableStart( tblTable11_Internalname, 1) ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            WriteLabel( lblTextblock11_Internalname, context.GetMessage( "Encuesta", ""), 1, 1) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            cmbavSeleccionformularioid.CurrentValue = StringUtil.RTrim( AV82SeleccionFormularioId);
            WriteCombo( cmbavSeleccionformularioid, cmbavSeleccionformularioid_Internalname) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            WriteTableEnd( ) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            WriteTableStart( tblTable4_Internalname, 1) ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            WriteLabel( lblTextblock7_Internalname, context.GetMessage( "Mes de servicio", ""), 1, 1) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // The consult filters keep their own month and year in AV76SeleccionMesServicio and
            // AV77SeleccionAnioServicio, apart from the new-survey month and year further down.
            cmbavSeleccionmesservicio.CurrentValue = StringUtil.Str( (decimal)(AV76SeleccionMesServicio), 4, 0);
            WriteCombo( cmbavSeleccionmesservicio, cmbavSeleccionmesservicio_Internalname) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            WriteLabel( lblTextblock8_Internalname, context.GetMessage( "Año de servicio", ""), 1, 1) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            cmbavSeleccionanioservicio.CurrentValue = StringUtil.Str( (decimal)(AV77SeleccionAnioServicio), 4, 0);
            WriteCombo( cmbavSeleccionanioservicio, cmbavSeleccionanioservicio_Internalname) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // The check box posts "SI" when ticked; STRUPCM0 takes any other value as "NO".
            GxWebStd.gx_checkbox_ctrl( context, chkavDetallereporte, chkavDetallereporte_Internalname, AV62DetalleReporte, chkavDetallereporte.Caption, "SI", 1, 1, "", "", "", "Check", "");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            WriteTableEnd( ) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            WriteTableStart( tblTable12_Internalname, 1) ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            WriteLabel( lblTextblock14_Internalname, context.GetMessage( "Estatus", ""), 1, 1) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            cmbavConsultaestatus.CurrentValue = StringUtil.RTrim( AV99ConsultaEstatus);
            WriteCombo( cmbavConsultaestatus, cmbavConsultaestatus_Internalname) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            WriteLabel( lblTextblock15_Internalname, context.GetMessage( "Complejo", ""), 1, 1) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // The complex search is a plain edit, always enabled, and takes its text right-trimmed
            // from AV102BusquedaComplejoId.
            WriteEdit( edtavBusquedacomplejoid_Internalname, StringUtil.RTrim( AV102BusquedaComplejoId), 1) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            WriteTableEnd( ) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            WriteTableEnd( ) ;
            context.WriteHtmlText( "</td>") ;
            // The action buttons sit in a cell aligned to the bottom, beside the nested filter
            // tables.
            context.WriteHtmlText( "<td valign=\"bottom\">") ;
            WriteTableStart( tblTable8_Internalname, 1) ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // "EREFRESH." reaches the REFRESH branch of EVTCM2, which only marks the event as
            // taken.
            WriteButton( bttBtnactualizar_Internalname, context.GetMessage( "Actualizar", ""), bttBtnactualizar_Jsonclick, "EREFRESH.") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // Button events carry the leading E that EVTCM2 strips: "E'REPORTEEXCEL'." becomes
            // "'REPORTEEXCEL'.".
            WriteButton( bttBtndescarga_Internalname, context.GetMessage( "Descargar", ""), bttBtndescarga_Jsonclick, "E'REPORTEEXCEL'.") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            WriteTableEnd( ) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            WriteTableEnd( ) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // An empty event makes this a plain image; its bitmap is whatever AV37EncuestaEstatus
            // holds.
            WriteImage( imgEncuestaestatus_Internalname, AV37EncuestaEstatus, "") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /*  Grid Control  */
            GrdconsultaContainer.SetWrapped(nGXWrapped);
            if ( GrdconsultaContainer.GetWrapped() == 1 )
            {
               // gxgridid 109 is the number that wbEnd, nRC_Grdconsulta and the row index
               // nGXsfl_109_idx use for this grid.
               context.WriteHtmlText( "<div id=\""+"GrdconsultaContainerDivS"+"\" gxgridid=\"109\">") ;
               sStyleString = "";
               // subGrdconsulta_Width is a percentage. Str with width 10 and then LTrim leaves the
               // bare number before the percent sign.
               sStyleString = sStyleString + " width: " + StringUtil.LTrim( StringUtil.Str( (decimal)(subGrdconsulta_Width), 10, 0))+"%;";
               GxWebStd.gx_table_start( context, subGrdconsulta_Internalname, subGrdconsulta_Internalname, "", subGrdconsulta_Class, 0, "", "", 1, 2, sStyleString, "", 0) ;
               GrdconsultaContainer.AddObjectProperty("GridName", "Grdconsulta");
            }
            else
            {
               GrdconsultaContainer.AddObjectProperty("GridName", "Grdconsulta");
               GrdconsultaContainer.AddObjectProperty("Class", subGrdconsulta_Class);
               // NToC then LTrim turns 1 into "1". Cell padding 1 and spacing 2 are the same for
               // every grid on the page.
               GrdconsultaContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GrdconsultaContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               GrdconsultaContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdconsulta_Backcolorstyle), 1, 0, ".", "")));
               GrdconsultaContainer.AddObjectProperty("Titlebackstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdconsulta_Titlebackstyle), 1, 0, ".", "")));
               GrdconsultaContainer.AddObjectProperty("Titlebackcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdconsulta_Titlebackcolor), 9, 0, ".", "")));
               GrdconsultaContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdconsulta_Width), 9, 0, ".", "")));
               GrdconsultaContainer.AddObjectProperty("CmpContext", "");
               GrdconsultaContainer.AddObjectProperty("InMasterPage", "false");
               // Each column is made with GetNew, given its properties and added, in order: ten in
               // all. The last two have no title.
               GrdconsultaColumn = GXWebColumn.GetNew(isAjaxCallMode());
               GrdconsultaColumn.AddObjectProperty("Title", context.GetMessage( "Encuesta", ""));
               GrdconsultaContainer.AddColumnProperties(GrdconsultaColumn);
               GrdconsultaColumn = GXWebColumn.GetNew(isAjaxCallMode());
               GrdconsultaColumn.AddObjectProperty("Title", context.GetMessage( "Mes", ""));
               GrdconsultaContainer.AddColumnProperties(GrdconsultaColumn);
               GrdconsultaColumn = GXWebColumn.GetNew(isAjaxCallMode());
               GrdconsultaColumn.AddObjectProperty("Title", context.GetMessage( "Estado", ""));
               // Only the state and description columns, and the two untitled columns at the end,
               // take Enabled and Visible from the page's variables.
               GrdconsultaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEncuestaestado_Enabled), 5, 0, ".", "")));
               GrdconsultaColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEncuestaestado_Visible), 5, 0, ".", "")));
               GrdconsultaContainer.AddColumnProperties(GrdconsultaColumn);
               GrdconsultaColumn = GXWebColumn.GetNew(isAjaxCallMode());
               GrdconsultaColumn.AddObjectProperty("Title", context.GetMessage( "Complejo", ""));
               GrdconsultaContainer.AddColumnProperties(GrdconsultaColumn);
               GrdconsultaColumn = GXWebColumn.GetNew(isAjaxCallMode());
               GrdconsultaColumn.AddObjectProperty("Title", context.GetMessage( "Descripción", ""));
               GrdconsultaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavComplejodescripcion_Enabled), 5, 0, ".", "")));
               GrdconsultaColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavComplejodescripcion_Visible), 5, 0, ".", "")));
               GrdconsultaContainer.AddColumnProperties(GrdconsultaColumn);
               GrdconsultaColumn = GXWebColumn.GetNew(isAjaxCallMode());
               GrdconsultaColumn.AddObjectProperty("Title", context.GetMessage( "Obtenido", ""));
               GrdconsultaContainer.AddColumnProperties(GrdconsultaColumn);
               GrdconsultaColumn = GXWebColumn.GetNew(isAjaxCallMode());
               GrdconsultaColumn.AddObjectProperty("Title", context.GetMessage( "Inicio", ""));
               GrdconsultaContainer.AddColumnProperties(GrdconsultaColumn);
               GrdconsultaColumn = GXWebColumn.GetNew(isAjaxCallMode());
               GrdconsultaColumn.AddObjectProperty("Title", context.GetMessage( "Fin", ""));
               GrdconsultaContainer.AddColumnProperties(GrdconsultaColumn);
               GrdconsultaColumn = GXWebColumn.GetNew(isAjaxCallMode());
               GrdconsultaColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCambiarestatus_Enabled), 5, 0, ".", "")));
               GrdconsultaColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavCambiarestatus_Visible), 5, 0, ".", "")));
               GrdconsultaContainer.AddColumnProperties(GrdconsultaColumn);
               GrdconsultaColumn = GXWebColumn.GetNew(isAjaxCallMode());
               GrdconsultaColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavEvidencia_Visible), 5, 0, ".", "")));
               GrdconsultaContainer.AddColumnProperties(GrdconsultaColumn);
               // Collapsing goes out as the string "true" only when subGrdconsulta_Allowcollapsing
               // is exactly 1; any other value gives "false".
               GrdconsultaContainer.AddObjectProperty("Allowcollapsing", ((subGrdconsulta_Allowcollapsing==1) ? "true" : "false"));
               GrdconsultaContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdconsulta_Collapsed), 9, 0, ".", "")));
               // This empty div is filled on the client from GrdconsultaContainerData, which
               // SendGridContainer writes once the grid's rows are done.
               context.WriteHtmlText( "<div id=\""+"GrdconsultaContainer"+"Div\">"+"</div>") ;
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            WriteTableEnd( ) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            WriteTableEnd( ) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Catalogue of the surveys that apply */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            WriteTableStart( tblTblcatalogo_Internalname, tblTblcatalogo_Visible) ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The Nueva image posts "EVNUEVA.CLICK." with no row number. EVTCM2 still reads a
            // catalogue row, the one named in _EventRowId.
            WriteImage( imgNueva_Internalname, AV143Nueva, "EVNUEVA.CLICK.") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /*  Grid Control  */
            GrdcatalogoContainer.SetWrapped(nGXWrapped);
            if ( GrdcatalogoContainer.GetWrapped() == 1 )
            {
               // Grid 130 follows the same wrapped or container rule as the consult grid, with its
               // own width variable.
               context.WriteHtmlText( "<div id=\""+"GrdcatalogoContainerDivS"+"\" gxgridid=\"130\">") ;
               sStyleString = "";
               sStyleString = sStyleString + " width: " + StringUtil.LTrim( StringUtil.Str( (decimal)(subGrdcatalogo_Width), 10, 0))+"%;";
               GxWebStd.gx_table_start( context, subGrdcatalogo_Internalname, subGrdcatalogo_Internalname, "", subGrdcatalogo_Class, 0, "", "", 1, 2, sStyleString, "", 0) ;
               GrdcatalogoContainer.AddObjectProperty("GridName", "Grdcatalogo");
            }
            else
            {
               GrdcatalogoContainer.AddObjectProperty("GridName", "Grdcatalogo");
               GrdcatalogoContainer.AddObjectProperty("Class", subGrdcatalogo_Class);
               GrdcatalogoContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GrdcatalogoContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               GrdcatalogoContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcatalogo_Backcolorstyle), 1, 0, ".", "")));
               GrdcatalogoContainer.AddObjectProperty("Titlebackstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcatalogo_Titlebackstyle), 1, 0, ".", "")));
               GrdcatalogoContainer.AddObjectProperty("Titlebackcolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcatalogo_Titlebackcolor), 9, 0, ".", "")));
               GrdcatalogoContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcatalogo_Width), 9, 0, ".", "")));
               // Only the catalogue grid sends Sortable; the other three grids leave it out.
               GrdcatalogoContainer.AddObjectProperty("Sortable", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcatalogo_Sortable), 1, 0, ".", "")));
               GrdcatalogoContainer.AddObjectProperty("CmpContext", "");
               GrdcatalogoContainer.AddObjectProperty("InMasterPage", "false");
               // All nine catalogue columns take Enabled and Visible from their edtav variables.
               // ReadGrdcatalogoRow reads every column back except the last.
               GrdcatalogoColumn = GXWebColumn.GetNew(isAjaxCallMode());
               GrdcatalogoColumn.AddObjectProperty("Title", context.GetMessage( "Año", ""));
               GrdcatalogoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdanioservicio_Enabled), 5, 0, ".", "")));
               GrdcatalogoColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdanioservicio_Visible), 5, 0, ".", "")));
               GrdcatalogoContainer.AddColumnProperties(GrdcatalogoColumn);
               GrdcatalogoColumn = GXWebColumn.GetNew(isAjaxCallMode());
               GrdcatalogoColumn.AddObjectProperty("Title", context.GetMessage( "Mes", ""));
               GrdcatalogoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdmesservicio_Enabled), 5, 0, ".", "")));
               GrdcatalogoColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdmesservicio_Visible), 5, 0, ".", "")));
               GrdcatalogoContainer.AddColumnProperties(GrdcatalogoColumn);
               GrdcatalogoColumn = GXWebColumn.GetNew(isAjaxCallMode());
               GrdcatalogoColumn.AddObjectProperty("Title", context.GetMessage( "Id", ""));
               GrdcatalogoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdcatencuestaadmid_Enabled), 5, 0, ".", "")));
               GrdcatalogoColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdcatencuestaadmid_Visible), 5, 0, ".", "")));
               GrdcatalogoContainer.AddColumnProperties(GrdcatalogoColumn);
               GrdcatalogoColumn = GXWebColumn.GetNew(isAjaxCallMode());
               GrdcatalogoColumn.AddObjectProperty("Title", context.GetMessage( "Formulario", ""));
               GrdcatalogoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdformularioid_Enabled), 5, 0, ".", "")));
               GrdcatalogoColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdformularioid_Visible), 5, 0, ".", "")));
               GrdcatalogoContainer.AddColumnProperties(GrdcatalogoColumn);
               GrdcatalogoColumn = GXWebColumn.GetNew(isAjaxCallMode());
               GrdcatalogoColumn.AddObjectProperty("Title", context.GetMessage( "Encuesta", ""));
               GrdcatalogoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavFormulariodescripcion_Enabled), 5, 0, ".", "")));
               GrdcatalogoColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavFormulariodescripcion_Visible), 5, 0, ".", "")));
               GrdcatalogoContainer.AddColumnProperties(GrdcatalogoColumn);
               GrdcatalogoColumn = GXWebColumn.GetNew(isAjaxCallMode());
               GrdcatalogoColumn.AddObjectProperty("Title", context.GetMessage( "Proveedor", ""));
               GrdcatalogoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdencuestaadmproveedor_Enabled), 5, 0, ".", "")));
               GrdcatalogoColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdencuestaadmproveedor_Visible), 5, 0, ".", "")));
               GrdcatalogoContainer.AddColumnProperties(GrdcatalogoColumn);
               GrdcatalogoColumn = GXWebColumn.GetNew(isAjaxCallMode());
               GrdcatalogoColumn.AddObjectProperty("Title", context.GetMessage( "Inicio", ""));
               GrdcatalogoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdencuestainicio_Enabled), 5, 0, ".", "")));
               GrdcatalogoColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavGrdencuestainicio_Visible), 5, 0, ".", "")));
               GrdcatalogoContainer.AddColumnProperties(GrdcatalogoColumn);
               GrdcatalogoColumn = GXWebColumn.GetNew(isAjaxCallMode());
               GrdcatalogoColumn.AddObjectProperty("Title", context.GetMessage( "Finalizada", ""));
               GrdcatalogoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavFinalizadadatetime_Enabled), 5, 0, ".", "")));
               GrdcatalogoColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavFinalizadadatetime_Visible), 5, 0, ".", "")));
               GrdcatalogoContainer.AddColumnProperties(GrdcatalogoColumn);
               GrdcatalogoColumn = GXWebColumn.GetNew(isAjaxCallMode());
               // The last, untitled column takes its state from edtavModificar_Enabled and
               // edtavModificar_Visible.
               GrdcatalogoColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavModificar_Enabled), 5, 0, ".", "")));
               GrdcatalogoColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavModificar_Visible), 5, 0, ".", "")));
               GrdcatalogoContainer.AddColumnProperties(GrdcatalogoColumn);
               GrdcatalogoContainer.AddObjectProperty("Allowcollapsing", ((subGrdcatalogo_Allowcollapsing==1) ? "true" : "false"));
               GrdcatalogoContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdcatalogo_Collapsed), 9, 0, ".", "")));
               context.WriteHtmlText( "<div id=\""+"GrdcatalogoContainer"+"Div\">"+"</div>") ;
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            WriteTableEnd( ) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* New survey for a service month and year */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            WriteTableStart( tblTblnuevaencuesta_Internalname, tblTblnuevaencuesta_Visible) ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            WriteLabel( lblTxtdetalle_Internalname, lblTxtdetalle_Caption, 1, 1) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            WriteTableStart( tblTable14_Internalname, 1) ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            WriteLabel( lblTextblock19_Internalname, context.GetMessage( "Mes de servicio", ""), 1, 1) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // The new survey's month and year are kept in AV45MesServicio and AV68AnioServicio,
            // separate from the consult filter values.
            cmbavMesservicio.CurrentValue = StringUtil.Str( (decimal)(AV45MesServicio), 4, 0);
            WriteCombo( cmbavMesservicio, cmbavMesservicio_Internalname) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            WriteLabel( lblTextblock20_Internalname, context.GetMessage( "Año", ""), 1, 1) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            cmbavAnioservicio.CurrentValue = StringUtil.Str( (decimal)(AV68AnioServicio), 4, 0);
            WriteCombo( cmbavAnioservicio, cmbavAnioservicio_Internalname) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            WriteButton( bttButton4_Internalname, context.GetMessage( "Nueva encuesta", ""), bttButton4_Jsonclick, "E'NUEVAENCUESTA'.") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            WriteTableEnd( ) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            WriteTableEnd( ) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* The survey being answered */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            WriteTableStart( tblTblencuesta_Internalname, tblTblencuesta_Visible) ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            WriteTableStart( tblTbltituloencuesta_Internalname, 1) ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            WriteLabel( lblTxttituloencuesta_Internalname, lblTxttituloencuesta_Caption, 1, 1) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            WriteTableEnd( ) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            WriteTableStart( tblTable7_Internalname, 1) ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            WriteTableStart( tblTable9_Internalname, 1) ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            WriteLabel( lblTextblock6_Internalname, context.GetMessage( "Proveedor", ""), 1, 1) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // The supplier is a numeric combo. The label beside it is the only label here with a
            // variable Visible, lblTxtproveedor_Visible.
            cmbavProveedorid.CurrentValue = StringUtil.Str( (decimal)(AV42ProveedorId), 4, 0);
            WriteCombo( cmbavProveedorid, cmbavProveedorid_Internalname) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            WriteLabel( lblTxtproveedor_Internalname, lblTxtproveedor_Caption, lblTxtproveedor_Visible, 1) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            WriteTableEnd( ) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The attendance row (tblTblpago) and the absences row (tblTblvigilancia) each follow
            // their own Visible, so either can be hidden on its own.
            WriteTableStart( tblTblpago_Internalname, tblTblpago_Visible) ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            WriteLabel( lblTextblock12_Internalname, context.GetMessage( "¿Se presentó?", ""), 1, 1) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // The option of the radio group equal to AV89EncuestaPresento is the one shown
            // selected.
            WriteRadio( radavEncuestapresento, radavEncuestapresento_Internalname, AV89EncuestaPresento) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            WriteLabel( lblTextblock13_Internalname, context.GetMessage( "Fecha", ""), 1, 1) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            // The survey date is written with the picture "99/99/99", two digits per part.
            WriteEdit( edtavEncuestadate_Internalname, context.localUtil.Format(AV87EncuestaDate, "99/99/99"), 1) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            WriteTableEnd( ) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            WriteTableStart( tblTblvigilancia_Internalname, tblTblvigilancia_Visible) ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            WriteLabel( lblTextblock9_Internalname, context.GetMessage( "Faltas", ""), 1, 1) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            cmbavEncuestafaltas.CurrentValue = StringUtil.Str( (decimal)(AV47EncuestaFaltas), 4, 0);
            WriteCombo( cmbavEncuestafaltas, cmbavEncuestafaltas_Internalname) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            WriteLabel( lblTextblock10_Internalname, context.GetMessage( "Retardos", ""), 1, 1) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            cmbavEncuestaretardos.CurrentValue = StringUtil.Str( (decimal)(AV48EncuestaRetardos), 4, 0);
            WriteCombo( cmbavEncuestaretardos, cmbavEncuestaretardos_Internalname) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            WriteTableEnd( ) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            WriteTableEnd( ) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            WriteTableStart( tblTblgrdencuesta_Internalname, 1) ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /*  Grid Control  */
            GrdencuestaContainer.SetIsFreestyle(true);
            GrdencuestaContainer.SetWrapped(nGXWrapped);
            if ( GrdencuestaContainer.GetWrapped() == 1 )
            {
               // gxgridid 240 ties this grid to wbEnd 240, nRC_Grdencuesta and nGXsfl_240_idx.
               context.WriteHtmlText( "<div id=\""+"GrdencuestaContainerDivS"+"\" gxgridid=\"240\">") ;
               sStyleString = "";
               sStyleString = sStyleString + " width: " + StringUtil.LTrim( StringUtil.Str( (decimal)(subGrdencuesta_Width), 10, 0))+"%;";
               GxWebStd.gx_table_start( context, subGrdencuesta_Internalname, subGrdencuesta_Internalname, "", subGrdencuesta_Class, 0, "", "", 1, 2, sStyleString, "none", 0) ;
               GrdencuestaContainer.AddObjectProperty("GridName", "Grdencuesta");
            }
            else
            {
               GrdencuestaContainer.AddObjectProperty("GridName", "Grdencuesta");
               // Rules "none" draws no lines between cells; the wrapped form passes the same
               // "none" to gx_table_start.
               GrdencuestaContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
               GrdencuestaContainer.AddObjectProperty("Class", subGrdencuesta_Class);
               GrdencuestaContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GrdencuestaContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               GrdencuestaContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdencuesta_Backcolorstyle), 1, 0, ".", "")));
               GrdencuestaContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdencuesta_Borderwidth), 4, 0, ".", "")));
               GrdencuestaContainer.AddObjectProperty("Bordercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdencuesta_Bordercolor), 9, 0, ".", "")));
               GrdencuestaContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdencuesta_Width), 9, 0, ".", "")));
               GrdencuestaContainer.AddObjectProperty("CmpContext", "");
               GrdencuestaContainer.AddObjectProperty("InMasterPage", "false");
               // The three columns of this grid carry no title and no Enabled or Visible value.
               GrdencuestaColumn = GXWebColumn.GetNew(isAjaxCallMode());
               GrdencuestaContainer.AddColumnProperties(GrdencuestaColumn);
               GrdencuestaColumn = GXWebColumn.GetNew(isAjaxCallMode());
               GrdencuestaContainer.AddColumnProperties(GrdencuestaColumn);
               GrdencuestaColumn = GXWebColumn.GetNew(isAjaxCallMode());
               GrdencuestaContainer.AddColumnProperties(GrdencuestaColumn);
               // Selection and hover are always on for this grid, with colours from
               // subGrdencuesta_Selectioncolor and subGrdencuesta_Hoveringcolor.
               GrdencuestaContainer.AddObjectProperty("Allowselection", "true");
               GrdencuestaContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdencuesta_Selectioncolor), 9, 0, ".", "")));
               GrdencuestaContainer.AddObjectProperty("Allowhover", "true");
               GrdencuestaContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdencuesta_Hoveringcolor), 9, 0, ".", "")));
               GrdencuestaContainer.AddObjectProperty("Allowcollapsing", ((subGrdencuesta_Allowcollapsing==1) ? "true" : "false"));
               GrdencuestaContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdencuesta_Collapsed), 9, 0, ".", "")));
               context.WriteHtmlText( "<div id=\""+"GrdencuestaContainer"+"Div\">"+"</div>") ;
            }
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            WriteTableStart( tblTable5_Internalname, 1) ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            WriteLabel( lblTextblock5_Internalname, context.GetMessage( "Observaciones", ""), 1, 1) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            WriteTableEnd( ) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            /* User Defined Control */
            // The notes control is drawn by its own client script in this container; it keeps its
            // text in the hidden field vENCUESTANOTAS and its properties in the
            // CTRL_VAR_ENCUESTANOTAS_ hidden fields that RenderHtmlCloseFormCM2 writes.
            context.WriteHtmlText( "<div id=\""+Ctrl_var_encuestanotas_Internalname+"Container"+"\"></div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            WriteTableStart( tblTblacciones_Internalname, tblTblacciones_Visible) ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // This Cancelar posts 'BAJAREGISTRO', the same event as the Cancelar among the garment
            // actions.
            WriteButton( bttBtncancelar_Internalname, context.GetMessage( "Cancelar", ""), bttBtncancelar_Jsonclick, "E'BAJAREGISTRO'.") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            WriteButton( bttButton1_Internalname, context.GetMessage( "Guardar", ""), bttButton1_Jsonclick, "E'GUARDAR'.") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            WriteButton( bttBtnguardafinalizar_Internalname, context.GetMessage( "Guardar y finalizar", ""), bttBtnguardafinalizar_Jsonclick, "E'FINALIZAR'.") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            WriteTableEnd( ) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            WriteTableEnd( ) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            WriteTableEnd( ) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* Garments */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // The garment section repeats the three actions in tblTblacciones2, which has its own
            // Visible but posts the same events as the survey's actions.
            WriteTableStart( tblTblprendas_Internalname, tblTblprendas_Visible) ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            WriteTableStart( tblTblacciones2_Internalname, tblTblacciones2_Visible) ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            WriteButton( bttBtncancelar1_Internalname, context.GetMessage( "Cancelar", ""), bttBtncancelar1_Jsonclick, "E'BAJAREGISTRO'.") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            WriteButton( bttButton3_Internalname, context.GetMessage( "Guardar", ""), bttButton3_Jsonclick, "E'GUARDAR'.") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "<td>") ;
            WriteButton( bttButton2_Internalname, context.GetMessage( "Finalizar", ""), bttButton2_Jsonclick, "E'FINALIZAR'.") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            WriteTableEnd( ) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            WriteLabel( lblTxttituloprenda_Internalname, lblTxttituloprenda_Caption, 1, 1) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // TXTARRIBA and TXTABAJO open and close a scrolling div around the grid (format 2
            // writes the caption alone), so the three stay in one cell.
            WriteLabel( lblTxtarriba_Internalname, lblTxtarriba_Caption, 1, lblTxtarriba_Format) ;
            /*  Grid Control  */
            GrdencuestaprendasContainer.SetIsFreestyle(true);
            GrdencuestaprendasContainer.SetWrapped(nGXWrapped);
            if ( GrdencuestaprendasContainer.GetWrapped() == 1 )
            {
               // gxgridid 327 ties the garment grid to wbEnd 327 and nGXsfl_327_idx.
               context.WriteHtmlText( "<div id=\""+"GrdencuestaprendasContainerDivS"+"\" gxgridid=\"327\">") ;
               sStyleString = "";
               // Unlike the other grids, the garment grid gets no width, so sStyleString stays
               // empty.
               GxWebStd.gx_table_start( context, subGrdencuestaprendas_Internalname, subGrdencuestaprendas_Internalname, "", subGrdencuestaprendas_Class, 0, "", "", 1, 2, sStyleString, "none", 0) ;
               GrdencuestaprendasContainer.AddObjectProperty("GridName", "Grdencuestaprendas");
            }
            else
            {
               GrdencuestaprendasContainer.AddObjectProperty("GridName", "Grdencuestaprendas");
               GrdencuestaprendasContainer.AddObjectProperty("Rules", StringUtil.RTrim( "none"));
               GrdencuestaprendasContainer.AddObjectProperty("Class", subGrdencuestaprendas_Class);
               GrdencuestaprendasContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
               GrdencuestaprendasContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
               GrdencuestaprendasContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdencuestaprendas_Backcolorstyle), 1, 0, ".", "")));
               GrdencuestaprendasContainer.AddObjectProperty("Borderwidth", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdencuestaprendas_Borderwidth), 4, 0, ".", "")));
               GrdencuestaprendasContainer.AddObjectProperty("CmpContext", "");
               GrdencuestaprendasContainer.AddObjectProperty("InMasterPage", "false");
               // Eight columns. The first and seventh take Enabled and Visible from the garment
               // description and id variables; the other six carry nothing.
               GrdencuestaprendasColumn = GXWebColumn.GetNew(isAjaxCallMode());
               GrdencuestaprendasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarcaprendadescripcion_Enabled), 5, 0, ".", "")));
               GrdencuestaprendasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarcaprendadescripcion_Visible), 5, 0, ".", "")));
               GrdencuestaprendasContainer.AddColumnProperties(GrdencuestaprendasColumn);
               GrdencuestaprendasColumn = GXWebColumn.GetNew(isAjaxCallMode());
               GrdencuestaprendasContainer.AddColumnProperties(GrdencuestaprendasColumn);
               GrdencuestaprendasColumn = GXWebColumn.GetNew(isAjaxCallMode());
               GrdencuestaprendasContainer.AddColumnProperties(GrdencuestaprendasColumn);
               GrdencuestaprendasColumn = GXWebColumn.GetNew(isAjaxCallMode());
               GrdencuestaprendasContainer.AddColumnProperties(GrdencuestaprendasColumn);
               GrdencuestaprendasColumn = GXWebColumn.GetNew(isAjaxCallMode());
               GrdencuestaprendasContainer.AddColumnProperties(GrdencuestaprendasColumn);
               GrdencuestaprendasColumn = GXWebColumn.GetNew(isAjaxCallMode());
               GrdencuestaprendasContainer.AddColumnProperties(GrdencuestaprendasColumn);
               GrdencuestaprendasColumn = GXWebColumn.GetNew(isAjaxCallMode());
               GrdencuestaprendasColumn.AddObjectProperty("Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarcaprendaid_Enabled), 5, 0, ".", "")));
               GrdencuestaprendasColumn.AddObjectProperty("Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavMarcaprendaid_Visible), 5, 0, ".", "")));
               GrdencuestaprendasContainer.AddColumnProperties(GrdencuestaprendasColumn);
               GrdencuestaprendasColumn = GXWebColumn.GetNew(isAjaxCallMode());
               GrdencuestaprendasContainer.AddColumnProperties(GrdencuestaprendasColumn);
               GrdencuestaprendasContainer.AddObjectProperty("Allowselection", "true");
               GrdencuestaprendasContainer.AddObjectProperty("Selectioncolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdencuestaprendas_Selectioncolor), 9, 0, ".", "")));
               GrdencuestaprendasContainer.AddObjectProperty("Allowhover", "true");
               GrdencuestaprendasContainer.AddObjectProperty("Hovercolor", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdencuestaprendas_Hoveringcolor), 9, 0, ".", "")));
               GrdencuestaprendasContainer.AddObjectProperty("Allowcollapsing", ((subGrdencuestaprendas_Allowcollapsing==1) ? "true" : "false"));
               GrdencuestaprendasContainer.AddObjectProperty("Collapsed", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGrdencuestaprendas_Collapsed), 9, 0, ".", "")));
               context.WriteHtmlText( "<div id=\""+"GrdencuestaprendasContainer"+"Div\">"+"</div>") ;
            }
            WriteLabel( lblTxtabajo_Internalname, lblTxtabajo_Caption, 1, lblTxtabajo_Format) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            WriteTableEnd( ) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            /* The page's working variables; hidden, but posted back with the form */
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // These edits carry the page's working values from one post to the next: key, user,
            // role, language, alias, form, supplier, survey and selection ids.
            WriteTableStart( tblTbl_variables_Internalname, tblTbl_variables_Visible) ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // Character values are right-trimmed before they are written, so trailing blanks are
            // not posted back.
            WriteEdit( edtavLlave_Internalname, StringUtil.RTrim( AV14Llave), edtavLlave_Enabled) ;
            WriteEdit( edtavUsuario_Internalname, StringUtil.RTrim( AV26Usuario), edtavUsuario_Enabled) ;
            WriteEdit( edtavRolid_Internalname, StringUtil.RTrim( AV25RolId), edtavRolid_Enabled) ;
            dynavUsuarioidioma.CurrentValue = StringUtil.RTrim( AV29UsuarioIdioma);
            WriteCombo( dynavUsuarioidioma, dynavUsuarioidioma_Internalname) ;
            WriteEdit( edtavUsuarioalias_Internalname, StringUtil.RTrim( AV27UsuarioAlias), edtavUsuarioalias_Enabled) ;
            WriteEdit( edtavFormularioid_Internalname, StringUtil.RTrim( AV38FormularioId), edtavFormularioid_Enabled) ;
            WriteEdit( edtavEncuestaadmproveedor_Internalname, StringUtil.RTrim( AV44EncuestaAdmProveedor), edtavEncuestaadmproveedor_Enabled) ;
            // Numbers are written with the user's decimal point and an empty thousands separator,
            // so survey 1234567 appears as "1234567", with no grouping characters.
            WriteEdit( edtavEncuestaid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV52EncuestaId), 10, 0, context.GetLanguageProperty( "decimal_point"), "")), edtavEncuestaid_Enabled) ;
            WriteEdit( edtavEncuestaadmid_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV71EncuestaAdmId), 4, 0, context.GetLanguageProperty( "decimal_point"), "")), edtavEncuestaadmid_Enabled) ;
            // The end date-time follows the user's date order, with a 12-hour clock when time_fmt
            // is "12". "/" separates date parts, ":" time parts, and a space separates date from
            // time.
            WriteEdit( edtavEncuestafin_Internalname, context.localUtil.TToC( AV55EncuestaFin, 8, 5, (short)(((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0)), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "), edtavEncuestafin_Enabled) ;
            WriteEdit( edtavComplejoid_Internalname, StringUtil.RTrim( AV43ComplejoId), edtavComplejoid_Enabled) ;
            // lblMensaje is a text block among the edits, so its caption is shown but not posted
            // back with them.
            WriteLabel( lblMensaje_Internalname, lblMensaje_Caption, 1, 1) ;
            WriteEdit( edtavActualizaciondate_Internalname, context.localUtil.Format(AV83ActualizacionDate, "99/99/99"), edtavActualizaciondate_Enabled) ;
            WriteEdit( edtavMesservicioseleccion_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV94MesServicioSeleccion), 4, 0, context.GetLanguageProperty( "decimal_point"), "")), edtavMesservicioseleccion_Enabled) ;
            WriteEdit( edtavAnioservicioseleccion_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV96AnioServicioSeleccion), 4, 0, context.GetLanguageProperty( "decimal_point"), "")), edtavAnioservicioseleccion_Enabled) ;
            WriteEdit( edtavMarcaid_Internalname, StringUtil.RTrim( AV111MarcaId), edtavMarcaid_Enabled) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            WriteTableEnd( ) ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
         }
         // A grid whose rows have all been sent (wbEnd holds its number) gets its row count, and
         // SendGridContainer ends it.
         if ( wbEnd == 109 )
         {
            // wbEnd is cleared before the others are tested. Each later test then sees 0, so at
            // most one grid is ended per call and none is ended twice.
            wbEnd = 0;
            // The row index is taken as one past the last row sent, so an index of 4 gives a count
            // of 3 and an index of 1 gives 0.
            nRC_Grdconsulta = (short)(nGXsfl_109_idx-1);
            SendGridContainer( GrdconsultaContainer, "Grdconsulta") ;
         }
         if ( wbEnd == 130 )
         {
            wbEnd = 0;
            // The catalogue count comes from nGXsfl_130_idx, the same index ReadGrdcatalogoRow
            // sets when a row is clicked.
            nRC_Grdcatalogo = (short)(nGXsfl_130_idx-1);
            SendGridContainer( GrdcatalogoContainer, "Grdcatalogo") ;
         }
         if ( wbEnd == 240 )
         {
            wbEnd = 0;
            // The survey grid's count comes from nGXsfl_240_idx under the same one-past-the-end
            // rule.
            nRC_Grdencuesta = (short)(nGXsfl_240_idx-1);
            SendGridContainer( GrdencuestaContainer, "Grdencuesta") ;
         }
         if ( wbEnd == 327 )
         {
            wbEnd = 0;
            // The garment grid is ended last of the four and gets its count from nGXsfl_327_idx.
            nRC_Grdencuestaprendas = (short)(nGXsfl_327_idx-1);
            SendGridContainer( GrdencuestaprendasContainer, "Grdencuestaprendas") ;
         }
         // Runs on every call, whether or not the form was drawn.
         wb_table2_9_CM2e( wbgen) ;
      }

      /// <summary>
      /// Opens one of the form's tables; a table whose Visible is 0 is still written, hidden, so
      /// the fields inside it are posted back with the form.
      /// </summary>
      private void WriteTableStart( string sCtrlName ,
                                    int nVisible )
      {
         // sStyleString is the page field shared with wb_table2_9_CM2, so a width style built
         // there must be used before the next table is opened.
         sStyleString = ((nVisible==0) ? "display:none;" : "");
         // Cell padding 1 and spacing 2 are the same values the grids use.
         GxWebStd.gx_table_start( context, sCtrlName, sCtrlName, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
         context.WriteHtmlText( "<tbody>") ;
      }

      /// <summary>
      /// Closes the body and table that WriteTableStart opened. The starts and ends in
      /// wb_table2_9_CM2 must stay paired, or later content nests in the wrong table.
      /// </summary>
      private void WriteTableEnd( )
      {
         context.WriteHtmlText( "</tbody>") ;
         context.WriteHtmlText( "</table>") ;
      }

      /// <summary>
      /// Ends a top-level grid whose rows have all been sent: a wrapped grid closes its table, any
      /// other sends its container data in hidden fields, as sendrow_2408 and sendrow_32712 do for
      /// the nested grids.
      /// </summary>
      private void SendGridContainer( GXWebGrid gridContainer ,
                                      string sGridName )
      {
         // A wrapped grid had its div and table opened in wb_table2_9_CM2 and its rows written
         // inside, so only the closing tags remain here.
         if ( gridContainer.GetWrapped() == 1 )
         {
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</div>") ;
         }
         else
         {
            // The container description goes in a field named after the grid, such as
            // GrdconsultaContainerData, next to the empty div of the same grid.
            GxWebStd.gx_hidden_field( context, sGridName+"ContainerData", gridContainer.ToJavascriptSource());
            // In an Ajax request the values field goes through gx_hidden_field like the data
            // field. On a full page it is written as a raw input with its value in single quotes.
            if ( context.isAjaxRequest( ) )
            {
               GxWebStd.gx_hidden_field( context, sGridName+"ContainerDataV", gridContainer.GridValuesHidden());
            }
            else
            {
               context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+sGridName+"ContainerDataV"+"\" value='"+gridContainer.GridValuesHidden()+"'>") ;
            }
         }
      }

      /// <summary>
      /// Writes a text block. Captions may hold markup (bold text, an alert script), so they are
      /// written as they are; format 2 writes the caption alone, with no element around it.
      /// </summary>
      private void WriteLabel( string sCtrlName ,
                               string sCaption ,
                               int nVisible ,
                               short nFormat )
      {
         // Format 2 ignores nVisible and the control name, so the caption is written even when
         // nVisible is 0.
         if ( nFormat == 2 )
         {
            context.WriteHtmlText( sCaption) ;
         }
         else
         {
            GxWebStd.gx_label_ctrl( context, sCtrlName, sCaption, "", "", "", "", "", "TextBlock", 0, "", nVisible, 1, 1);
         }
      }

      /// <summary>
      /// Writes a single line edit. A disabled edit is read-only, so its value is still posted
      /// back and read by STRUPCM0.
      /// </summary>
      private void WriteEdit( string sCtrlName ,
                              string sValue ,
                              int nEnabled )
      {
         // sValue is passed as both the value and its shown text, so callers format numbers and
         // dates before the call.
         GxWebStd.gx_single_line_edit( context, sCtrlName, sValue, sValue, "", "", "", "", "", "", 0, "Attribute", "", "Attribute", 1, nEnabled, 0, 0, "px", 0, "px", 0, 0, 0, 0, 1, 1, true, "left");
      }

      /// <summary>
      /// Writes a combo box with its items, the item equal to CurrentValue (blanks aside) selected.
      /// </summary>
      private void WriteCombo( GXCombobox cmbCtrl ,
                               string sCtrlName )
      {
         // Enabled is read from the combo object rather than passed in, so a combo disabled by an
         // event is drawn disabled with no change here.
         GxWebStd.gx_combobox_ctrl1( context, cmbCtrl, sCtrlName, cmbCtrl.CurrentValue, 1, "", 0, "", "char", "", 1, cmbCtrl.Enabled, 0, 0, 0, "px", 0, "px", "", "Attribute", "", "", true);
      }

      /// <summary>
      /// Writes a radio group with the option equal to sValue selected, enabled as radCtrl.Enabled
      /// says.
      /// </summary>
      private void WriteRadio( GXRadio radCtrl ,
                               string sCtrlName ,
                               string sValue )
      {
         GxWebStd.gx_radio_ctrl( context, radCtrl, sCtrlName, sValue, "", 1, radCtrl.Enabled, 0, 0, "", "Check", 0, "", "", "");
      }

      /// <summary>
      /// Writes a button that posts the form with its event in _EventName. A Jsonclick such as a
      /// confirm runs first, and the event is posted only when it returns true.
      /// </summary>
      private void WriteButton( string sCtrlName ,
                                string sCaption ,
                                string sJsonclick ,
                                string sEvent )
      {
         // No visibility or enabled flag is passed, so a button is shown or hidden only with the
         // table that holds it.
         GxWebStd.gx_button_ctrl( context, sCtrlName, sCaption, sEvent, sJsonclick, 1, 1, "", "BtnText", "", "");
      }

      /// <summary>
      /// Writes an image; with an event, a click on it posts the form with that event.
      /// </summary>
      private void WriteImage( string sCtrlName ,
                               string sBitmap ,
                               string sEvent )
      {
         // An empty sEvent gives an image with no click event, as for the status image; the Nueva
         // image passes "EVNUEVA.CLICK.".
         GxWebStd.gx_bitmap( context, sCtrlName, sBitmap, "", "", "", "", 1, 1, "", "", 0, 0, 0, "px", 0, "px", 0, 0, 5, "", sEvent, "", "Image", "", "", "", "");
      }

      /// <summary>
      /// The page's style sheet (app/encuestas.css), linked in the head of the page.
      /// </summary>
      protected void define_styles( )
      {
         // convertURL turns the relative file name into the URL the page loads the style sheet
         // from.
         context.WriteHtmlText( "<link rel=\"stylesheet\" type=\"text/css\" href=\""+context.convertURL( "encuestas.css")+"\"/>") ;
      }

      /// <summary>
      /// The page has no client script of its own: the runtime's scripts, loaded in the head, draw
      /// its grids and post its events.
      /// </summary>
      protected void include_jscripts( )
      {
      }

   }

}
