/*
 * Saves a survey and then saves each uniform article row that the page posted back. S152 first
 * calls encuestasabc with the survey header fields and the "ALTA" message text, then echoes the
 * header variables to the client over the Ajax response. It then walks the outer grid of brands
 * and, inside each brand row, the nested grid of articles. It reads and range-checks each posted
 * field and calls encuestasabc again per article with the "ActualizarUniformes" message text. The
 * loop index counters and control-name fields are shared class state, so they are left pointing at
 * row 1 when the loops finish.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class encuestas : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Takes no parameters and returns nothing; all input comes from page variables and posted
      /// form fields read with cgiGet, and all output goes to the Ajax response, the message list
      /// and the shared error flag wbErr.
      /// </summary>
      protected void S152( )
      {
         /* 'GRABAR' Routine */
         GXt_char9 = context.GetMessage( "ALTA", "");
         // Every argument is passed by ref, so the call may rewrite any of these variables,
         // including GXt_char9, which is why GXt_char9 is loaded again with a new message text
         // before the later per-row calls.
         new encuestasabc(context ).execute( ref  AV52EncuestaId, ref  AV71EncuestaAdmId, ref  AV42ProveedorId, ref  AV43ComplejoId, ref  AV47EncuestaFaltas, ref  AV48EncuestaRetardos, ref  AV94MesServicioSeleccion, ref  AV96AnioServicioSeleccion, ref  AV54EncuestaInicio, ref  AV55EncuestaFin, ref  AV41EncuestaNotas, ref  AV25RolId, ref  AV38FormularioId, ref  AV57FormularioArea, ref  AV58FormularioAreaReactivo, ref  AV40RespuestaId, ref  AV63OtroVarChar, ref  AV28UsuarioId, ref  AV89EncuestaPresento, ref  AV87EncuestaDate, ref  GXt_char9) ;
         // These variables are echoed back to the client after the call so the page shows whatever
         // values the call left in them; numbers are written with Str at the width shown and then
         // left-trimmed, e.g. an id of 42 with width 10 is sent as "42".
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV52EncuestaId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV52EncuestaId), 10, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71EncuestaAdmId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV71EncuestaAdmId), 4, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42ProveedorId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42ProveedorId), 4, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43ComplejoId", AV43ComplejoId);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47EncuestaFaltas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV47EncuestaFaltas), 4, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48EncuestaRetardos", StringUtil.LTrim( StringUtil.Str( (decimal)(AV48EncuestaRetardos), 4, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV94MesServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV94MesServicioSeleccion), 4, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV96AnioServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV96AnioServicioSeleccion), 4, 0)));
         // TToC is given 8 and 5 as the date and time lengths, and a 12-hour flag that is 1 only
         // when the language property time_fmt is exactly "12". The date order comes from the
         // language's date_fmt, with "/", ":" and " " as the separators.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55EncuestaFin", context.localUtil.TToC( AV55EncuestaFin, 8, 5, (short)(((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0)), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV41EncuestaNotas", AV41EncuestaNotas);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25RolId", AV25RolId);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38FormularioId", AV38FormularioId);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV89EncuestaPresento", AV89EncuestaPresento);
         // The survey date is sent through the "99/99/99" picture, so the client receives a
         // two-digit year form.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV87EncuestaDate", context.localUtil.Format(AV87EncuestaDate, "99/99/99"));
         /* Start For Each Line in Grdencuestaprendas */
         nRC_Grdencuestaprendas = (short)(context.localUtil.CToN( cgiGet( "nRC_Grdencuestaprendas"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
         // The row count nRC_Grdencuestaprendas comes from a posted hidden field, so the loop runs
         // once per outer grid row that the client reported; a count of 0 skips the loop entirely.
         nGXsfl_327_fel_idx = 0;
         while ( nGXsfl_327_fel_idx < nRC_Grdencuestaprendas )
         {
            // The index normally advances by one. On the last page, a step past the page size
            // wraps it back to 1; e.g. with 10 records per page on the last page, index 10 moves
            // to 1 and not to 11.
            nGXsfl_327_fel_idx = (short)(((subGrdencuestaprendas_Islastpage==1)&&(nGXsfl_327_fel_idx+1>subGrdencuestaprendas_Recordsperpage( )) ? 1 : nGXsfl_327_fel_idx+1));
            // The row suffix is the index padded to four digits, e.g. row 3 gives "0003", so the
            // controls read below are "vMARCAPRENDADESCRIPCION_0003", "vMARCAPRENDAID_0003" and so
            // on.
            sGXsfl_327_fel_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_327_fel_idx), 4, 0)), 4, "0");
            edtavMarcaprendadescripcion_Internalname = "vMARCAPRENDADESCRIPCION_"+sGXsfl_327_fel_idx;
            lblTextblock16_Internalname = "TEXTBLOCK16_"+sGXsfl_327_fel_idx;
            lblTextblock17_Internalname = "TEXTBLOCK17_"+sGXsfl_327_fel_idx;
            lblTxtinventario_Internalname = "TXTINVENTARIO_"+sGXsfl_327_fel_idx;
            lblTextblock22_Internalname = "TEXTBLOCK22_"+sGXsfl_327_fel_idx;
            lblTextblock18_Internalname = "TEXTBLOCK18_"+sGXsfl_327_fel_idx;
            edtavMarcaprendaid_Internalname = "vMARCAPRENDAID_"+sGXsfl_327_fel_idx;
            subGrdarticulos_Internalname = "GRDARTICULOS_"+sGXsfl_327_fel_idx;
            // The description is taken as posted, with no parsing or check.
            AV104MarcaPrendaDescripcion = cgiGet( edtavMarcaprendadescripcion_Internalname);
            // The posted value is parsed with the language's decimal point and thousands separator
            // and must lie in 0..9999. Outside that range, the row is not skipped: an error is
            // queued against vMARCAPRENDAID, focus moves to the field, wbErr is set and processing
            // continues with an id of 0.
            if ( ( ( context.localUtil.CToN( cgiGet( edtavMarcaprendaid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavMarcaprendaid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARCAPRENDAID");
               GX_FocusControl = edtavMarcaprendaid_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV105MarcaPrendaId = 0;
            }
            else
            {
               // Values within 0..9999 fit a short, so this narrowing keeps the parsed number
               // unchanged apart from any fraction.
               AV105MarcaPrendaId = (short)(context.localUtil.CToN( cgiGet( edtavMarcaprendaid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            }
            /* Start For Each Line in Grdarticulos */
            GXCCtl = "nRC_Grdarticulos_" + sGXsfl_327_fel_idx;
            // Each outer row posts its own nested row count under a name carrying the outer
            // suffix, e.g. "nRC_Grdarticulos_0003" for brand row 3.
            nRC_Grdarticulos = (short)(context.localUtil.CToN( cgiGet( GXCCtl), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
            // The inner index restarts at 0 for every outer row, so the value of 1 left at the end
            // of the previous brand row does not carry over.
            nGXsfl_355_fel_idx = 0;
            while ( nGXsfl_355_fel_idx < nRC_Grdarticulos )
            {
               // Same last-page wraparound as the outer index, using the nested grid's own page
               // size.
               nGXsfl_355_fel_idx = (short)(((subGrdarticulos_Islastpage==1)&&(nGXsfl_355_fel_idx+1>subGrdarticulos_Recordsperpage( )) ? 1 : nGXsfl_355_fel_idx+1));
               // Nested control suffixes combine the inner and outer indexes: article 2 of brand
               // row 3 gives "0002" + "0003" = "00020003", e.g. "vPRENDAID_00020003".
               sGXsfl_355_fel_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_355_fel_idx), 4, 0)), 4, "0") + sGXsfl_327_fel_idx;
               edtavPrendaid_Internalname = "vPRENDAID_"+sGXsfl_355_fel_idx;
               edtavMarcaprendatipoid_Internalname = "vMARCAPRENDATIPOID_"+sGXsfl_355_fel_idx;
               edtavMarcaprendatipoclase_Internalname = "vMARCAPRENDATIPOCLASE_"+sGXsfl_355_fel_idx;
               edtavMarcaprendatipodescripcion_Internalname = "vMARCAPRENDATIPODESCRIPCION_"+sGXsfl_355_fel_idx;
               edtavCinepmodelototal_Internalname = "vCINEPMODELOTOTAL_"+sGXsfl_355_fel_idx;
               edtavCinepmodelonecesidad_Internalname = "vCINEPMODELONECESIDAD_"+sGXsfl_355_fel_idx;
               edtavCinepmodeloinventario_Internalname = "vCINEPMODELOINVENTARIO_"+sGXsfl_355_fel_idx;
               // Same 0..9999 check as the brand id; a bad value queues GXM_badnum for vPRENDAID,
               // sets wbErr and goes on with 0.
               if ( ( ( context.localUtil.CToN( cgiGet( edtavPrendaid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavPrendaid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vPRENDAID");
                  GX_FocusControl = edtavPrendaid_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV106PrendaId = 0;
               }
               else
               {
                  AV106PrendaId = (short)(context.localUtil.CToN( cgiGet( edtavPrendaid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               }
               // Same check and zero fallback for the article type id.
               if ( ( ( context.localUtil.CToN( cgiGet( edtavMarcaprendatipoid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavMarcaprendatipoid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMARCAPRENDATIPOID");
                  GX_FocusControl = edtavMarcaprendatipoid_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV107MarcaPrendaTipoId = 0;
               }
               else
               {
                  AV107MarcaPrendaTipoId = (short)(context.localUtil.CToN( cgiGet( edtavMarcaprendatipoid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               }
               // Class and description are read as text with no validation.
               AV108MarcaPrendaTipoClase = cgiGet( edtavMarcaprendatipoclase_Internalname);
               AV109MarcaPrendaTipoDescripcion = cgiGet( edtavMarcaprendatipodescripcion_Internalname);
               // The three quantity fields accept 0..9999999999 and are parsed into long
               // variables; each failing field queues its own error, and the row is still
               // processed with that field set to 0.
               if ( ( ( context.localUtil.CToN( cgiGet( edtavCinepmodelototal_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCinepmodelototal_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999999999L )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCINEPMODELOTOTAL");
                  GX_FocusControl = edtavCinepmodelototal_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV110CinePmodeloTotal = 0;
               }
               else
               {
                  AV110CinePmodeloTotal = (long)(context.localUtil.CToN( cgiGet( edtavCinepmodelototal_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               }
               if ( ( ( context.localUtil.CToN( cgiGet( edtavCinepmodelonecesidad_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCinepmodelonecesidad_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999999999L )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCINEPMODELONECESIDAD");
                  GX_FocusControl = edtavCinepmodelonecesidad_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV146CinePmodeloNecesidad = 0;
               }
               else
               {
                  AV146CinePmodeloNecesidad = (long)(context.localUtil.CToN( cgiGet( edtavCinepmodelonecesidad_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               }
               if ( ( ( context.localUtil.CToN( cgiGet( edtavCinepmodeloinventario_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavCinepmodeloinventario_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999999999L )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCINEPMODELOINVENTARIO");
                  GX_FocusControl = edtavCinepmodeloinventario_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV147CinePmodeloInventario = 0;
               }
               else
               {
                  AV147CinePmodeloInventario = (long)(context.localUtil.CToN( cgiGet( edtavCinepmodeloinventario_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
               }
               // Temporaries carry the article id, total and need into the first, third and fifth
               // argument positions of the call, since those are passed by ref. The total and need
               // are narrowed to short on the way in.
               GXt_int10 = AV106PrendaId;
               GXt_int11 = (short)(AV110CinePmodeloTotal);
               GXt_int12 = (short)(AV146CinePmodeloNecesidad);
               // The message text for this call is fetched again on every row because the previous
               // call received GXt_char9 by ref and may have changed it.
               GXt_char9 = context.GetMessage( "ActualizarUniformes", "");
               // Per-row values take the argument slots used by the survey id, admin id, provider
               // id and absences in the header call. The article type id goes directly in the
               // second slot, and the remaining header variables are passed as they stand.
               new encuestasabc(context ).execute( ref  GXt_int10, ref  AV107MarcaPrendaTipoId, ref  GXt_int11, ref  AV43ComplejoId, ref  GXt_int12, ref  AV48EncuestaRetardos, ref  AV94MesServicioSeleccion, ref  AV96AnioServicioSeleccion, ref  AV54EncuestaInicio, ref  AV55EncuestaFin, ref  AV41EncuestaNotas, ref  AV25RolId, ref  AV38FormularioId, ref  AV57FormularioArea, ref  AV58FormularioAreaReactivo, ref  AV40RespuestaId, ref  AV63OtroVarChar, ref  AV28UsuarioId, ref  AV89EncuestaPresento, ref  AV87EncuestaDate, ref  GXt_char9) ;
               // After the call, the temporaries are copied back so the row variables hold
               // whatever the call returned in those slots.
               AV106PrendaId = Convert.ToInt16(GXt_int10);
               AV110CinePmodeloTotal = GXt_int11;
               AV146CinePmodeloNecesidad = GXt_int12;
               // The header variables are re-sent after every article call because each call can
               // rewrite them through ref.
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43ComplejoId", AV43ComplejoId);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48EncuestaRetardos", StringUtil.LTrim( StringUtil.Str( (decimal)(AV48EncuestaRetardos), 4, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV94MesServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV94MesServicioSeleccion), 4, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV96AnioServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV96AnioServicioSeleccion), 4, 0)));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55EncuestaFin", context.localUtil.TToC( AV55EncuestaFin, 8, 5, (short)(((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0)), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV41EncuestaNotas", AV41EncuestaNotas);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25RolId", AV25RolId);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38FormularioId", AV38FormularioId);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV89EncuestaPresento", AV89EncuestaPresento);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV87EncuestaDate", context.localUtil.Format(AV87EncuestaDate, "99/99/99"));
               /* End For Each Line */
            }
            // An inner index still at 0 means the nested grid posted no rows. In that case, the
            // control names are set to row 1 of the nested grid, with a suffix built from the
            // non-"fel" index pair.
            if ( nGXsfl_355_fel_idx == 0 )
            {
               nGXsfl_355_idx = 1;
               sGXsfl_355_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_355_idx), 4, 0)), 4, "0") + sGXsfl_327_idx;
               edtavPrendaid_Internalname = "vPRENDAID_"+sGXsfl_355_idx;
               edtavMarcaprendatipoid_Internalname = "vMARCAPRENDATIPOID_"+sGXsfl_355_idx;
               edtavMarcaprendatipoclase_Internalname = "vMARCAPRENDATIPOCLASE_"+sGXsfl_355_idx;
               edtavMarcaprendatipodescripcion_Internalname = "vMARCAPRENDATIPODESCRIPCION_"+sGXsfl_355_idx;
               edtavCinepmodelototal_Internalname = "vCINEPMODELOTOTAL_"+sGXsfl_355_idx;
               edtavCinepmodelonecesidad_Internalname = "vCINEPMODELONECESIDAD_"+sGXsfl_355_idx;
               edtavCinepmodeloinventario_Internalname = "vCINEPMODELOINVENTARIO_"+sGXsfl_355_idx;
            }
            // Leaves the nested loop index at 1 once the brand row is done.
            nGXsfl_355_fel_idx = 1;
            /* End For Each Line */
         }
         // The same fallback for the outer grid: with no posted brand rows, the outer control
         // names point at row 1.
         if ( nGXsfl_327_fel_idx == 0 )
         {
            nGXsfl_327_idx = 1;
            sGXsfl_327_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_327_idx), 4, 0)), 4, "0");
            edtavMarcaprendadescripcion_Internalname = "vMARCAPRENDADESCRIPCION_"+sGXsfl_327_idx;
            lblTextblock16_Internalname = "TEXTBLOCK16_"+sGXsfl_327_idx;
            lblTextblock17_Internalname = "TEXTBLOCK17_"+sGXsfl_327_idx;
            lblTxtinventario_Internalname = "TXTINVENTARIO_"+sGXsfl_327_idx;
            lblTextblock22_Internalname = "TEXTBLOCK22_"+sGXsfl_327_idx;
            lblTextblock18_Internalname = "TEXTBLOCK18_"+sGXsfl_327_idx;
            edtavMarcaprendaid_Internalname = "vMARCAPRENDAID_"+sGXsfl_327_idx;
            subGrdarticulos_Internalname = "GRDARTICULOS_"+sGXsfl_327_idx;
         }
         // Leaves the outer loop index at 1 once all rows are handled.
         nGXsfl_327_fel_idx = 1;
         // The confirmation is shown for every admin id except 12, 13, 14, 15 and 16; e.g. 14
         // shows nothing, while 3 or 17 set the caption. This test does not look at wbErr, so the
         // caption is set even when range errors were queued above.
         if ( ( AV71EncuestaAdmId != 14 ) && ( AV71EncuestaAdmId != 12 ) && ( AV71EncuestaAdmId != 13 ) && ( AV71EncuestaAdmId != 15 ) && ( AV71EncuestaAdmId != 16 ) )
         {
            // The caption is the message text for a script element that pops a browser alert, and
            // it is sent to the client as the label's Caption property.
            lblMensaje_Caption = context.GetMessage( "<script> alert(\" Se han registrado los cambios \");</script>", "");
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblMensaje_Internalname, "Caption", lblMensaje_Caption);
         }
      }

   }

}
