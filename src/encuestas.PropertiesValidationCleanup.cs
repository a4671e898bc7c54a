/*
 * Part of the encuestas web handler. It names the page's controls, sets their default display
 * properties, and answers the AJAX validation calls for the chain of country, zone, region and
 * complex combo boxes. initialize_properties first calls init_default_properties to assign every
 * control's internal name and then sets captions, visibility, enabled flags and grid styling. Each
 * Validv_ handler receives the user id and the four combos from the client, copies their current
 * values into the AV fields, and rebuilds the option lists of the combos below the one that
 * changed. It then runs dynload_actions and writes those combos plus the message list back as a
 * JSON response. cleanup flushes output and releases cursors, and it closes connections only for
 * the main handler.
 */
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.WebControls;
namespace GeneXus.Programs
{
   public partial class encuestas : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Binds each control field to the fixed identifier the page uses for it. Controls bound to
      /// screen variables get a "v" prefix, such as vTCPAISID for the country combo. Tables,
      /// labels, buttons and cells use their plain upper-case names.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTxttitulo_Internalname = "TXTTITULO";
         tblTbltitulo_Internalname = "TBLTITULO";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         dynavTcpaisid_Internalname = "vTCPAISID";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         dynavTcpaiszonaid_Internalname = "vTCPAISZONAID";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         dynavTcregionid_Internalname = "vTCREGIONID";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         dynavTccomplejoid_Internalname = "vTCCOMPLEJOID";
         tblTbldatosusuarios_Internalname = "TBLDATOSUSUARIOS";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         cmbavSeleccionformularioid_Internalname = "vSELECCIONFORMULARIOID";
         tblTable11_Internalname = "TABLE11";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         cmbavSeleccionmesservicio_Internalname = "vSELECCIONMESSERVICIO";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         cmbavSeleccionanioservicio_Internalname = "vSELECCIONANIOSERVICIO";
         chkavDetallereporte_Internalname = "vDETALLEREPORTE";
         tblTable4_Internalname = "TABLE4";
         lblTextblock14_Internalname = "TEXTBLOCK14";
         cmbavConsultaestatus_Internalname = "vCONSULTAESTATUS";
         lblTextblock15_Internalname = "TEXTBLOCK15";
         edtavBusquedacomplejoid_Internalname = "vBUSQUEDACOMPLEJOID";
         tblTable12_Internalname = "TABLE12";
         tblTable6_Internalname = "TABLE6";
         bttBtnactualizar_Internalname = "BTNACTUALIZAR";
         bttBtndescarga_Internalname = "BTNDESCARGA";
         tblTable8_Internalname = "TABLE8";
         tblTable10_Internalname = "TABLE10";
         imgEncuestaestatus_Internalname = "vENCUESTAESTATUS";
         tblTblfiltros_Internalname = "TBLFILTROS";
         tblTblseleccion_Internalname = "TBLSELECCION";
         imgNueva_Internalname = "vNUEVA";
         tblTblcatalogo_Internalname = "TBLCATALOGO";
         lblTxtdetalle_Internalname = "TXTDETALLE";
         lblTextblock19_Internalname = "TEXTBLOCK19";
         cmbavMesservicio_Internalname = "vMESSERVICIO";
         lblTextblock20_Internalname = "TEXTBLOCK20";
         cmbavAnioservicio_Internalname = "vANIOSERVICIO";
         bttButton4_Internalname = "BUTTON4";
         tblTable14_Internalname = "TABLE14";
         tblTblnuevaencuesta_Internalname = "TBLNUEVAENCUESTA";
         lblTxttituloencuesta_Internalname = "TXTTITULOENCUESTA";
         tblTbltituloencuesta_Internalname = "TBLTITULOENCUESTA";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         cmbavProveedorid_Internalname = "vPROVEEDORID";
         lblTxtproveedor_Internalname = "TXTPROVEEDOR";
         tblTable9_Internalname = "TABLE9";
         lblTextblock12_Internalname = "TEXTBLOCK12";
         radavEncuestapresento_Internalname = "vENCUESTAPRESENTO";
         lblTextblock13_Internalname = "TEXTBLOCK13";
         edtavEncuestadate_Internalname = "vENCUESTADATE";
         tblTblpago_Internalname = "TBLPAGO";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         cmbavEncuestafaltas_Internalname = "vENCUESTAFALTAS";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         cmbavEncuestaretardos_Internalname = "vENCUESTARETARDOS";
         tblTblvigilancia_Internalname = "TBLVIGILANCIA";
         tblTable7_Internalname = "TABLE7";
         tblTblotro_Internalname = "TBLOTRO";
         tblTable3_Internalname = "TABLE3";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         tblTable5_Internalname = "TABLE5";
         Ctrl_var_encuestanotas_Internalname = "CTRL_VAR_ENCUESTANOTAS";
         bttBtncancelar_Internalname = "BTNCANCELAR";
         bttButton1_Internalname = "BUTTON1";
         bttBtnguardafinalizar_Internalname = "BTNGUARDAFINALIZAR";
         tblTblacciones_Internalname = "TBLACCIONES";
         tblTblgrdencuesta_Internalname = "TBLGRDENCUESTA";
         tblTblencuesta_Internalname = "TBLENCUESTA";
         bttBtncancelar1_Internalname = "BTNCANCELAR1";
         bttButton3_Internalname = "BUTTON3";
         bttButton2_Internalname = "BUTTON2";
         tblTblacciones2_Internalname = "TBLACCIONES2";
         lblTxttituloprenda_Internalname = "TXTTITULOPRENDA";
         lblTxtarriba_Internalname = "TXTARRIBA";
         tblTblnecesidad_Internalname = "TBLNECESIDAD";
         tblTblcantidad_Internalname = "TBLCANTIDAD";
         tblTable13_Internalname = "TABLE13";
         cellCell1_Internalname = "CELL1";
         cellCell3_Internalname = "CELL3";
         tblTblnecesidad2_Internalname = "TBLNECESIDAD2";
         tblTblcantidad2_Internalname = "TBLCANTIDAD2";
         cellCell4_Internalname = "CELL4";
         lblTxtabajo_Internalname = "TXTABAJO";
         tblTblprendas_Internalname = "TBLPRENDAS";
         edtavLlave_Internalname = "vLLAVE";
         edtavUsuario_Internalname = "vUSUARIO";
         edtavRolid_Internalname = "vROLID";
         dynavUsuarioidioma_Internalname = "vUSUARIOIDIOMA";
         edtavUsuarioalias_Internalname = "vUSUARIOALIAS";
         edtavFormularioid_Internalname = "vFORMULARIOID";
         edtavEncuestaadmproveedor_Internalname = "vENCUESTAADMPROVEEDOR";
         edtavEncuestaid_Internalname = "vENCUESTAID";
         edtavEncuestaadmid_Internalname = "vENCUESTAADMID";
         edtavEncuestafin_Internalname = "vENCUESTAFIN";
         edtavComplejoid_Internalname = "vCOMPLEJOID";
         lblMensaje_Internalname = "MENSAJE";
         edtavActualizaciondate_Internalname = "vACTUALIZACIONDATE";
         edtavMesservicioseleccion_Internalname = "vMESSERVICIOSELECCION";
         edtavAnioservicioseleccion_Internalname = "vANIOSERVICIOSELECCION";
         edtavMarcaid_Internalname = "vMARCAID";
         tblTbl_variables_Internalname = "TBL_VARIABLES";
         tblTable1_Internalname = "TABLE1";
         cellCel_principal_Internalname = "CEL_PRINCIPAL";
         tblTbl_principal_Internalname = "TBL_PRINCIPAL";
         // The form itself is named here alongside the controls so it is addressable the same way
         // as they are.
         Form.Internalname = "FORM";
         subGrdconsulta_Internalname = "GRDCONSULTA";
         subGrdcatalogo_Internalname = "GRDCATALOGO";
         // Nested grid names are built from the current row index of grid 240. The result
         // therefore depends on sGXsfl_240_idx at the moment this runs. For instance, an index
         // value of "0003" yields "GRDPREGUNTAS_0003" and "GRDNOTAS_0003", so each parent row gets
         // its own child grid names.
         subGrdpreguntas_Internalname = "GRDPREGUNTAS_"+sGXsfl_240_idx;
         subGrdnotas_Internalname = "GRDNOTAS_"+sGXsfl_240_idx;
         subGrdencuesta_Internalname = "GRDENCUESTA";
         // Same scheme as the question and notes grids, but keyed to grid 327's row index, so each
         // row of that grid gets its own articles grid name.
         subGrdarticulos_Internalname = "GRDARTICULOS_"+sGXsfl_327_idx;
         subGrdencuestaprendas_Internalname = "GRDENCUESTAPRENDAS";
      }

      /// <summary>
      /// Runs init_default_properties first and then overwrites the display defaults for labels,
      /// edits, combos, radios and the five grids. Where a property is assigned twice, as
      /// lblTxtinventario_Caption is, the later line sets the final value.
      /// </summary>
      protected void initialize_properties( )
      {
         init_default_properties();
         subGrdarticulos_Allowcollapsing = 0;
         subGrdarticulos_Borderwidth = 0;
         edtavMarcaprendaid_Jsonclick = "";
         // Captions go through context.GetMessage with the Spanish text as the key rather than
         // being assigned as literals. This lets the message lookup supply text for the user's
         // language.
         lblTxtinventario_Caption = context.GetMessage( "Inventario", "");
         edtavMarcaprendadescripcion_Jsonclick = "";
         edtavMarcaprendadescripcion_Visible = 1;
         // The prendas and articles grids use the "FreeStyleGrid" class, while the consultation
         // and catalogue grids further down use "GrdV4".
         subGrdencuestaprendas_Class = "FreeStyleGrid";
         edtavCinepmodeloinventario_Jsonclick = "";
         edtavCinepmodeloinventario_Visible = 1;
         edtavCinepmodeloinventario_Enabled = 1;
         edtavCinepmodelonecesidad_Jsonclick = "";
         edtavCinepmodelonecesidad_Visible = 1;
         edtavCinepmodelonecesidad_Enabled = 1;
         edtavCinepmodelototal_Jsonclick = "";
         edtavCinepmodelototal_Visible = 1;
         edtavCinepmodelototal_Enabled = 1;
         edtavMarcaprendatipodescripcion_Jsonclick = "";
         edtavMarcaprendatipodescripcion_Visible = 1;
         edtavMarcaprendatipodescripcion_Enabled = 1;
         edtavMarcaprendatipoclase_Jsonclick = "";
         edtavMarcaprendatipoclase_Visible = 1;
         edtavMarcaprendatipoclase_Enabled = 1;
         edtavMarcaprendatipoid_Jsonclick = "";
         edtavMarcaprendatipoid_Enabled = 1;
         edtavMarcaprendatipoid_Visible = 1;
         edtavPrendaid_Jsonclick = "";
         edtavPrendaid_Enabled = 1;
         edtavPrendaid_Visible = 1;
         subGrdarticulos_Class = "FreeStyleGrid";
         subGrdarticulos_Backcolorstyle = 0;
         subGrdnotas_Allowcollapsing = 0;
         // The notes and questions grids share a width of 100 and the same two alternating row
         // back colours, swapped between the even and odd slots. That gives the two nested grids
         // opposite striping.
         subGrdnotas_Width = 100;
         subGrdnotas_Bordercolor = 16777215;
         subGrdnotas_Borderwidth = 0;
         subGrdnotas_Backcoloreven = 14474460;
         subGrdnotas_Backcolorodd = 16119285;
         subGrdpreguntas_Allowcollapsing = 0;
         subGrdpreguntas_Width = 100;
         subGrdpreguntas_Borderwidth = 0;
         subGrdpreguntas_Backcoloreven = 16119285;
         subGrdpreguntas_Backcolorodd = 14474460;
         edtFormularioAreaDescripcion_Jsonclick = "";
         subGrdencuesta_Class = "FreeStyleGrid";
         subGrdnotas_Backcolor = 0;
         subGrdnotas_Class = "FreeStyleGrid";
         subGrdnotas_Backcolorstyle = 3;
         // Unlike the captions, this placeholder text is a literal and does not go through
         // GetMessage. The free-text answer box is capped at 500 characters with a display size of
         // 30.
         Ctrl_var_otrovarchar_Innertext = "Complementa tu respuesta."
         ;
         Ctrl_var_otrovarchar_Maxlength = 500;
         Ctrl_var_otrovarchar_Size = 30;
         edtavFormularioarea_Jsonclick = "";
         edtavFormularioarea_Enabled = 1;
         edtavFormularioarea_Visible = 1;
         cmbavFormularioareareactivotipo_Jsonclick = "";
         cmbavFormularioareareactivotipo.Enabled = 1;
         cmbavFormularioareareactivotipo.Visible = 1;
         edtavFormularioareareactivo_Jsonclick = "";
         edtavFormularioareareactivo_Enabled = 1;
         edtavFormularioareareactivo_Visible = 1;
         radavRespuestaid_Jsonclick = "";
         radavRespuestaid.Visible = 1;
         radavRespuestaid.Enabled = 1;
         subGrdpreguntas_Backcolor = 0;
         subGrdpreguntas_Class = "FreeStyleGrid";
         subGrdpreguntas_Backcolorstyle = 3;
         edtavModificar_Jsonclick = "";
         // Most result-grid columns get a Visible value of -1. The proveedor and formulario id
         // columns below get 0 instead, so they are set apart from the rest.
         edtavModificar_Visible = -1;
         edtavModificar_Enabled = 1;
         edtavFinalizadadatetime_Jsonclick = "";
         edtavFinalizadadatetime_Visible = -1;
         edtavGrdencuestainicio_Jsonclick = "";
         edtavGrdencuestainicio_Visible = -1;
         edtavGrdencuestaadmproveedor_Jsonclick = "";
         edtavGrdencuestaadmproveedor_Visible = 0;
         edtavFormulariodescripcion_Jsonclick = "";
         edtavFormulariodescripcion_Visible = -1;
         edtavGrdformularioid_Jsonclick = "";
         edtavGrdformularioid_Visible = 0;
         edtavGrdcatencuestaadmid_Jsonclick = "";
         edtavGrdcatencuestaadmid_Visible = -1;
         edtavGrdmesservicio_Jsonclick = "";
         edtavGrdmesservicio_Visible = -1;
         edtavGrdanioservicio_Jsonclick = "";
         edtavGrdanioservicio_Visible = -1;
         edtavCambiarestatus_Jsonclick = "";
         edtEncuestaFin_Jsonclick = "";
         edtEncuestaInicio_Jsonclick = "";
         edtEncuestaObtenido_Jsonclick = "";
         edtavComplejodescripcion_Jsonclick = "";
         edtavComplejodescripcion_Visible = -1;
         edtComplejoId_Jsonclick = "";
         edtavEncuestaestado_Jsonclick = "";
         edtavEncuestaestado_Visible = -1;
         edtEncuestaMes_Jsonclick = "";
         edtEncuestaId_Jsonclick = "";
         dynavTccomplejoid_Jsonclick = "";
         dynavTcregionid_Jsonclick = "";
         dynavTcpaiszonaid_Jsonclick = "";
         dynavTcpaisid_Jsonclick = "";
         cmbavSeleccionformularioid_Jsonclick = "";
         cmbavSeleccionanioservicio_Jsonclick = "";
         cmbavSeleccionmesservicio_Jsonclick = "";
         edtavBusquedacomplejoid_Jsonclick = "";
         cmbavConsultaestatus_Jsonclick = "";
         subGrdconsulta_Allowcollapsing = 0;
         // The evidence column starts with an empty link and link target. Any link it shows has to
         // be assigned later when rows are loaded.
         edtavEvidencia_Linktarget = "";
         edtavEvidencia_Link = "";
         edtavCambiarestatus_Enabled = 1;
         edtavComplejodescripcion_Enabled = 1;
         edtavEncuestaestado_Enabled = 1;
         subGrdconsulta_Width = 100;
         edtavEvidencia_Visible = -1;
         edtavCambiarestatus_Visible = -1;
         // The consultation grid and the catalogue grid share class "GrdV4", width 100 and
         // back-colour style 3. The catalogue grid is also marked not sortable.
         subGrdconsulta_Class = "GrdV4";
         subGrdconsulta_Backcolorstyle = 3;
         subGrdcatalogo_Allowcollapsing = 0;
         edtavFinalizadadatetime_Enabled = 1;
         edtavGrdencuestainicio_Enabled = 1;
         edtavGrdencuestaadmproveedor_Enabled = 1;
         edtavFormulariodescripcion_Enabled = 1;
         edtavGrdformularioid_Enabled = 1;
         edtavGrdcatencuestaadmid_Enabled = 1;
         edtavGrdmesservicio_Enabled = 1;
         edtavGrdanioservicio_Enabled = 1;
         subGrdcatalogo_Width = 100;
         subGrdcatalogo_Sortable = 0;
         subGrdcatalogo_Class = "GrdV4";
         subGrdcatalogo_Backcolorstyle = 3;
         cmbavAnioservicio_Jsonclick = "";
         cmbavMesservicio_Jsonclick = "";
         lblTxtproveedor_Visible = 1;
         cmbavProveedorid_Jsonclick = "";
         edtavEncuestadate_Jsonclick = "";
         radavEncuestapresento_Jsonclick = "";
         cmbavEncuestaretardos_Jsonclick = "";
         cmbavEncuestafaltas_Jsonclick = "";
         subGrdencuesta_Allowcollapsing = 0;
         subGrdencuesta_Width = 100;
         subGrdencuesta_Bordercolor = 16777215;
         subGrdencuesta_Borderwidth = 0;
         subGrdencuesta_Backcolorstyle = 0;
         // lblTxtabajo and lblTxtarriba both get Format 1, set apart from the other labels, none
         // of which get a Format value here.
         lblTxtabajo_Format = 1;
         subGrdencuestaprendas_Allowcollapsing = 0;
         edtavMarcaprendaid_Visible = 1;
         edtavMarcaprendaid_Enabled = 1;
         lblTextblock18_Caption = context.GetMessage( "Cantidad", "");
         lblTextblock22_Caption = context.GetMessage( "Necesidad", "");
         lblTxtinventario_Caption = context.GetMessage( "Inventario", "");
         lblTextblock17_Caption = context.GetMessage( "Descripción", "");
         lblTextblock16_Caption = context.GetMessage( "ID Artículo", "");
         edtavMarcaprendadescripcion_Enabled = 1;
         subGrdencuestaprendas_Borderwidth = 0;
         subGrdencuestaprendas_Backcolorstyle = 0;
         lblTxtarriba_Format = 1;
         edtavMarcaid_Jsonclick = "";
         edtavMarcaid_Enabled = 1;
         edtavAnioservicioseleccion_Jsonclick = "";
         edtavAnioservicioseleccion_Enabled = 1;
         edtavMesservicioseleccion_Jsonclick = "";
         edtavMesservicioseleccion_Enabled = 1;
         edtavActualizaciondate_Jsonclick = "";
         edtavActualizaciondate_Enabled = 1;
         edtavComplejoid_Jsonclick = "";
         edtavComplejoid_Enabled = 1;
         edtavEncuestafin_Jsonclick = "";
         edtavEncuestafin_Enabled = 1;
         edtavEncuestaadmid_Jsonclick = "";
         edtavEncuestaadmid_Enabled = 1;
         edtavEncuestaid_Jsonclick = "";
         edtavEncuestaid_Enabled = 1;
         edtavEncuestaadmproveedor_Jsonclick = "";
         edtavEncuestaadmproveedor_Enabled = 1;
         edtavFormularioid_Jsonclick = "";
         edtavFormularioid_Enabled = 1;
         edtavUsuarioalias_Jsonclick = "";
         edtavUsuarioalias_Enabled = 1;
         dynavUsuarioidioma_Jsonclick = "";
         dynavUsuarioidioma.Enabled = 1;
         edtavRolid_Jsonclick = "";
         edtavRolid_Enabled = 1;
         edtavUsuario_Jsonclick = "";
         // vUSUARIO and vLLAVE are the only hidden-variable edits created disabled. The other
         // variables in TBL_VARIABLES start enabled.
         edtavUsuario_Enabled = 0;
         edtavLlave_Jsonclick = "";
         edtavLlave_Enabled = 0;
         // Every table, including TBL_VARIABLES, starts visible, so any hiding of sections has to
         // happen in later event code.
         tblTblcantidad2_Visible = 1;
         tblTblcantidad_Visible = 1;
         tblTblnecesidad2_Visible = 1;
         tblTblnecesidad_Visible = 1;
         tblTblotro_Visible = 1;
         // This caption includes a <BR> tag to split the instruction onto two lines, and it is
         // looked up through GetMessage with the full sentence as the key.
         lblTxtdetalle_Caption = context.GetMessage( "Se muestran los datos de la ultima encuesta registrada <BR> Selecciona el mes de servicio y presiona NUEVA ENCUESTA para registra una nueva", "");
         lblTxttituloprenda_Caption = context.GetMessage( "Titulo", "");
         lblTxttituloencuesta_Caption = context.GetMessage( "TxtTituloEncuesta", "");
         tblTblpago_Visible = 1;
         tblTblnuevaencuesta_Visible = 1;
         cmbavProveedorid.Enabled = 1;
         tblTblvigilancia_Visible = 1;
         tblTblacciones2_Visible = 1;
         tblTblacciones_Visible = 1;
         tblTbltitulo_Visible = 1;
         tblTblencuesta_Visible = 1;
         tblTblcatalogo_Visible = 1;
         tblTblprendas_Visible = 1;
         tblTblfiltros_Visible = 1;
         tblTbl_variables_Visible = 1;
         lblTxtproveedor_Caption = context.GetMessage( "Proveedor", "");
         lblTxtabajo_Caption = context.GetMessage( "Abajo", "");
         lblTxtarriba_Caption = context.GetMessage( "Arriba", "");
         tblTbldatosusuarios_Visible = 1;
         lblTxttitulo_Caption = context.GetMessage( "Titulo", "");
         lblMensaje_Caption = context.GetMessage( "Mensaje", "");
         // The report-detail checkbox is given an empty caption. Its text comes from the TEXTBLOCK
         // labels placed next to it instead.
         chkavDetallereporte.Caption = "";
         // The notes text area is 3 rows by 137 columns at font size 14, and accepts up to 500
         // characters. The placeholder is a literal string, as with the free-text answer box.
         Ctrl_var_encuestanotas_Fontsize = 14;
         Ctrl_var_encuestanotas_Innertext = "Agrega aqui algunas observaciones adicionales si lo consideras...";
         Ctrl_var_encuestanotas_Maxlength = 500;
         Ctrl_var_encuestanotas_Rows = 3;
         Ctrl_var_encuestanotas_Size = 137;
         Form.Headerrawhtml = "";
         // The last step sets how the message list is displayed. It runs after all control
         // defaults are in place.
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Handles a change of country. Parameters arrive in the order user id, country, zone,
      /// region, complex, and each combo replaces the handler's field before its CurrentValue is
      /// read. All three downstream combos are rebuilt. Zone is rebuilt from the country, region
      /// from country and zone, and complex from country, region and zone.
      /// </summary>
      public void Validv_Tcpaisid( long GX_Parm1 ,
                                  GXCombobox dynGX_Parm2 ,
                                  GXCombobox dynGX_Parm3 ,
                                  GXCombobox dynGX_Parm4 ,
                                  GXCombobox dynGX_Parm5 )
      {
         AV28UsuarioId = GX_Parm1;
         dynavTcpaisid = dynGX_Parm2;
         AV32TcPaisId = dynavTcpaisid.CurrentValue;
         dynavTcpaiszonaid = dynGX_Parm3;
         AV33TcPaisZonaId = dynavTcpaiszonaid.CurrentValue;
         dynavTcregionid = dynGX_Parm4;
         // Region is the only level converted to a number. NumberUtil.Val parses the text with "."
         // as the decimal separator, and the result is cast to short, so a posted value of "7"
         // becomes 7.
         AV34TcRegionId = (short)(NumberUtil.Val( dynavTcregionid.CurrentValue, "."));
         dynavTccomplejoid = dynGX_Parm5;
         AV35TcComplejoId = dynavTccomplejoid.CurrentValue;
         // The rebuild calls run top-down so each level is produced after the levels it is
         // filtered by. Complex receives the region and the zone in that argument order.
         GXVvTCPAISZONAID_htmlCM2( AV28UsuarioId, AV32TcPaisId) ;
         GXVvTCREGIONID_htmlCM2( AV28UsuarioId, AV32TcPaisId, AV33TcPaisZonaId) ;
         GXVvTCCOMPLEJOID_htmlCM2( AV28UsuarioId, AV32TcPaisId, AV34TcRegionId, AV33TcPaisZonaId) ;
         // dynload_actions runs after the combo lists are rebuilt and before the response is
         // assembled.
         dynload_actions( ) ;
         // The JSON array carries the rebuilt combos in zone, region, complex order. It then
         // carries the message list converted to JavaScript source, so any messages raised while
         // rebuilding reach the client too.
         isValidOutput.Add(dynavTcpaiszonaid);
         isValidOutput.Add(dynavTcregionid);
         isValidOutput.Add(dynavTccomplejoid);
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         // The array is serialized into the response body, and the content type is then set to
         // application/json.
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
         wbTemp = context.ResponseContentType("application/json");
      }

      /// <summary>
      /// Handles a change of zone with the same parameter order as the country handler. Only region
      /// and complex are rebuilt, because the country list does not depend on the zone.
      /// </summary>
      public void Validv_Tcpaiszonaid( long GX_Parm1 ,
                                       GXCombobox dynGX_Parm2 ,
                                       GXCombobox dynGX_Parm3 ,
                                       GXCombobox dynGX_Parm4 ,
                                       GXCombobox dynGX_Parm5 )
      {
         AV28UsuarioId = GX_Parm1;
         dynavTcpaisid = dynGX_Parm2;
         AV32TcPaisId = dynavTcpaisid.CurrentValue;
         dynavTcpaiszonaid = dynGX_Parm3;
         AV33TcPaisZonaId = dynavTcpaiszonaid.CurrentValue;
         dynavTcregionid = dynGX_Parm4;
         AV34TcRegionId = (short)(NumberUtil.Val( dynavTcregionid.CurrentValue, "."));
         dynavTccomplejoid = dynGX_Parm5;
         AV35TcComplejoId = dynavTccomplejoid.CurrentValue;
         // Region is rebuilt from user, country and zone. Complex is then rebuilt using the region
         // value parsed from the posted combo above.
         GXVvTCREGIONID_htmlCM2( AV28UsuarioId, AV32TcPaisId, AV33TcPaisZonaId) ;
         GXVvTCCOMPLEJOID_htmlCM2( AV28UsuarioId, AV32TcPaisId, AV34TcRegionId, AV33TcPaisZonaId) ;
         dynload_actions( ) ;
         // Only the two rebuilt combos are returned, ahead of the message list, so the country and
         // zone combos on the client are left as they are.
         isValidOutput.Add(dynavTcregionid);
         isValidOutput.Add(dynavTccomplejoid);
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
         wbTemp = context.ResponseContentType("application/json");
      }

      /// <summary>
      /// Handles a change of region. The parameter order differs from the other two handlers: the
      /// third argument is the region combo and the fourth is the zone combo, so callers must pass
      /// them in that order. Only the complex list depends on the region, so it is the only one
      /// rebuilt.
      /// </summary>
      public void Validv_Tcregionid( long GX_Parm1 ,
                                     GXCombobox dynGX_Parm2 ,
                                     GXCombobox dynGX_Parm3 ,
                                     GXCombobox dynGX_Parm4 ,
                                     GXCombobox dynGX_Parm5 )
      {
         AV28UsuarioId = GX_Parm1;
         dynavTcpaisid = dynGX_Parm2;
         AV32TcPaisId = dynavTcpaisid.CurrentValue;
         dynavTcregionid = dynGX_Parm3;
         // Same text-to-short conversion as in the other handlers. For example, a posted "12"
         // becomes 12 before it filters the complex list.
         AV34TcRegionId = (short)(NumberUtil.Val( dynavTcregionid.CurrentValue, "."));
         dynavTcpaiszonaid = dynGX_Parm4;
         AV33TcPaisZonaId = dynavTcpaiszonaid.CurrentValue;
         dynavTccomplejoid = dynGX_Parm5;
         AV35TcComplejoId = dynavTccomplejoid.CurrentValue;
         GXVvTCCOMPLEJOID_htmlCM2( AV28UsuarioId, AV32TcPaisId, AV34TcRegionId, AV33TcPaisZonaId) ;
         dynload_actions( ) ;
         // The response array holds just the complex combo followed by the message list.
         isValidOutput.Add(dynavTccomplejoid);
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
         wbTemp = context.ResponseContentType("application/json");
      }

      /// <summary>
      /// Flushes buffered output before anything is closed, so pending response content is written
      /// first.
      /// </summary>
      protected void cleanup( )
      {
         flushBuffer( ) ;
         CloseOpenCursors( ) ;
         // Database connections are closed only when this handler is the main one, so a handler
         // that is not main leaves them open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// The body has no statements, so the call from cleanup performs no work here.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

   }

}
