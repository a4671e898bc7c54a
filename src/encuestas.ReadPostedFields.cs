/*
 * Prepares the page at the start of each request. It sets the program name and clears the error
 * code, then disables a set of edit controls, runs the Start user event E20CM2 and calls four
 * dropdown builders that share the user id and the country, zone and region selections. On a POST
 * it copies every posted field into its AV variable, echoes each one back through the Ajax
 * response, and checks dates and numeric ranges; a failed check adds a message, moves focus, sets
 * wbErr and resets the variable. It then reads saved hidden values, recreates the header and
 * footer web components if needed, and reloads the notes control's properties; any other request
 * method only calls dynload_actions.
 */
using GeneXus.Http;
using GeneXus.Utils;
using System;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class encuestas : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Runs in a fixed order: setup, Start event, dropdowns, then reading the request. The
		/// dropdown builders therefore see the variable values as they stand after E20CM2, before
		/// any posted values overwrite them.
		/// </summary>
		protected void STRUPCM0( )
		{
			// Set on every request before the Start event runs, so the Start event and everything
			// after it see the same program name.
			AV151Pgmname = "Encuestas";
			// Clears the error code so an error from earlier work in this context does not carry
			// into this request.
			context.Gx_err = 0;
			// The controls from here down to the Marcaprendatipodescripcion field are disabled
			// only on the server: no property update is sent to the client for them. From
			// edtavLlave on, each change is also pushed through the Ajax response.
			edtavComplejodescripcion_Enabled = 0;
			edtavGrdanioservicio_Enabled = 0;
			edtavGrdmesservicio_Enabled = 0;
			edtavGrdcatencuestaadmid_Enabled = 0;
			edtavGrdformularioid_Enabled = 0;
			edtavFormulariodescripcion_Enabled = 0;
			edtavGrdencuestaadmproveedor_Enabled = 0;
			edtavGrdencuestainicio_Enabled = 0;
			edtavFinalizadadatetime_Enabled = 0;
			edtavFormularioarea_Enabled = 0;
			edtavMarcaprendadescripcion_Enabled = 0;
			edtavMarcaprendaid_Enabled = 0;
			edtavPrendaid_Enabled = 0;
			edtavMarcaprendatipoid_Enabled = 0;
			edtavMarcaprendatipoclase_Enabled = 0;
			edtavMarcaprendatipodescripcion_Enabled = 0;
			edtavLlave_Enabled = 0;
			// The Enabled value goes to the client as text. Str(0, 5, 0) pads zero to width 5 and
			// LTrim removes the padding, so "0" is sent.
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavLlave_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavLlave_Enabled), 5, 0)));
			edtavUsuario_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavUsuario_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavUsuario_Enabled), 5, 0)));
			edtavRolid_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavRolid_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavRolid_Enabled), 5, 0)));
			// This language dropdown keeps its Enabled flag on the control object itself rather
			// than in a separate field, but it is pushed to the client the same way.
			dynavUsuarioidioma.Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, dynavUsuarioidioma_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(dynavUsuarioidioma.Enabled), 5, 0)));
			edtavUsuarioalias_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavUsuarioalias_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavUsuarioalias_Enabled), 5, 0)));
			edtavFormularioid_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavFormularioid_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavFormularioid_Enabled), 5, 0)));
			edtavEncuestaadmproveedor_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavEncuestaadmproveedor_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavEncuestaadmproveedor_Enabled), 5, 0)));
			edtavEncuestaid_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavEncuestaid_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavEncuestaid_Enabled), 5, 0)));
			edtavEncuestaadmid_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavEncuestaadmid_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavEncuestaadmid_Enabled), 5, 0)));
			edtavEncuestafin_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavEncuestafin_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavEncuestafin_Enabled), 5, 0)));
			edtavComplejoid_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavComplejoid_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavComplejoid_Enabled), 5, 0)));
			edtavActualizaciondate_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavActualizaciondate_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavActualizaciondate_Enabled), 5, 0)));
			edtavMesservicioseleccion_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavMesservicioseleccion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavMesservicioseleccion_Enabled), 5, 0)));
			edtavAnioservicioseleccion_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavAnioservicioseleccion_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavAnioservicioseleccion_Enabled), 5, 0)));
			edtavMarcaid_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavMarcaid_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavMarcaid_Enabled), 5, 0)));
			// wbGlbDoneStart is 0 while E20CM2 runs and is set to 1 only after it returns, so
			// anything that reads the flag can tell whether the Start event is still in progress.
			context.wbGlbDoneStart = 0;
			/* Execute user event: Start */
			E20CM2 ();
			context.wbGlbDoneStart = 1;
			// Each builder gets the keys chosen at the levels above it: user, then country, then
			// zone, then region. The complex builder receives region before zone in its argument
			// list, so keep that order when editing the call.
			GXVvTCPAISID_htmlCM2( AV28UsuarioId) ;
			GXVvTCPAISZONAID_htmlCM2( AV28UsuarioId, AV32TcPaisId) ;
			GXVvTCREGIONID_htmlCM2( AV28UsuarioId, AV32TcPaisId, AV33TcPaisZonaId) ;
			GXVvTCCOMPLEJOID_htmlCM2( AV28UsuarioId, AV32TcPaisId, AV34TcRegionId, AV33TcPaisZonaId) ;
			// Posted fields are read only for POST requests. Any other method goes to the else
			// branch and keeps the values set by the Start event.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read variables values. */
				dynavTcpaisid.Name = dynavTcpaisid_Internalname;
				// The dropdown's Name and CurrentValue come from the same posted field as
				// AV32TcPaisId, so the control and the variable hold the same selection.
				dynavTcpaisid.CurrentValue = cgiGet( dynavTcpaisid_Internalname);
				AV32TcPaisId = cgiGet( dynavTcpaisid_Internalname);
				// Sends the new value back to the client under the variable's name so the browser
				// copy stays in step with the server.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32TcPaisId", AV32TcPaisId);
				dynavTcpaiszonaid.Name = dynavTcpaiszonaid_Internalname;
				dynavTcpaiszonaid.CurrentValue = cgiGet( dynavTcpaiszonaid_Internalname);
				AV33TcPaisZonaId = cgiGet( dynavTcpaiszonaid_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33TcPaisZonaId", AV33TcPaisZonaId);
				dynavTcregionid.Name = dynavTcregionid_Internalname;
				dynavTcregionid.CurrentValue = cgiGet( dynavTcregionid_Internalname);
				// The region id is stored as a number, whereas country, zone and complex stay as
				// text. It is parsed with "." as the decimal point and cast to short. For example,
				// "12" becomes 12, is formatted by Str(12, 4, 0) as "  12", and is sent as "12".
				AV34TcRegionId = (short)(NumberUtil.Val( cgiGet( dynavTcregionid_Internalname), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34TcRegionId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV34TcRegionId), 4, 0)));
				dynavTccomplejoid.Name = dynavTccomplejoid_Internalname;
				dynavTccomplejoid.CurrentValue = cgiGet( dynavTccomplejoid_Internalname);
				AV35TcComplejoId = cgiGet( dynavTccomplejoid_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV35TcComplejoId", AV35TcComplejoId);
				cmbavSeleccionformularioid.Name = cmbavSeleccionformularioid_Internalname;
				cmbavSeleccionformularioid.CurrentValue = cgiGet( cmbavSeleccionformularioid_Internalname);
				AV82SeleccionFormularioId = cgiGet( cmbavSeleccionformularioid_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV82SeleccionFormularioId", AV82SeleccionFormularioId);
				cmbavSeleccionmesservicio.Name = cmbavSeleccionmesservicio_Internalname;
				cmbavSeleccionmesservicio.CurrentValue = cgiGet( cmbavSeleccionmesservicio_Internalname);
				// The month and year selectors are parsed the same way as the region id: "." as
				// the decimal point, cast to short, and echoed at width 4.
				AV76SeleccionMesServicio = (short)(NumberUtil.Val( cgiGet( cmbavSeleccionmesservicio_Internalname), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV76SeleccionMesServicio", StringUtil.LTrim( StringUtil.Str( (decimal)(AV76SeleccionMesServicio), 4, 0)));
				cmbavSeleccionanioservicio.Name = cmbavSeleccionanioservicio_Internalname;
				cmbavSeleccionanioservicio.CurrentValue = cgiGet( cmbavSeleccionanioservicio_Internalname);
				AV77SeleccionAnioServicio = (short)(NumberUtil.Val( cgiGet( cmbavSeleccionanioservicio_Internalname), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV77SeleccionAnioServicio", StringUtil.LTrim( StringUtil.Str( (decimal)(AV77SeleccionAnioServicio), 4, 0)));
				// The checkbox becomes "SI" only when the posted text is exactly "SI". Any other
				// value, including an empty or absent field, becomes "NO".
				AV62DetalleReporte = ((StringUtil.StrCmp(cgiGet( chkavDetallereporte_Internalname), "SI")==0) ? "SI" : "NO");
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV62DetalleReporte", AV62DetalleReporte);
				cmbavConsultaestatus.Name = cmbavConsultaestatus_Internalname;
				cmbavConsultaestatus.CurrentValue = cgiGet( cmbavConsultaestatus_Internalname);
				AV99ConsultaEstatus = cgiGet( cmbavConsultaestatus_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV99ConsultaEstatus", AV99ConsultaEstatus);
				// A plain edit field has no combo object to update, so only the variable is
				// assigned and echoed.
				AV102BusquedaComplejoId = cgiGet( edtavBusquedacomplejoid_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV102BusquedaComplejoId", AV102BusquedaComplejoId);
				cmbavMesservicio.Name = cmbavMesservicio_Internalname;
				cmbavMesservicio.CurrentValue = cgiGet( cmbavMesservicio_Internalname);
				AV45MesServicio = (short)(NumberUtil.Val( cgiGet( cmbavMesservicio_Internalname), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV45MesServicio", StringUtil.LTrim( StringUtil.Str( (decimal)(AV45MesServicio), 4, 0)));
				cmbavAnioservicio.Name = cmbavAnioservicio_Internalname;
				cmbavAnioservicio.CurrentValue = cgiGet( cmbavAnioservicio_Internalname);
				AV68AnioServicio = (short)(NumberUtil.Val( cgiGet( cmbavAnioservicio_Internalname), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV68AnioServicio", StringUtil.LTrim( StringUtil.Str( (decimal)(AV68AnioServicio), 4, 0)));
				cmbavProveedorid.Name = cmbavProveedorid_Internalname;
				cmbavProveedorid.CurrentValue = cgiGet( cmbavProveedorid_Internalname);
				AV42ProveedorId = (short)(NumberUtil.Val( cgiGet( cmbavProveedorid_Internalname), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42ProveedorId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42ProveedorId), 4, 0)));
				// The radio button value is taken as posted, with no conversion.
				AV89EncuestaPresento = cgiGet( radavEncuestapresento_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV89EncuestaPresento", AV89EncuestaPresento);
				// VCDate returns 0 when the text is not a valid date in the current language's
				// date format. In that case the error is recorded against the vENCUESTADATE field
				// and focus moves to this input.
				if ( context.localUtil.VCDate( cgiGet( edtavEncuestadate_Internalname), (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")))) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new object[] {"Encuesta Date"}), 1, "vENCUESTADATE");
					GX_FocusControl = edtavEncuestadate_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					// Resetting to DateTime.MinValue keeps a rejected entry from leaving an older
					// date in the variable. The reset value is echoed with the "99/99/99" picture.
					AV87EncuestaDate = DateTime.MinValue;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV87EncuestaDate", context.localUtil.Format(AV87EncuestaDate, "99/99/99"));
				}
				else
				{
					// Parsed with the same language date format that the check above used, so any
					// text that passes the check converts here.
					AV87EncuestaDate = context.localUtil.CToD( cgiGet( edtavEncuestadate_Internalname), DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV87EncuestaDate", context.localUtil.Format(AV87EncuestaDate, "99/99/99"));
				}
				// Absences and late arrivals come from combos and are parsed like the other
				// numeric selectors: "." decimal point, short, and width 4 on echo.
				cmbavEncuestafaltas.Name = cmbavEncuestafaltas_Internalname;
				cmbavEncuestafaltas.CurrentValue = cgiGet( cmbavEncuestafaltas_Internalname);
				AV47EncuestaFaltas = (short)(NumberUtil.Val( cgiGet( cmbavEncuestafaltas_Internalname), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47EncuestaFaltas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV47EncuestaFaltas), 4, 0)));
				cmbavEncuestaretardos.Name = cmbavEncuestaretardos_Internalname;
				cmbavEncuestaretardos.CurrentValue = cgiGet( cmbavEncuestaretardos_Internalname);
				AV48EncuestaRetardos = (short)(NumberUtil.Val( cgiGet( cmbavEncuestaretardos_Internalname), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48EncuestaRetardos", StringUtil.LTrim( StringUtil.Str( (decimal)(AV48EncuestaRetardos), 4, 0)));
				// These controls were disabled above, but their posted values are still read and
				// echoed.
				AV25RolId = cgiGet( edtavRolid_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25RolId", AV25RolId);
				dynavUsuarioidioma.Name = dynavUsuarioidioma_Internalname;
				dynavUsuarioidioma.CurrentValue = cgiGet( dynavUsuarioidioma_Internalname);
				AV29UsuarioIdioma = cgiGet( dynavUsuarioidioma_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV29UsuarioIdioma", AV29UsuarioIdioma);
				AV27UsuarioAlias = cgiGet( edtavUsuarioalias_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27UsuarioAlias", AV27UsuarioAlias);
				AV38FormularioId = cgiGet( edtavFormularioid_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38FormularioId", AV38FormularioId);
				AV44EncuestaAdmProveedor = cgiGet( edtavEncuestaadmproveedor_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV44EncuestaAdmProveedor", AV44EncuestaAdmProveedor);
				// The id is parsed with the language's decimal point and thousands separator and
				// must lie between 0 and 9999999999. That bound fits the 10-digit width used when
				// echoing. For example, "-5" fails, adds GXM_badnum for vENCUESTAID, and sets the
				// id to 0.
				if ( ( ( context.localUtil.CToN( cgiGet( edtavEncuestaid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavEncuestaid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999999999L )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENCUESTAID");
					GX_FocusControl = edtavEncuestaid_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV52EncuestaId = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV52EncuestaId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV52EncuestaId), 10, 0)));
				}
				else
				{
					// Parsed a third time for the accepted value and cast to long, since the upper
					// bound is too large for an int.
					AV52EncuestaId = (long)(context.localUtil.CToN( cgiGet( edtavEncuestaid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV52EncuestaId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV52EncuestaId), 10, 0)));
				}
				// The admin id has a limit of 9999, which matches its 4-digit echo width and the
				// short it is stored in.
				if ( ( ( context.localUtil.CToN( cgiGet( edtavEncuestaadmid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavEncuestaadmid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vENCUESTAADMID");
					GX_FocusControl = edtavEncuestaadmid_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV71EncuestaAdmId = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71EncuestaAdmId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV71EncuestaAdmId), 4, 0)));
				}
				else
				{
					AV71EncuestaAdmId = (short)(context.localUtil.CToN( cgiGet( edtavEncuestaadmid_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71EncuestaAdmId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV71EncuestaAdmId), 4, 0)));
				}
				// The 12-hour flag passed to VCDateTime is 1 only when the language's time_fmt is
				// "12", and 0 otherwise. A failed check resets the end time to DateTime.MinValue.
				if ( context.localUtil.VCDateTime( cgiGet( edtavEncuestafin_Internalname), (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))), (short)(((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0))) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new object[] {"Encuesta Fin"}), 1, "vENCUESTAFIN");
					GX_FocusControl = edtavEncuestafin_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV55EncuestaFin = DateTime.MinValue;
					// The echo uses the same date order and 12/24-hour flag as the check, with
					// "/", ":" and a space as the separators.
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55EncuestaFin", context.localUtil.TToC( AV55EncuestaFin, 8, 5, (short)(((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0)), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
				}
				else
				{
					// CToT is given only the text. The format arguments appear only in the
					// validation call and in the echo.
					AV55EncuestaFin = context.localUtil.CToT( cgiGet( edtavEncuestafin_Internalname));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55EncuestaFin", context.localUtil.TToC( AV55EncuestaFin, 8, 5, (short)(((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0)), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
				}
				AV43ComplejoId = cgiGet( edtavComplejoid_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43ComplejoId", AV43ComplejoId);
				// Same check-then-convert pattern as the survey date: a failure adds GXM_faildate
				// for vACTUALIZACIONDATE and resets the value to DateTime.MinValue.
				if ( context.localUtil.VCDate( cgiGet( edtavActualizaciondate_Internalname), (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")))) == 0 )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_faildate", new object[] {"Actualizacion Date"}), 1, "vACTUALIZACIONDATE");
					GX_FocusControl = edtavActualizaciondate_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV83ActualizacionDate = DateTime.MinValue;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV83ActualizacionDate", context.localUtil.Format(AV83ActualizacionDate, "99/99/99"));
				}
				else
				{
					AV83ActualizacionDate = context.localUtil.CToD( cgiGet( edtavActualizaciondate_Internalname), DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt")));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV83ActualizacionDate", context.localUtil.Format(AV83ActualizacionDate, "99/99/99"));
				}
				// Only the range 0 to 9999 is enforced here, so a value such as 13 is accepted for
				// the month. Rejected input adds GXM_badnum and resets the value to 0.
				if ( ( ( context.localUtil.CToN( cgiGet( edtavMesservicioseleccion_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavMesservicioseleccion_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vMESSERVICIOSELECCION");
					GX_FocusControl = edtavMesservicioseleccion_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV94MesServicioSeleccion = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV94MesServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV94MesServicioSeleccion), 4, 0)));
				}
				else
				{
					AV94MesServicioSeleccion = (short)(context.localUtil.CToN( cgiGet( edtavMesservicioseleccion_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV94MesServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV94MesServicioSeleccion), 4, 0)));
				}
				// Same 0 to 9999 rule for the selected year. For example, "2024" passes, while
				// "12345" fails and is reset to 0.
				if ( ( ( context.localUtil.CToN( cgiGet( edtavAnioservicioseleccion_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavAnioservicioseleccion_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) ) )
				{
					GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vANIOSERVICIOSELECCION");
					GX_FocusControl = edtavAnioservicioseleccion_Internalname;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					wbErr = true;
					AV96AnioServicioSeleccion = 0;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV96AnioServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV96AnioServicioSeleccion), 4, 0)));
				}
				else
				{
					AV96AnioServicioSeleccion = (short)(context.localUtil.CToN( cgiGet( edtavAnioservicioseleccion_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV96AnioServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV96AnioServicioSeleccion), 4, 0)));
				}
				AV111MarcaId = cgiGet( edtavMarcaid_Internalname);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV111MarcaId", AV111MarcaId);
				/* Read saved values. */
				nRC_Grdconsulta = (short)(context.localUtil.CToN( cgiGet( "nRC_Grdconsulta"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				nRC_Grdcatalogo = (short)(context.localUtil.CToN( cgiGet( "nRC_Grdcatalogo"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				nRC_Grdencuesta = (short)(context.localUtil.CToN( cgiGet( "nRC_Grdencuesta"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				nRC_Grdencuestaprendas = (short)(context.localUtil.CToN( cgiGet( "nRC_Grdencuestaprendas"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				// The notes text is restored from its hidden variable field rather than from the
				// notes control.
				AV41EncuestaNotas = cgiGet( "vENCUESTANOTAS");
				AV86ExisteProveedor = cgiGet( "vEXISTEPROVEEDOR");
				A611FormularioId = cgiGet( "FORMULARIOID");
				// The header component is rebuilt only when this handler has none loaded yet and
				// the request posted a component name under W0006. If either condition fails, this
				// step is skipped.
				OldWcencabezado = cgiGet( "W0006");
				if ( string.IsNullOrEmpty(StringUtil.RTrim( WebComp_Wcencabezado_Component)) && ! string.IsNullOrEmpty(StringUtil.RTrim( OldWcencabezado)) )
				{
					// The component is created from its posted name in the GeneXus.Programs
					// namespace. ComponentInit must run before componentrestorestate, which
					// reloads its state under the same W0006 prefix.
					WebComp_Wcencabezado = getWebComponent(GetType(), "GeneXus.Programs", OldWcencabezado, new Object[] {context} );
					WebComp_Wcencabezado.ComponentInit();
					WebComp_Wcencabezado.Name = "OldWcencabezado";
					WebComp_Wcencabezado_Component = OldWcencabezado;
					WebComp_Wcencabezado.componentrestorestate("W0006", "");
				}
				// The footer uses the same rebuild rule as the header, keyed by W0421.
				OldWcpie = cgiGet( "W0421");
				if ( string.IsNullOrEmpty(StringUtil.RTrim( WebComp_Wcpie_Component)) && ! string.IsNullOrEmpty(StringUtil.RTrim( OldWcpie)) )
				{
					WebComp_Wcpie = getWebComponent(GetType(), "GeneXus.Programs", OldWcpie, new Object[] {context} );
					WebComp_Wcpie.ComponentInit();
					WebComp_Wcpie.Name = "OldWcpie";
					WebComp_Wcpie_Component = OldWcpie;
					WebComp_Wcpie.componentrestorestate("W0421", "");
				}
				// The notes control's layout properties are read back from hidden fields. Numeric
				// ones are parsed with the language's separators and cast to int, booleans go
				// through StrToBool, and text ones are taken as posted.
				Ctrl_var_encuestanotas_Size = (int)(context.localUtil.CToN( cgiGet( "CTRL_VAR_ENCUESTANOTAS_Size"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Ctrl_var_encuestanotas_Rows = (int)(context.localUtil.CToN( cgiGet( "CTRL_VAR_ENCUESTANOTAS_Rows"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Ctrl_var_encuestanotas_Font = cgiGet( "CTRL_VAR_ENCUESTANOTAS_Font");
				Ctrl_var_encuestanotas_Ispassword = StringUtil.StrToBool( cgiGet( "CTRL_VAR_ENCUESTANOTAS_Ispassword"));
				Ctrl_var_encuestanotas_Maxlength = (int)(context.localUtil.CToN( cgiGet( "CTRL_VAR_ENCUESTANOTAS_Maxlength"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Ctrl_var_encuestanotas_Innertext = cgiGet( "CTRL_VAR_ENCUESTANOTAS_Innertext");
				Ctrl_var_encuestanotas_Fontbold = StringUtil.StrToBool( cgiGet( "CTRL_VAR_ENCUESTANOTAS_Fontbold"));
				Ctrl_var_encuestanotas_Fontsize = (int)(context.localUtil.CToN( cgiGet( "CTRL_VAR_ENCUESTANOTAS_Fontsize"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Ctrl_var_encuestanotas_Fontcolor = (int)(context.localUtil.CToN( cgiGet( "CTRL_VAR_ENCUESTANOTAS_Fontcolor"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Ctrl_var_encuestanotas_Borderstyle = cgiGet( "CTRL_VAR_ENCUESTANOTAS_Borderstyle");
				Ctrl_var_encuestanotas_Borderwidth = (int)(context.localUtil.CToN( cgiGet( "CTRL_VAR_ENCUESTANOTAS_Borderwidth"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Ctrl_var_encuestanotas_Bordercol = (int)(context.localUtil.CToN( cgiGet( "CTRL_VAR_ENCUESTANOTAS_Bordercol"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Ctrl_var_encuestanotas_Coltitle = cgiGet( "CTRL_VAR_ENCUESTANOTAS_Coltitle");
				Ctrl_var_encuestanotas_Coltitlefont = cgiGet( "CTRL_VAR_ENCUESTANOTAS_Coltitlefont");
				Ctrl_var_encuestanotas_Coltitlecolor = (int)(context.localUtil.CToN( cgiGet( "CTRL_VAR_ENCUESTANOTAS_Coltitlecolor"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				Ctrl_var_encuestanotas_Usercontroliscolumn = StringUtil.StrToBool( cgiGet( "CTRL_VAR_ENCUESTANOTAS_Usercontroliscolumn"));
				Ctrl_var_encuestanotas_Visible = StringUtil.StrToBool( cgiGet( "CTRL_VAR_ENCUESTANOTAS_Visible"));
			}
			else
			{
				// On a non-POST request no posted field is read, so every variable keeps the value
				// it had after the Start event and the dropdown builders.
				dynload_actions( ) ;
			}
			/* End function Start */
		}

	}
}
