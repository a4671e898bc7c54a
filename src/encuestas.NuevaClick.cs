/*
 * Handles a form event that copies the values selected in a grid into the form's variables, then
 * runs the encuestasabc procedure once or twice on those variables. Each variable that changes is
 * echoed to the browser through httpAjaxContext.ajax_rsp_assign_attri, so the client form stays in
 * step with the server. The first encuestasabc call always runs unless subroutine S142 sets
 * returnInSub. A second call runs only for EncuestaAdmId 12 to 16, or for 20. For 20, a popup
 * window is also opened and the form is refreshed.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class encuestas : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs top to bottom with no loop. Its only early exit is the returnInSub check after S142.
      /// Every value it shares with the rest of the page lives in the class's AV fields, so the
      /// same fields carry data between the grid, S142, encuestasabc and the popup.
      /// </summary>
      protected void E24CM2( )
      {
         // Trim strips the padding that fixed-length grid values carry, so the form field and the
         // ref argument passed later hold the bare text.
         AV44EncuestaAdmProveedor = StringUtil.Trim( AV74GrdEncuestaAdmProveedor) ;
         // Every assignment to a form variable is followed by an assign_attri call like this one.
         // Without it, the browser keeps showing the old value after the Ajax response.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44EncuestaAdmProveedor", AV44EncuestaAdmProveedor);
         AV55EncuestaFin = AV69FinalizadaDateTime ;
         // The end time is sent as text rather than as a DateTime. The argument before the
         // date-format code is 1 when the language property time_fmt equals "12" and 0 otherwise,
         // and date_fmt is mapped to the date order used.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55EncuestaFin", context.localUtil.TToC( AV55EncuestaFin, 8, 5, ((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), (short)(GeneXus.Utils.DateTimeUtil.MapDateTimeFormat(context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
         // EncuestaAdmId must be set here, before the test below and before the branches at the
         // end, because both read it.
         AV71EncuestaAdmId = AV72GrdCatEncuestaAdmId ;
         // Str with width 4 and 0 decimals pads on the left, so 7 becomes "   7", and LTrim turns
         // that into "7" before it goes to the client.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71EncuestaAdmId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV71EncuestaAdmId), 4, 0)));
         // When EncuestaAdmId is 20, FormularioId is not taken from the grid and keeps whatever
         // value it already had.
         if ( AV71EncuestaAdmId != 20 )
         {
            AV38FormularioId = StringUtil.Trim( AV75GrdFormularioId) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38FormularioId", AV38FormularioId);
         }
         // The same trimmed description is placed on both title labels. assign_prop updates the
         // Caption property of each label's internal control name on the client.
         lblTxttituloencuesta_Caption = StringUtil.Trim( AV39FormularioDescripcion) ;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxttituloencuesta_Internalname, "Caption", lblTxttituloencuesta_Caption);
         lblTxttituloprenda_Caption = StringUtil.Trim( AV39FormularioDescripcion) ;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxttituloprenda_Internalname, "Caption", lblTxttituloprenda_Caption);
         // The month and year of service are copied into the selection variables before S142 and
         // encuestasabc run, so both see the grid row's period.
         AV94MesServicioSeleccion = AV45MesServicio ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV94MesServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV94MesServicioSeleccion), 4, 0)));
         AV96AnioServicioSeleccion = AV68AnioServicio ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV96AnioServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV96AnioServicioSeleccion), 4, 0)));
         // S142 runs against the values just copied.
         S142 ();
         // If S142 sets returnInSub, the handler ends here, so no encuestasabc call runs and no
         // popup opens.
         if (returnInSub) return;
         // GXt_char9 is a scratch variable. A ref argument must be an assignable variable, so the
         // result of GetMessage cannot be passed to the call directly.
         GXt_char9 = context.GetMessage( "VERIFICAR", "");
         // All arguments are passed by ref, so encuestasabc can change any of these fields. The
         // branches below work with whatever values this call leaves behind.
         new encuestasabc(context ).execute( ref  AV52EncuestaId, ref  AV71EncuestaAdmId, ref  AV42ProveedorId, ref  AV43ComplejoId, ref  AV47EncuestaFaltas, ref  AV48EncuestaRetardos, ref  AV94MesServicioSeleccion, ref  AV96AnioServicioSeleccion, ref  AV54EncuestaInicio, ref  AV55EncuestaFin, ref  AV41EncuestaNotas, ref  AV25RolId, ref  AV38FormularioId, ref  AV57FormularioArea, ref  AV58FormularioAreaReactivo, ref  AV40RespuestaId, ref  AV63OtroVarChar, ref  AV28UsuarioId, ref  AV89EncuestaPresento, ref  AV87EncuestaDate, ref  GXt_char9) ;
         // After the call, the variables shown on the form are pushed to the client again.
         // EncuestaId uses width 10 instead of 4.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV52EncuestaId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV52EncuestaId), 10, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71EncuestaAdmId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV71EncuestaAdmId), 4, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42ProveedorId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42ProveedorId), 4, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43ComplejoId", AV43ComplejoId);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47EncuestaFaltas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV47EncuestaFaltas), 4, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48EncuestaRetardos", StringUtil.LTrim( StringUtil.Str( (decimal)(AV48EncuestaRetardos), 4, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV94MesServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV94MesServicioSeleccion), 4, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV96AnioServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV96AnioServicioSeleccion), 4, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55EncuestaFin", context.localUtil.TToC( AV55EncuestaFin, 8, 5, ((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), (short)(GeneXus.Utils.DateTimeUtil.MapDateTimeFormat(context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV41EncuestaNotas", AV41EncuestaNotas);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25RolId", AV25RolId);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38FormularioId", AV38FormularioId);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV89EncuestaPresento", AV89EncuestaPresento);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV87EncuestaDate", context.localUtil.Format(AV87EncuestaDate, "99/99/99"));
         // Ids 12 to 16 share one path; 20 has its own path further down. Any other id stops after
         // the first call.
         if ( ( AV71EncuestaAdmId == 12 ) || ( AV71EncuestaAdmId == 13 ) || ( AV71EncuestaAdmId == 14 ) || ( AV71EncuestaAdmId == 15 ) || ( AV71EncuestaAdmId == 16 ) )
         {
            // The provider is overwritten with 62 before the second call and sent to the client.
            AV42ProveedorId = 62 ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42ProveedorId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42ProveedorId), 4, 0)));
            // This second call differs from the first only in its message text and in the
            // ProveedorId set above. The other arguments are as the first call left them.
            GXt_char9 = context.GetMessage( "AltaUniformes", "");
            // Because EncuestaId is passed by ref, this call starts from the id the first call
            // produced, not from the grid value.
            new encuestasabc(context ).execute( ref  AV52EncuestaId, ref  AV71EncuestaAdmId, ref  AV42ProveedorId, ref  AV43ComplejoId, ref  AV47EncuestaFaltas, ref  AV48EncuestaRetardos, ref  AV94MesServicioSeleccion, ref  AV96AnioServicioSeleccion, ref  AV54EncuestaInicio, ref  AV55EncuestaFin, ref  AV41EncuestaNotas, ref  AV25RolId, ref  AV38FormularioId, ref  AV57FormularioArea, ref  AV58FormularioAreaReactivo, ref  AV40RespuestaId, ref  AV63OtroVarChar, ref  AV28UsuarioId, ref  AV89EncuestaPresento, ref  AV87EncuestaDate, ref  GXt_char9) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV52EncuestaId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV52EncuestaId), 10, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71EncuestaAdmId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV71EncuestaAdmId), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42ProveedorId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42ProveedorId), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43ComplejoId", AV43ComplejoId);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47EncuestaFaltas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV47EncuestaFaltas), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48EncuestaRetardos", StringUtil.LTrim( StringUtil.Str( (decimal)(AV48EncuestaRetardos), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV94MesServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV94MesServicioSeleccion), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV96AnioServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV96AnioServicioSeleccion), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55EncuestaFin", context.localUtil.TToC( AV55EncuestaFin, 8, 5, ((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), (short)(GeneXus.Utils.DateTimeUtil.MapDateTimeFormat(context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV41EncuestaNotas", AV41EncuestaNotas);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25RolId", AV25RolId);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38FormularioId", AV38FormularioId);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV89EncuestaPresento", AV89EncuestaPresento);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV87EncuestaDate", context.localUtil.Format(AV87EncuestaDate, "99/99/99"));
         }
         else if ( AV71EncuestaAdmId == 20 )
         {
            // Same fixed provider as the 12 to 16 branch. Here FormularioId was never refreshed
            // from the grid.
            AV42ProveedorId = 62 ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42ProveedorId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42ProveedorId), 4, 0)));
            // This message text is the only difference between this call and the one in the 12 to
            // 16 branch.
            GXt_char9 = context.GetMessage( "AltaCortesias", "");
            // This call runs before the window URL is built, so the URL carries the EncuestaId as
            // this call leaves it.
            new encuestasabc(context ).execute( ref  AV52EncuestaId, ref  AV71EncuestaAdmId, ref  AV42ProveedorId, ref  AV43ComplejoId, ref  AV47EncuestaFaltas, ref  AV48EncuestaRetardos, ref  AV94MesServicioSeleccion, ref  AV96AnioServicioSeleccion, ref  AV54EncuestaInicio, ref  AV55EncuestaFin, ref  AV41EncuestaNotas, ref  AV25RolId, ref  AV38FormularioId, ref  AV57FormularioArea, ref  AV58FormularioAreaReactivo, ref  AV40RespuestaId, ref  AV63OtroVarChar, ref  AV28UsuarioId, ref  AV89EncuestaPresento, ref  AV87EncuestaDate, ref  GXt_char9) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV52EncuestaId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV52EncuestaId), 10, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71EncuestaAdmId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV71EncuestaAdmId), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42ProveedorId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42ProveedorId), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43ComplejoId", AV43ComplejoId);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47EncuestaFaltas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV47EncuestaFaltas), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48EncuestaRetardos", StringUtil.LTrim( StringUtil.Str( (decimal)(AV48EncuestaRetardos), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV94MesServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV94MesServicioSeleccion), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV96AnioServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV96AnioServicioSeleccion), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55EncuestaFin", context.localUtil.TToC( AV55EncuestaFin, 8, 5, ((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), (short)(GeneXus.Utils.DateTimeUtil.MapDateTimeFormat(context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV41EncuestaNotas", AV41EncuestaNotas);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25RolId", AV25RolId);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38FormularioId", AV38FormularioId);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV89EncuestaPresento", AV89EncuestaPresento);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV87EncuestaDate", context.localUtil.Format(AV87EncuestaDate, "99/99/99"));
            // The popup is sized at 450 wide by 300 high.
            AV131Window.Height = 300;
            AV131Window.Width = 450;
            // The query string is the encoded EncuestaId, a comma, then the encoded Resultado.
            // Resultado is formatted to width 10 with 2 decimals and is not trimmed, so 0 is sent
            // as six spaces followed by "0.00".
            AV131Window.Url = formatLink("registrocortesias.aspx") + "?" + UrlEncode("" +AV52EncuestaId) + "," + UrlEncode(StringUtil.Str(AV132Resultado,10,2));
            // The returned values are mapped back onto AV52EncuestaId and AV132Resultado, in that
            // order.
            AV131Window.SetReturnParms(new Object[] {"AV52EncuestaId","AV132Resultado"});
            // The window is opened only after the URL and return parameters are set, since both
            // are read from AV131Window.
            context.NewWindow(AV131Window);
            // Requests a refresh of the form after the popup is opened.
            context.DoAjaxRefresh();
         }
      }
   }

}
