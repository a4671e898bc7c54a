/*
 * Handles two steps of the survey page in this partial class. S122 reads one survey-admin row
 * through cursor 23 and builds the page title, adding a date range for admin ids 12–16 or a
 * quarter label for id 20. It then runs encuestasabc in VERIFICAR mode, and for those ids runs it
 * again with provider 62 in AltaUniformes or AltaCortesias mode; for id 20 it also opens a popup.
 * E16CM2 runs the same check with the service month and year, and then either starts a new survey
 * or reports that the record already exists. The page fields are shared state, every change is
 * echoed to the Ajax response, and a set returnInSub flag makes each caller stop and return.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http;
using System.Web.SessionState;

namespace GeneXus.Programs {
   public partial class encuestas : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Reads the survey-admin row whose id is AV71EncuestaAdmId, builds the title and runs
      /// encuestasabc. It uses AV45MesServicio and AV68AnioServicio, and S135 and S142 must not
      /// have left returnInSub set.
      /// </summary>
      protected void S122( )
      {
         /* Using cursor H00CM25 */
         pr_default.execute(23, new Object[] {AV71EncuestaAdmId});
         // The loop runs until the cursor reports status 101. The unconditional break at its end
         // means only the first row is read, so this acts as a single lookup.
         while ( (pr_default.getStatus(23) != 101) )
         {
            A1944EncuestaAdmId = H00CM25_A1944EncuestaAdmId[0];
            // Each attribute read from the row is pushed to the Ajax response under its own name.
            // Numbers are formatted four wide with no decimals and left-trimmed, so 12 is sent as
            // "12".
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1944EncuestaAdmId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1944EncuestaAdmId), 4, 0)));
            A1952EncuestaAdmProveedor = H00CM25_A1952EncuestaAdmProveedor[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1952EncuestaAdmProveedor", A1952EncuestaAdmProveedor);
            n1952EncuestaAdmProveedor = H00CM25_n1952EncuestaAdmProveedor[0];
            A603FormularioDescripcion = H00CM25_A603FormularioDescripcion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A603FormularioDescripcion", A603FormularioDescripcion);
            n603FormularioDescripcion = H00CM25_n603FormularioDescripcion[0];
            A611FormularioId = H00CM25_A611FormularioId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A611FormularioId", A611FormularioId);
            A3231EncuestaAdmEstatus = H00CM25_A3231EncuestaAdmEstatus[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A3231EncuestaAdmEstatus", StringUtil.BoolToStr( A3231EncuestaAdmEstatus));
            n3231EncuestaAdmEstatus = H00CM25_n3231EncuestaAdmEstatus[0];
            A1946EncuestaAdmAl = H00CM25_A1946EncuestaAdmAl[0];
            // Both dates use the "99/99/99" picture, so each is sent as a two-digit day, month and
            // year with slashes between them.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1946EncuestaAdmAl", context.localUtil.Format(A1946EncuestaAdmAl, "99/99/99"));
            n1946EncuestaAdmAl = H00CM25_n1946EncuestaAdmAl[0];
            A1945EncuestaAdmDel = H00CM25_A1945EncuestaAdmDel[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1945EncuestaAdmDel", context.localUtil.Format(A1945EncuestaAdmDel, "99/99/99"));
            n1945EncuestaAdmDel = H00CM25_n1945EncuestaAdmDel[0];
            // The description and its null flag are read and pushed a second time here, with the
            // same values as before.
            A603FormularioDescripcion = H00CM25_A603FormularioDescripcion[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A603FormularioDescripcion", A603FormularioDescripcion);
            n603FormularioDescripcion = H00CM25_n603FormularioDescripcion[0];
            // Copies the row's values into the page fields. AV72GrdCatEncuestaAdmId keeps the row
            // id so it can be put back into AV71EncuestaAdmId after the cursor closes.
            AV44EncuestaAdmProveedor = A1952EncuestaAdmProveedor;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44EncuestaAdmProveedor", AV44EncuestaAdmProveedor);
            AV72GrdCatEncuestaAdmId = A1944EncuestaAdmId;
            AV39FormularioDescripcion = StringUtil.Trim( A603FormularioDescripcion);
            // For admin id 20 the form id is not taken from the row, so AV38FormularioId keeps the
            // value it had before this call.
            if ( ! ( AV71EncuestaAdmId == 20 ) )
            {
               AV38FormularioId = StringUtil.Trim( A611FormularioId);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38FormularioId", AV38FormularioId);
            }
            AV114EncuestaAdmEstatus = A3231EncuestaAdmEstatus;
            // AV70AplicaEncuesta is set to the localized "NO" right before S135. S135 is the only
            // call in between, so the "SI" test further down can be true only if S135 changes it.
            AV70AplicaEncuesta = context.GetMessage( "NO", "");
            S135 ();
            // If S135 set returnInSub, the cursor is closed before leaving. The flag stays true so
            // the caller also stops.
            if (returnInSub) 
            {
               pr_default.close(23);
               returnInSub = true;
               if (true) return;
            }
            if ( AV71EncuestaAdmId == 12 || AV71EncuestaAdmId == 13 || AV71EncuestaAdmId == 14 || AV71EncuestaAdmId == 15 || AV71EncuestaAdmId == 16 )
            {
               // For admin ids 12–16 the title gets both row dates, converted with the session's
               // date format and "/" separators. For example, a description "Uniformes" becomes
               // "Uniformes (d1 - d2) ". The trailing space is removed by the Trim when the labels
               // are set below.
               AV39FormularioDescripcion = AV39FormularioDescripcion + context.GetMessage( " (", "") + context.localUtil.DToC( A1945EncuestaAdmDel, (short)(DateTimeUtil.MapDateFormat(context.GetLanguageProperty("date_fmt"))), "/") + context.GetMessage( " - ", "") + context.localUtil.DToC( A1946EncuestaAdmAl, (short)(DateTimeUtil.MapDateFormat(context.GetLanguageProperty("date_fmt"))), "/") + context.GetMessage( ") ", "");
            }
            if ( AV71EncuestaAdmId == 20 )
            {
               // For admin id 20 the quarter label depends on the month: 1–3 gives Q1, 4–6 Q2, 7–8
               // Q3, and 9–12 Q4. For example, month 9 adds " Q4 (01/OCT - 20/DIC)", while month 0
               // or any value outside 1–12 adds nothing.
               if ( AV45MesServicio == 1 || AV45MesServicio == 2 || AV45MesServicio == 3 )
               {
                  AV39FormularioDescripcion = AV39FormularioDescripcion + context.GetMessage( " Q1 (01/ENE - 20/FEB)", "");
               }
               else if ( AV45MesServicio == 4 || AV45MesServicio == 5 || AV45MesServicio == 6 )
               {
                  AV39FormularioDescripcion = AV39FormularioDescripcion + context.GetMessage( " Q2 (01/ABR - 20/MAY)", "");
               }
               else if ( AV45MesServicio == 7 || AV45MesServicio == 8 )
               {
                  AV39FormularioDescripcion = AV39FormularioDescripcion + context.GetMessage( " Q3 (01/JUL - 20/AGO)", "");
               }
               else if ( AV45MesServicio == 10 || AV45MesServicio == 11 || AV45MesServicio == 12 || AV45MesServicio == 9 )
               {
                  AV39FormularioDescripcion = AV39FormularioDescripcion + context.GetMessage( " Q4 (01/OCT - 20/DIC)", "");
               }
            }
            if ( StringUtil.StrCmp(AV70AplicaEncuesta, context.GetMessage( "SI", "")) == 0 )
            {
               AV39FormularioDescripcion = StringUtil.Trim( AV39FormularioDescripcion);
            }
            // Stops after the first row, so any further rows matching the cursor are ignored.
            if (true) break;
         }
         pr_default.close(23);
         // The end time comes from AV69FinalizadaDateTime, which is set elsewhere. It is sent as
         // date and time, using a 12-hour clock only when the language's time_fmt is "12".
         AV55EncuestaFin = AV69FinalizadaDateTime;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55EncuestaFin", context.localUtil.TToC( AV55EncuestaFin, 8, 5, (short)(((StringUtil.StrCmp(context.GetLanguageProperty("time_fmt"), "12")==0) ? 1 : 0)), (short)(DateTimeUtil.MapDateTimeFormat(context.GetLanguageProperty("date_fmt"))), "/", ":", " "));
         // Restores the admin id from the row. If the cursor returned no row,
         // AV72GrdCatEncuestaAdmId still holds whatever it had before, and that value is used
         // instead.
         AV71EncuestaAdmId = AV72GrdCatEncuestaAdmId;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71EncuestaAdmId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV71EncuestaAdmId), 4, 0)));
         // Both title labels get the same trimmed text, which also drops the trailing space after
         // the date range.
         lblTxttituloencuesta_Caption = StringUtil.Trim( AV39FormularioDescripcion);
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxttituloencuesta_Internalname, "Caption", lblTxttituloencuesta_Caption);
         lblTxttituloprenda_Caption = StringUtil.Trim( AV39FormularioDescripcion);
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxttituloprenda_Internalname, "Caption", lblTxttituloprenda_Caption);
         // The month and year are copied into the selection fields, and those copies, not
         // AV45MesServicio or AV68AnioServicio, are what encuestasabc receives and may change.
         AV94MesServicioSeleccion = AV45MesServicio;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV94MesServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV94MesServicioSeleccion), 4, 0)));
         AV96AnioServicioSeleccion = AV68AnioServicio;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV96AnioServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV96AnioServicioSeleccion), 4, 0)));
         S142 ();
         if (returnInSub) 
         {
            returnInSub = true;
            if (true) return;
         }
         // GXt_char9 carries the mode string. It is passed by ref like every other argument, so it
         // is set again before each call.
         GXt_char9 = context.GetMessage( "VERIFICAR", "");
         // Every argument is passed by ref, so encuestasabc may change any of them. The lines that
         // follow re-send the shown fields so the browser reflects what the call left behind.
         new encuestasabc(context ).execute(  ref  AV52EncuestaId,  ref  AV71EncuestaAdmId,  ref  AV42ProveedorId,  ref  AV43ComplejoId,  ref  AV47EncuestaFaltas,  ref  AV48EncuestaRetardos,  ref  AV94MesServicioSeleccion,  ref  AV96AnioServicioSeleccion,  ref  AV54EncuestaInicio,  ref  AV55EncuestaFin,  ref  AV41EncuestaNotas,  ref  AV25RolId,  ref  AV38FormularioId,  ref  AV57FormularioArea,  ref  AV58FormularioAreaReactivo,  ref  AV40RespuestaId,  ref  AV63OtroVarChar,  ref  AV28UsuarioId,  ref  AV89EncuestaPresento,  ref  AV87EncuestaDate,  ref  GXt_char9) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV52EncuestaId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV52EncuestaId), 10, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71EncuestaAdmId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV71EncuestaAdmId), 4, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42ProveedorId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42ProveedorId), 4, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43ComplejoId", AV43ComplejoId);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47EncuestaFaltas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV47EncuestaFaltas), 4, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48EncuestaRetardos", StringUtil.LTrim( StringUtil.Str( (decimal)(AV48EncuestaRetardos), 4, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV94MesServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV94MesServicioSeleccion), 4, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV96AnioServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV96AnioServicioSeleccion), 4, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55EncuestaFin", context.localUtil.TToC( AV55EncuestaFin, 8, 5, (short)(((StringUtil.StrCmp(context.GetLanguageProperty("time_fmt"), "12")==0) ? 1 : 0)), (short)(DateTimeUtil.MapDateTimeFormat(context.GetLanguageProperty("date_fmt"))), "/", ":", " "));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV41EncuestaNotas", AV41EncuestaNotas);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25RolId", AV25RolId);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38FormularioId", AV38FormularioId);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV89EncuestaPresento", AV89EncuestaPresento);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV87EncuestaDate", context.localUtil.Format(AV87EncuestaDate, "99/99/99"));
         // This branch tests AV71EncuestaAdmId after the VERIFICAR call, which may have changed
         // it. Ids 12–16 go to the uniform insert and 20 to the courtesy insert; any other id
         // stops after the check.
         if ( AV71EncuestaAdmId == 12 || AV71EncuestaAdmId == 13 || AV71EncuestaAdmId == 14 || AV71EncuestaAdmId == 15 || AV71EncuestaAdmId == 16 )
         {
            // The provider is forced to 62 before the insert call, and that value is sent to the
            // client.
            AV42ProveedorId = 62;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42ProveedorId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42ProveedorId), 4, 0)));
            GXt_char9 = context.GetMessage( "AltaUniformes", "");
            // Second call, in AltaUniformes mode, with the same ref fields. They are re-sent
            // afterwards in the same way as after the check.
            new encuestasabc(context ).execute(  ref  AV52EncuestaId,  ref  AV71EncuestaAdmId,  ref  AV42ProveedorId,  ref  AV43ComplejoId,  ref  AV47EncuestaFaltas,  ref  AV48EncuestaRetardos,  ref  AV94MesServicioSeleccion,  ref  AV96AnioServicioSeleccion,  ref  AV54EncuestaInicio,  ref  AV55EncuestaFin,  ref  AV41EncuestaNotas,  ref  AV25RolId,  ref  AV38FormularioId,  ref  AV57FormularioArea,  ref  AV58FormularioAreaReactivo,  ref  AV40RespuestaId,  ref  AV63OtroVarChar,  ref  AV28UsuarioId,  ref  AV89EncuestaPresento,  ref  AV87EncuestaDate,  ref  GXt_char9) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV52EncuestaId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV52EncuestaId), 10, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71EncuestaAdmId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV71EncuestaAdmId), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42ProveedorId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42ProveedorId), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43ComplejoId", AV43ComplejoId);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47EncuestaFaltas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV47EncuestaFaltas), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48EncuestaRetardos", StringUtil.LTrim( StringUtil.Str( (decimal)(AV48EncuestaRetardos), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV94MesServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV94MesServicioSeleccion), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV96AnioServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV96AnioServicioSeleccion), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55EncuestaFin", context.localUtil.TToC( AV55EncuestaFin, 8, 5, (short)(((StringUtil.StrCmp(context.GetLanguageProperty("time_fmt"), "12")==0) ? 1 : 0)), (short)(DateTimeUtil.MapDateTimeFormat(context.GetLanguageProperty("date_fmt"))), "/", ":", " "));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV41EncuestaNotas", AV41EncuestaNotas);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25RolId", AV25RolId);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38FormularioId", AV38FormularioId);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV89EncuestaPresento", AV89EncuestaPresento);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV87EncuestaDate", context.localUtil.Format(AV87EncuestaDate, "99/99/99"));
         }
         else if ( AV71EncuestaAdmId == 20 )
         {
            AV42ProveedorId = 62;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42ProveedorId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42ProveedorId), 4, 0)));
            // Courtesy insert for admin id 20, again with provider 62 and the same ref fields.
            GXt_char9 = context.GetMessage( "AltaCortesias", "");
            new encuestasabc(context ).execute(  ref  AV52EncuestaId,  ref  AV71EncuestaAdmId,  ref  AV42ProveedorId,  ref  AV43ComplejoId,  ref  AV47EncuestaFaltas,  ref  AV48EncuestaRetardos,  ref  AV94MesServicioSeleccion,  ref  AV96AnioServicioSeleccion,  ref  AV54EncuestaInicio,  ref  AV55EncuestaFin,  ref  AV41EncuestaNotas,  ref  AV25RolId,  ref  AV38FormularioId,  ref  AV57FormularioArea,  ref  AV58FormularioAreaReactivo,  ref  AV40RespuestaId,  ref  AV63OtroVarChar,  ref  AV28UsuarioId,  ref  AV89EncuestaPresento,  ref  AV87EncuestaDate,  ref  GXt_char9) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV52EncuestaId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV52EncuestaId), 10, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71EncuestaAdmId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV71EncuestaAdmId), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42ProveedorId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42ProveedorId), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43ComplejoId", AV43ComplejoId);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47EncuestaFaltas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV47EncuestaFaltas), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48EncuestaRetardos", StringUtil.LTrim( StringUtil.Str( (decimal)(AV48EncuestaRetardos), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV94MesServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV94MesServicioSeleccion), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV96AnioServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV96AnioServicioSeleccion), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55EncuestaFin", context.localUtil.TToC( AV55EncuestaFin, 8, 5, (short)(((StringUtil.StrCmp(context.GetLanguageProperty("time_fmt"), "12")==0) ? 1 : 0)), (short)(DateTimeUtil.MapDateTimeFormat(context.GetLanguageProperty("date_fmt"))), "/", ":", " "));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV41EncuestaNotas", AV41EncuestaNotas);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25RolId", AV25RolId);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38FormularioId", AV38FormularioId);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV89EncuestaPresento", AV89EncuestaPresento);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV87EncuestaDate", context.localUtil.Format(AV87EncuestaDate, "99/99/99"));
            // Opens a 450 by 300 popup on registrocortesias.aspx. The query string holds the
            // URL-encoded survey id and AV132Resultado, the latter formatted ten wide with two
            // decimals, separated by a comma.
            AV131Window.Height = 300;
            AV131Window.Width = 450;
            AV131Window.Url = formatLink("registrocortesias.aspx") + "?" + UrlEncode("" +AV52EncuestaId) + "," + UrlEncode(StringUtil.Str(AV132Resultado,10,2));
            // The values the popup returns are written back into AV52EncuestaId and AV132Resultado
            // in that order. The Ajax refresh then redraws the page with them.
            AV131Window.SetReturnParms(new Object[] {"AV52EncuestaId","AV132Resultado"});
            context.NewWindow(AV131Window);
            context.DoAjaxRefresh();
         }
      }

      /// <summary>
      /// Runs encuestasabc in VERIFICAR mode with the service month and year. A survey id left at
      /// zero means no record exists yet, and the method goes on to start one; any other id shows
      /// an "already exists" alert.
      /// </summary>
      protected void E16CM2( )
      {
         GXt_char9 = context.GetMessage( "VERIFICAR", "");
         // Unlike S122, this passes AV45MesServicio and AV68AnioServicio themselves, so the call
         // may change them, and both are re-sent below.
         new encuestasabc(context ).execute(  ref  AV52EncuestaId,  ref  AV71EncuestaAdmId,  ref  AV42ProveedorId,  ref  AV43ComplejoId,  ref  AV47EncuestaFaltas,  ref  AV48EncuestaRetardos,  ref  AV45MesServicio,  ref  AV68AnioServicio,  ref  AV54EncuestaInicio,  ref  AV55EncuestaFin,  ref  AV41EncuestaNotas,  ref  AV25RolId,  ref  AV38FormularioId,  ref  AV57FormularioArea,  ref  AV58FormularioAreaReactivo,  ref  AV40RespuestaId,  ref  AV63OtroVarChar,  ref  AV28UsuarioId,  ref  AV89EncuestaPresento,  ref  AV87EncuestaDate,  ref  GXt_char9) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV52EncuestaId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV52EncuestaId), 10, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71EncuestaAdmId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV71EncuestaAdmId), 4, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42ProveedorId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42ProveedorId), 4, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43ComplejoId", AV43ComplejoId);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47EncuestaFaltas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV47EncuestaFaltas), 4, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48EncuestaRetardos", StringUtil.LTrim( StringUtil.Str( (decimal)(AV48EncuestaRetardos), 4, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV45MesServicio", StringUtil.LTrim( StringUtil.Str( (decimal)(AV45MesServicio), 4, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV68AnioServicio", StringUtil.LTrim( StringUtil.Str( (decimal)(AV68AnioServicio), 4, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55EncuestaFin", context.localUtil.TToC( AV55EncuestaFin, 8, 5, (short)(((StringUtil.StrCmp(context.GetLanguageProperty("time_fmt"), "12")==0) ? 1 : 0)), (short)(DateTimeUtil.MapDateTimeFormat(context.GetLanguageProperty("date_fmt"))), "/", ":", " "));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV41EncuestaNotas", AV41EncuestaNotas);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25RolId", AV25RolId);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38FormularioId", AV38FormularioId);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV89EncuestaPresento", AV89EncuestaPresento);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV87EncuestaDate", context.localUtil.Format(AV87EncuestaDate, "99/99/99"));
         // Only a zero survey id after the check leads to creating a new survey.
         if ( AV52EncuestaId == 0 )
         {
            // Copies the month and year into the selection fields and clears the id and end time
            // (DateTime.MinValue), so the following steps start from those values.
            AV94MesServicioSeleccion = AV45MesServicio;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV94MesServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV94MesServicioSeleccion), 4, 0)));
            AV96AnioServicioSeleccion = AV68AnioServicio;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV96AnioServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV96AnioServicioSeleccion), 4, 0)));
            AV52EncuestaId = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV52EncuestaId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV52EncuestaId), 10, 0)));
            AV55EncuestaFin = DateTime.MinValue;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55EncuestaFin", context.localUtil.TToC( AV55EncuestaFin, 8, 5, (short)(((StringUtil.StrCmp(context.GetLanguageProperty("time_fmt"), "12")==0) ? 1 : 0)), (short)(DateTimeUtil.MapDateTimeFormat(context.GetLanguageProperty("date_fmt"))), "/", ":", " "));
            // Hides the new-survey table by setting Visible to 0 and sending that to the client.
            tblTblnuevaencuesta_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTblnuevaencuesta_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTblnuevaencuesta_Visible), 5, 0)));
            // Admin ids 12–16 go to S152 without needing a provider. Every other id needs a
            // provider chosen before S162 runs.
            if ( AV71EncuestaAdmId == 14 || AV71EncuestaAdmId == 12 || AV71EncuestaAdmId == 13 || AV71EncuestaAdmId == 15 || AV71EncuestaAdmId == 16 )
            {
               S152 ();
               if (returnInSub) 
               {
                  returnInSub = true;
                  if (true) return;
               }
            }
            else
            {
               // A provider id of 0 stops here: the message label gets a script that shows an
               // alert, and focus moves to the provider combo. Nothing further runs.
               if ( AV42ProveedorId == 0 )
               {
                  lblMensaje_Caption = context.GetMessage( "<script> alert(\" Selecciona un proveedor por favor... \");</script>", "");
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblMensaje_Internalname, "Caption", lblMensaje_Caption);
                  GX_FocusControl = cmbavProveedorid_Internalname;
                  context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
               }
               else
               {
                  // S162 runs only for a non-zero provider. If it sets returnInSub, the flag stays
                  // set and this method returns right away.
                  S162 ();
                  if (returnInSub) 
                  {
                     returnInSub = true;
                     if (true) return;
                  }
               }
            }
         }
         else
         {
            // A non-zero id after the check means the record exists. The message label shows an
            // alert saying so, and the values already re-sent stay as the call left them.
            lblMensaje_Caption = context.GetMessage( "<script> alert(\"Ya existe este registro\");</script>", "");
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblMensaje_Internalname, "Caption", lblMensaje_Caption);
         }
      }

   }

}
