/*
 * Handles two server events of the survey screen, each passing a mode text and many shared fields
 * by reference to encuestasabc and then sending the updated values back to the browser through the
 * Ajax response. E23CM2 makes one call with the mode from the "EncuestaCineActivar" message. S162
 * first makes an "ALTA" call. It then walks the posted survey grid and its nested question grid
 * row by row, reading each row's controls into the shared fields and making one "ALTARESPUESTA"
 * call per question row. Because every argument is `ref`, each call sees the values left by the
 * previous one and by the current row's reads.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class encuestas : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Event handler that calls encuestasabc with the localized "EncuestaCineActivar" text as
		/// its mode and A1921EncuestaId as the survey key. It then echoes a subset of the shared
		/// fields to the client. A1921EncuestaId, AV54EncuestaInicio and the per-answer fields are
		/// not echoed here.
		/// </summary>
		protected void E23CM2( )
		{
			// The mode goes in a field rather than a literal because the last `ref` parameter
			// needs an assignable variable; encuestasabc may also overwrite it.
			GXt_char9 = context.GetMessage( "EncuestaCineActivar", "") ;
			new encuestasabc(context ).execute(  ref  A1921EncuestaId,  ref  AV71EncuestaAdmId,  ref  AV42ProveedorId,  ref  AV43ComplejoId,  ref  AV47EncuestaFaltas,  ref  AV48EncuestaRetardos,  ref  AV94MesServicioSeleccion,  ref  AV96AnioServicioSeleccion,  ref  AV54EncuestaInicio,  ref  AV55EncuestaFin,  ref  AV41EncuestaNotas,  ref  AV25RolId,  ref  AV38FormularioId,  ref  AV57FormularioArea,  ref  AV58FormularioAreaReactivo,  ref  AV40RespuestaId,  ref  AV63OtroVarChar,  ref  AV28UsuarioId,  ref  AV89EncuestaPresento,  ref  AV87EncuestaDate,  ref  GXt_char9) ;
			// Integers are formatted as 4-digit, 0-decimal strings and then left-trimmed, so 7
			// becomes "   7" and then "7" before reaching the client attribute.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71EncuestaAdmId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV71EncuestaAdmId), 4, 0)));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42ProveedorId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42ProveedorId), 4, 0)));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43ComplejoId", AV43ComplejoId);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47EncuestaFaltas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV47EncuestaFaltas), 4, 0)));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48EncuestaRetardos", StringUtil.LTrim( StringUtil.Str( (decimal)(AV48EncuestaRetardos), 4, 0)));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV94MesServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV94MesServicioSeleccion), 4, 0)));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV96AnioServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV96AnioServicioSeleccion), 4, 0)));
			// The end timestamp is rendered with 8 date and 5 time positions. The 12-hour flag is
			// 1 only when the language's time_fmt is exactly "12", and the date order comes from
			// date_fmt.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55EncuestaFin", context.localUtil.TToC( AV55EncuestaFin, 8, 5, (short)(((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0)), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV41EncuestaNotas", AV41EncuestaNotas);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25RolId", AV25RolId);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38FormularioId", AV38FormularioId);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV89EncuestaPresento", AV89EncuestaPresento);
			// The survey date is sent in the fixed "99/99/99" picture rather than in the language
			// date format used for the end timestamp.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV87EncuestaDate", context.localUtil.Format(AV87EncuestaDate, "99/99/99"));
		}
		/// <summary>
		/// Saves a survey and then its answers. One "ALTA" call is made with AV52EncuestaId. Then,
		/// for every posted row of the nested question grid, one "ALTARESPUESTA" call is made.
		/// Finally, a confirmation alert is shown unless AV71EncuestaAdmId is 12 to 16.
		/// </summary>
		protected void S162( )
		{
			GXt_char8 = context.GetMessage( "ALTA", "") ;
			new encuestasabc(context ).execute(  ref  AV52EncuestaId,  ref  AV71EncuestaAdmId,  ref  AV42ProveedorId,  ref  AV43ComplejoId,  ref  AV47EncuestaFaltas,  ref  AV48EncuestaRetardos,  ref  AV94MesServicioSeleccion,  ref  AV96AnioServicioSeleccion,  ref  AV54EncuestaInicio,  ref  AV55EncuestaFin,  ref  AV41EncuestaNotas,  ref  AV25RolId,  ref  AV38FormularioId,  ref  AV57FormularioArea,  ref  AV58FormularioAreaReactivo,  ref  AV40RespuestaId,  ref  AV63OtroVarChar,  ref  AV28UsuarioId,  ref  AV89EncuestaPresento,  ref  AV87EncuestaDate,  ref  GXt_char8) ;
			// The survey key is sent with up to 10 digits, unlike the 4-digit ids below, so the
			// client holds whatever value the ALTA call left in AV52EncuestaId.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV52EncuestaId", StringUtil.LTrim( StringUtil.Str( AV52EncuestaId, 10, 0)));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71EncuestaAdmId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV71EncuestaAdmId), 4, 0)));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42ProveedorId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42ProveedorId), 4, 0)));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43ComplejoId", AV43ComplejoId);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47EncuestaFaltas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV47EncuestaFaltas), 4, 0)));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48EncuestaRetardos", StringUtil.LTrim( StringUtil.Str( (decimal)(AV48EncuestaRetardos), 4, 0)));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV94MesServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV94MesServicioSeleccion), 4, 0)));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV96AnioServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV96AnioServicioSeleccion), 4, 0)));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55EncuestaFin", context.localUtil.TToC( AV55EncuestaFin, 8, 5, (short)(((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0)), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV41EncuestaNotas", AV41EncuestaNotas);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25RolId", AV25RolId);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38FormularioId", AV38FormularioId);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV89EncuestaPresento", AV89EncuestaPresento);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV87EncuestaDate", context.localUtil.Format(AV87EncuestaDate, "99/99/99"));
			// The outer grid's row count comes from the posted hidden field, parsed with the
			// language's decimal point and thousands separator and cast to short. A missing or
			// non-positive value skips the whole answer loop.
			nRC_Grdencuesta = (short)(context.localUtil.CToN( cgiGet( "nRC_Grdencuesta"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
			nGXsfl_240_fel_idx = 0;
			while ( nGXsfl_240_fel_idx < nRC_Grdencuesta )
			{
				// The row index normally advances by one. It restarts at 1 only when the grid is
				// on its last page and the next index would exceed the records per page.
				nGXsfl_240_fel_idx = (short)(((subGrdencuesta_Islastpage==1)&&(nGXsfl_240_fel_idx+1>subGrdencuesta_Recordsperpage( )) ? 1 : nGXsfl_240_fel_idx+1));
				// The outer row suffix is the index zero-padded to 4 characters, so row 3 gives
				// "0003" and control names like "FORMULARIOAREADESCRIPCION_0003".
				sGXsfl_240_fel_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_240_fel_idx), 4, 0)), 4, "0");
				edtFormularioAreaDescripcion_Internalname = "FORMULARIOAREADESCRIPCION_"+sGXsfl_240_fel_idx;
				subGrdnotas_Internalname = "GRDNOTAS_"+sGXsfl_240_fel_idx;
				subGrdpreguntas_Internalname = "GRDPREGUNTAS_"+sGXsfl_240_fel_idx;
				A575FormularioAreaDescripcion = cgiGet( edtFormularioAreaDescripcion_Internalname);
				n575FormularioAreaDescripcion = false;
				GXCCtl = "nRC_Grdpreguntas_" + sGXsfl_240_fel_idx;
				// Each outer row posts its own inner row count under "nRC_Grdpreguntas_" plus the
				// outer suffix.
				nRC_Grdpreguntas = (short)(context.localUtil.CToN( cgiGet( GXCCtl), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
				nGXsfl_250_fel_idx = 0;
				while ( nGXsfl_250_fel_idx < nRC_Grdpreguntas )
				{
					// Uses the same last-page restart rule as the outer index, applied to the
					// question grid's own page size.
					nGXsfl_250_fel_idx = (short)(((subGrdpreguntas_Islastpage==1)&&(nGXsfl_250_fel_idx+1>subGrdpreguntas_Recordsperpage( )) ? 1 : nGXsfl_250_fel_idx+1));
					// The inner suffix is the inner index padded to 4 characters followed by the
					// outer suffix. Inner row 2 of outer row 3 gives "00020003", so the answer
					// radio is read from "vRESPUESTAID_00020003".
					sGXsfl_250_fel_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_250_fel_idx), 4, 0)), 4, "0")+sGXsfl_240_fel_idx;
					edtFormularioAreaReactivoDescripcion_Internalname = "FORMULARIOAREAREACTIVODESCRIPCION_"+sGXsfl_250_fel_idx;
					radavRespuestaid_Internalname = "vRESPUESTAID_"+sGXsfl_250_fel_idx;
					Ctrl_var_otrovarchar_Internalname = "CTRL_VAR_OTROVARCHAR_"+sGXsfl_250_fel_idx;
					edtavFormularioareareactivo_Internalname = "vFORMULARIOAREAREACTIVO_"+sGXsfl_250_fel_idx;
					cmbavFormularioareareactivotipo_Internalname = "vFORMULARIOAREAREACTIVOTIPO_"+sGXsfl_250_fel_idx;
					edtavFormularioarea_Internalname = "vFORMULARIOAREA_"+sGXsfl_250_fel_idx;
					// The following reads restore the posted state of the free-text user control
					// for this row (size, rows, font, border, column title, visibility). The
					// shared GXCCtl field is reused for each field name.
					GXCCtl = "CTRL_VAR_OTROVARCHAR_Size_" + sGXsfl_250_fel_idx;
					Ctrl_var_otrovarchar_Size = (int)(context.localUtil.CToN( cgiGet( GXCCtl), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					GXCCtl = "CTRL_VAR_OTROVARCHAR_Rows_" + sGXsfl_250_fel_idx;
					Ctrl_var_otrovarchar_Rows = (int)(context.localUtil.CToN( cgiGet( GXCCtl), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					GXCCtl = "CTRL_VAR_OTROVARCHAR_Font_" + sGXsfl_250_fel_idx;
					Ctrl_var_otrovarchar_Font = cgiGet( GXCCtl);
					GXCCtl = "CTRL_VAR_OTROVARCHAR_Ispassword_" + sGXsfl_250_fel_idx;
					Ctrl_var_otrovarchar_Ispassword = StringUtil.StrToBool( cgiGet( GXCCtl));
					GXCCtl = "CTRL_VAR_OTROVARCHAR_Maxlength_" + sGXsfl_250_fel_idx;
					Ctrl_var_otrovarchar_Maxlength = (int)(context.localUtil.CToN( cgiGet( GXCCtl), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					GXCCtl = "CTRL_VAR_OTROVARCHAR_Innertext_" + sGXsfl_250_fel_idx;
					Ctrl_var_otrovarchar_Innertext = cgiGet( GXCCtl);
					GXCCtl = "CTRL_VAR_OTROVARCHAR_Fontbold_" + sGXsfl_250_fel_idx;
					Ctrl_var_otrovarchar_Fontbold = StringUtil.StrToBool( cgiGet( GXCCtl));
					GXCCtl = "CTRL_VAR_OTROVARCHAR_Fontsize_" + sGXsfl_250_fel_idx;
					Ctrl_var_otrovarchar_Fontsize = (int)(context.localUtil.CToN( cgiGet( GXCCtl), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					GXCCtl = "CTRL_VAR_OTROVARCHAR_Fontcolor_" + sGXsfl_250_fel_idx;
					Ctrl_var_otrovarchar_Fontcolor = (int)(context.localUtil.CToN( cgiGet( GXCCtl), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					GXCCtl = "CTRL_VAR_OTROVARCHAR_Borderstyle_" + sGXsfl_250_fel_idx;
					Ctrl_var_otrovarchar_Borderstyle = cgiGet( GXCCtl);
					GXCCtl = "CTRL_VAR_OTROVARCHAR_Borderwidth_" + sGXsfl_250_fel_idx;
					Ctrl_var_otrovarchar_Borderwidth = (int)(context.localUtil.CToN( cgiGet( GXCCtl), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					GXCCtl = "CTRL_VAR_OTROVARCHAR_Bordercol_" + sGXsfl_250_fel_idx;
					Ctrl_var_otrovarchar_Bordercol = (int)(context.localUtil.CToN( cgiGet( GXCCtl), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					GXCCtl = "CTRL_VAR_OTROVARCHAR_Coltitle_" + sGXsfl_250_fel_idx;
					Ctrl_var_otrovarchar_Coltitle = cgiGet( GXCCtl);
					GXCCtl = "CTRL_VAR_OTROVARCHAR_Coltitlefont_" + sGXsfl_250_fel_idx;
					Ctrl_var_otrovarchar_Coltitlefont = cgiGet( GXCCtl);
					GXCCtl = "CTRL_VAR_OTROVARCHAR_Coltitlecolor_" + sGXsfl_250_fel_idx;
					Ctrl_var_otrovarchar_Coltitlecolor = (int)(context.localUtil.CToN( cgiGet( GXCCtl), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					GXCCtl = "CTRL_VAR_OTROVARCHAR_Usercontroliscolumn_" + sGXsfl_250_fel_idx;
					Ctrl_var_otrovarchar_Usercontroliscolumn = StringUtil.StrToBool( cgiGet( GXCCtl));
					GXCCtl = "CTRL_VAR_OTROVARCHAR_Visible_" + sGXsfl_250_fel_idx;
					Ctrl_var_otrovarchar_Visible = StringUtil.StrToBool( cgiGet( GXCCtl));
					A585FormularioAreaReactivoDescripcion = cgiGet( edtFormularioAreaReactivoDescripcion_Internalname);
					n585FormularioAreaReactivoDescripcion = false;
					// The chosen answer for this row overwrites the shared AV40RespuestaId, so the
					// call below sees only the current row's answer.
					AV40RespuestaId = cgiGet( radavRespuestaid_Internalname);
					// The question number must parse within 0..9999; the posted text is parsed
					// again for each bound check and for the assignment.
					if ( ( context.localUtil.CToN( cgiGet( edtavFormularioareareactivo_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFormularioareareactivo_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 ) ) )
					{
						// An out-of-range or unparsable number queues the "GXM_badnum" message for
						// the vFORMULARIOAREAREACTIVO control. It also moves focus to this row's
						// field, sets wbErr and sets the value to 0.
						GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFORMULARIOAREAREACTIVO");
						GX_FocusControl = edtavFormularioareareactivo_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
						wbErr = true;
						AV58FormularioAreaReactivo = 0;
					}
					else
					{
						AV58FormularioAreaReactivo = (short)(context.localUtil.CToN( cgiGet( edtavFormularioareareactivo_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
					}
					cmbavFormularioareareactivotipo.Name = cmbavFormularioareareactivotipo_Internalname;
					// The combo's CurrentValue and AV88FormularioAreaReactivoTipo both take the
					// same posted text. The type is not among the arguments passed to
					// encuestasabc.
					cmbavFormularioareareactivotipo.CurrentValue = cgiGet( cmbavFormularioareareactivotipo_Internalname);
					AV88FormularioAreaReactivoTipo = cgiGet( cmbavFormularioareareactivotipo_Internalname);
					AV57FormularioArea = cgiGet( edtavFormularioarea_Internalname);
					GXCCtl = "vOTROVARCHAR_" + sGXsfl_250_fel_idx;
					// The free-text answer is read from "vOTROVARCHAR_" plus the row suffix, not
					// from the user control's own properties read above.
					AV63OtroVarChar = cgiGet( GXCCtl);
					GXt_char9 = context.GetMessage( "ALTARESPUESTA", "") ;
					// One call per question row, with the area, question number, answer and free
					// text of this row. The survey-level fields carry whatever the ALTA call and
					// earlier row calls left in them.
					new encuestasabc(context ).execute(  ref  AV52EncuestaId,  ref  AV71EncuestaAdmId,  ref  AV42ProveedorId,  ref  AV43ComplejoId,  ref  AV47EncuestaFaltas,  ref  AV48EncuestaRetardos,  ref  AV94MesServicioSeleccion,  ref  AV96AnioServicioSeleccion,  ref  AV54EncuestaInicio,  ref  AV55EncuestaFin,  ref  AV41EncuestaNotas,  ref  AV25RolId,  ref  AV38FormularioId,  ref  AV57FormularioArea,  ref  AV58FormularioAreaReactivo,  ref  AV40RespuestaId,  ref  AV63OtroVarChar,  ref  AV28UsuarioId,  ref  AV89EncuestaPresento,  ref  AV87EncuestaDate,  ref  GXt_char9) ;
					// Echoing inside the loop means the client ends up with the values left by the
					// last row's call.
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV52EncuestaId", StringUtil.LTrim( StringUtil.Str( AV52EncuestaId, 10, 0)));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71EncuestaAdmId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV71EncuestaAdmId), 4, 0)));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42ProveedorId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42ProveedorId), 4, 0)));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43ComplejoId", AV43ComplejoId);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47EncuestaFaltas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV47EncuestaFaltas), 4, 0)));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48EncuestaRetardos", StringUtil.LTrim( StringUtil.Str( (decimal)(AV48EncuestaRetardos), 4, 0)));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV94MesServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV94MesServicioSeleccion), 4, 0)));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV96AnioServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV96AnioServicioSeleccion), 4, 0)));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55EncuestaFin", context.localUtil.TToC( AV55EncuestaFin, 8, 5, (short)(((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0)), (short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty( "date_fmt"))), "/", ":", " "));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV41EncuestaNotas", AV41EncuestaNotas);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25RolId", AV25RolId);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38FormularioId", AV38FormularioId);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV89EncuestaPresento", AV89EncuestaPresento);
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV87EncuestaDate", context.localUtil.Format(AV87EncuestaDate, "99/99/99"));
				}
				// When the inner loop never ran, the control names are pointed at inner row 1.
				// This uses the outer grid's sGXsfl_240_idx rather than the row suffix built in
				// this loop.
				if ( nGXsfl_250_fel_idx == 0 )
				{
					nGXsfl_250_idx = 1;
					sGXsfl_250_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_250_idx), 4, 0)), 4, "0")+sGXsfl_240_idx;
					edtFormularioAreaReactivoDescripcion_Internalname = "FORMULARIOAREAREACTIVODESCRIPCION_"+sGXsfl_250_idx;
					radavRespuestaid_Internalname = "vRESPUESTAID_"+sGXsfl_250_idx;
					Ctrl_var_otrovarchar_Internalname = "CTRL_VAR_OTROVARCHAR_"+sGXsfl_250_idx;
					edtavFormularioareareactivo_Internalname = "vFORMULARIOAREAREACTIVO_"+sGXsfl_250_idx;
					cmbavFormularioareareactivotipo_Internalname = "vFORMULARIOAREAREACTIVOTIPO_"+sGXsfl_250_idx;
					edtavFormularioarea_Internalname = "vFORMULARIOAREA_"+sGXsfl_250_idx;
				}
				// The inner index is left at 1 after each outer row. It is set back to 0 before
				// the next outer row's inner loop.
				nGXsfl_250_fel_idx = 1;
			}
			// Same fallback for the outer grid: with no posted rows, the area description and
			// sub-grid names point at row 1.
			if ( nGXsfl_240_fel_idx == 0 )
			{
				nGXsfl_240_idx = 1;
				sGXsfl_240_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_240_idx), 4, 0)), 4, "0");
				edtFormularioAreaDescripcion_Internalname = "FORMULARIOAREADESCRIPCION_"+sGXsfl_240_idx;
				subGrdnotas_Internalname = "GRDNOTAS_"+sGXsfl_240_idx;
				subGrdpreguntas_Internalname = "GRDPREGUNTAS_"+sGXsfl_240_idx;
			}
			nGXsfl_240_fel_idx = 1;
			// For administration ids 12, 13, 14, 15 and 16 nothing is shown. Any other id gets the
			// confirmation alert.
			if ( ( AV71EncuestaAdmId == 14 ) || ( AV71EncuestaAdmId == 12 ) || ( AV71EncuestaAdmId == 13 ) || ( AV71EncuestaAdmId == 15 ) || ( AV71EncuestaAdmId == 16 ) )
			{
			}
			else
			{
				// The caption is a script tag run as an alert when the label is rendered. It
				// passes through GetMessage, so a translation entry for this text would replace
				// it.
				lblMensaje_Caption = context.GetMessage( "<script> alert(\" Se han registrado los cambios \");</script>", "") ;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblMensaje_Internalname, "Caption", lblMensaje_Caption);
			}
		}
	}
}
