/*
 * Handles the 'Finalizar' event of the encuestas page: it closes a survey through the encuestasabc
 * procedure and passes that procedure each answered question. For AdmId values 12 to 16 it
 * finalizes at once. For any other value except 20, it first requires a provider. It then walks
 * the posted outer grid (Grdencuesta) and each row's inner question grid (Grdpreguntas) to check
 * that every question has an answer. Only when all are answered does it call encuestasabc once in
 * FINALIZAR mode and then once per question in ALTARESPUESTA mode, with the class's AV fields
 * carrying one row at a time. Changed AV values are echoed to the browser through
 * ajax_rsp_assign_attri, and the survey fields are cleared at the end unless a subroutine sets
 * returnInSub.
 */
using System;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Http;
namespace GeneXus.Programs {
	public partial class encuestas : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Runs the 'Finalizar' routine. It returns nothing and works only through the page's
		/// shared fields, the form values read with cgiGet and the ajax response, so its effect
		/// shows in AV52, AV71, AV38 and the other fields it resets at the end.
		/// </summary>
		protected void E15CM2( )
		{
			/* 'Finalizar' Routine */
				if (! ( (AV71EncuestaAdmId!=14) && (AV71EncuestaAdmId!=12) && (AV71EncuestaAdmId!=13) && (AV71EncuestaAdmId!=15) && (AV71EncuestaAdmId!=16) ) )
			{
				// S152 runs before finalizing. If it sets returnInSub the method leaves here, and
				// neither the FINALIZAR call nor the closing reset of the survey fields happens.
				S152 ();
				if (returnInSub) return;
				// GXt_char9 is passed by ref as the mode argument, so it is loaded right before
				// each call; whatever encuestasabc writes back into it cannot carry over into a
				// later call.
				GXt_char9 = context.GetMessage( "FINALIZAR", "");
				// All the survey fields go by ref, so encuestasabc may change any of them; the
				// lines that follow therefore echo the values as they stand after the call.
				new encuestasabc(context ).execute( ref  AV52EncuestaId, ref  AV71EncuestaAdmId, ref  AV42ProveedorId, ref  AV43ComplejoId, ref  AV47EncuestaFaltas, ref  AV48EncuestaRetardos, ref  AV94MesServicioSeleccion, ref  AV96AnioServicioSeleccion, ref  AV54EncuestaInicio, ref  AV55EncuestaFin, ref  AV41EncuestaNotas, ref  AV25RolId, ref  AV38FormularioId, ref  AV57FormularioArea, ref  AV58FormularioAreaReactivo, ref  AV40RespuestaId, ref  AV63OtroVarChar, ref  AV28UsuarioId, ref  AV89EncuestaPresento, ref  AV87EncuestaDate, ref  GXt_char9) ;
				// Numeric ids are sent as left-trimmed text: AV52EncuestaId with a width of 10
				// digits, the other numeric fields with a width of 4.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV52EncuestaId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV52EncuestaId), 10, 0)));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71EncuestaAdmId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV71EncuestaAdmId), 4, 0)));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42ProveedorId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42ProveedorId), 4, 0)));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43ComplejoId", AV43ComplejoId);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47EncuestaFaltas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV47EncuestaFaltas), 4, 0)));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48EncuestaRetardos", StringUtil.LTrim( StringUtil.Str( (decimal)(AV48EncuestaRetardos), 4, 0)));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV94MesServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV94MesServicioSeleccion), 4, 0)));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV96AnioServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV96AnioServicioSeleccion), 4, 0)));
				// EncuestaFin is sent as date-and-time text. The 12-hour flag is 1 only when the
				// language's time_fmt is exactly "12", and the date order comes from the
				// language's date_fmt as mapped by DateTimeUtil.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55EncuestaFin", context.localUtil.TToC( AV55EncuestaFin, 8, 5, (int)(short)(((StringUtil.StrCmp(context.GetLanguageProperty("time_fmt"), "12")==0) ? 1 : 0)), (int)((short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty("date_fmt")))), "/", ":", " "));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV41EncuestaNotas", AV41EncuestaNotas);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25RolId", AV25RolId);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38FormularioId", AV38FormularioId);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV89EncuestaPresento", AV89EncuestaPresento);
				// The date goes through the 99/99/99 picture, two digits for each of its three
				// parts.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV87EncuestaDate", context.localUtil.Format(AV87EncuestaDate, "99/99/99"));
				// The caption holds a script element, so setting the label's Caption property on
				// the next line makes the browser show an alert once the ajax response is applied.
				lblMensaje_Caption = context.GetMessage( "<script> alert(\" Listo, se ha finalizado la encuesta \");</script>", "");
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblMensaje_Internalname, "Caption", lblMensaje_Caption);
				// Only AdmId and FormularioId are cleared in this branch; the closing reset after
				// the if/else clears them again along with the other survey fields.
				AV71EncuestaAdmId = 0;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71EncuestaAdmId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV71EncuestaAdmId), 4, 0)));
				AV38FormularioId = "";
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38FormularioId", AV38FormularioId);
			}
			else
			{
				// AdmId 20 gets no check, no encuestasabc call and no message; it reaches only the
				// closing reset.
				if ( ! ( AV71EncuestaAdmId == 20 ) )
				{
					// With ProveedorId 0 the survey is neither checked nor saved; only the alert
					// and the focus change below happen.
					if ( AV42ProveedorId == 0 )
					{
						lblMensaje_Caption = context.GetMessage( "<script> alert(\" Selecciona un proveedor por favor \");</script>", "");
						context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblMensaje_Internalname, "Caption", lblMensaje_Caption);
						// Focus moves to the provider combo, the field that blocked the action;
						// the closing reset of the survey fields still runs afterwards.
						GX_FocusControl = cmbavProveedorid_Internalname;
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
					}
					else
					{
						// Finalizada starts as the localized "SI" and becomes "NO" at the first
						// unanswered question. Both values and the later comparison go through
						// GetMessage, so the test agrees with itself under any translation.
						AV60Finalizada = context.GetMessage( "SI", "");
						// nRC_Grdencuesta is the outer grid's row count as posted by the browser,
						// parsed with the language's decimal point and thousand separator and cast
						// to short. With 0 rows the loop body never runs.
						nRC_Grdencuesta = (short)(context.localUtil.CToN( cgiGet( "nRC_Grdencuesta"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
						nGXsfl_240_fel_idx = 0;
						// First pass, validation only: it reads every posted area and question
						// into the shared AV fields but calls nothing, so afterwards those fields
						// hold the values of the last row read.
						while ( nGXsfl_240_fel_idx < nRC_Grdencuesta )
						{
							// Advances the 1-based row index, starting from 0 to give 1. On the
							// grid's last page it wraps to 1 once the next index would pass
							// Recordsperpage(); with 10 records per page, index 10 steps to 1
							// rather than 11.
							nGXsfl_240_fel_idx = (short)(((subGrdencuesta_Islastpage==1)&&(nGXsfl_240_fel_idx+1>subGrdencuesta_Recordsperpage()) ? 1 : nGXsfl_240_fel_idx+1));
							// The row suffix is the index left-padded to 4 digits, so 3 becomes
							// "0003" and the control name becomes FORMULARIOAREADESCRIPCION_0003.
							sGXsfl_240_fel_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_240_fel_idx), 4, 0)), 4, "0");
							edtFormularioAreaDescripcion_Internalname = "FORMULARIOAREADESCRIPCION_"+sGXsfl_240_fel_idx;
							subGrdnotas_Internalname = "GRDNOTAS_"+sGXsfl_240_fel_idx;
							subGrdpreguntas_Internalname = "GRDPREGUNTAS_"+sGXsfl_240_fel_idx;
							// Reads this outer row's area description from the posted form and
							// clears its paired n575 flag.
							A575FormularioAreaDescripcion = cgiGet( edtFormularioAreaDescripcion_Internalname);
							n575FormularioAreaDescripcion = false;
							/* Read variables values. */
							GXCCtl = "nRC_Grdpreguntas_" + sGXsfl_240_fel_idx ;
							// Each outer row posts its own inner grid count under
							// nRC_Grdpreguntas_ plus the outer suffix, so different areas can hold
							// different numbers of questions.
							nRC_Grdpreguntas = (short)(context.localUtil.CToN( cgiGet( GXCCtl), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
							nGXsfl_250_fel_idx = 0;
							while ( nGXsfl_250_fel_idx < nRC_Grdpreguntas )
							{
								// Uses the same stepping and last-page wrap as the outer index,
								// but with the inner grid's page state.
								nGXsfl_250_fel_idx = (short)(((subGrdpreguntas_Islastpage==1)&&(nGXsfl_250_fel_idx+1>subGrdpreguntas_Recordsperpage()) ? 1 : nGXsfl_250_fel_idx+1));
								// The inner suffix is the padded question index followed by the
								// outer suffix. For example, question 2 in area 3 gives "00020003"
								// and the radio name vRESPUESTAID_00020003.
								sGXsfl_250_fel_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_250_fel_idx), 4, 0)), 4, "0")+sGXsfl_240_fel_idx;
								edtFormularioAreaReactivoDescripcion_Internalname = "FORMULARIOAREAREACTIVODESCRIPCION_"+sGXsfl_250_fel_idx;
								radavRespuestaid_Internalname = "vRESPUESTAID_"+sGXsfl_250_fel_idx;
								Ctrl_var_otrovarchar_Internalname = "CTRL_VAR_OTROVARCHAR_"+sGXsfl_250_fel_idx;
								edtavFormularioareareactivo_Internalname = "vFORMULARIOAREAREACTIVO_"+sGXsfl_250_fel_idx;
								cmbavFormularioareareactivotipo_Internalname = "vFORMULARIOAREAREACTIVOTIPO_"+sGXsfl_250_fel_idx;
								edtavFormularioarea_Internalname = "vFORMULARIOAREA_"+sGXsfl_250_fel_idx;
								GXCCtl = "CTRL_VAR_OTROVARCHAR_Size_" + sGXsfl_250_fel_idx ;
								// The CTRL_VAR_OTROVARCHAR_* values restore the row's user-control
								// state from posted hidden fields. They land in shared fields that
								// each row overwrites, and they are not passed to encuestasabc
								// here.
								Ctrl_var_otrovarchar_Size = (int)(context.localUtil.CToN( cgiGet( GXCCtl), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
								GXCCtl = "CTRL_VAR_OTROVARCHAR_Rows_" + sGXsfl_250_fel_idx ;
								Ctrl_var_otrovarchar_Rows = (int)(context.localUtil.CToN( cgiGet( GXCCtl), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
								GXCCtl = "CTRL_VAR_OTROVARCHAR_Font_" + sGXsfl_250_fel_idx ;
								Ctrl_var_otrovarchar_Font = cgiGet( GXCCtl);
								GXCCtl = "CTRL_VAR_OTROVARCHAR_Ispassword_" + sGXsfl_250_fel_idx ;
								Ctrl_var_otrovarchar_Ispassword = StringUtil.StrToBool( cgiGet( GXCCtl));
								GXCCtl = "CTRL_VAR_OTROVARCHAR_Maxlength_" + sGXsfl_250_fel_idx ;
								Ctrl_var_otrovarchar_Maxlength = (int)(context.localUtil.CToN( cgiGet( GXCCtl), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
								GXCCtl = "CTRL_VAR_OTROVARCHAR_Innertext_" + sGXsfl_250_fel_idx ;
								Ctrl_var_otrovarchar_Innertext = cgiGet( GXCCtl);
								GXCCtl = "CTRL_VAR_OTROVARCHAR_Fontbold_" + sGXsfl_250_fel_idx ;
								Ctrl_var_otrovarchar_Fontbold = StringUtil.StrToBool( cgiGet( GXCCtl));
								GXCCtl = "CTRL_VAR_OTROVARCHAR_Fontsize_" + sGXsfl_250_fel_idx ;
								Ctrl_var_otrovarchar_Fontsize = (int)(context.localUtil.CToN( cgiGet( GXCCtl), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
								GXCCtl = "CTRL_VAR_OTROVARCHAR_Fontcolor_" + sGXsfl_250_fel_idx ;
								Ctrl_var_otrovarchar_Fontcolor = (int)(context.localUtil.CToN( cgiGet( GXCCtl), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
								GXCCtl = "CTRL_VAR_OTROVARCHAR_Borderstyle_" + sGXsfl_250_fel_idx ;
								Ctrl_var_otrovarchar_Borderstyle = cgiGet( GXCCtl);
								GXCCtl = "CTRL_VAR_OTROVARCHAR_Borderwidth_" + sGXsfl_250_fel_idx ;
								Ctrl_var_otrovarchar_Borderwidth = (int)(context.localUtil.CToN( cgiGet( GXCCtl), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
								GXCCtl = "CTRL_VAR_OTROVARCHAR_Bordercol_" + sGXsfl_250_fel_idx ;
								Ctrl_var_otrovarchar_Bordercol = (int)(context.localUtil.CToN( cgiGet( GXCCtl), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
								GXCCtl = "CTRL_VAR_OTROVARCHAR_Coltitle_" + sGXsfl_250_fel_idx ;
								Ctrl_var_otrovarchar_Coltitle = cgiGet( GXCCtl);
								GXCCtl = "CTRL_VAR_OTROVARCHAR_Coltitlefont_" + sGXsfl_250_fel_idx ;
								Ctrl_var_otrovarchar_Coltitlefont = cgiGet( GXCCtl);
								GXCCtl = "CTRL_VAR_OTROVARCHAR_Coltitlecolor_" + sGXsfl_250_fel_idx ;
								Ctrl_var_otrovarchar_Coltitlecolor = (int)(context.localUtil.CToN( cgiGet( GXCCtl), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
								GXCCtl = "CTRL_VAR_OTROVARCHAR_Usercontroliscolumn_" + sGXsfl_250_fel_idx ;
								Ctrl_var_otrovarchar_Usercontroliscolumn = StringUtil.StrToBool( cgiGet( GXCCtl));
								GXCCtl = "CTRL_VAR_OTROVARCHAR_Visible_" + sGXsfl_250_fel_idx ;
								Ctrl_var_otrovarchar_Visible = StringUtil.StrToBool( cgiGet( GXCCtl));
								A585FormularioAreaReactivoDescripcion = cgiGet( edtFormularioAreaReactivoDescripcion_Internalname);
								n585FormularioAreaReactivoDescripcion = false;
								// RespuestaId is the row's posted radio value; an empty or blank
								// value is what marks the question as unanswered further down.
								AV40RespuestaId = cgiGet( radavRespuestaid_Internalname);
								// The posted number is parsed with the language's separators and
								// must lie between 0 and 9999 inclusive, so 10000 or -1 is
								// rejected.
								if ( ( context.localUtil.CToN( cgiGet( edtavFormularioareareactivo_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFormularioareareactivo_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) )
								{
									GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFORMULARIOAREAREACTIVO");
									GX_FocusControl = edtavFormularioareareactivo_Internalname;
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
									wbErr = true;
									// On a bad number the error is queued, focus moves to the
									// field, wbErr is set and the value is stored as 0; the loop
									// still goes on to the next question.
									AV58FormularioAreaReactivo = 0;
								}
								else
								{
									// An in-range value is cast to short, which always holds
									// 0..9999.
									AV58FormularioAreaReactivo = (short)(context.localUtil.CToN( cgiGet( edtavFormularioareareactivo_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
								}
								// The combo's Name and CurrentValue are set from this row as well
								// as the AV variable, keeping the control object in step with the
								// row being read.
								cmbavFormularioareareactivotipo.Name = cmbavFormularioareareactivotipo_Internalname;
								cmbavFormularioareareactivotipo.CurrentValue = cgiGet( cmbavFormularioareareactivotipo_Internalname);
								AV88FormularioAreaReactivoTipo = cgiGet( cmbavFormularioareareactivotipo_Internalname);
								AV57FormularioArea = cgiGet( edtavFormularioarea_Internalname);
								GXCCtl = "vOTROVARCHAR_" + sGXsfl_250_fel_idx ;
								// The row's free-text answer comes from vOTROVARCHAR_ plus the
								// inner suffix.
								AV63OtroVarChar = cgiGet( GXCCtl);
								// Trim makes an answer made only of spaces count as empty.
								if ( StringUtil.StrCmp(StringUtil.Trim( AV40RespuestaId), "") == 0 )
								{
									AV60Finalizada = context.GetMessage( "NO", "");
									// The break leaves only the inner loop. The outer loop still
									// reads the remaining areas, but nothing sets Finalizada back
									// to "SI", so a single missing answer keeps it "NO".
									if (true) break;
								}
							}
							// When an area posted no questions, the inner index is still 0, and
							// the control names are pointed at question row 0001 under the
							// sGXsfl_240_idx suffix.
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
							// The inner fel index is left at 1; the next outer row sets it back to
							// 0 before its own loop, so only after the last area does it stay 1.
							nGXsfl_250_fel_idx = 1;
						}
						// The same fallback applies to the outer grid: with no posted rows, the
						// outer control names point at row 0001.
						if ( nGXsfl_240_fel_idx == 0 )
						{
							nGXsfl_240_idx = 1;
							sGXsfl_240_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_240_idx), 4, 0)), 4, "0");
							edtFormularioAreaDescripcion_Internalname = "FORMULARIOAREADESCRIPCION_"+sGXsfl_240_idx;
							subGrdnotas_Internalname = "GRDNOTAS_"+sGXsfl_240_idx;
							subGrdpreguntas_Internalname = "GRDPREGUNTAS_"+sGXsfl_240_idx;
						}
						nGXsfl_240_fel_idx = 1;
						// Only a fully answered survey is saved; otherwise the else branch shows a
						// warning and encuestasabc is not called.
						if ( StringUtil.StrCmp(AV60Finalizada, context.GetMessage( "SI", "")) == 0 )
						{
							// S162 runs on both outcomes, before the save here and before the
							// warning in the else branch. If it sets returnInSub, the method ends
							// at once, skipping the save, the answer pass and the closing reset.
							S162 ();
							if (returnInSub) return;
							// The survey is closed in FINALIZAR mode before any answer row is
							// sent; the ALTARESPUESTA calls in the next pass come after it.
							GXt_char9 = context.GetMessage( "FINALIZAR", "");
							// At this point the area, question, answer and free-text AV fields
							// still hold the last row from the validation pass.
							new encuestasabc(context ).execute( ref  AV52EncuestaId, ref  AV71EncuestaAdmId, ref  AV42ProveedorId, ref  AV43ComplejoId, ref  AV47EncuestaFaltas, ref  AV48EncuestaRetardos, ref  AV94MesServicioSeleccion, ref  AV96AnioServicioSeleccion, ref  AV54EncuestaInicio, ref  AV55EncuestaFin, ref  AV41EncuestaNotas, ref  AV25RolId, ref  AV38FormularioId, ref  AV57FormularioArea, ref  AV58FormularioAreaReactivo, ref  AV40RespuestaId, ref  AV63OtroVarChar, ref  AV28UsuarioId, ref  AV89EncuestaPresento, ref  AV87EncuestaDate, ref  GXt_char9) ;
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV52EncuestaId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV52EncuestaId), 10, 0)));
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71EncuestaAdmId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV71EncuestaAdmId), 4, 0)));
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42ProveedorId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42ProveedorId), 4, 0)));
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43ComplejoId", AV43ComplejoId);
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47EncuestaFaltas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV47EncuestaFaltas), 4, 0)));
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48EncuestaRetardos", StringUtil.LTrim( StringUtil.Str( (decimal)(AV48EncuestaRetardos), 4, 0)));
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV94MesServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV94MesServicioSeleccion), 4, 0)));
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV96AnioServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV96AnioServicioSeleccion), 4, 0)));
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55EncuestaFin", context.localUtil.TToC( AV55EncuestaFin, 8, 5, (int)(short)(((StringUtil.StrCmp(context.GetLanguageProperty("time_fmt"), "12")==0) ? 1 : 0)), (int)((short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty("date_fmt")))), "/", ":", " "));
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV41EncuestaNotas", AV41EncuestaNotas);
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25RolId", AV25RolId);
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38FormularioId", AV38FormularioId);
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV89EncuestaPresento", AV89EncuestaPresento);
							context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV87EncuestaDate", context.localUtil.Format(AV87EncuestaDate, "99/99/99"));
							// Second pass: the row count is read again from the form and the same
							// rows are walked with the same index stepping, this time sending each
							// question to encuestasabc.
							nRC_Grdencuesta = (short)(context.localUtil.CToN( cgiGet( "nRC_Grdencuesta"), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
							nGXsfl_240_fel_idx = 0;
							while ( nGXsfl_240_fel_idx < nRC_Grdencuesta )
							{
								nGXsfl_240_fel_idx = (short)(((subGrdencuesta_Islastpage==1)&&(nGXsfl_240_fel_idx+1>subGrdencuesta_Recordsperpage()) ? 1 : nGXsfl_240_fel_idx+1));
								sGXsfl_240_fel_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_240_fel_idx), 4, 0)), 4, "0");
								edtFormularioAreaDescripcion_Internalname = "FORMULARIOAREADESCRIPCION_"+sGXsfl_240_fel_idx;
								subGrdnotas_Internalname = "GRDNOTAS_"+sGXsfl_240_fel_idx;
								subGrdpreguntas_Internalname = "GRDPREGUNTAS_"+sGXsfl_240_fel_idx;
								A575FormularioAreaDescripcion = cgiGet( edtFormularioAreaDescripcion_Internalname);
								n575FormularioAreaDescripcion = false;
								/* Read variables values. */
								GXCCtl = "nRC_Grdpreguntas_" + sGXsfl_240_fel_idx ;
								nRC_Grdpreguntas = (short)(context.localUtil.CToN( cgiGet( GXCCtl), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
								nGXsfl_250_fel_idx = 0;
								while ( nGXsfl_250_fel_idx < nRC_Grdpreguntas )
								{
									nGXsfl_250_fel_idx = (short)(((subGrdpreguntas_Islastpage==1)&&(nGXsfl_250_fel_idx+1>subGrdpreguntas_Recordsperpage()) ? 1 : nGXsfl_250_fel_idx+1));
									sGXsfl_250_fel_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_250_fel_idx), 4, 0)), 4, "0")+sGXsfl_240_fel_idx;
									edtFormularioAreaReactivoDescripcion_Internalname = "FORMULARIOAREAREACTIVODESCRIPCION_"+sGXsfl_250_fel_idx;
									radavRespuestaid_Internalname = "vRESPUESTAID_"+sGXsfl_250_fel_idx;
									Ctrl_var_otrovarchar_Internalname = "CTRL_VAR_OTROVARCHAR_"+sGXsfl_250_fel_idx;
									edtavFormularioareareactivo_Internalname = "vFORMULARIOAREAREACTIVO_"+sGXsfl_250_fel_idx;
									cmbavFormularioareareactivotipo_Internalname = "vFORMULARIOAREAREACTIVOTIPO_"+sGXsfl_250_fel_idx;
									edtavFormularioarea_Internalname = "vFORMULARIOAREA_"+sGXsfl_250_fel_idx;
									GXCCtl = "CTRL_VAR_OTROVARCHAR_Size_" + sGXsfl_250_fel_idx ;
									Ctrl_var_otrovarchar_Size = (int)(context.localUtil.CToN( cgiGet( GXCCtl), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
									GXCCtl = "CTRL_VAR_OTROVARCHAR_Rows_" + sGXsfl_250_fel_idx ;
									Ctrl_var_otrovarchar_Rows = (int)(context.localUtil.CToN( cgiGet( GXCCtl), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
									GXCCtl = "CTRL_VAR_OTROVARCHAR_Font_" + sGXsfl_250_fel_idx ;
									Ctrl_var_otrovarchar_Font = cgiGet( GXCCtl);
									GXCCtl = "CTRL_VAR_OTROVARCHAR_Ispassword_" + sGXsfl_250_fel_idx ;
									Ctrl_var_otrovarchar_Ispassword = StringUtil.StrToBool( cgiGet( GXCCtl));
									GXCCtl = "CTRL_VAR_OTROVARCHAR_Maxlength_" + sGXsfl_250_fel_idx ;
									Ctrl_var_otrovarchar_Maxlength = (int)(context.localUtil.CToN( cgiGet( GXCCtl), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
									GXCCtl = "CTRL_VAR_OTROVARCHAR_Innertext_" + sGXsfl_250_fel_idx ;
									Ctrl_var_otrovarchar_Innertext = cgiGet( GXCCtl);
									GXCCtl = "CTRL_VAR_OTROVARCHAR_Fontbold_" + sGXsfl_250_fel_idx ;
									Ctrl_var_otrovarchar_Fontbold = StringUtil.StrToBool( cgiGet( GXCCtl));
									GXCCtl = "CTRL_VAR_OTROVARCHAR_Fontsize_" + sGXsfl_250_fel_idx ;
									Ctrl_var_otrovarchar_Fontsize = (int)(context.localUtil.CToN( cgiGet( GXCCtl), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
									GXCCtl = "CTRL_VAR_OTROVARCHAR_Fontcolor_" + sGXsfl_250_fel_idx ;
									Ctrl_var_otrovarchar_Fontcolor = (int)(context.localUtil.CToN( cgiGet( GXCCtl), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
									GXCCtl = "CTRL_VAR_OTROVARCHAR_Borderstyle_" + sGXsfl_250_fel_idx ;
									Ctrl_var_otrovarchar_Borderstyle = cgiGet( GXCCtl);
									GXCCtl = "CTRL_VAR_OTROVARCHAR_Borderwidth_" + sGXsfl_250_fel_idx ;
									Ctrl_var_otrovarchar_Borderwidth = (int)(context.localUtil.CToN( cgiGet( GXCCtl), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
									GXCCtl = "CTRL_VAR_OTROVARCHAR_Bordercol_" + sGXsfl_250_fel_idx ;
									Ctrl_var_otrovarchar_Bordercol = (int)(context.localUtil.CToN( cgiGet( GXCCtl), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
									GXCCtl = "CTRL_VAR_OTROVARCHAR_Coltitle_" + sGXsfl_250_fel_idx ;
									Ctrl_var_otrovarchar_Coltitle = cgiGet( GXCCtl);
									GXCCtl = "CTRL_VAR_OTROVARCHAR_Coltitlefont_" + sGXsfl_250_fel_idx ;
									Ctrl_var_otrovarchar_Coltitlefont = cgiGet( GXCCtl);
									GXCCtl = "CTRL_VAR_OTROVARCHAR_Coltitlecolor_" + sGXsfl_250_fel_idx ;
									Ctrl_var_otrovarchar_Coltitlecolor = (int)(context.localUtil.CToN( cgiGet( GXCCtl), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")));
									GXCCtl = "CTRL_VAR_OTROVARCHAR_Usercontroliscolumn_" + sGXsfl_250_fel_idx ;
									Ctrl_var_otrovarchar_Usercontroliscolumn = StringUtil.StrToBool( cgiGet( GXCCtl));
									GXCCtl = "CTRL_VAR_OTROVARCHAR_Visible_" + sGXsfl_250_fel_idx ;
									Ctrl_var_otrovarchar_Visible = StringUtil.StrToBool( cgiGet( GXCCtl));
									A585FormularioAreaReactivoDescripcion = cgiGet( edtFormularioAreaReactivoDescripcion_Internalname);
									n585FormularioAreaReactivoDescripcion = false;
									// There is no empty-answer check in this pass, because the
									// first pass reached this branch only if every RespuestaId was
									// filled.
									AV40RespuestaId = cgiGet( radavRespuestaid_Internalname);
									// A value outside 0..9999 is still reported here, and the row
									// is then sent to encuestasabc with 0 in its place.
									if ( ( context.localUtil.CToN( cgiGet( edtavFormularioareareactivo_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavFormularioareareactivo_Internalname), context.GetLanguageProperty( "decimal_point"), context.GetLanguageProperty( "thousand_sep")) > Convert.ToDecimal( 9999 )) )
									{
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
									cmbavFormularioareareactivotipo.CurrentValue = cgiGet( cmbavFormularioareareactivotipo_Internalname);
									AV88FormularioAreaReactivoTipo = cgiGet( cmbavFormularioareareactivotipo_Internalname);
									AV57FormularioArea = cgiGet( edtavFormularioarea_Internalname);
									GXCCtl = "vOTROVARCHAR_" + sGXsfl_250_fel_idx ;
									AV63OtroVarChar = cgiGet( GXCCtl);
									// The mode is reloaded before every row, since the previous
									// call may have changed GXt_char9 through its ref parameter.
									GXt_char9 = context.GetMessage( "ALTARESPUESTA", "");
									// One call is made per question. The AV fields just filled
									// from this row carry its FormularioArea,
									// FormularioAreaReactivo, RespuestaId and OtroVarChar, while
									// the survey-level fields are those left by the earlier calls.
									new encuestasabc(context ).execute( ref  AV52EncuestaId, ref  AV71EncuestaAdmId, ref  AV42ProveedorId, ref  AV43ComplejoId, ref  AV47EncuestaFaltas, ref  AV48EncuestaRetardos, ref  AV94MesServicioSeleccion, ref  AV96AnioServicioSeleccion, ref  AV54EncuestaInicio, ref  AV55EncuestaFin, ref  AV41EncuestaNotas, ref  AV25RolId, ref  AV38FormularioId, ref  AV57FormularioArea, ref  AV58FormularioAreaReactivo, ref  AV40RespuestaId, ref  AV63OtroVarChar, ref  AV28UsuarioId, ref  AV89EncuestaPresento, ref  AV87EncuestaDate, ref  GXt_char9) ;
									// The echo repeats after each row, so the browser ends up with
									// the values left by the last call.
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV52EncuestaId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV52EncuestaId), 10, 0)));
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71EncuestaAdmId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV71EncuestaAdmId), 4, 0)));
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42ProveedorId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42ProveedorId), 4, 0)));
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43ComplejoId", AV43ComplejoId);
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV47EncuestaFaltas", StringUtil.LTrim( StringUtil.Str( (decimal)(AV47EncuestaFaltas), 4, 0)));
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV48EncuestaRetardos", StringUtil.LTrim( StringUtil.Str( (decimal)(AV48EncuestaRetardos), 4, 0)));
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV94MesServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV94MesServicioSeleccion), 4, 0)));
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV96AnioServicioSeleccion", StringUtil.LTrim( StringUtil.Str( (decimal)(AV96AnioServicioSeleccion), 4, 0)));
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55EncuestaFin", context.localUtil.TToC( AV55EncuestaFin, 8, 5, (int)(short)(((StringUtil.StrCmp(context.GetLanguageProperty("time_fmt"), "12")==0) ? 1 : 0)), (int)((short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty("date_fmt")))), "/", ":", " "));
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV41EncuestaNotas", AV41EncuestaNotas);
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25RolId", AV25RolId);
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38FormularioId", AV38FormularioId);
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV89EncuestaPresento", AV89EncuestaPresento);
									context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV87EncuestaDate", context.localUtil.Format(AV87EncuestaDate, "99/99/99"));
								}
								// Same fallback as in the first pass for an area that posted no
								// questions.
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
								nGXsfl_250_fel_idx = 1;
							}
							if ( nGXsfl_240_fel_idx == 0 )
							{
								nGXsfl_240_idx = 1;
								sGXsfl_240_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_240_idx), 4, 0)), 4, "0");
								edtFormularioAreaDescripcion_Internalname = "FORMULARIOAREADESCRIPCION_"+sGXsfl_240_idx;
								subGrdnotas_Internalname = "GRDNOTAS_"+sGXsfl_240_idx;
								subGrdpreguntas_Internalname = "GRDPREGUNTAS_"+sGXsfl_240_idx;
							}
							// After either pass, both fel indexes end at 1.
							nGXsfl_240_fel_idx = 1;
							// The success alert is set only after every answer row has been sent.
							lblMensaje_Caption = context.GetMessage( "<script> alert(\" Listo, se ha finalizado la encuesta \");</script>", "");
							context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblMensaje_Internalname, "Caption", lblMensaje_Caption);
						}
						else
						{
							S162 ();
							if (returnInSub) return;
							// For an incomplete survey the warning is the only visible result, and
							// the closing reset below still clears the survey ids.
							lblMensaje_Caption = context.GetMessage( "<script> alert(\" No has contestado todas las preguntas \");</script>", "");
							context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblMensaje_Internalname, "Caption", lblMensaje_Caption);
						}
					}
				}
			}
			// Closing reset, reached on every path that did not leave through returnInSub,
			// including the missing-provider and AdmId 20 paths. It clears the survey ids,
			// provider text, month and end time and echoes them to the browser.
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
			// These two selections are cleared on the server only; no ajax assignment is sent for
			// them here.
			AV144AnioServicioSelecion = 0;
			AV145MarcaIdSeleccion = "";
			// DateTime.MinValue is the empty date-time, echoed with the same language-driven
			// format used above.
			AV55EncuestaFin = (DateTime)(DateTime.MinValue);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV55EncuestaFin", context.localUtil.TToC( AV55EncuestaFin, 8, 5, (int)(short)(((StringUtil.StrCmp(context.GetLanguageProperty("time_fmt"), "12")==0) ? 1 : 0)), (int)((short)(DateTimeUtil.MapDateTimeFormat( context.GetLanguageProperty("date_fmt")))), "/", ":", " "));
		}
	}
}
