/*
 * Finishes the page output and starts request handling for the encuestas handler.
 * RenderHtmlCloseFormCM2 writes hidden fields for filter selections, grid row counts, values read
 * from table attributes and textarea properties. It then writes a script block of locale settings,
 * the framework state, the closing form tag, component scripts and the end of the document. WBCM0
 * writes headers and opens the form only while wbLoad is false, and wb_table1_3_CM2e sets wbLoad
 * so later passes skip them. STARTCM2 resets the flags and, on a POST, rebuilds the header and
 * footer components from their posted names before STRUPCM0 runs; WSCM2 runs that start and then
 * the event dispatch EVTCM2.
 */
using System;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class encuestas : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		protected void RenderHtmlCloseFormCM2( )
		{
			// Text values go out right-trimmed with RTrim, so trailing padding in the variable
			// never reaches the posted field.
			GxWebStd.gx_hidden_field( context, "GXH_vSELECCIONFORMULARIOID", StringUtil.RTrim( AV82SeleccionFormularioId));
			// Numbers go through NToC with width 4, no decimals and the language's decimal point,
			// and LTrim strips leading padding from that fixed-width text, so a month of 7 is sent
			// as "7".
			GxWebStd.gx_hidden_field( context, "GXH_vSELECCIONMESSERVICIO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV76SeleccionMesServicio), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "GXH_vSELECCIONANIOSERVICIO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV77SeleccionAnioServicio), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "GXH_vBUSQUEDACOMPLEJOID", StringUtil.RTrim( AV102BusquedaComplejoId));
			GxWebStd.gx_hidden_field( context, "GXH_vFORMULARIOID", StringUtil.RTrim( AV38FormularioId));
			// The row counts of the four grids are posted back with the form alongside the
			// selections above.
			GxWebStd.gx_hidden_field( context, "nRC_Grdconsulta", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grdconsulta), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "nRC_Grdcatalogo", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grdcatalogo), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "nRC_Grdencuesta", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grdencuesta), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "nRC_Grdencuestaprendas", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_Grdencuestaprendas), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			GxWebStd.gx_hidden_field( context, "vENCUESTANOTAS", AV41EncuestaNotas);
			// Whether the site had no supplier when the survey was opened (S142): the Refresh
			// (E11CM2) of each later event reads it to keep the supplier combo open.
			GxWebStd.gx_hidden_field( context, "vEXISTEPROVEEDOR", StringUtil.RTrim( AV86ExisteProveedor));
			GxWebStd.gx_hidden_field( context, "FORMULARIOID", StringUtil.RTrim( A611FormularioId));
			GxWebStd.gx_hidden_field( context, "COMPLEJODESCRIPCION", StringUtil.RTrim( A279ComplejoDescripcion));
			GxWebStd.gx_hidden_field( context, "EAPRESPUESTA", StringUtil.RTrim( A1933EAPRespuesta));
			GxWebStd.gx_hidden_field( context, "ENCUESTAADMID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1944EncuestaAdmId), 4, 0, context.GetLanguageProperty( "decimal_point"), "")));
			// The user id is formatted with width 10, not the width 4 used for the other numbers.
			GxWebStd.gx_hidden_field( context, "vUSUARIOID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28UsuarioId), 10, 0, context.GetLanguageProperty( "decimal_point"), "")));
			// These control properties are formatted with a fixed "." separator rather than the
			// language's decimal point.
			GxWebStd.gx_hidden_field( context, "CTRL_VAR_ENCUESTANOTAS_Size", StringUtil.LTrim( StringUtil.NToC( (decimal)(Ctrl_var_encuestanotas_Size), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "CTRL_VAR_ENCUESTANOTAS_Rows", StringUtil.LTrim( StringUtil.NToC( (decimal)(Ctrl_var_encuestanotas_Rows), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "CTRL_VAR_ENCUESTANOTAS_Maxlength", StringUtil.LTrim( StringUtil.NToC( (decimal)(Ctrl_var_encuestanotas_Maxlength), 9, 0, ".", "")));
			GxWebStd.gx_hidden_field( context, "CTRL_VAR_ENCUESTANOTAS_Innertext", StringUtil.RTrim( Ctrl_var_encuestanotas_Innertext));
			GxWebStd.gx_hidden_field( context, "CTRL_VAR_ENCUESTANOTAS_Fontsize", StringUtil.LTrim( StringUtil.NToC( (decimal)(Ctrl_var_encuestanotas_Fontsize), 9, 0, ".", "")));
			// The client script receives the same language code, date, time, decimal and thousands
			// settings that the server uses to format the fields above.
			context.WriteHtmlText( "<script type=\"text/javascript\">") ;
			context.WriteHtmlText( "gx.setLanguageCode(\""+context.GetLanguageProperty( "code")+"\");") ;
			context.WriteHtmlText( "gx.setDateFormat(\""+context.GetLanguageProperty( "date_fmt")+"\");") ;
			context.WriteHtmlText( "gx.setTimeFormat("+context.GetLanguageProperty( "time_fmt")+");") ;
			context.WriteHtmlText( "gx.setCenturyFirstYear("+"40"+");");
			context.WriteHtmlText( "gx.setDecimalPoint(\""+context.GetLanguageProperty( "decimal_point")+"\");") ;
			context.WriteHtmlText( "gx.setStaticDirectory(gx.text.chr(47));") ;
			context.WriteHtmlText( "gx.setThousandSeparator(\""+context.GetLanguageProperty( "thousand_sep")+"\");") ;
			context.WriteHtmlText( "gx.setBlankWhenEmptyDate(false);") ;
			context.WriteHtmlText( "gx.gen.net = true;") ;
			context.WriteHtmlText( "</script>") ;
			// The focus control, AJAX key, component objects, server commands and state are
			// written before the closing form tag, so they sit inside the form.
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
			// Either component may be null when it was never created, so each is checked before
			// its scripts are written.
			if ( ( WebComp_Wcencabezado != null ) )
			{
				WebComp_Wcencabezado.componentjscripts();
			}
			if ( ( WebComp_Wcpie != null ) )
			{
				WebComp_Wcpie.componentjscripts();
			}
			context.WriteHtmlTextNl( "</body>") ;
			context.WriteHtmlTextNl( "</html>") ;
		}

		protected void WBCM0( )
		{
			// For an AJAX request, output is disabled before any HTML is generated.
			if ( context.isAjaxRequest( ) )
			{
				disableOutput();
			}
			// On the first pass the document headers and the opening form are written, and the
			// table is drawn with output; after that, only the table is drawn, with false.
			if ( ! wbLoad )
			{
				RenderHtmlHeaders( ) ;
				RenderHtmlOpenForm( ) ;
				context.WriteHtmlText( "<center>") ;
				wb_table1_3_CM2( true) ;
			}
			else
			{
				wb_table1_3_CM2( false) ;
			}
		}

		protected void wb_table1_3_CM2e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</center>") ;
				context.WriteHtmlText( "<center/>") ;
			}
			// Setting wbLoad makes the next WBCM0 call take its else branch and skip the headers.
			wbLoad = true;
		}

		protected void STARTCM2( )
		{
			/* Before Start, stand alone formulas. */
			wbLoad = false;
			// Both counters are cleared on each start, along with the context's redirect location,
			// user return and handled flags below.
			wbEnd = 0;
			wbStart = 0;
			Form.Meta.addItem("Generator", "GeneXus C#", 0) ;
			Form.Meta.addItem("Version", "10_1_8-58720", 0) ;
			Form.Meta.addItem("Description", context.GetMessage( "Encuestas - Cinépolis OPS", ""), 0) ;
			context.wjLoc = "";
			context.nUserReturn = 0;
			context.wbHandled = 0;
			// Only a POST carries the saved component names, so a GET leaves the components as
			// they are.
			if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
			{
				/* Read saved values. */
				OldWcencabezado = cgiGet( "W0006");
				// A component is rebuilt only when none is set yet and a non-blank name was
				// posted, so an existing component is kept.
				if ( String.IsNullOrEmpty( StringUtil.RTrim( WebComp_Wcencabezado_Component)) && ! String.IsNullOrEmpty( StringUtil.RTrim( OldWcencabezado)) )
				{
					WebComp_Wcencabezado = getWebComponent(GetType(), "GeneXus.Programs", OldWcencabezado, new Object[] {context} );
					WebComp_Wcencabezado.ComponentInit();
					WebComp_Wcencabezado.Name = "OldWcencabezado";
					WebComp_Wcencabezado_Component = OldWcencabezado;
					// The rebuilt component restores its own state from the fields under its
					// prefix, W0006 for the header and W0421 for the footer.
					WebComp_Wcencabezado.componentrestorestate("W0006", "");
				}
				OldWcpie = cgiGet( "W0421");
				if ( String.IsNullOrEmpty( StringUtil.RTrim( WebComp_Wcpie_Component)) && ! String.IsNullOrEmpty( StringUtil.RTrim( OldWcpie)) )
				{
					WebComp_Wcpie = getWebComponent(GetType(), "GeneXus.Programs", OldWcpie, new Object[] {context} );
					WebComp_Wcpie.ComponentInit();
					WebComp_Wcpie.Name = "OldWcpie";
					WebComp_Wcpie_Component = OldWcpie;
					WebComp_Wcpie.componentrestorestate("W0421", "");
				}
			}
			wbErr = false;
			// STRUPCM0 runs only after the components are restored and wbErr is cleared.
			STRUPCM0( ) ;
		}

		protected void WSCM2( )
		{
			// The start must run before EVTCM2 so that events see the restored components and the
			// reset flags.
			STARTCM2( ) ;
			EVTCM2( ) ;
		}
	}
}
