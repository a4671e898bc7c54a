/*
 * Serves a web page that loads and edits survey (encuesta) data from the AuditoriasBI and Default
 * data stores. It can be requested over HTTP or run from other code through execute, which passes
 * the Usuario and Llave values in and back out. On each request, webExecute builds the controls
 * once and then calls INITWEB. INITWEB decrypts the first URL parameter and uses it to pick a
 * path: an Ajax combo refresh, a new grid row, an Ajax event, or a plain page load where the
 * parameters become Usuario and Llave. Full page loads then run PACM2, disable display-only
 * fields, and run WSCM2 and WECM2. State passes between steps through shared fields: the AV
 * variables, the per-grid row indexes and GxWebError.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using System.Web.SessionState;
namespace GeneXus.Programs {
	public partial class encuestas : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Used when the page is requested directly. It creates its own context, loads every data
		/// store, takes the two it needs, marks itself as the main program and sets the theme.
		/// </summary>
		public encuestas( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsAuditoriasBI = context.GetDataStore("AuditoriasBI");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Used when another object runs this page with its own context. The two data stores are
		/// shared through that context, IsMain is false, and the theme is not set here.
		/// </summary>
		public encuestas( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsAuditoriasBI = context.GetDataStore("AuditoriasBI");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The arguments are copied into AV26Usuario and AV14Llave before the page runs. Whatever
		/// the page leaves in those fields is then written back through the ref parameters.
		/// </summary>
		public void execute( ref string aP0_Usuario ,
							 ref string aP1_Llave )
		{
			this.AV26Usuario = aP0_Usuario;
			this.AV14Llave = aP1_Llave;
			executePrivate();
			aP0_Usuario=this.AV26Usuario;
			aP1_Llave=this.AV14Llave;
		}

		private void executePrivate( )
		{
			// isStatic is cleared before webExecute so the run is treated as dynamic.
			isStatic = false;
			webExecute();
		}

		protected override void createObjects( )
		{
			// Instantiates the combo, checkbox and radio objects. webExecute calls this only while
			// initialized is 0, and before initialize(), so later property settings find these
			// objects in place.
			dynavTcpaisid = new GXCombobox();
			dynavTcpaiszonaid = new GXCombobox();
			dynavTcregionid = new GXCombobox();
			dynavTccomplejoid = new GXCombobox();
			cmbavSeleccionformularioid = new GXCombobox();
			cmbavSeleccionmesservicio = new GXCombobox();
			cmbavSeleccionanioservicio = new GXCombobox();
			chkavDetallereporte = new GXCheckbox();
			cmbavConsultaestatus = new GXCombobox();
			cmbavMesservicio = new GXCombobox();
			cmbavAnioservicio = new GXCombobox();
			cmbavProveedorid = new GXCombobox();
			radavEncuestapresento = new GXRadio();
			cmbavEncuestafaltas = new GXCombobox();
			cmbavEncuestaretardos = new GXCombobox();
			radavRespuestaid = new GXRadio();
			cmbavFormularioareareactivotipo = new GXCombobox();
			dynavUsuarioidioma = new GXCombobox();
		}

		protected void INITWEB( )
		{
			initialize_properties( ) ;
			// URL parameters are read here only when nGotPars is 0.
			if ( nGotPars == 0 )
			{
				entryPointCalled = false;
				gxfirstwebparm = GetNextPar( );
				// The raw value is kept because DecryptAjaxCall replaces gxfirstwebparm. If the
				// request turns out not to be an Ajax command, the final else restores the raw
				// value so it can be used as Usuario.
				gxfirstwebparm_bkp = gxfirstwebparm;
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm, "High");
				// Every branch follows the same pattern. It reads its arguments with GetNextPar,
				// in the order the client sends them, and switches to Ajax call mode. It then
				// checks the call with IsValidAjaxCall(true), setting GxWebError to 1 and
				// returning if the check fails. Otherwise it runs its handler and returns.
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
				{
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					dyncall( GetNextPar( )) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_vTCPAISID") == 0 )
				{
					// These four branches refresh a chain of combos. The country list depends only
					// on the user id, and zone adds country. Region adds country and zone. Complex
					// adds country, region and zone.
					AV28UsuarioId = (long)(NumberUtil.Val( GetNextPar( ), "."));
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					GXDLVvTCPAISIDCM2( AV28UsuarioId) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_vTCPAISZONAID") == 0 )
				{
					AV28UsuarioId = (long)(NumberUtil.Val( GetNextPar( ), "."));
					AV32TcPaisId = GetNextPar( );
					// Values received from the client are echoed back into the Ajax response
					// attributes, so client and server hold the same value.
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32TcPaisId", AV32TcPaisId);
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					GXDLVvTCPAISZONAIDCM2( AV28UsuarioId, AV32TcPaisId) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_vTCREGIONID") == 0 )
				{
					AV28UsuarioId = (long)(NumberUtil.Val( GetNextPar( ), "."));
					AV32TcPaisId = GetNextPar( );
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32TcPaisId", AV32TcPaisId);
					AV33TcPaisZonaId = GetNextPar( );
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33TcPaisZonaId", AV33TcPaisZonaId);
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					GXDLVvTCREGIONIDCM2( AV28UsuarioId, AV32TcPaisId, AV33TcPaisZonaId) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxCallCrl_vTCCOMPLEJOID") == 0 )
				{
					AV28UsuarioId = (long)(NumberUtil.Val( GetNextPar( ), "."));
					AV32TcPaisId = GetNextPar( );
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV32TcPaisId", AV32TcPaisId);
					// In this branch the region is read before the zone, so the client must send
					// the arguments in that order. The region is formatted to width 4 and
					// left-trimmed, so 7 becomes "   7" and then "7".
					AV34TcRegionId = (short)(NumberUtil.Val( GetNextPar( ), "."));
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34TcRegionId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV34TcRegionId), 4, 0)));
					AV33TcPaisZonaId = GetNextPar( );
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV33TcPaisZonaId", AV33TcPaisZonaId);
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					GXDLVvTCCOMPLEJOIDCM2( AV28UsuarioId, AV32TcPaisId, AV34TcRegionId, AV33TcPaisZonaId) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
				{
					// Unlike the other branches, this one does not return. After validation it
					// takes the next parameter as gxfirstwebparm and falls through to the
					// Usuario/Llave assignment below.
					setAjaxEventMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetNextPar();
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grdconsulta") == 0 )
				{
					// Each new-row request sends, in order: the grid's row count, the row index as
					// a number, the same index as a four-character string, and then any values
					// that the grid's row rendering needs.
					nRC_Grdconsulta = (short)(NumberUtil.Val( GetNextPar( ), "."));
					nGXsfl_109_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
					sGXsfl_109_idx = GetNextPar( );
					// These are visibility flags for two columns of the consulta grid, applied
					// while the new row is built.
					edtavCambiarestatus_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
					edtavEvidencia_Visible = (int)(NumberUtil.Val( GetNextPar( ), "."));
					AV133Evidencia = GetNextPar( );
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxnrGrdconsulta_newrow( nRC_Grdconsulta, nGXsfl_109_idx, sGXsfl_109_idx, AV133Evidencia) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grdcatalogo") == 0 )
				{
					nRC_Grdcatalogo = (short)(NumberUtil.Val( GetNextPar( ), "."));
					nGXsfl_130_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
					sGXsfl_130_idx = GetNextPar( );
					AV141GrdAnioServicio = (short)(NumberUtil.Val( GetNextPar( ), "."));
					AV140GrdMesServicio = (short)(NumberUtil.Val( GetNextPar( ), "."));
					// Both date-times arrive as URL parameters and are parsed with ParseDTimeParm.
					AV69FinalizadaDateTime = context.localUtil.ParseDTimeParm( GetNextPar( ));
					AV139GrdEncuestaInicio = context.localUtil.ParseDTimeParm( GetNextPar( ));
					AV39FormularioDescripcion = GetNextPar( );
					AV72GrdCatEncuestaAdmId = (short)(NumberUtil.Val( GetNextPar( ), "."));
					AV18Modificar = GetNextPar( );
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxnrGrdcatalogo_newrow( nRC_Grdcatalogo, nGXsfl_130_idx, sGXsfl_130_idx, AV141GrdAnioServicio, AV140GrdMesServicio, AV69FinalizadaDateTime, AV139GrdEncuestaInicio, AV39FormularioDescripcion, AV72GrdCatEncuestaAdmId, AV18Modificar) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grdpreguntas") == 0 )
				{
					nRC_Grdpreguntas = (short)(NumberUtil.Val( GetNextPar( ), "."));
					nGXsfl_250_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
					sGXsfl_250_idx = GetNextPar( );
					AV40RespuestaId = GetNextPar( );
					AV58FormularioAreaReactivo = (short)(NumberUtil.Val( GetNextPar( ), "."));
					AV57FormularioArea = GetNextPar( );
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxnrGrdpreguntas_newrow( nRC_Grdpreguntas, nGXsfl_250_idx, sGXsfl_250_idx, AV40RespuestaId, AV58FormularioAreaReactivo, AV57FormularioArea) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grdnotas") == 0 )
				{
					nRC_Grdnotas = (short)(NumberUtil.Val( GetNextPar( ), "."));
					nGXsfl_271_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
					sGXsfl_271_idx = GetNextPar( );
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxnrGrdnotas_newrow( nRC_Grdnotas, nGXsfl_271_idx, sGXsfl_271_idx) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grdencuesta") == 0 )
				{
					nRC_Grdencuesta = (short)(NumberUtil.Val( GetNextPar( ), "."));
					nGXsfl_240_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
					sGXsfl_240_idx = GetNextPar( );
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxnrGrdencuesta_newrow( nRC_Grdencuesta, nGXsfl_240_idx, sGXsfl_240_idx) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grdarticulos") == 0 )
				{
					nRC_Grdarticulos = (short)(NumberUtil.Val( GetNextPar( ), "."));
					nGXsfl_355_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
					sGXsfl_355_idx = GetNextPar( );
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxnrGrdarticulos_newrow( nRC_Grdarticulos, nGXsfl_355_idx, sGXsfl_355_idx) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grdencuestaprendas") == 0 )
				{
					nRC_Grdencuestaprendas = (short)(NumberUtil.Val( GetNextPar( ), "."));
					nGXsfl_327_idx = (short)(NumberUtil.Val( GetNextPar( ), "."));
					sGXsfl_327_idx = GetNextPar( );
					setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxnrGrdencuestaprendas_newrow( nRC_Grdencuestaprendas, nGXsfl_327_idx, sGXsfl_327_idx) ;
					return  ;
				}
				else if ( ! IsValidAjaxCall( false) )
				{
					GxWebError = 1;
					return  ;
				}
				else
				{
					// The undecrypted value is restored so the original first parameter becomes
					// Usuario.
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
				if ( ! entryPointCalled )
				{
					// The first parameter becomes Usuario. A second parameter is read as Llave
					// unless the first one is exactly "viewer".
					AV26Usuario = gxfirstwebparm;
					context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV26Usuario", AV26Usuario);
					if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
					{
						AV14Llave = GetNextPar( );
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV14Llave", AV14Llave);
					}
				}
			}
			context.SetTheme("GeneXusX");
		}

		public override void webExecute( )
		{
			// createObjects and initialize run only while initialized is 0, so controls are not
			// rebuilt on later runs.
			if ( ( initialized == 0 ) )
			{
				createObjects();
				initialize();
			}
			INITWEB();
			// Ajax call modes already wrote their output inside INITWEB, so the page body is
			// skipped. cleanup still runs.
			if ( ! isAjaxCallMode( ) )
			{
				PACM2( ) ;
				// An error set by INITWEB or PACM2 skips the whole render.
				if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
				{
					AV151Pgmname = "Encuestas";
					context.Gx_err = 0;
					// Grid column fields are disabled only on the server. Form fields are also
					// pushed to the client with ajax_rsp_assign_prop, where 0 is sent as the
					// string "0" after Str to width 5 and LTrim.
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
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavLlave_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavLlave_Enabled), 5, 0)));
					edtavUsuario_Enabled = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavUsuario_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavUsuario_Enabled), 5, 0)));
					edtavRolid_Enabled = 0;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavRolid_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavRolid_Enabled), 5, 0)));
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
					// WSCM2 runs first. WECM2 runs only if Ajax call mode was not switched on
					// meanwhile.
					WSCM2( ) ;
					if ( ! isAjaxCallMode( ) )
					{
						WECM2( ) ;
					}
				}
				// For Ajax requests, output is re-enabled. An empty wjLoc sends the JSON response.
				// Any other wjLoc writes headers, redirects there and dispatches the pending Ajax
				// commands.
				if ( context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
					}
					if ( string.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) )
					{
						context.GX_webresponse.AddString(context.getJSONResponse( ));
					}
					else
					{
						if ( ! context.isAjaxRequest( ) )
						{
							disableOutput();
						}
						RenderHtmlHeaders( ) ;
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands();
					}
				}
			}
			// cleanup is the last step of webExecute and runs on every path through this method.
			cleanup();
		}

		protected void RenderHtmlHeaders( )
		{
			// Writes the HTML headers using the form's meta and meta-equiv collections.
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "IE=EmulateIE7");
		}

		protected void RenderHtmlOpenForm( )
		{
			// Writes the page title through GetMessage and, when sDynURL is not empty, a BASE tag.
			// It then writes the styles and the script includes, picking the script set by whether
			// the client is a smart device.
			context.WriteHtmlText( "<title>") ;
			context.WriteHtmlText( context.GetMessage( "Encuestas - Velvilin OPS", "")) ;
			context.WriteHtmlTextNl( "</title>") ;
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\"") ;
				context.WriteHtmlText( sDynURL) ;
				context.WriteHtmlText( "\" />") ;
			}
			define_styles( ) ;
			if ( ! context.isSmartDevice( ) )
			{
				context.AddJavascriptSource("gxgral.js", "?58720");
				context.AddJavascriptSource("gxcfg.js", "?58720");
			}
			else
			{
				context.AddJavascriptSource("gxapiSD.js", "?58720");
				context.AddJavascriptSource("gxfxSD.js", "?58720");
				context.AddJavascriptSource("gxtypesSD.js", "?58720");
				context.AddJavascriptSource("gxpopupSD.js", "?58720");
				context.AddJavascriptSource("gxfrmutlSD.js", "?58720");
				context.AddJavascriptSource("gxgridSD.js", "?58720");
				context.AddJavascriptSource("JavaScripTableSD.js", "?58720");
				context.AddJavascriptSource("rijndaelSD.js", "?58720");
				context.AddJavascriptSource("gxgralSD.js", "?58720");
				context.AddJavascriptSource("gxcfg.js", "?58720");
			}
			context.AddJavascriptSource("calendar.js", "?58720");
			context.AddJavascriptSource("calendar-setup.js", "?58720");
			// The calendar locale script is named from the first two characters of the culture
			// property, so a culture of "es-MX" loads "calendar-es.js".
			context.AddJavascriptSource("calendar-"+StringUtil.Substring( context.GetLanguageProperty( "culture"), 1, 2)+".js", "?58720");
			context.AddJavascriptSource("FK_InnerDscInput/FK_InnerDscInputRender.js", "");
			context.AddJavascriptSource("FK_InnerDscInput/FK_InnerDscInputRender.js", "");
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
			context.WriteHtmlText( "<body") ;
			// The body starts with zero opacity. Key events go through the gx.evt handlers held in
			// FormProcess.
			context.WriteHtmlText( " class=\"Form4\"  style=\"-moz-opacity:0;opacity:0;") ;
			context.WriteHtmlText( "\""+FormProcess+">") ;
			context.skipLines(1);
			// The form posts back to encuestas.aspx with Usuario and Llave right-trimmed,
			// URL-encoded and joined by a comma. A postback therefore carries the same parameters
			// that INITWEB reads.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("encuestas.aspx") +"?"+UrlEncode(StringUtil.RTrim(AV26Usuario)) + "," + UrlEncode(StringUtil.RTrim(AV14Llave))+"\" class=\"Form4\">") ;
			// These hidden fields carry the name of the fired event, plus the grid and row it came
			// from, back to the server.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
		}

		/// <summary>
		/// Current row index for each grid, starting at 1. From the INITWEB dispatch: 109 is
		/// Grdconsulta, 130 Grdcatalogo, 250 Grdpreguntas, 271 Grdnotas, 240 Grdencuesta, 355
		/// Grdarticulos and 327 Grdencuestaprendas.
		/// </summary>
		private short nGXsfl_109_idx=1 ;
		private short nGXsfl_130_idx=1 ;
		private short nGXsfl_250_idx=1 ;
		private short nGXsfl_271_idx=1 ;
		private short nGXsfl_240_idx=1 ;
		private short nGXsfl_355_idx=1 ;
		private short nGXsfl_327_idx=1 ;
		private short nGXsfl_240_fel_idx=1 ;
		private short nGXsfl_250_fel_idx=1 ;
		private short nGXsfl_327_fel_idx=1 ;
		private short nGXsfl_355_fel_idx=1 ;
		/// <summary>
		/// String forms of the same indexes, zero-padded to four characters, so row 1 is "0001".
		/// They arrive with the numeric index in each new-row request and are passed on together.
		/// </summary>
		private string sGXsfl_109_idx="0001" ;
		private string sGXsfl_130_idx="0001" ;
		private string sGXsfl_250_idx="0001" ;
		private string sGXsfl_271_idx="0001" ;
		private string sGXsfl_240_idx="0001" ;
		private string sGXsfl_355_idx="0001" ;
		private string sGXsfl_327_idx="0001" ;
		private string sGXsfl_240_fel_idx="0001" ;
		private string sGXsfl_250_fel_idx="0001" ;
		private string sGXsfl_327_fel_idx="0001" ;
		private string sGXsfl_355_fel_idx="0001" ;
	}
}
