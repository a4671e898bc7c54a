/*
 * Sets up the survey page's input controls and fills the country and country-zone dropdowns. PACM2
 * runs once per page cycle, guarded by nDonePA. It names each control, adds fixed items, loads the
 * language list from cursor 0 and puts a first item into each selection that is still empty or
 * zero. Each *_dataCM2 method runs its cursor into the shared gxdynajaxctrlcodr and
 * gxdynajaxctrldescr lists, which the matching method reads right after: the html variant loads
 * them into the dropdown, while the GXDLV variant writes them to the response as a JavaScript
 * array. Because both lists are shared, the data call must come right before they are read.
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
      /// Checks for a pending redirect before and after Refresh. The form is closed only if neither
      /// the earlier request state nor Refresh itself left a redirect, so a redirect response is
      /// not followed by closing form markup.
      /// </summary>
      protected void WECM2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // Rfr0gs is raised before Refresh so the refresh runs with this flag set.
            Rfr0gs = true;
            this.Refresh();
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseFormCM2( ) ;
            }
         }
      }

      /// <summary>
      /// Runs once while nDonePA is 0 and sets it to 1 at the end, so later calls in the same cycle
      /// do nothing. Each control gets its form name and empty WebTags. Each selection still empty
      /// (strings) or zero (numbers) takes the control's first item, and AssignAttri sends that
      /// value to the client.
      /// </summary>
      protected void PACM2( )
      {
         if ( nDonePA == 0 )
         {
            dynavTcpaisid.Name = "vTCPAISID";
            dynavTcpaisid.WebTags = "";
            dynavTcpaiszonaid.Name = "vTCPAISZONAID";
            dynavTcpaiszonaid.WebTags = "";
            dynavTcregionid.Name = "vTCREGIONID";
            dynavTcregionid.WebTags = "";
            dynavTccomplejoid.Name = "vTCCOMPLEJOID";
            dynavTccomplejoid.WebTags = "";
            cmbavSeleccionformularioid.Name = "vSELECCIONFORMULARIOID";
            cmbavSeleccionformularioid.WebTags = "";
            // getItemValue is 1-based here, so item 1 is the first entry. A control with no items
            // yet fails the ItemCount test and keeps its current value.
            if ( cmbavSeleccionformularioid.ItemCount > 0 && String.IsNullOrEmpty(StringUtil.RTrim( AV82SeleccionFormularioId)) )
            {
               AV82SeleccionFormularioId = cmbavSeleccionformularioid.getItemValue(1);
               AssignAttri("", false, "AV82SeleccionFormularioId", AV82SeleccionFormularioId);
            }
            cmbavSeleccionmesservicio.Name = "vSELECCIONMESSERVICIO";
            cmbavSeleccionmesservicio.WebTags = "";
            // A value of 0 counts as unset for numeric selections, so a real choice of 0 would
            // also be replaced by the first item.
            if ( cmbavSeleccionmesservicio.ItemCount > 0 && (0==AV76SeleccionMesServicio) )
            {
               // The item value is a string parsed with "." as decimal separator and narrowed to
               // short.
               AV76SeleccionMesServicio = (short)(NumberUtil.Val( cmbavSeleccionmesservicio.getItemValue(1), "."));
               AssignAttri("", false, "AV76SeleccionMesServicio", StringUtil.LTrimStr( (decimal)(AV76SeleccionMesServicio), 4, 0));
            }
            cmbavSeleccionanioservicio.Name = "vSELECCIONANIOSERVICIO";
            cmbavSeleccionanioservicio.WebTags = "";
            if ( cmbavSeleccionanioservicio.ItemCount > 0 && (0==AV77SeleccionAnioServicio) )
            {
               AV77SeleccionAnioServicio = (short)(NumberUtil.Val( cmbavSeleccionanioservicio.getItemValue(1), "."));
               AssignAttri("", false, "AV77SeleccionAnioServicio", StringUtil.LTrimStr( (decimal)(AV77SeleccionAnioServicio), 4, 0));
            }
            chkavDetallereporte.Name = "vDETALLEREPORTE";
            chkavDetallereporte.WebTags = "";
            // The caption goes through GetMessage for localization, and AssignProp sends it to the
            // client.
            chkavDetallereporte.Caption = context.GetMessage( "Detalle en reporte", "");
            AssignProp("", false, chkavDetallereporte_Internalname, "Caption", chkavDetallereporte.Caption, true);
            chkavDetallereporte.CheckedValue = "NO";
            cmbavConsultaestatus.Name = "vCONSULTAESTATUS";
            cmbavConsultaestatus.WebTags = "";
            cmbavConsultaestatus.addItem("TODOS", context.GetMessage( "Todos", ""), 0);
            cmbavConsultaestatus.addItem("PENDIENTE", context.GetMessage( "Pendiente", ""), 0);
            cmbavConsultaestatus.addItem("INICIADO", context.GetMessage( "Iniciado", ""), 0);
            cmbavConsultaestatus.addItem("FINALIZADO", context.GetMessage( "Finalizado", ""), 0);
            if ( cmbavConsultaestatus.ItemCount > 0 && String.IsNullOrEmpty(StringUtil.RTrim( AV99ConsultaEstatus)) )
            {
               AV99ConsultaEstatus = cmbavConsultaestatus.getItemValue(1);
               AssignAttri("", false, "AV99ConsultaEstatus", AV99ConsultaEstatus);
            }
            cmbavMesservicio.Name = "vMESSERVICIO";
            cmbavMesservicio.WebTags = "";
            if ( cmbavMesservicio.ItemCount > 0 && (0==AV45MesServicio) )
            {
               AV45MesServicio = (short)(NumberUtil.Val( cmbavMesservicio.getItemValue(1), "."));
               AssignAttri("", false, "AV45MesServicio", StringUtil.LTrimStr( (decimal)(AV45MesServicio), 4, 0));
            }
            cmbavAnioservicio.Name = "vANIOSERVICIO";
            cmbavAnioservicio.WebTags = "";
            if ( cmbavAnioservicio.ItemCount > 0 && (0==AV68AnioServicio) )
            {
               AV68AnioServicio = (short)(NumberUtil.Val( cmbavAnioservicio.getItemValue(1), "."));
               AssignAttri("", false, "AV68AnioServicio", StringUtil.LTrimStr( (decimal)(AV68AnioServicio), 4, 0));
            }
            cmbavProveedorid.Name = "vPROVEEDORID";
            cmbavProveedorid.WebTags = "";
            if ( cmbavProveedorid.ItemCount > 0 && (0==AV42ProveedorId) )
            {
               AV42ProveedorId = (short)(NumberUtil.Val( cmbavProveedorid.getItemValue(1), "."));
               AssignAttri("", false, "AV42ProveedorId", StringUtil.LTrimStr( (decimal)(AV42ProveedorId), 4, 0));
            }
            radavEncuestapresento.Name = "vENCUESTAPRESENTO";
            radavEncuestapresento.WebTags = "";
            radavEncuestapresento.addItem("SI", context.GetMessage( "Si", ""), 0);
            radavEncuestapresento.addItem("NO", context.GetMessage( "No", ""), 0);
            cmbavEncuestafaltas.Name = "vENCUESTAFALTAS";
            cmbavEncuestafaltas.WebTags = "";
            // Values are right-aligned in four characters ("   0" to "  30"), and the caption is
            // the plain number. Trace: AV47EncuestaFaltas is 0, item 1 is "   0", and Val gives 0,
            // so the default stays 0.
            cmbavEncuestafaltas.addItem("   0", context.GetMessage( "0", ""), 0);
            cmbavEncuestafaltas.addItem("   1", context.GetMessage( "1", ""), 0);
            cmbavEncuestafaltas.addItem("   2", context.GetMessage( "2", ""), 0);
            cmbavEncuestafaltas.addItem("   3", context.GetMessage( "3", ""), 0);
            cmbavEncuestafaltas.addItem("   4", context.GetMessage( "4", ""), 0);
            cmbavEncuestafaltas.addItem("   5", context.GetMessage( "5", ""), 0);
            cmbavEncuestafaltas.addItem("   6", context.GetMessage( "6", ""), 0);
            cmbavEncuestafaltas.addItem("   7", context.GetMessage( "7", ""), 0);
            cmbavEncuestafaltas.addItem("   8", context.GetMessage( "8", ""), 0);
            cmbavEncuestafaltas.addItem("   9", context.GetMessage( "9", ""), 0);
            cmbavEncuestafaltas.addItem("  10", context.GetMessage( "10", ""), 0);
            cmbavEncuestafaltas.addItem("  11", context.GetMessage( "11", ""), 0);
            cmbavEncuestafaltas.addItem("  12", context.GetMessage( "12", ""), 0);
            cmbavEncuestafaltas.addItem("  13", context.GetMessage( "13", ""), 0);
            cmbavEncuestafaltas.addItem("  14", context.GetMessage( "14", ""), 0);
            cmbavEncuestafaltas.addItem("  15", context.GetMessage( "15", ""), 0);
            cmbavEncuestafaltas.addItem("  16", context.GetMessage( "16", ""), 0);
            cmbavEncuestafaltas.addItem("  17", context.GetMessage( "17", ""), 0);
            cmbavEncuestafaltas.addItem("  18", context.GetMessage( "18", ""), 0);
            cmbavEncuestafaltas.addItem("  19", context.GetMessage( "19", ""), 0);
            cmbavEncuestafaltas.addItem("  20", context.GetMessage( "20", ""), 0);
            cmbavEncuestafaltas.addItem("  21", context.GetMessage( "21", ""), 0);
            cmbavEncuestafaltas.addItem("  22", context.GetMessage( "22", ""), 0);
            cmbavEncuestafaltas.addItem("  23", context.GetMessage( "23", ""), 0);
            cmbavEncuestafaltas.addItem("  24", context.GetMessage( "24", ""), 0);
            cmbavEncuestafaltas.addItem("  25", context.GetMessage( "25", ""), 0);
            cmbavEncuestafaltas.addItem("  26", context.GetMessage( "26", ""), 0);
            cmbavEncuestafaltas.addItem("  27", context.GetMessage( "27", ""), 0);
            cmbavEncuestafaltas.addItem("  28", context.GetMessage( "28", ""), 0);
            cmbavEncuestafaltas.addItem("  29", context.GetMessage( "29", ""), 0);
            cmbavEncuestafaltas.addItem("  30", context.GetMessage( "30", ""), 0);
            // With item 1 worth 0, this default only writes 0 over 0 and pushes it to the client.
            if ( cmbavEncuestafaltas.ItemCount > 0 && (0==AV47EncuestaFaltas) )
            {
               AV47EncuestaFaltas = (short)(NumberUtil.Val( cmbavEncuestafaltas.getItemValue(1), "."));
               AssignAttri("", false, "AV47EncuestaFaltas", StringUtil.LTrimStr( (decimal)(AV47EncuestaFaltas), 4, 0));
            }
            cmbavEncuestaretardos.Name = "vENCUESTARETARDOS";
            cmbavEncuestaretardos.WebTags = "";
            cmbavEncuestaretardos.addItem("   0", context.GetMessage( "0", ""), 0);
            cmbavEncuestaretardos.addItem("   1", context.GetMessage( "1", ""), 0);
            cmbavEncuestaretardos.addItem("   2", context.GetMessage( "2", ""), 0);
            cmbavEncuestaretardos.addItem("   3", context.GetMessage( "3", ""), 0);
            cmbavEncuestaretardos.addItem("   4", context.GetMessage( "4", ""), 0);
            cmbavEncuestaretardos.addItem("   5", context.GetMessage( "5", ""), 0);
            cmbavEncuestaretardos.addItem("   6", context.GetMessage( "6", ""), 0);
            cmbavEncuestaretardos.addItem("   7", context.GetMessage( "7", ""), 0);
            cmbavEncuestaretardos.addItem("   8", context.GetMessage( "8", ""), 0);
            cmbavEncuestaretardos.addItem("   9", context.GetMessage( "9", ""), 0);
            cmbavEncuestaretardos.addItem("  10", context.GetMessage( "10", ""), 0);
            cmbavEncuestaretardos.addItem("  11", context.GetMessage( "11", ""), 0);
            cmbavEncuestaretardos.addItem("  12", context.GetMessage( "12", ""), 0);
            cmbavEncuestaretardos.addItem("  13", context.GetMessage( "13", ""), 0);
            cmbavEncuestaretardos.addItem("  14", context.GetMessage( "14", ""), 0);
            cmbavEncuestaretardos.addItem("  15", context.GetMessage( "15", ""), 0);
            cmbavEncuestaretardos.addItem("  16", context.GetMessage( "16", ""), 0);
            cmbavEncuestaretardos.addItem("  17", context.GetMessage( "17", ""), 0);
            cmbavEncuestaretardos.addItem("  18", context.GetMessage( "18", ""), 0);
            cmbavEncuestaretardos.addItem("  19", context.GetMessage( "19", ""), 0);
            cmbavEncuestaretardos.addItem("  20", context.GetMessage( "20", ""), 0);
            cmbavEncuestaretardos.addItem("  21", context.GetMessage( "21", ""), 0);
            cmbavEncuestaretardos.addItem("  22", context.GetMessage( "22", ""), 0);
            cmbavEncuestaretardos.addItem("  23", context.GetMessage( "23", ""), 0);
            cmbavEncuestaretardos.addItem("  24", context.GetMessage( "24", ""), 0);
            cmbavEncuestaretardos.addItem("  25", context.GetMessage( "25", ""), 0);
            cmbavEncuestaretardos.addItem("  26", context.GetMessage( "26", ""), 0);
            cmbavEncuestaretardos.addItem("  27", context.GetMessage( "27", ""), 0);
            cmbavEncuestaretardos.addItem("  28", context.GetMessage( "28", ""), 0);
            cmbavEncuestaretardos.addItem("  29", context.GetMessage( "29", ""), 0);
            cmbavEncuestaretardos.addItem("  30", context.GetMessage( "30", ""), 0);
            if ( cmbavEncuestaretardos.ItemCount > 0 && (0==AV48EncuestaRetardos) )
            {
               AV48EncuestaRetardos = (short)(NumberUtil.Val( cmbavEncuestaretardos.getItemValue(1), "."));
               AssignAttri("", false, "AV48EncuestaRetardos", StringUtil.LTrimStr( (decimal)(AV48EncuestaRetardos), 4, 0));
            }
            // Grid row controls are named with the current row index sGXsfl_250_idx appended, so
            // each row posts under its own name.
            GXCCtl = "vRESPUESTAID_" + sGXsfl_250_idx;
            radavRespuestaid.Name = GXCCtl;
            radavRespuestaid.WebTags = "";
            GXCCtl = "vFORMULARIOAREAREACTIVOTIPO_" + sGXsfl_250_idx;
            cmbavFormularioareareactivotipo.Name = GXCCtl;
            cmbavFormularioareareactivotipo.WebTags = "";
            // This default is set on the variable only. Unlike the other defaults, no AssignAttri
            // call follows it.
            if ( cmbavFormularioareareactivotipo.ItemCount > 0 && String.IsNullOrEmpty(StringUtil.RTrim( AV88FormularioAreaReactivoTipo)) )
            {
               AV88FormularioAreaReactivoTipo = cmbavFormularioareareactivotipo.getItemValue(1);
            }
            dynavUsuarioidioma.Name = "vUSUARIOIDIOMA";
            dynavUsuarioidioma.WebTags = "";
            // Cleared first so that filling it again does not duplicate entries.
            dynavUsuarioidioma.removeAllItems();
            /* Using cursor H00CM2 */
            pr_default.execute(0);
            // Reads rows until cursor 0 reports status 101. Each row adds one item with PaisId as
            // its value and PaisDescripcion as its caption.
            while ( (pr_default.getStatus(0) != 101) )
            {
               dynavUsuarioidioma.addItem(H00CM2_A876PaisId[0], H00CM2_A861PaisDescripcion[0], 0);
               pr_default.readNext(0);
            }
            // Closing the cursor lets slot 0 be executed again on a later pass.
            pr_default.close(0);
            if ( dynavUsuarioidioma.ItemCount > 0 && String.IsNullOrEmpty(StringUtil.RTrim( AV29UsuarioIdioma)) )
            {
               AV29UsuarioIdioma = dynavUsuarioidioma.getItemValue(1);
               AssignAttri("", false, "AV29UsuarioIdioma", AV29UsuarioIdioma);
            }
            // Sets initial focus to the country dropdown, which is first in the country/zone
            // chain.
            GX_FocusControl = dynavTcpaisid_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            nDonePA = 1;
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Answers an Ajax dropdown request with the countries for AV28UsuarioId as a JavaScript
      /// array literal. With gxwrpcisep empty on entry and rows ("MX","Mexico") and ("US","USA"),
      /// the body is (new Array( new Array({c:"MX",d:"Mexico"},{c:"US",d:"USA"}))). With no rows it
      /// is (new Array( new Array(),101)).
      /// </summary>
      protected void GXDLVvTCPAISIDCM2( long AV28UsuarioId )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            // max-age=0 is sent only on non-Ajax requests, so the browser revalidates instead of
            // reusing a stored list.
            context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
         }
         context.GX_webresponse.AddString("(new Array( new Array(") ;
         // Fills gxdynajaxctrlcodr and gxdynajaxctrldescr, which the loop below reads in parallel
         // by the same index.
         GXDLVvTCPAISID_dataCM2( AV28UsuarioId) ;
         gxdynajaxindex = 1 ;
         // The lists are 1-based: the index runs from 1 to Count inclusive.
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            // EncodeJSConstant escapes each code and description so quotes or backslashes in the
            // data cannot end the quoted c and d strings early.
            context.GX_webresponse.AddString(gxwrpcisep+"{c:\""+GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex))+"\",d:\""+GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex))+"\"}") ;
            gxdynajaxindex = gxdynajaxindex+1 ;
            // After the first item the separator is a comma, so every later item is preceded by a
            // comma.
            gxwrpcisep = ",";
         }
         context.GX_webresponse.AddString(")");
         // Adds 101 as a second element only when the list is empty, which lets the client tell an
         // empty result apart.
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            context.GX_webresponse.AddString(",101") ;
         }
         context.GX_webresponse.AddString("))") ;
      }

      /// <summary>
      /// Rebuilds the country dropdown on the server from the same cursor data as the Ajax path. It
      /// clears existing items first.
      /// </summary>
      protected void GXVvTCPAISID_htmlCM2( long AV28UsuarioId )
      {
         GXDLVvTCPAISID_dataCM2( AV28UsuarioId) ;
         gxdynajaxindex = 1 ;
         dynavTcpaisid.removeAllItems();
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            dynavTcpaisid.addItem(gxdynajaxctrlcodr.Item(gxdynajaxindex), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
            gxdynajaxindex = gxdynajaxindex+1 ;
         }
         // The first-item default is applied only on full page requests. On Ajax requests
         // AV32TcPaisId keeps the value the client sent, even when empty.
         if ( ! context.isAjaxRequest( ) )
         {
            if ( dynavTcpaisid.ItemCount > 0 && String.IsNullOrEmpty(StringUtil.RTrim( AV32TcPaisId)) )
            {
               AV32TcPaisId = dynavTcpaisid.getItemValue(1);
               AssignAttri("", false, "AV32TcPaisId", AV32TcPaisId);
            }
         }
      }

      /// <summary>
      /// Runs cursor 1 with AV28UsuarioId, so the countries listed depend on that user id.
      /// </summary>
      protected void GXDLVvTCPAISID_dataCM2( long AV28UsuarioId )
      {
         /* Using cursor H00CM3 */
         pr_default.execute(1, new Object[] {AV28UsuarioId});
         // Both lists are cleared first because the zone loader uses them too. Without this,
         // entries from an earlier call would carry over and codes and descriptions could fall out
         // of step.
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         while ( (pr_default.getStatus(1) != 101) )
         {
            // RTrim strips padding, so a stored code "MX  " becomes "MX" and matches the value the
            // dropdown posts back.
            gxdynajaxctrlcodr.Add(StringUtil.RTrim( H00CM3_A1653TcPaisId[0]));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( H00CM3_A1651TcPaisDescripcion[0]));
            pr_default.readNext(1);
         }
         // Closes cursor 1 so the next dropdown request can execute it again.
         pr_default.close(1);
      }

      /// <summary>
      /// Same response format as the country loader, but rows are limited to the user and to the
      /// country in AV32TcPaisId. The client can request a new zone list each time the country
      /// changes.
      /// </summary>
      protected void GXDLVvTCPAISZONAIDCM2( long AV28UsuarioId ,
                                            string AV32TcPaisId )
      {
         if ( ! context.isAjaxRequest( ) )
         {
            context.GX_webresponse.AppendHeader("Cache-Control", "max-age=0");
         }
         // The output has the shape (new Array( new Array(items)[,101])), with 101 present only
         // for an empty list.
         context.GX_webresponse.AddString("(new Array( new Array(") ;
         GXDLVvTCPAISZONAID_dataCM2( AV28UsuarioId, AV32TcPaisId) ;
         gxdynajaxindex = 1 ;
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            // Each zone is written as {c:code,d:description}, with both values JS-escaped.
            context.GX_webresponse.AddString(gxwrpcisep+"{c:\""+GXUtil.EncodeJSConstant( gxdynajaxctrlcodr.Item(gxdynajaxindex))+"\",d:\""+GXUtil.EncodeJSConstant( gxdynajaxctrldescr.Item(gxdynajaxindex))+"\"}") ;
            gxdynajaxindex = gxdynajaxindex+1 ;
            gxwrpcisep = ",";
         }
         context.GX_webresponse.AddString(")");
         if ( gxdynajaxctrlcodr.Count == 0 )
         {
            context.GX_webresponse.AddString(",101") ;
         }
         context.GX_webresponse.AddString("))") ;
      }

      /// <summary>
      /// Refills the zone dropdown on the server for the given user and country. Items are removed
      /// first so zones of a previously selected country do not remain.
      /// </summary>
      protected void GXVvTCPAISZONAID_htmlCM2( long AV28UsuarioId ,
                                               string AV32TcPaisId )
      {
         GXDLVvTCPAISZONAID_dataCM2( AV28UsuarioId, AV32TcPaisId) ;
         gxdynajaxindex = 1 ;
         dynavTcpaiszonaid.removeAllItems();
         while ( gxdynajaxindex <= gxdynajaxctrlcodr.Count )
         {
            dynavTcpaiszonaid.addItem(gxdynajaxctrlcodr.Item(gxdynajaxindex), gxdynajaxctrldescr.Item(gxdynajaxindex), 0);
            gxdynajaxindex = gxdynajaxindex+1 ;
         }
         // As with the country list, AV33TcPaisZonaId is defaulted to the first zone only outside
         // Ajax requests and only when empty.
         if ( ! context.isAjaxRequest( ) )
         {
            if ( dynavTcpaiszonaid.ItemCount > 0 && String.IsNullOrEmpty(StringUtil.RTrim( AV33TcPaisZonaId)) )
            {
               AV33TcPaisZonaId = dynavTcpaiszonaid.getItemValue(1);
               AssignAttri("", false, "AV33TcPaisZonaId", AV33TcPaisZonaId);
            }
         }
      }

      /// <summary>
      /// Runs cursor 2 with the user id and the country id in that order, so the rows returned
      /// depend on both values.
      /// </summary>
      protected void GXDLVvTCPAISZONAID_dataCM2( long AV28UsuarioId ,
                                                 string AV32TcPaisId )
      {
         /* Using cursor H00CM4 */
         pr_default.execute(2, new Object[] {AV28UsuarioId, AV32TcPaisId});
         // Clearing here keeps country entries from a previous call out of the zone list, since
         // both loaders share these collections.
         gxdynajaxctrlcodr.Clear();
         gxdynajaxctrldescr.Clear();
         while ( (pr_default.getStatus(2) != 101) )
         {
            // Codes and descriptions are added in pairs, so index i in both lists refers to the
            // same zone row.
            gxdynajaxctrlcodr.Add(StringUtil.RTrim( H00CM4_A1656TcPaisZonaId[0]));
            gxdynajaxctrldescr.Add(StringUtil.RTrim( H00CM4_A1654TcPaisZonaDescripcion[0]));
            pr_default.readNext(2);
         }
         // Closes cursor 2 so a later zone request can run it again.
         pr_default.close(2);
      }

   }

}
