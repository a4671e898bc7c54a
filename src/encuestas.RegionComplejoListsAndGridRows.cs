/*
 * Feeds the encuestas page's linked region and complejo dropdowns, and rebuilds rows for its grids
 * when a new-row request arrives. For each dropdown, a _data method runs a database cursor and
 * fills two parallel 1-based lists, gxdynajaxctrlcodr for codes and gxdynajaxctrldescr for
 * descriptions. Then either a GXDL method writes those lists into the response as a JavaScript
 * array, or an _html method loads them into the combo control. Both dropdowns share the two list
 * fields, so each consumer has to read them straight after its own _data call. The newrow methods
 * call a sendrow method for each row index and rebuild the per-row control names, and nested grids
 * add the parent row's index suffix.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public partial class encuestas : GeneXus.Http.GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		protected void GXDLVvTCREGIONIDCM2( long AV28UsuarioId ,
                                           string AV32TcPaisId ,
                                           string AV33TcPaisZonaId )
		{
			// Only full (non-AJAX) requests get max-age=0, which marks the list response as stale
			// at once, so a browser cache does not serve an old list.
			if ( ! context.isAjaxRequest( ) )
			{
				context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
			}
			context.GX_webresponse.AddString("(new Array( new Array(");
			// Fills the shared code and description lists that the loop below reads by the same
			// index.
			GXDLVvTCREGIONID_dataCM2( AV28UsuarioId,  AV32TcPaisId,  AV33TcPaisZonaId) ;
			gxdynajaxindex = 1;
			// The lists are 1-based, so indexes run from 1 to Count inclusive.
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				// EncodeJSConstant escapes the code and description so they can sit inside
				// double-quoted JavaScript strings. Each entry is prefixed with gxwrpcisep, and
				// that field is then set to a comma.
				context.GX_webresponse.AddString(gxwrpcisep+"{"+"c:\""+GXUtil.EncodeJSConstant(gxdynajaxctrlcodr.Item(gxdynajaxindex))+"\""+",d:\""+GXUtil.EncodeJSConstant(gxdynajaxctrldescr.Item(gxdynajaxindex))+"\""+"}");
				gxdynajaxindex = gxdynajaxindex+1;
				gxwrpcisep = ",";
			}
			context.GX_webresponse.AddString(")");
			// With no rows the reply becomes (new Array( new Array(),101)). The extra element is
			// the same 101 status the cursor loops use to stop reading.
			if ( gxdynajaxctrlcodr.Count == 0 )
			{
				context.GX_webresponse.AddString(",101");
			}
			context.GX_webresponse.AddString("))");
		}

		protected void GXVvTCREGIONID_htmlCM2( long AV28UsuarioId ,
                                              string AV32TcPaisId ,
                                              string AV33TcPaisZonaId )
		{
			short gxdynajaxvalue;
			// Refreshes the shared lists for the current usuario, pais and zona before rebuilding
			// the control.
			GXDLVvTCREGIONID_dataCM2( AV28UsuarioId,  AV32TcPaisId,  AV33TcPaisZonaId) ;
			gxdynajaxindex = 1;
			// Clears the combo first, so entries from an earlier country or zone do not stay next
			// to the new ones.
			dynavTcregionid.removeAllItems();
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				// The code string is parsed with "." as the decimal separator, rounded
				// half-to-even and cast to short, so "12" becomes 12. It is then formatted with
				// StringUtil.Str at length 4 with no decimals, and that formatted text becomes the
				// item value.
				gxdynajaxvalue = (short)(Math.Round(NumberUtil.Val( gxdynajaxctrlcodr.Item(gxdynajaxindex), "."), 18, MidpointRounding.ToEven));
				dynavTcregionid.addItem(StringUtil.Str( (decimal)(gxdynajaxvalue), 4, 0), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
				gxdynajaxindex = gxdynajaxindex+1;
			}
			// A default is picked only on full page loads, only when the list has entries, and
			// only when AV34TcRegionId is still 0. A region the user already chose, or any AJAX
			// refresh, leaves the value as it is.
			if ( ( dynavTcregionid.ItemCount > 0 ) && ! context.isAjaxRequest( ) && (0==AV34TcRegionId) )
			{
				// Takes item 1, the first region from the cursor, as the default and converts it
				// to short. LTrim in the next line removes the padding Str adds before the value
				// is sent to the client.
				AV34TcRegionId = (short)(Math.Round(NumberUtil.Val( dynavTcregionid.getItemValue(1), "."), 18, MidpointRounding.ToEven));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV34TcRegionId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV34TcRegionId), 4, 0)));
			}
		}

		/// <summary>
		/// Runs cursor 3 with its arguments in the order zona, usuario, pais, which is not the
		/// method's parameter order. Afterwards the two shared lists hold one entry per returned
		/// region at matching indexes.
		/// </summary>
		protected void GXDLVvTCREGIONID_dataCM2( long AV28UsuarioId ,
                                                string AV32TcPaisId ,
                                                string AV33TcPaisZonaId )
		{
			/* Using cursor H00CM5 */
			pr_default.execute(3, new Object[] {AV33TcPaisZonaId, AV28UsuarioId, AV32TcPaisId});
			// Both lists are cleared together so they stay the same length and hold only this
			// query's rows.
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			// Rows are read until the cursor status is 101, so a query with no results leaves both
			// lists empty.
			while ( (pr_default.getStatus(3) != 101) )
			{
				// The numeric region id is turned into a string with length 4, no decimals and "."
				// as separator, then left-trimmed, so 7 is stored as "7".
				gxdynajaxctrlcodr.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(H00CM5_A1661TcRegionId[0]), 4, 0, ".", "")));
				gxdynajaxctrldescr.Add(StringUtil.RTrim( H00CM5_A1659TcRegionDescripcion[0]));
				pr_default.readNext(3);
			}
			// Cursor 3 is closed after reading, so a later call can run it again from the start.
			pr_default.close(3);
		}

		protected void GXDLVvTCCOMPLEJOIDCM2( long AV28UsuarioId ,
                                             string AV32TcPaisId ,
                                             short AV34TcRegionId ,
                                             string AV33TcPaisZonaId )
		{
			// Same cache rule as the region list: only non-AJAX requests get max-age=0.
			if ( ! context.isAjaxRequest( ) )
			{
				context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
			}
			// The response shape matches the region list: an inner array of {c,d} entries, with
			// ",101" added when no rows came back.
			context.GX_webresponse.AddString("(new Array( new Array(");
			// Unlike the region list, this query also filters by the chosen region AV34TcRegionId.
			GXDLVvTCCOMPLEJOID_dataCM2( AV28UsuarioId,  AV32TcPaisId,  AV34TcRegionId,  AV33TcPaisZonaId) ;
			gxdynajaxindex = 1;
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				context.GX_webresponse.AddString(gxwrpcisep+"{"+"c:\""+GXUtil.EncodeJSConstant(gxdynajaxctrlcodr.Item(gxdynajaxindex))+"\""+",d:\""+GXUtil.EncodeJSConstant(gxdynajaxctrldescr.Item(gxdynajaxindex))+"\""+"}");
				gxdynajaxindex = gxdynajaxindex+1;
				gxwrpcisep = ",";
			}
			context.GX_webresponse.AddString(")");
			// An empty complejo list gives (new Array( new Array(),101)).
			if ( gxdynajaxctrlcodr.Count == 0 )
			{
				context.GX_webresponse.AddString(",101");
			}
			context.GX_webresponse.AddString("))");
		}

		protected void GXVvTCCOMPLEJOID_htmlCM2( long AV28UsuarioId ,
                                                string AV32TcPaisId ,
                                                short AV34TcRegionId ,
                                                string AV33TcPaisZonaId )
		{
			// Complejo codes are strings, so they are used as item values without numeric
			// conversion.
			string gxdynajaxvalue;
			GXDLVvTCCOMPLEJOID_dataCM2( AV28UsuarioId,  AV32TcPaisId,  AV34TcRegionId,  AV33TcPaisZonaId) ;
			gxdynajaxindex = 1;
			// Clears the combo so complejos from an earlier region are dropped before it is filled
			// again.
			dynavTccomplejoid.removeAllItems();
			while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
			{
				gxdynajaxvalue = gxdynajaxctrlcodr.Item(gxdynajaxindex);
				dynavTccomplejoid.addItem(gxdynajaxvalue, gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
				gxdynajaxindex = gxdynajaxindex+1;
			}
			// The default is set only on full page loads, only when items exist, and only when
			// AV35TcComplejoId is blank after RTrim.
			if ( ( dynavTccomplejoid.ItemCount > 0 ) && ! context.isAjaxRequest( ) && String.IsNullOrEmpty(StringUtil.RTrim( AV35TcComplejoId)) )
			{
				// Takes the first complejo returned by the cursor as the default and sends it to
				// the client unchanged.
				AV35TcComplejoId = dynavTccomplejoid.getItemValue(1);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV35TcComplejoId", AV35TcComplejoId);
			}
		}

		/// <summary>
		/// Runs cursor 4 with its arguments in the order region, zona, usuario, pais and fills the
		/// shared lists with right-trimmed complejo ids and descriptions.
		/// </summary>
		protected void GXDLVvTCCOMPLEJOID_dataCM2( long AV28UsuarioId ,
                                                  string AV32TcPaisId ,
                                                  short AV34TcRegionId ,
                                                  string AV33TcPaisZonaId )
		{
			/* Using cursor H00CM6 */
			pr_default.execute(4, new Object[] {AV34TcRegionId, AV33TcPaisZonaId, AV28UsuarioId, AV32TcPaisId});
			gxdynajaxctrlcodr.Clear();
			gxdynajaxctrldescr.Clear();
			while ( (pr_default.getStatus(4) != 101) )
			{
				// Trailing spaces are trimmed from the ids, so the values compared and sent
				// elsewhere carry no padding.
				gxdynajaxctrlcodr.Add(StringUtil.RTrim( H00CM6_A1630TcComplejoId[0]));
				gxdynajaxctrldescr.Add(StringUtil.RTrim( H00CM6_A1628TcComplejoDescripcion[0]));
				pr_default.readNext(4);
			}
			// Cursor 4 is closed after reading, so the dropdown can query it again.
			pr_default.close(4);
		}

		protected void gxnrGrdconsulta_newrow( short nRC_Grdconsulta ,
                                              short nGXsfl_109_idx ,
                                              string sGXsfl_109_idx ,
                                              string AV133Evidencia )
		{
			// Sets the response headers before any row markup is written to the response.
			GxWebStd.set_html_headers( context, 0, "", "");
			// Control names are set for the starting row before the loop, so the first
			// sendrow_1092 call uses that row's names.
			edtEncuestaId_Internalname = "ENCUESTAID_"+sGXsfl_109_idx;
			edtEncuestaMes_Internalname = "ENCUESTAMES_"+sGXsfl_109_idx;
			edtavEncuestaestado_Internalname = "vENCUESTAESTADO_"+sGXsfl_109_idx;
			edtComplejoId_Internalname = "COMPLEJOID_"+sGXsfl_109_idx;
			edtavComplejodescripcion_Internalname = "vCOMPLEJODESCRIPCION_"+sGXsfl_109_idx;
			edtEncuestaObtenido_Internalname = "ENCUESTAOBTENIDO_"+sGXsfl_109_idx;
			edtEncuestaInicio_Internalname = "ENCUESTAINICIO_"+sGXsfl_109_idx;
			edtEncuestaFin_Internalname = "ENCUESTAFIN_"+sGXsfl_109_idx;
			edtavCambiarestatus_Internalname = "vCAMBIARESTATUS_"+sGXsfl_109_idx;
			edtavEvidencia_Internalname = "vEVIDENCIA_"+sGXsfl_109_idx;
			// Sends rows from the given index up to nRC_Grdconsulta. Starting at 3 with a count of
			// 5 sends rows 3, 4 and 5.
			while ( nGXsfl_109_idx <= nRC_Grdconsulta )
			{
				sendrow_1092( ) ;
				// Moves to the next row. On the last page, once the next index would pass the
				// records per page, the index goes back to 1 instead.
				nGXsfl_109_idx = (short)(((subGrdconsulta_Islastpage==1)&&(nGXsfl_109_idx+1>subGrdconsulta_Recordsperpage( )) ? 1 : nGXsfl_109_idx+1));
				// The index is zero-padded to four characters, so 12 becomes "0012" and names such
				// as "ENCUESTAID_0012" follow.
				sGXsfl_109_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_109_idx), 4, 0), 4, "0");
				// The names are rebuilt after each move, so they belong to the row the next loop
				// pass sends.
				edtEncuestaId_Internalname = "ENCUESTAID_"+sGXsfl_109_idx;
				edtEncuestaMes_Internalname = "ENCUESTAMES_"+sGXsfl_109_idx;
				edtavEncuestaestado_Internalname = "vENCUESTAESTADO_"+sGXsfl_109_idx;
				edtComplejoId_Internalname = "COMPLEJOID_"+sGXsfl_109_idx;
				edtavComplejodescripcion_Internalname = "vCOMPLEJODESCRIPCION_"+sGXsfl_109_idx;
				edtEncuestaObtenido_Internalname = "ENCUESTAOBTENIDO_"+sGXsfl_109_idx;
				edtEncuestaInicio_Internalname = "ENCUESTAINICIO_"+sGXsfl_109_idx;
				edtEncuestaFin_Internalname = "ENCUESTAFIN_"+sGXsfl_109_idx;
				edtavCambiarestatus_Internalname = "vCAMBIARESTATUS_"+sGXsfl_109_idx;
				edtavEvidencia_Internalname = "vEVIDENCIA_"+sGXsfl_109_idx;
			}
			// After the rows, the grid container is added to the response as JavaScript source.
			context.GX_webresponse.AddString(GrdconsultaContainer.ToJavascriptSource());
		}

		protected void gxnrGrdcatalogo_newrow( short nRC_Grdcatalogo ,
                                              short nGXsfl_130_idx ,
                                              string sGXsfl_130_idx ,
                                              short AV141GrdAnioServicio ,
                                              short AV140GrdMesServicio ,
                                              DateTime AV69FinalizadaDateTime ,
                                              DateTime AV139GrdEncuestaInicio ,
                                              string AV39FormularioDescripcion ,
                                              short AV72GrdCatEncuestaAdmId ,
                                              string AV18Modificar )
		{
			// Headers are set first, as in the other newrow methods.
			GxWebStd.set_html_headers( context, 0, "", "");
			// Names for the catalogo grid's starting row are set before the first sendrow_1304
			// call.
			edtavGrdanioservicio_Internalname = "vGRDANIOSERVICIO_"+sGXsfl_130_idx;
			edtavGrdmesservicio_Internalname = "vGRDMESSERVICIO_"+sGXsfl_130_idx;
			edtavGrdcatencuestaadmid_Internalname = "vGRDCATENCUESTAADMID_"+sGXsfl_130_idx;
			edtavGrdformularioid_Internalname = "vGRDFORMULARIOID_"+sGXsfl_130_idx;
			edtavFormulariodescripcion_Internalname = "vFORMULARIODESCRIPCION_"+sGXsfl_130_idx;
			edtavGrdencuestaadmproveedor_Internalname = "vGRDENCUESTAADMPROVEEDOR_"+sGXsfl_130_idx;
			edtavGrdencuestainicio_Internalname = "vGRDENCUESTAINICIO_"+sGXsfl_130_idx;
			edtavFinalizadadatetime_Internalname = "vFINALIZADADATETIME_"+sGXsfl_130_idx;
			edtavModificar_Internalname = "vMODIFICAR_"+sGXsfl_130_idx;
			// Loops from the given row to nRC_Grdcatalogo, using the same last-page wrap rule as
			// the consulta grid.
			while ( nGXsfl_130_idx <= nRC_Grdcatalogo )
			{
				sendrow_1304( ) ;
				nGXsfl_130_idx = (short)(((subGrdcatalogo_Islastpage==1)&&(nGXsfl_130_idx+1>subGrdcatalogo_Recordsperpage( )) ? 1 : nGXsfl_130_idx+1));
				// The index is zero-padded to four characters with no suffix, so row 7 is "0007".
				sGXsfl_130_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_130_idx), 4, 0), 4, "0");
				edtavGrdanioservicio_Internalname = "vGRDANIOSERVICIO_"+sGXsfl_130_idx;
				edtavGrdmesservicio_Internalname = "vGRDMESSERVICIO_"+sGXsfl_130_idx;
				edtavGrdcatencuestaadmid_Internalname = "vGRDCATENCUESTAADMID_"+sGXsfl_130_idx;
				edtavGrdformularioid_Internalname = "vGRDFORMULARIOID_"+sGXsfl_130_idx;
				edtavFormulariodescripcion_Internalname = "vFORMULARIODESCRIPCION_"+sGXsfl_130_idx;
				edtavGrdencuestaadmproveedor_Internalname = "vGRDENCUESTAADMPROVEEDOR_"+sGXsfl_130_idx;
				edtavGrdencuestainicio_Internalname = "vGRDENCUESTAINICIO_"+sGXsfl_130_idx;
				edtavFinalizadadatetime_Internalname = "vFINALIZADADATETIME_"+sGXsfl_130_idx;
				edtavModificar_Internalname = "vMODIFICAR_"+sGXsfl_130_idx;
			}
			// The catalogo container's JavaScript source is written after all its rows.
			context.GX_webresponse.AddString(GrdcatalogoContainer.ToJavascriptSource());
		}

		/// <summary>
		/// Builds rows of the preguntas grid, which sits inside a row of the encuesta grid.
		/// </summary>
		protected void gxnrGrdpreguntas_newrow( short nRC_Grdpreguntas ,
                                               short nGXsfl_250_idx ,
                                               string sGXsfl_250_idx ,
                                               string AV40RespuestaId ,
                                               short AV58FormularioAreaReactivo ,
                                               string AV57FormularioArea )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			edtFormularioAreaReactivoDescripcion_Internalname = "FORMULARIOAREAREACTIVODESCRIPCION_"+sGXsfl_250_idx;
			radavRespuestaid_Internalname = "vRESPUESTAID_"+sGXsfl_250_idx;
			Ctrl_var_otrovarchar_Internalname = "CTRL_VAR_OTROVARCHAR_"+sGXsfl_250_idx;
			edtavFormularioareareactivo_Internalname = "vFORMULARIOAREAREACTIVO_"+sGXsfl_250_idx;
			cmbavFormularioareareactivotipo_Internalname = "vFORMULARIOAREAREACTIVOTIPO_"+sGXsfl_250_idx;
			edtavFormularioarea_Internalname = "vFORMULARIOAREA_"+sGXsfl_250_idx;
			// Sends rows up to nRC_Grdpreguntas, setting the control names again after each row.
			while ( nGXsfl_250_idx <= nRC_Grdpreguntas )
			{
				sendrow_2507( ) ;
				nGXsfl_250_idx = (short)(((subGrdpreguntas_Islastpage==1)&&(nGXsfl_250_idx+1>subGrdpreguntas_Recordsperpage( )) ? 1 : nGXsfl_250_idx+1));
				// The parent row index sGXsfl_240_idx is added after this grid's own padded index.
				// Row 3 inside parent row "0002" becomes "00030002", which keeps names unique
				// across parent rows.
				sGXsfl_250_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_250_idx), 4, 0), 4, "0")+sGXsfl_240_idx;
				edtFormularioAreaReactivoDescripcion_Internalname = "FORMULARIOAREAREACTIVODESCRIPCION_"+sGXsfl_250_idx;
				radavRespuestaid_Internalname = "vRESPUESTAID_"+sGXsfl_250_idx;
				Ctrl_var_otrovarchar_Internalname = "CTRL_VAR_OTROVARCHAR_"+sGXsfl_250_idx;
				edtavFormularioareareactivo_Internalname = "vFORMULARIOAREAREACTIVO_"+sGXsfl_250_idx;
				cmbavFormularioareareactivotipo_Internalname = "vFORMULARIOAREAREACTIVOTIPO_"+sGXsfl_250_idx;
				edtavFormularioarea_Internalname = "vFORMULARIOAREA_"+sGXsfl_250_idx;
			}
			// The preguntas container's JavaScript source is written after its rows.
			context.GX_webresponse.AddString(GrdpreguntasContainer.ToJavascriptSource());
		}

		/// <summary>
		/// Builds rows of the encuesta grid. Each row holds an area description and the names of
		/// the inner notas and preguntas grids.
		/// </summary>
		protected void gxnrGrdencuesta_newrow( short nRC_Grdencuesta ,
                                              short nGXsfl_240_idx ,
                                              string sGXsfl_240_idx )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			edtFormularioAreaDescripcion_Internalname = "FORMULARIOAREADESCRIPCION_"+sGXsfl_240_idx;
			// The inner grids take this row's index as their name suffix, such as "GRDNOTAS_0004".
			// Their own row indexes then end with this same value.
			subGrdnotas_Internalname = "GRDNOTAS_"+sGXsfl_240_idx;
			subGrdpreguntas_Internalname = "GRDPREGUNTAS_"+sGXsfl_240_idx;
			while ( nGXsfl_240_idx <= nRC_Grdencuesta )
			{
				sendrow_2408( ) ;
				// Same step and last-page wrap rule as the other grids.
				nGXsfl_240_idx = (short)(((subGrdencuesta_Islastpage==1)&&(nGXsfl_240_idx+1>subGrdencuesta_Recordsperpage( )) ? 1 : nGXsfl_240_idx+1));
				// This is a top-level grid, so its index carries no parent suffix.
				sGXsfl_240_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_240_idx), 4, 0), 4, "0");
				edtFormularioAreaDescripcion_Internalname = "FORMULARIOAREADESCRIPCION_"+sGXsfl_240_idx;
				subGrdnotas_Internalname = "GRDNOTAS_"+sGXsfl_240_idx;
				subGrdpreguntas_Internalname = "GRDPREGUNTAS_"+sGXsfl_240_idx;
			}
			// The encuesta container's JavaScript source is written after its rows.
			context.GX_webresponse.AddString(GrdencuestaContainer.ToJavascriptSource());
		}

		/// <summary>
		/// Builds rows of the prendas grid. Each row has description and label controls and the
		/// name of an inner articulos grid.
		/// </summary>
		protected void gxnrGrdencuestaprendas_newrow( short nRC_Grdencuestaprendas ,
                                                     short nGXsfl_327_idx ,
                                                     string sGXsfl_327_idx )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			edtavMarcaprendadescripcion_Internalname = "vMARCAPRENDADESCRIPCION_"+sGXsfl_327_idx;
			lblTextblock16_Internalname = "TEXTBLOCK16_"+sGXsfl_327_idx;
			lblTextblock17_Internalname = "TEXTBLOCK17_"+sGXsfl_327_idx;
			lblTxtinventario_Internalname = "TXTINVENTARIO_"+sGXsfl_327_idx;
			lblTextblock22_Internalname = "TEXTBLOCK22_"+sGXsfl_327_idx;
			lblTextblock18_Internalname = "TEXTBLOCK18_"+sGXsfl_327_idx;
			edtavMarcaprendaid_Internalname = "vMARCAPRENDAID_"+sGXsfl_327_idx;
			// The inner articulos grid takes this row's four-character index as its suffix.
			subGrdarticulos_Internalname = "GRDARTICULOS_"+sGXsfl_327_idx;
			while ( nGXsfl_327_idx <= nRC_Grdencuestaprendas )
			{
				sendrow_32712( ) ;
				// The index moves forward, or goes back to 1 on the last page when it would pass
				// records per page.
				nGXsfl_327_idx = (short)(((subGrdencuestaprendas_Islastpage==1)&&(nGXsfl_327_idx+1>subGrdencuestaprendas_Recordsperpage( )) ? 1 : nGXsfl_327_idx+1));
				sGXsfl_327_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_327_idx), 4, 0), 4, "0");
				edtavMarcaprendadescripcion_Internalname = "vMARCAPRENDADESCRIPCION_"+sGXsfl_327_idx;
				lblTextblock16_Internalname = "TEXTBLOCK16_"+sGXsfl_327_idx;
				lblTextblock17_Internalname = "TEXTBLOCK17_"+sGXsfl_327_idx;
				lblTxtinventario_Internalname = "TXTINVENTARIO_"+sGXsfl_327_idx;
				lblTextblock22_Internalname = "TEXTBLOCK22_"+sGXsfl_327_idx;
				lblTextblock18_Internalname = "TEXTBLOCK18_"+sGXsfl_327_idx;
				edtavMarcaprendaid_Internalname = "vMARCAPRENDAID_"+sGXsfl_327_idx;
				subGrdarticulos_Internalname = "GRDARTICULOS_"+sGXsfl_327_idx;
			}
			// The prendas container's JavaScript source is written after its rows.
			context.GX_webresponse.AddString(GrdencuestaprendasContainer.ToJavascriptSource());
		}

		/// <summary>
		/// Builds rows of the articulos grid, which is nested in a prendas row.
		/// </summary>
		protected void gxnrGrdarticulos_newrow( short nRC_Grdarticulos ,
                                               short nGXsfl_355_idx ,
                                               string sGXsfl_355_idx )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			edtavPrendaid_Internalname = "vPRENDAID_"+sGXsfl_355_idx;
			edtavMarcaprendatipoid_Internalname = "vMARCAPRENDATIPOID_"+sGXsfl_355_idx;
			edtavMarcaprendatipoclase_Internalname = "vMARCAPRENDATIPOCLASE_"+sGXsfl_355_idx;
			edtavMarcaprendatipodescripcion_Internalname = "vMARCAPRENDATIPODESCRIPCION_"+sGXsfl_355_idx;
			edtavCinepmodelototal_Internalname = "vCINEPMODELOTOTAL_"+sGXsfl_355_idx;
			edtavCinepmodelonecesidad_Internalname = "vCINEPMODELONECESIDAD_"+sGXsfl_355_idx;
			edtavCinepmodeloinventario_Internalname = "vCINEPMODELOINVENTARIO_"+sGXsfl_355_idx;
			while ( nGXsfl_355_idx <= nRC_Grdarticulos )
			{
				sendrow_35514( ) ;
				nGXsfl_355_idx = (short)(((subGrdarticulos_Islastpage==1)&&(nGXsfl_355_idx+1>subGrdarticulos_Recordsperpage( )) ? 1 : nGXsfl_355_idx+1));
				// The parent prendas index sGXsfl_327_idx is added, so row 1 under prendas row
				// "0003" becomes "00010003".
				sGXsfl_355_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_355_idx), 4, 0), 4, "0")+sGXsfl_327_idx;
				edtavPrendaid_Internalname = "vPRENDAID_"+sGXsfl_355_idx;
				edtavMarcaprendatipoid_Internalname = "vMARCAPRENDATIPOID_"+sGXsfl_355_idx;
				edtavMarcaprendatipoclase_Internalname = "vMARCAPRENDATIPOCLASE_"+sGXsfl_355_idx;
				edtavMarcaprendatipodescripcion_Internalname = "vMARCAPRENDATIPODESCRIPCION_"+sGXsfl_355_idx;
				edtavCinepmodelototal_Internalname = "vCINEPMODELOTOTAL_"+sGXsfl_355_idx;
				edtavCinepmodelonecesidad_Internalname = "vCINEPMODELONECESIDAD_"+sGXsfl_355_idx;
				edtavCinepmodeloinventario_Internalname = "vCINEPMODELOINVENTARIO_"+sGXsfl_355_idx;
			}
			// The articulos container's JavaScript source is written after its rows.
			context.GX_webresponse.AddString(GrdarticulosContainer.ToJavascriptSource());
		}

		/// <summary>
		/// Builds rows of the notas grid, which is nested in an encuesta row.
		/// </summary>
		protected void gxnrGrdnotas_newrow( short nRC_Grdnotas ,
                                           short nGXsfl_271_idx ,
                                           string sGXsfl_271_idx )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			edtFormularioAreaNotas_Internalname = "FORMULARIOAREANOTAS_"+sGXsfl_271_idx;
			while ( nGXsfl_271_idx <= nRC_Grdnotas )
			{
				sendrow_27130( ) ;
				nGXsfl_271_idx = (short)(((subGrdnotas_Islastpage==1)&&(nGXsfl_271_idx+1>subGrdnotas_Recordsperpage( )) ? 1 : nGXsfl_271_idx+1));
				// Like preguntas, each index ends with the encuesta row index sGXsfl_240_idx.
				sGXsfl_271_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_271_idx), 4, 0), 4, "0")+sGXsfl_240_idx;
				edtFormularioAreaNotas_Internalname = "FORMULARIOAREANOTAS_"+sGXsfl_271_idx;
			}
			// The notas container's JavaScript source is written after its rows.
			context.GX_webresponse.AddString(GrdnotasContainer.ToJavascriptSource());
		}

		/// <summary>
		/// Runs RFCM2, RFCM4, RFCM8 and RFCM12 one after another, in that order.
		/// </summary>
		protected void Refresh( )
		{
			RFCM2( ) ;
			RFCM4( ) ;
			RFCM8( ) ;
			RFCM12( ) ;
		}

	}

}
