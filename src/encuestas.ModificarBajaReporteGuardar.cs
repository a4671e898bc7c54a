/*
 * Partial class of the encuestas web handler holding the grid and button events of a survey page.
 * E28CM2 copies the chosen grid row into the form variables, runs S142, and calls encuestasabc in
 * "VERIFICAR" mode. For admin ids 12 to 16 or 20 it then calls encuestasabc again in an "Alta"
 * mode, and id 20 also opens a popup. E12CM2 calls encuestasabc in "BAJA" mode and empties the
 * form, E13CM2 builds the Excel report address, and E14CM2 saves through S152 or S162. Each change
 * to a variable is followed by ajax_rsp_assign_attri or ajax_rsp_assign_prop so the browser's copy
 * matches the server's, and the shared returnInSub flag lets a subroutine end the calling event
 * early.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class encuestas : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Loads the selected grid row (the AV...Grd... variables) into the form and reloads its
      /// survey. The order matters: AV71EncuestaAdmId must be set before the form id branch and
      /// before the later branches that choose the second encuestasabc call.
      /// </summary>
      protected void E28CM2( )
      {
         // Trim removes leading and trailing blanks from the grid's supplier text before it is
         // shown in the form.
         AV44EncuestaAdmProveedor = StringUtil.Trim( AV74GrdEncuestaAdmProveedor);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44EncuestaAdmProveedor", AV44EncuestaAdmProveedor);
         AV55EncuestaFin = AV69FinalizadaDateTime;
         // TToC formats the end date-time with a date part of length 8 and a time part of length
         // 5, using "/", ":" and a space as separators. The 12-hour flag is 1 only when the
         // language's time_fmt property is exactly "12", and 0 otherwise.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55EncuestaFin", context.localUtil.TToC( AV55EncuestaFin, 8, 5, (short)((StringUtil.StrCmp( context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
         AV71EncuestaAdmId = AV72GrdCatEncuestaAdmId;
         // Str(value, 4, 0) right-aligns the number in 4 characters with no decimals, and LTrim
         // drops the padding, so 20 becomes "  20" and then "20".
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71EncuestaAdmId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV71EncuestaAdmId), 4, 0)));
         // Admin id 20 takes its form id from the localized "ECC" message instead of the row.
         // Every other id takes the trimmed grid form id.
         if ( AV71EncuestaAdmId == 20 )
         {
            AV38FormularioId = context.GetMessage( "ECC", "");
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38FormularioId", AV38FormularioId);
         }
         else
         {
            AV38FormularioId = StringUtil.Trim( AV75GrdFormularioId);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38FormularioId", AV38FormularioId);
         }
         // The survey title and the garment title labels get the same trimmed form description.
         // AV39FormularioDescripcion is not assigned in this method, so they show whatever value
         // it already holds.
         lblTxttituloencuesta_Caption = StringUtil.Trim( AV39FormularioDescripcion);
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxttituloencuesta_Internalname, "Caption", lblTxttituloencuesta_Caption);
         lblTxttituloprenda_Caption = StringUtil.Trim( AV39FormularioDescripcion);
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxttituloprenda_Internalname, "Caption", lblTxttituloprenda_Caption);
         // The row's month and year go into two pairs. The selection pair (AV94, AV96) is passed
         // to encuestasabc, and the display pair (AV45, AV68) is only shown.
         AV94MesServicioSeleccion = AV140GrdMesServicio;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV94MesServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV94MesServicioSeleccion), 4, 0)));
         AV96AnioServicioSeleccion = AV141GrdAnioServicio;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV96AnioServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV96AnioServicioSeleccion), 4, 0)));
         AV45MesServicio = AV140GrdMesServicio;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV45MesServicio", StringUtil.LTrim( StringUtil.Str( (decimal)(AV45MesServicio), 4, 0)));
         AV68AnioServicio = AV141GrdAnioServicio;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV68AnioServicio", StringUtil.LTrim( StringUtil.Str( (decimal)(AV68AnioServicio), 4, 0)));
         // S142 runs with the values just set. If it sets returnInSub, the event ends here, so no
         // encuestasabc call and no caption update happen.
         S142 ();
         if ( returnInSub )
         {
            return  ;
         }
         // GXt_char9 carries the operation name to encuestasabc as its last argument; here it
         // holds the localized "VERIFICAR" text.
         GXt_char9 = context.GetMessage( "VERIFICAR", "");
         // Every argument is passed by ref, so encuestasabc may replace any of them, including the
         // mode string. The pushes that follow send the possibly changed values back to the
         // browser.
         new GeneXus.Programs.encuestasabc(context ).execute( ref  AV52EncuestaId, ref  AV71EncuestaAdmId, ref  AV42ProveedorId, ref  AV43ComplejoId, ref  AV47EncuestaFaltas, ref  AV48EncuestaRetardos, ref  AV94MesServicioSeleccion, ref  AV96AnioServicioSeleccion, ref  AV54EncuestaInicio, ref  AV55EncuestaFin, ref  AV41EncuestaNotas, ref  AV25RolId, ref  AV38FormularioId, ref  AV57FormularioArea, ref  AV58FormularioAreaReactivo, ref  AV40RespuestaId, ref  AV63OtroVarChar, ref  AV28UsuarioId, ref  AV89EncuestaPresento, ref  AV87EncuestaDate, ref  GXt_char9) ;
         // The survey id is formatted in 10 characters, while the other numeric ids use 4.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV52EncuestaId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV52EncuestaId), 10, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71EncuestaAdmId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV71EncuestaAdmId), 4, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42ProveedorId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42ProveedorId), 4, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43ComplejoId", AV43ComplejoId);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47EncuestaFaltas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV47EncuestaFaltas), 4, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48EncuestaRetardos", StringUtil.LTrim( StringUtil.Str( (decimal)(AV48EncuestaRetardos), 4, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV94MesServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV94MesServicioSeleccion), 4, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV96AnioServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV96AnioServicioSeleccion), 4, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55EncuestaFin", context.localUtil.TToC( AV55EncuestaFin, 8, 5, (short)((StringUtil.StrCmp( context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV41EncuestaNotas", AV41EncuestaNotas);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25RolId", AV25RolId);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38FormularioId", AV38FormularioId);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV89EncuestaPresento", AV89EncuestaPresento);
         // The survey date is sent through the "99/99/99" picture, with two digits for each part.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV87EncuestaDate", context.localUtil.Format(AV87EncuestaDate, "99/99/99"));
         // The caption shows the grid row's month and year joined by "-"; with month 3 and year
         // 2024 the bold part reads "3-2024". Each text fragment goes through GetMessage so it can
         // be translated.
         lblTxtdetalle_Caption = context.GetMessage( "Se muestran los datos de la última encuesta registrada <B>", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV140GrdMesServicio), 4, 0))+context.GetMessage( "-", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV141GrdAnioServicio), 4, 0))+context.GetMessage( "</B> <BR> Selecciona el <B>MES DE SERVICIO</B> y presiona <B>NUEVA ENCUESTA</B> para registra una nueva", "");
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtdetalle_Internalname, "Caption", lblTxtdetalle_Caption);
         // Admin ids 12 through 16 set the supplier to 62 and run encuestasabc again in
         // "AltaUniformes" mode, after the verification call above. Id 20 takes the next branch,
         // and any other id stops after verification.
         if ( ( AV71EncuestaAdmId == 12 ) || ( AV71EncuestaAdmId == 13 ) || ( AV71EncuestaAdmId == 14 ) || ( AV71EncuestaAdmId == 15 ) || ( AV71EncuestaAdmId == 16 ) )
         {
            // The supplier is set and pushed before the call, so encuestasabc receives 62 instead
            // of the row's supplier.
            AV42ProveedorId = 62;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42ProveedorId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42ProveedorId), 4, 0)));
            GXt_char9 = context.GetMessage( "AltaUniformes", "");
            new GeneXus.Programs.encuestasabc(context ).execute( ref  AV52EncuestaId, ref  AV71EncuestaAdmId, ref  AV42ProveedorId, ref  AV43ComplejoId, ref  AV47EncuestaFaltas, ref  AV48EncuestaRetardos, ref  AV94MesServicioSeleccion, ref  AV96AnioServicioSeleccion, ref  AV54EncuestaInicio, ref  AV55EncuestaFin, ref  AV41EncuestaNotas, ref  AV25RolId, ref  AV38FormularioId, ref  AV57FormularioArea, ref  AV58FormularioAreaReactivo, ref  AV40RespuestaId, ref  AV63OtroVarChar, ref  AV28UsuarioId, ref  AV89EncuestaPresento, ref  AV87EncuestaDate, ref  GXt_char9) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV52EncuestaId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV52EncuestaId), 10, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71EncuestaAdmId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV71EncuestaAdmId), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42ProveedorId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42ProveedorId), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43ComplejoId", AV43ComplejoId);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47EncuestaFaltas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV47EncuestaFaltas), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48EncuestaRetardos", StringUtil.LTrim( StringUtil.Str( (decimal)(AV48EncuestaRetardos), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV94MesServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV94MesServicioSeleccion), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV96AnioServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV96AnioServicioSeleccion), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55EncuestaFin", context.localUtil.TToC( AV55EncuestaFin, 8, 5, (short)((StringUtil.StrCmp( context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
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
            GXt_char9 = context.GetMessage( "AltaCortesias", "");
            // Unlike the other calls, this one passes the grid month and year (AV140, AV141)
            // directly. encuestasabc can therefore change those instead of the selection pair, and
            // the selection pair is not pushed again below.
            new GeneXus.Programs.encuestasabc(context ).execute( ref  AV52EncuestaId, ref  AV71EncuestaAdmId, ref  AV42ProveedorId, ref  AV43ComplejoId, ref  AV47EncuestaFaltas, ref  AV48EncuestaRetardos, ref  AV140GrdMesServicio, ref  AV141GrdAnioServicio, ref  AV54EncuestaInicio, ref  AV55EncuestaFin, ref  AV41EncuestaNotas, ref  AV25RolId, ref  AV38FormularioId, ref  AV57FormularioArea, ref  AV58FormularioAreaReactivo, ref  AV40RespuestaId, ref  AV63OtroVarChar, ref  AV28UsuarioId, ref  AV89EncuestaPresento, ref  AV87EncuestaDate, ref  GXt_char9) ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV52EncuestaId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV52EncuestaId), 10, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71EncuestaAdmId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV71EncuestaAdmId), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42ProveedorId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42ProveedorId), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43ComplejoId", AV43ComplejoId);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47EncuestaFaltas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV47EncuestaFaltas), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48EncuestaRetardos", StringUtil.LTrim( StringUtil.Str( (decimal)(AV48EncuestaRetardos), 4, 0)));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55EncuestaFin", context.localUtil.TToC( AV55EncuestaFin, 8, 5, (short)((StringUtil.StrCmp( context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV41EncuestaNotas", AV41EncuestaNotas);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25RolId", AV25RolId);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38FormularioId", AV38FormularioId);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV89EncuestaPresento", AV89EncuestaPresento);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV87EncuestaDate", context.localUtil.Format(AV87EncuestaDate, "99/99/99"));
            // A 450 by 300 popup opens registrocortesias.aspx with the survey id and
            // AV132Resultado in the query string, separated by a comma. The result is formatted in
            // 10 characters with 2 decimals.
            AV131Window.Height = 300;
            AV131Window.Width = 450;
            AV131Window.Url = formatLink("registrocortesias.aspx") + "?" + UrlEncode("" +AV52EncuestaId) + "," + UrlEncode(StringUtil.Str(AV132Resultado, 10, 2));
            // AV52EncuestaId and AV132Resultado are listed as the popup's return parameters.
            AV131Window.SetReturnParms(new Object[] {"AV52EncuestaId","AV132Resultado"});
            context.NewWindow(AV131Window);
            // Asks the page for an ajax refresh once the popup is set up.
            context.DoAjaxRefresh();
         }
      }

      /// <summary>
      /// 'BajaRegistro' calls encuestasabc in "BAJA" mode for the loaded survey. It passes
      /// AV56EncuestaRolId where the other calls pass AV25RolId, and that role is not pushed back
      /// afterwards.
      /// </summary>
      protected void E12CM2( )
      {
         /* 'BajaRegistro' Routine */
         AV38FormularioId = "";
         // The form id is blanked and pushed before the call, so encuestasabc receives an empty
         // form id in this mode.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38FormularioId", AV38FormularioId);
         GXt_char9 = context.GetMessage( "BAJA", "");
         new GeneXus.Programs.encuestasabc(context ).execute( ref  AV52EncuestaId, ref  AV71EncuestaAdmId, ref  AV42ProveedorId, ref  AV43ComplejoId, ref  AV47EncuestaFaltas, ref  AV48EncuestaRetardos, ref  AV94MesServicioSeleccion, ref  AV96AnioServicioSeleccion, ref  AV54EncuestaInicio, ref  AV55EncuestaFin, ref  AV41EncuestaNotas, ref  AV56EncuestaRolId, ref  AV38FormularioId, ref  AV57FormularioArea, ref  AV58FormularioAreaReactivo, ref  AV40RespuestaId, ref  AV63OtroVarChar, ref  AV28UsuarioId, ref  AV89EncuestaPresento, ref  AV87EncuestaDate, ref  GXt_char9) ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV52EncuestaId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV52EncuestaId), 10, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71EncuestaAdmId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV71EncuestaAdmId), 4, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42ProveedorId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42ProveedorId), 4, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43ComplejoId", AV43ComplejoId);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47EncuestaFaltas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV47EncuestaFaltas), 4, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48EncuestaRetardos", StringUtil.LTrim( StringUtil.Str( (decimal)(AV48EncuestaRetardos), 4, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV94MesServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV94MesServicioSeleccion), 4, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV96AnioServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV96AnioServicioSeleccion), 4, 0)));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55EncuestaFin", context.localUtil.TToC( AV55EncuestaFin, 8, 5, (short)((StringUtil.StrCmp( context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV41EncuestaNotas", AV41EncuestaNotas);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38FormularioId", AV38FormularioId);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV89EncuestaPresento", AV89EncuestaPresento);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV87EncuestaDate", context.localUtil.Format(AV87EncuestaDate, "99/99/99"));
         // After the call the form is reset: ids, month and year become 0, text fields become
         // empty, and the end time becomes DateTime.MinValue. The selection month and year and
         // AV42ProveedorId keep their current values.
         AV52EncuestaId = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV52EncuestaId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV52EncuestaId), 10, 0)));
         AV71EncuestaAdmId = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71EncuestaAdmId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV71EncuestaAdmId), 4, 0)));
         AV38FormularioId = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38FormularioId", AV38FormularioId);
         AV44EncuestaAdmProveedor = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44EncuestaAdmProveedor", AV44EncuestaAdmProveedor);
         AV45MesServicio = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV45MesServicio", StringUtil.LTrim( StringUtil.Str( (decimal)(AV45MesServicio), 4, 0)));
         AV68AnioServicio = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV68AnioServicio", StringUtil.LTrim( StringUtil.Str( (decimal)(AV68AnioServicio), 4, 0)));
         AV111MarcaId = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV111MarcaId", AV111MarcaId);
         // DateTime.MinValue stands for an empty end time and is still formatted through TToC like
         // any other value.
         AV55EncuestaFin = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55EncuestaFin", context.localUtil.TToC( AV55EncuestaFin, 8, 5, (short)((StringUtil.StrCmp( context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
      }

      /// <summary>
      /// 'ReporteExcel' builds the aencuestasxls.aspx address and stores it in context.wjLoc. The
      /// complex, selection month, selection year, selection form id and detail report are each
      /// URL-encoded and joined by commas in that order. RTrim drops trailing blanks from the text
      /// values, and the numbers become text through "" + value, so month 5 is sent as "5".
      /// </summary>
      protected void E13CM2( )
      {
         /* 'ReporteExcel' Routine */
         context.wjLoc = formatLink("aencuestasxls.aspx") + "?" + UrlEncode(StringUtil.RTrim(AV43ComplejoId)) + "," + UrlEncode("" +AV76SeleccionMesServicio) + "," + UrlEncode("" +AV77SeleccionAnioServicio) + "," + UrlEncode(StringUtil.RTrim(AV82SeleccionFormularioId)) + "," + UrlEncode(StringUtil.RTrim(AV62DetalleReporte)) ;
      }

      /// <summary>
      /// Saves the survey (the 'Guardar' button). Admin ids 12 to 16 save through S152 without
      /// needing a supplier. Any other id needs AV42ProveedorId to be nonzero to save through S162,
      /// or else it only shows a warning.
      /// </summary>
      protected void E14CM2( )
      {
         /* 'Guardar' Routine */
         if ( ( AV71EncuestaAdmId == 14 ) || ( AV71EncuestaAdmId == 12 ) || ( AV71EncuestaAdmId == 13 ) || ( AV71EncuestaAdmId == 15 ) || ( AV71EncuestaAdmId == 16 ) )
         {
            // If S152 sets returnInSub, the event returns at once. Nothing follows in this branch,
            // so the check only ends the event early.
            S152 ();
            if ( returnInSub )
            {
               return  ;
            }
         }
         else
         {
            // A supplier id of 0 means none has been chosen. Nothing is saved, an alert is
            // shown, and focus moves to the supplier combo.
            if ( AV42ProveedorId == 0 )
            {
               // The warning is a script element with an alert placed in the message label's
               // caption. The whole text goes through GetMessage so it can be translated.
               lblMensaje_Caption = context.GetMessage( "<script> alert(\" Selecciona un proveedor por favor... \");</script>", "");
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblMensaje_Internalname, "Caption", lblMensaje_Caption);
               // GX_FocusControl holds the internal name of the supplier combo, and pushing it
               // tells the browser where to move the focus.
               GX_FocusControl = cmbavProveedorid_Internalname;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            }
            else
            {
               // S162 saves for every admin id outside 12 to 16 once a supplier is chosen. Its
               // returnInSub flag ends the event the same way as after S152.
               S162 ();
               if ( returnInSub )
               {
                  return  ;
               }
            }
         }
      }

   }

}
