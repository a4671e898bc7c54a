/*
 * Builds the start state of the page that lists a user's assigned surveys, and decides which
 * survey grid rows get sent. GXStart runs E20CM2 once. E20CM2 recovers the user alias from the
 * session values and looks up the user's id, role and language. It then sets up the header and
 * footer components and calls datosgenerales. It fills the month and year combos and may run S112
 * or S122, each of which can end the start routine early through returnInSub. E21CM2 runs for each
 * loaded grid row: it works out the row's status text and sends the row only when that status
 * passes the AV99ConsultaEstatus filter.
 */
using System;
using System.Web.SessionState;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Encryption;
namespace GeneXus.Programs
{
	public partial class encuestas : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Entry point of the start event; all the work happens in E20CM2, and returnInSub tells
		/// whether one of its subroutines ended the routine early.
		/// </summary>
		protected void GXStart( )
		{
			E20CM2( ) ;
			if (returnInSub) return;
		}

		protected void E20CM2( )
		{
			/* Start Routine */
			lblMensaje_Caption = "";
			// Each property change is pushed through the Ajax response so the client sees the same
			// value the server now holds.
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblMensaje_Internalname, "Caption", lblMensaje_Caption);
			AV83ActualizacionDate = context.localUtil.YMDToD( 2024, 1, 2);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV83ActualizacionDate", context.localUtil.Format(AV83ActualizacionDate, "99/99/99"));
			Form.Headerrawhtml = context.GetMessage( "<link href=\"https://ops.example/portal/favicon.ico\" type=\"image/x-icon\" rel=\"icon\">", "");
			Form.Headerrawhtml = Form.Headerrawhtml + context.GetMessage( "<link href='https://fonts.googleapis.com/css?family=Roboto' rel='stylesheet' type='text/css'>", "");
			lblTxttitulo_Caption = context.GetMessage( "Encuestas asignadas", "");
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxttitulo_Internalname, "Caption", lblTxttitulo_Caption);
			AV8Dia = DateTimeUtil.ServerDate( context, "DEFAULT");
			AV9DiaHora = DateTimeUtil.ServerNow( context, "DEFAULT");
			AV18Modificar = context.GetMessage( "Resources\\Modificar16.png", "");
			AV143Nueva = context.GetMessage( "Resources\\Agregar16.png", "");
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgNueva_Internalname, "Bitmap", context.convertURL( AV143Nueva));
			AV37EncuestaEstatus = context.GetImagePath( "7c63c2b9-483e-4035-b512-febf9186a274", "", "GeneXusX");
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgEncuestaestatus_Internalname, "Bitmap", context.convertURL( AV37EncuestaEstatus));
			bttBtncancelar_Jsonclick = context.GetMessage( "confirm( 'Se eliminará la encuesta y los datos registrados ¿Deseas continuar?')", "");
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtncancelar_Internalname, "Jsonclick", bttBtncancelar_Jsonclick);
			bttBtncancelar1_Jsonclick = context.GetMessage( "confirm( 'Se eliminará la encuesta y los datos registrados ¿Deseas continuar?')", "");
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, bttBtncancelar1_Internalname, "Jsonclick", bttBtncancelar1_Jsonclick);
			// The alias can only be decrypted when a key is present; without one, AV27UsuarioAlias
			// keeps whatever value it already had and the user gets a message instead.
			if ( StringUtil.StrCmp(StringUtil.Trim( AV14Llave), "") != 0 )
			{
				AV27UsuarioAlias = Crypto.Decrypt64( StringUtil.Trim( AV26Usuario), StringUtil.Trim( AV14Llave));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27UsuarioAlias", AV27UsuarioAlias);
			}
			else
			{
				GX_msglist.addItem(context.GetMessage( "No has escrito tus datos, por favor registrate", ""));
			}
			/* Using cursor H00CM11 */
			pr_default.execute(9, new Object[] {AV27UsuarioAlias});
			while ( (pr_default.getStatus(9) != 101) )
			{
				A1763UsuarioAlias = H00CM11_A1763UsuarioAlias[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1763UsuarioAlias", A1763UsuarioAlias);
				n1763UsuarioAlias = H00CM11_n1763UsuarioAlias[0];
				A1799UsuarioId = H00CM11_A1799UsuarioId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1799UsuarioId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1799UsuarioId), 10, 0)));
				A1252RolId = H00CM11_A1252RolId[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1252RolId", A1252RolId);
				A1801UsuarioIdioma = H00CM11_A1801UsuarioIdioma[0];
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1801UsuarioIdioma", A1801UsuarioIdioma);
				n1801UsuarioIdioma = H00CM11_n1801UsuarioIdioma[0];
				AV28UsuarioId = A1799UsuarioId;
				AV25RolId = A1252RolId;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25RolId", AV25RolId);
				AV29UsuarioIdioma = A1801UsuarioIdioma;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV29UsuarioIdioma", AV29UsuarioIdioma);
				pr_default.readNext(9);
			}
			// The cursor is closed after the loop so slot 9 can be opened again on a later call.
			pr_default.close(9);
			AV36UsuarioPaginaVista = AV151Pgmname;
			// The header component is created only when the current component name differs, so a
			// round trip that already holds EncabezadoBlanco reuses it rather than building a new
			// instance.
			if ( StringUtil.StrCmp(WebComp_Wcencabezado_Component, "EncabezadoBlanco") != 0 )
			{
				WebComp_Wcencabezado = getWebComponent(GetType(), "GeneXus.Programs", "encabezadoblanco", new Object[] {context} );
				WebComp_Wcencabezado.ComponentInit();
				WebComp_Wcencabezado.Name = "EncabezadoBlanco";
				WebComp_Wcencabezado_Component = "EncabezadoBlanco";
			}
			// setjustcreated is signalled only when the component name changed since the last
			// request (OldWcencabezado), so an unchanged header is not treated as new.
			if ( StringUtil.StrCmp(OldWcencabezado, WebComp_Wcencabezado_Component) != 0 )
			{
				WebComp_Wcencabezado.setjustcreated();
			}
			if ( StringUtil.Len( WebComp_Wcencabezado_Component) != 0 )
			{
				// The header is prepared under prefix W0006 with the alias and key, and is bound
				// to the page variables vUSUARIOALIAS and vLLAVE so it follows their values.
				WebComp_Wcencabezado.componentprepare(new Object[] {"W0006","",AV27UsuarioAlias,AV14Llave});
				WebComp_Wcencabezado.componentbind(new Object[] {"vUSUARIOALIAS","vLLAVE"});
			}
			// Same create, mark and prepare sequence as the header, for the footer under prefix
			// W0421; it takes no parameters and binds nothing.
			if ( StringUtil.StrCmp(WebComp_Wcpie_Component, "PieBlanco") != 0 )
			{
				WebComp_Wcpie = getWebComponent(GetType(), "GeneXus.Programs", "pieblanco", new Object[] {context} );
				WebComp_Wcpie.ComponentInit();
				WebComp_Wcpie.Name = "PieBlanco";
				WebComp_Wcpie_Component = "PieBlanco";
			}
			if ( StringUtil.StrCmp(OldWcpie, WebComp_Wcpie_Component) != 0 )
			{
				WebComp_Wcpie.setjustcreated();
			}
			if ( StringUtil.Len( WebComp_Wcpie_Component) != 0 )
			{
				WebComp_Wcpie.componentprepare(new Object[] {"W0421",""});
				WebComp_Wcpie.componentbind(new Object[] {});
			}
			// Every argument is passed by ref, so datosgenerales may overwrite the alias, role,
			// user and key. That is why those four are pushed to the client again right after this
			// call.
			new datosgenerales(context ).execute( ref  AV12EsGerenteZona, ref  AV11EsGerenteRegional, ref  AV28UsuarioId, ref  AV27UsuarioAlias, ref  AV19PaisId, ref  AV20PaisZonaId, ref  AV21RegionId, ref  AV13Gerente, ref  AV25RolId, ref  AV16MenuDataCollection, ref  AV26Usuario, ref  AV14Llave, ref  AV36UsuarioPaginaVista) ;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV27UsuarioAlias", AV27UsuarioAlias);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV25RolId", AV25RolId);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26Usuario", AV26Usuario);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV14Llave", AV14Llave);
			// The user data table starts hidden.
			tblTbldatosusuarios_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTbldatosusuarios_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTbldatosusuarios_Visible), 5, 0)));
			AV50InicioDate = DateTimeUtil.ServerDate( context, "DEFAULT");
			AV51FinDate = DateTimeUtil.ServerDate( context, "DEFAULT");
			// When the trimmed alias equals any of four message-resolved names, S112 runs. If S112
			// sets returnInSub, the rest of the start routine, including the combos and cookie
			// handling, is skipped.
			if ( ( StringUtil.StrCmp(StringUtil.Trim( AV27UsuarioAlias), context.GetMessage( "USUARIOUNO", "")) == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( AV27UsuarioAlias), context.GetMessage( "USUARIODOS", "")) == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( AV27UsuarioAlias), context.GetMessage( "USUARIOTRES", "")) == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( AV27UsuarioAlias), context.GetMessage( "USUARIOCUATRO", "")) == 0 ) )
			{
				S112 ();
				if (returnInSub) return;
			}
			// A role matching RESCORTESIAS also leads to S112, with the same early-exit rule. A
			// user who meets both conditions runs S112 twice unless the first run exits.
			if ( StringUtil.StrCmp(StringUtil.Trim( AV25RolId), context.GetMessage( "RESCORTESIAS", "")) == 0 )
			{
				S112 ();
				if (returnInSub) return;
			}
			AV79X = 1;
			cmbavSeleccionmesservicio.removeAllItems();
			// Builds twelve month items for the current server year. Each name comes from CMonth
			// on day 1 of that month, upper-cased, and each value is the month number padded by
			// Str to four characters; for example, month 3 gives value "   3".
			while ( AV79X <= 12 )
			{
				AV80SeleccionDate = context.localUtil.YMDToD( DateTimeUtil.Year( DateTimeUtil.ServerDate( context, "DEFAULT")), (int)(AV79X), 1);
				cmbavSeleccionmesservicio.addItem(StringUtil.Str( (decimal)(AV79X), 4, 0), StringUtil.Upper( DateTimeUtil.CMonth( AV80SeleccionDate, context.GetLanguage())), 0);
				AV79X = (short)(AV79X+1);
			}
			AV76SeleccionMesServicio = (short)(DateTimeUtil.Month( DateTimeUtil.ServerDate( context, "DEFAULT")));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV76SeleccionMesServicio", StringUtil.LTrim( StringUtil.Str( (decimal)(AV76SeleccionMesServicio), 4, 0)));
			AV79X = (short)(DateTimeUtil.Month( DateTimeUtil.ServerDate( context, "DEFAULT")));
			cmbavMesservicio.removeAllItems();
			// The service month combo offers the previous month and then the current one. In
			// January the previous month is written by hand as "  12" DICIEMBRE, matching the
			// four-character padding that Str gives the other values. In May, for example, it
			// lists "   4" (the April name) and then "   5".
			if ( AV76SeleccionMesServicio == 1 )
			{
				cmbavMesservicio.addItem("  12", context.GetMessage( "DICIEMBRE", ""), 0);
			}
			else
			{
				// This branch runs only when the month is 2 or later, so AV142MesAnterior stays
				// between 1 and 11.
				AV142MesAnterior = (short)(AV79X-1);
				AV80SeleccionDate = context.localUtil.YMDToD( DateTimeUtil.Year( DateTimeUtil.ServerDate( context, "DEFAULT")), (int)(AV142MesAnterior), 1);
				cmbavMesservicio.addItem(StringUtil.Str( (decimal)(AV142MesAnterior), 4, 0), StringUtil.Upper( DateTimeUtil.CMonth( AV80SeleccionDate, context.GetLanguage())), 0);
			}
			AV80SeleccionDate = context.localUtil.YMDToD( DateTimeUtil.Year( DateTimeUtil.ServerDate( context, "DEFAULT")), (int)(AV79X), 1);
			cmbavMesservicio.addItem(StringUtil.Str( (decimal)(AV79X), 4, 0), StringUtil.Upper( DateTimeUtil.CMonth( AV80SeleccionDate, context.GetLanguage())), 0);
			AV45MesServicio = (short)(DateTimeUtil.Month( DateTimeUtil.ServerDate( context, "DEFAULT")));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV45MesServicio", StringUtil.LTrim( StringUtil.Str( (decimal)(AV45MesServicio), 4, 0)));
			// The selection year combo runs from 2016 up to the current server year inclusive.
			// Because both bounds are read from the server clock, the list grows by one item each
			// new year.
			AV79X = 2016;
			cmbavSeleccionanioservicio.removeAllItems();
			while ( AV79X <= DateTimeUtil.Year( DateTimeUtil.ServerDate( context, "DEFAULT")) )
			{
				cmbavSeleccionanioservicio.addItem(StringUtil.Str( (decimal)(AV79X), 4, 0), StringUtil.Trim( StringUtil.Str( (decimal)(AV79X), 4, 0)), 0);
				AV79X = (short)(AV79X+1);
			}
			cmbavAnioservicio.removeAllItems();
			// In January the service year combo first offers the previous year, so that December
			// of the previous year can be chosen. In other months only the current year is listed.
			if ( DateTimeUtil.Month( DateTimeUtil.ServerDate( context, "DEFAULT")) == 1 )
			{
				AV138AnioAnterior = (short)(DateTimeUtil.Year( DateTimeUtil.ServerDate( context, "DEFAULT"))-1);
				cmbavAnioservicio.addItem(StringUtil.Str( (decimal)(AV138AnioAnterior), 4, 0), StringUtil.Str( (decimal)(AV138AnioAnterior), 4, 0), 0);
			}
			// The item value uses the four-wide Str, while the shown text uses a nine-wide Str
			// trimmed on the left, so both read as the plain year.
			cmbavAnioservicio.addItem(StringUtil.Str( (decimal)(DateTimeUtil.Year( DateTimeUtil.ServerDate( context, "DEFAULT"))), 4, 0), StringUtil.LTrim( StringUtil.Str( (decimal)(DateTimeUtil.Year( DateTimeUtil.ServerDate( context, "DEFAULT"))), 9, 0)), 0);
			lblTxtarriba_Format = 2;
			lblTxtabajo_Format = 2;
			lblTxtarriba_Caption = context.GetMessage( "<div style=\"overflow:auto;height:700px;width:800px;align:left;MARGIN: 0px 0px 0px 0px ;", "");
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtarriba_Internalname, "Caption", lblTxtarriba_Caption);
			lblTxtarriba_Caption = lblTxtarriba_Caption + context.GetMessage( "scrollbar-face-color : #68838B;", "");
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtarriba_Internalname, "Caption", lblTxtarriba_Caption);
			lblTxtarriba_Caption = lblTxtarriba_Caption + context.GetMessage( "scrollbar-highlight-color : #7A8B8B;", "");
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtarriba_Internalname, "Caption", lblTxtarriba_Caption);
			lblTxtarriba_Caption = lblTxtarriba_Caption + context.GetMessage( "scrollbar-3dlight-color : #000000;", "");
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtarriba_Internalname, "Caption", lblTxtarriba_Caption);
			lblTxtarriba_Caption = lblTxtarriba_Caption + context.GetMessage( "scrollbar-shadow-color : #000000;", "");
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtarriba_Internalname, "Caption", lblTxtarriba_Caption);
			lblTxtarriba_Caption = lblTxtarriba_Caption + context.GetMessage( "scrollbar-darkshadow-color : #000000;", "");
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtarriba_Internalname, "Caption", lblTxtarriba_Caption);
			lblTxtarriba_Caption = lblTxtarriba_Caption + context.GetMessage( "scrollbar-track-color : #000000;", "");
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtarriba_Internalname, "Caption", lblTxtarriba_Caption);
			lblTxtarriba_Caption = lblTxtarriba_Caption + context.GetMessage( "scrollbar-arrow-color : #000000;", "");
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtarriba_Internalname, "Caption", lblTxtarriba_Caption);
			lblTxtarriba_Caption = lblTxtarriba_Caption + context.GetMessage( "\">", "");
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtarriba_Internalname, "Caption", lblTxtarriba_Caption);
			lblTxtabajo_Caption = context.GetMessage( "</div>", "");
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtabajo_Internalname, "Caption", lblTxtabajo_Caption);
			AV77SeleccionAnioServicio = (short)(DateTimeUtil.Year( DateTimeUtil.ServerDate( context, "DEFAULT")));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV77SeleccionAnioServicio", StringUtil.LTrim( StringUtil.Str( (decimal)(AV77SeleccionAnioServicio), 4, 0)));
			lblTxtproveedor_Caption = "";
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtproveedor_Internalname, "Caption", lblTxtproveedor_Caption);
			AV89EncuestaPresento = context.GetMessage( "NO", "");
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV89EncuestaPresento", AV89EncuestaPresento);
			tblTbl_variables_Visible = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTbl_variables_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTbl_variables_Visible), 5, 0)));
			AV133Evidencia = context.GetImagePath( "1ca03f75-9947-4d2c-90a4-e8ab9c5cedea", "", "GeneXusX");
			// A non-empty value in the Pendiente cookie is read as a survey admin id, and S122
			// then works with it.
			AV136CookieEcuestaAdmId = context.GetCookie( context.GetMessage( "Pendiente", ""));
			if ( StringUtil.StrCmp(StringUtil.Trim( AV136CookieEcuestaAdmId), "") != 0 )
			{
				AV71EncuestaAdmId = (short)(NumberUtil.Val( StringUtil.Trim( AV136CookieEcuestaAdmId), "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV71EncuestaAdmId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV71EncuestaAdmId), 4, 0)));
				S122 ();
				if (returnInSub) return;
				// After S122 the cookie is overwritten with an empty value, so a later start finds
				// it blank and skips this branch. If S122 sets returnInSub, this overwrite does
				// not run.
				AV137Sesion = context.SetCookie( context.GetMessage( "Pendiente", ""), "", "", DateTime.MinValue, "", 0);
			}
		}

		/// <summary>
		/// Runs once per loaded grid row, using the row's attributes (A1944EncuestaAdmId,
		/// A1921EncuestaId, the start and end dates, A279ComplejoDescripcion) to set that row's
		/// variables before it is sent.
		/// </summary>
		private void E21CM2( )
		{
			// Only admin id 20 gets an evidence link. If several answers are read, the last one
			// read forms the path under "Cortesias/"; with none, the row gets no path.
			if ( A1944EncuestaAdmId == 20 )
			{
				AV135RutaCortesias = "";
				/* Using cursor H00CM12 */
				pr_default.execute(10, new Object[] {A1921EncuestaId});
				while ( (pr_default.getStatus(10) != 101) )
				{
					A1933EAPRespuesta = H00CM12_A1933EAPRespuesta[0];
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1933EAPRespuesta", A1933EAPRespuesta);
					n1933EAPRespuesta = H00CM12_n1933EAPRespuesta[0];
					AV135RutaCortesias = context.GetMessage( "Cortesias/", "") + StringUtil.Trim( A1933EAPRespuesta);
					pr_default.readNext(10);
				}
				pr_default.close(10);
				// The evidence link opens in a new window, and formatLink turns the trimmed path
				// into a link.
				edtavEvidencia_Linktarget = context.GetMessage( "_blank", "");
				edtavEvidencia_Link = formatLink(StringUtil.Trim( AV135RutaCortesias));
			}
			// The status column is read-only on every row; only the change-status cell can become
			// enabled, below.
			edtavEncuestaestado_Enabled = 0;
			AV61ComplejoDescripcion = StringUtil.Trim( A279ComplejoDescripcion);
			// Status comes from the two dates. With no start date the row is PENDIENTE; with a
			// start but no end it is INICIADO; with both it is FINALIZADO. Only FINALIZADO enables
			// the change-status cell and shows a different image.
			if ( A1953EncuestaInicio == DateTime.MinValue )
			{
				AV98EncuestaEstado = context.GetMessage( "PENDIENTE", "");
				AV101CambiarEstatus = context.GetImagePath( "c50372bc-2c0a-40f6-936d-28ce36b51ac5", "", "GeneXusX");
				edtavCambiarestatus_Enabled = 0;
			}
			else
			{
				if ( ( A1953EncuestaInicio != DateTime.MinValue ) )
				{
					if ( A1954EncuestaFin == DateTime.MinValue )
					{
						AV98EncuestaEstado = context.GetMessage( "INICIADO", "");
						AV101CambiarEstatus = context.GetImagePath( "c50372bc-2c0a-40f6-936d-28ce36b51ac5", "", "GeneXusX");
						edtavCambiarestatus_Enabled = 0;
					}
					else
					{
						AV98EncuestaEstado = context.GetMessage( "FINALIZADO", "");
						AV101CambiarEstatus = context.GetImagePath( "3914535b-0c03-44c5-9538-906a99cdd2bc", "", "GeneXusX");
						edtavCambiarestatus_Enabled = 1;
					}
				}
			}
			AV103MostrarRegistro = false;
			if ( (StringUtil.StrCmp(StringUtil.Trim( AV98EncuestaEstado), AV99ConsultaEstatus)==0) || (StringUtil.StrCmp(StringUtil.Trim( AV99ConsultaEstatus), context.GetMessage( "TODOS", ""))==0) )
			{
				AV103MostrarRegistro = true;
			}
			if ( AV103MostrarRegistro )
			{
				// wbStart is set to 109 before sending unless it is -1, in which case it is left
				// at -1.
				if ( wbStart != -1 )
				{
					wbStart = 109;
				}
				sendrow_1092( ) ;
			}
		}

	}
}
