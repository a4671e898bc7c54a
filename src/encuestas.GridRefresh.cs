/*
 * Refreshes the page's grids. Each RF method sets its grid's PageSize, resets that grid's row
 * index to 1 and names the row controls. Then, only if context.wjLoc is blank and nUserReturn is
 * not 1, it fills rows either by walking a pr_default cursor and running a per-row event for each
 * record, or by making one event call, and it finishes by calling WBCM0 after setting wbEnd.
 * Nested grids build their row suffix from their own index plus the parent grid's current suffix.
 * Every grid shares wbStart, wbEnd and the pr_default cursor slots.
 */
using GeneXus.Http;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
   public partial class encuestas : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Loads Grdconsulta (id 109). It runs E11CM2 before any guard, then starts the header and
      /// footer web components, then streams cursor 5 and calls E21CM2 only for records whose
      /// ComplejoId matches the search text.
      /// </summary>
      protected void RFCM2( )
      {
         /* Grid Control  */
         GrdconsultaContainer.PageSize = subGrdconsulta_Recordsperpage( );
         // wbStart and wbEnd are shared by every grid in this class, so each refresh sets both to
         // its own grid id around the WBCM0 call.
         wbStart = 109;
         nGXsfl_109_idx = 1;
         // Turns the numeric row index into a four-digit zero-padded suffix. For example, 1
         // becomes "   1" through Str, then "1" through LTrim, then "0001" through PadL, which
         // gives row control names such as "ENCUESTAID_0001".
         sGXsfl_109_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( nGXsfl_109_idx, 4, 0)), 4, "0");
         SetGrdconsultaRowNames( ) ;
         // E11CM2 runs even when the guard below would stop row loading.
         E11CM2 ();
         // Each of the three blocks below tests the same condition again, so if a preceding call
         // sets wjLoc or nUserReturn, the remaining steps are skipped.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
         {
            // The component is started only when its name string is non-empty.
            if ( StringUtil.Len( WebComp_Wcencabezado_Component) != 0 )
            {
               WebComp_Wcencabezado.componentstart();
            }
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
         {
            if ( StringUtil.Len( WebComp_Wcpie_Component) != 0 )
            {
               WebComp_Wcpie.componentstart();
            }
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
         {
            // Row names are rebuilt here because sGXsfl_109_idx may have changed since they were
            // first set.
            SetGrdconsultaRowNames( ) ;
            /* Using cursor H00CM7 */
            pr_default.execute(5, new Object[] {AV82SeleccionFormularioId, AV76SeleccionMesServicio, AV77SeleccionAnioServicio});
            // Cursor 5 is filtered by the selected form, service month and service year. Each pass
            // reads the current record from the H00CM7 result arrays at index 0, and the loop ends
            // once getStatus reports 101.
            while ( (pr_default.getStatus(5) != 101) )
            {
               // Each n-prefixed field is copied from its matching H00CM7_n array in step with its
               // value, so the two always describe the same record.
               A1921EncuestaId = H00CM7_A1921EncuestaId[0];
               A1944EncuestaAdmId = H00CM7_A1944EncuestaAdmId[0];
               // Numeric values are sent to the AJAX response as trimmed text. A width of 4 means
               // that, for example, 12 goes out as "12".
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1944EncuestaAdmId", StringUtil.LTrim( StringUtil.Str( A1944EncuestaAdmId, 4, 0)));
               A279ComplejoDescripcion = H00CM7_A279ComplejoDescripcion[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A279ComplejoDescripcion", A279ComplejoDescripcion);
               n279ComplejoDescripcion = H00CM7_n279ComplejoDescripcion[0];
               A1982EncuestaAnio = H00CM7_A1982EncuestaAnio[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1982EncuestaAnio", StringUtil.LTrim( StringUtil.Str( A1982EncuestaAnio, 4, 0)));
               n1982EncuestaAnio = H00CM7_n1982EncuestaAnio[0];
               A1954EncuestaFin = H00CM7_A1954EncuestaFin[0];
               n1954EncuestaFin = H00CM7_n1954EncuestaFin[0];
               A1953EncuestaInicio = H00CM7_A1953EncuestaInicio[0];
               n1953EncuestaInicio = H00CM7_n1953EncuestaInicio[0];
               A1959EncuestaObtenido = H00CM7_A1959EncuestaObtenido[0];
               n1959EncuestaObtenido = H00CM7_n1959EncuestaObtenido[0];
               A288ComplejoId = H00CM7_A288ComplejoId[0];
               A1922EncuestaMes = H00CM7_A1922EncuestaMes[0];
               n1922EncuestaMes = H00CM7_n1922EncuestaMes[0];
               A1955EncuestaFormularioId = H00CM7_A1955EncuestaFormularioId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1955EncuestaFormularioId", A1955EncuestaFormularioId);
               n1955EncuestaFormularioId = H00CM7_n1955EncuestaFormularioId[0];
               A279ComplejoDescripcion = H00CM7_A279ComplejoDescripcion[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A279ComplejoDescripcion", A279ComplejoDescripcion);
               n279ComplejoDescripcion = H00CM7_n279ComplejoDescripcion[0];
               // The pattern is the trimmed search text wrapped in the GetMessage lookups for "%",
               // then right-padded with '%' to 762 characters. When the lookup returns "%" and the
               // search is "AB", the pattern starts "%AB%", so any ComplejoId containing "AB"
               // matches. With an empty search, the pattern holds only wildcards and every record
               // passes.
               if ( StringUtil.Like( StringUtil.Trim( A288ComplejoId), StringUtil.PadR( context.GetMessage( "%", "")+StringUtil.Trim( AV102BusquedaComplejoId)+context.GetMessage( "%", ""), 762, "%")) )
               {
                  // Only matching records reach E21CM2. Non-matching records are read and skipped,
                  // but their fields still overwrite the A-prefixed members above.
                  E21CM2 ();
               }
               pr_default.readNext(5);
            }
            // The cursor is closed once the loop exits, including when it returned no records.
            pr_default.close(5);
            wbEnd = 109;
            WBCM0( ) ;
         }
      }

      /// <summary>
      /// Gives each row control of Grdconsulta the name prefix plus the current sGXsfl_109_idx. It
      /// must be called again whenever that index changes, or later code would address the previous
      /// row's controls.
      /// </summary>
      private void SetGrdconsultaRowNames( )
      {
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

      /// <summary>
      /// This helper and the three below it return -1 for Grdconsulta's page count, record count,
      /// page size and current page. Every other grid in this class has an identical set.
      /// </summary>
      protected int subGrdconsulta_Pagecount( )
      {
         return -1 ;
      }

      protected int subGrdconsulta_Recordcount( )
      {
         return -1 ;
      }

      protected int subGrdconsulta_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrdconsulta_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Loads Grdcatalogo (id 130). No cursor is opened here; all row population is left to the
      /// single E27CM4 call.
      /// </summary>
      protected void RFCM4( )
      {
         /* Grid Control  */
         GrdcatalogoContainer.PageSize = subGrdcatalogo_Recordsperpage( );
         wbStart = 130;
         nGXsfl_130_idx = 1;
         sGXsfl_130_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( nGXsfl_130_idx, 4, 0)), 4, "0");
         SetGrdcatalogoRowNames( ) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
         {
            SetGrdcatalogoRowNames( ) ;
            E27CM4 ();
            wbEnd = 130;
            WBCM0( ) ;
         }
      }

      /// <summary>
      /// Row names for Grdcatalogo use sGXsfl_130_idx alone, so this grid has no parent grid
      /// suffix.
      /// </summary>
      private void SetGrdcatalogoRowNames( )
      {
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

      protected int subGrdcatalogo_Pagecount( )
      {
         return -1 ;
      }

      protected int subGrdcatalogo_Recordcount( )
      {
         return -1 ;
      }

      protected int subGrdcatalogo_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrdcatalogo_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Loads Grdpreguntas (id 250), one row per record of cursor 6, calling E19CM7 for each. The
      /// cursor is filtered by A611FormularioId and A574FormularioArea, which RFCM8 sets from each
      /// Grdencuesta record, so the questions shown are those of whichever form area those fields
      /// hold when this runs.
      /// </summary>
      protected void RFCM7( )
      {
         /* Grid Control  */
         GrdpreguntasContainer.PageSize = subGrdpreguntas_Recordsperpage( );
         wbStart = 250;
         nGXsfl_250_idx = 1;
         // The suffix is this grid's four-digit index followed by the parent Grdencuesta suffix.
         // For example, row 1 under outer row 3 gives "0001" plus "0003", which is "00010003",
         // keeping control names unique across nested rows.
         sGXsfl_250_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( nGXsfl_250_idx, 4, 0)), 4, "0")+sGXsfl_240_idx;
         SetGrdpreguntasRowNames( ) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
         {
            SetGrdpreguntasRowNames( ) ;
            /* Using cursor H00CM8 */
            pr_default.execute(6, new Object[] {A611FormularioId, A574FormularioArea});
            // Only the reactivo number and description are read per record. The number is sent to
            // the AJAX response before E19CM7 runs.
            while ( (pr_default.getStatus(6) != 101) )
            {
               A579FormularioAreaReactivo = H00CM8_A579FormularioAreaReactivo[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A579FormularioAreaReactivo", StringUtil.LTrim( StringUtil.Str( A579FormularioAreaReactivo, 4, 0)));
               A585FormularioAreaReactivoDescripcion = H00CM8_A585FormularioAreaReactivoDescripcion[0];
               n585FormularioAreaReactivoDescripcion = H00CM8_n585FormularioAreaReactivoDescripcion[0];
               /* Execute user event: Grdpreguntas.Load */
               E19CM7 ();
               pr_default.readNext(6);
            }
            pr_default.close(6);
            wbEnd = 250;
            WBCM0( ) ;
         }
      }

      /// <summary>
      /// Names follow the combined suffix sGXsfl_250_idx, so they are only correct after that
      /// suffix has been built from the current parent row.
      /// </summary>
      private void SetGrdpreguntasRowNames( )
      {
         edtFormularioAreaReactivoDescripcion_Internalname = "FORMULARIOAREAREACTIVODESCRIPCION_"+sGXsfl_250_idx;
         radavRespuestaid_Internalname = "vRESPUESTAID_"+sGXsfl_250_idx;
         Ctrl_var_otrovarchar_Internalname = "CTRL_VAR_OTROVARCHAR_"+sGXsfl_250_idx;
         edtavFormularioareareactivo_Internalname = "vFORMULARIOAREAREACTIVO_"+sGXsfl_250_idx;
         cmbavFormularioareareactivotipo_Internalname = "vFORMULARIOAREAREACTIVOTIPO_"+sGXsfl_250_idx;
         edtavFormularioarea_Internalname = "vFORMULARIOAREA_"+sGXsfl_250_idx;
      }

      protected int subGrdpreguntas_Pagecount( )
      {
         return -1 ;
      }

      protected int subGrdpreguntas_Recordcount( )
      {
         return -1 ;
      }

      protected int subGrdpreguntas_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrdpreguntas_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Loads Grdencuesta (id 240) from cursor 7, filtered by AV38FormularioId, and calls E17CM8
      /// for each form area record. This refresh sets the A611FormularioId and A574FormularioArea
      /// fields that the nested question and notes grids use as their cursor parameters.
      /// </summary>
      protected void RFCM8( )
      {
         /* Grid Control  */
         GrdencuestaContainer.PageSize = subGrdencuesta_Recordsperpage( );
         wbStart = 240;
         nGXsfl_240_idx = 1;
         sGXsfl_240_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( nGXsfl_240_idx, 4, 0)), 4, "0");
         SetGrdencuestaRowNames( ) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
         {
            SetGrdencuestaRowNames( ) ;
            /* Using cursor H00CM9 */
            pr_default.execute(7, new Object[] {AV38FormularioId});
            while ( (pr_default.getStatus(7) != 101) )
            {
               // These assignments overwrite shared A-prefixed members, so any code reading them
               // after the loop sees the last record read.
               A611FormularioId = H00CM9_A611FormularioId[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A611FormularioId", A611FormularioId);
               A574FormularioArea = H00CM9_A574FormularioArea[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A574FormularioArea", A574FormularioArea);
               A578FormularioAreaOrden = H00CM9_A578FormularioAreaOrden[0];
               // The area order is formatted with width 10 rather than the width 4 used elsewhere.
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A578FormularioAreaOrden", StringUtil.LTrim( StringUtil.Str( A578FormularioAreaOrden, 10, 0)));
               n578FormularioAreaOrden = H00CM9_n578FormularioAreaOrden[0];
               A575FormularioAreaDescripcion = H00CM9_A575FormularioAreaDescripcion[0];
               n575FormularioAreaDescripcion = H00CM9_n575FormularioAreaDescripcion[0];
               /* Execute user event: Grdencuesta.Load */
               E17CM8 ();
               pr_default.readNext(7);
            }
            pr_default.close(7);
            wbEnd = 240;
            WBCM0( ) ;
         }
      }

      /// <summary>
      /// Sets the names of the nested GRDNOTAS and GRDPREGUNTAS subgrids for the current outer row,
      /// using the same sGXsfl_240_idx that those grids append to their own suffixes.
      /// </summary>
      private void SetGrdencuestaRowNames( )
      {
         edtFormularioAreaDescripcion_Internalname = "FORMULARIOAREADESCRIPCION_"+sGXsfl_240_idx;
         subGrdnotas_Internalname = "GRDNOTAS_"+sGXsfl_240_idx;
         subGrdpreguntas_Internalname = "GRDPREGUNTAS_"+sGXsfl_240_idx;
      }

      protected int subGrdencuesta_Pagecount( )
      {
         return -1 ;
      }

      protected int subGrdencuesta_Recordcount( )
      {
         return -1 ;
      }

      protected int subGrdencuesta_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrdencuesta_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Loads Grdencuestaprendas (id 327) with a single E25CM12 call and no cursor. Its row suffix
      /// becomes the parent part of the nested Grdarticulos names.
      /// </summary>
      protected void RFCM12( )
      {
         /* Grid Control  */
         GrdencuestaprendasContainer.PageSize = subGrdencuestaprendas_Recordsperpage( );
         wbStart = 327;
         nGXsfl_327_idx = 1;
         sGXsfl_327_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( nGXsfl_327_idx, 4, 0)), 4, "0");
         SetGrdencuestaprendasRowNames( ) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
         {
            SetGrdencuestaprendasRowNames( ) ;
            /* Execute user event: Grdencuestaprendas.Load */
            E25CM12 ();
            wbEnd = 327;
            WBCM0( ) ;
         }
      }

      /// <summary>
      /// Includes the name of the nested GRDARTICULOS grid, tied to the current sGXsfl_327_idx.
      /// </summary>
      private void SetGrdencuestaprendasRowNames( )
      {
         edtavMarcaprendadescripcion_Internalname = "vMARCAPRENDADESCRIPCION_"+sGXsfl_327_idx;
         lblTextblock16_Internalname = "TEXTBLOCK16_"+sGXsfl_327_idx;
         lblTextblock17_Internalname = "TEXTBLOCK17_"+sGXsfl_327_idx;
         lblTxtinventario_Internalname = "TXTINVENTARIO_"+sGXsfl_327_idx;
         lblTextblock22_Internalname = "TEXTBLOCK22_"+sGXsfl_327_idx;
         lblTextblock18_Internalname = "TEXTBLOCK18_"+sGXsfl_327_idx;
         edtavMarcaprendaid_Internalname = "vMARCAPRENDAID_"+sGXsfl_327_idx;
         subGrdarticulos_Internalname = "GRDARTICULOS_"+sGXsfl_327_idx;
      }

      protected int subGrdencuestaprendas_Pagecount( )
      {
         return -1 ;
      }

      protected int subGrdencuestaprendas_Recordcount( )
      {
         return -1 ;
      }

      protected int subGrdencuestaprendas_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrdencuestaprendas_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Loads Grdarticulos (id 355) through E26CM14 alone. It depends on sGXsfl_327_idx holding
      /// the current Grdencuestaprendas row.
      /// </summary>
      protected void RFCM14( )
      {
         /* Grid Control  */
         GrdarticulosContainer.PageSize = subGrdarticulos_Recordsperpage( );
         wbStart = 355;
         nGXsfl_355_idx = 1;
         // The suffix is this grid's index followed by the Grdencuestaprendas suffix. For example,
         // with parent "0002" the first row becomes "00010002".
         sGXsfl_355_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( nGXsfl_355_idx, 4, 0)), 4, "0")+sGXsfl_327_idx;
         SetGrdarticulosRowNames( ) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
         {
            SetGrdarticulosRowNames( ) ;
            /* Execute user event: Grdarticulos.Load */
            E26CM14 ();
            wbEnd = 355;
            WBCM0( ) ;
         }
      }

      /// <summary>
      /// Seven row controls are renamed here, all built on the combined suffix sGXsfl_355_idx.
      /// </summary>
      private void SetGrdarticulosRowNames( )
      {
         edtavPrendaid_Internalname = "vPRENDAID_"+sGXsfl_355_idx;
         edtavMarcaprendatipoid_Internalname = "vMARCAPRENDATIPOID_"+sGXsfl_355_idx;
         edtavMarcaprendatipoclase_Internalname = "vMARCAPRENDATIPOCLASE_"+sGXsfl_355_idx;
         edtavMarcaprendatipodescripcion_Internalname = "vMARCAPRENDATIPODESCRIPCION_"+sGXsfl_355_idx;
         edtavCinepmodelototal_Internalname = "vCINEPMODELOTOTAL_"+sGXsfl_355_idx;
         edtavCinepmodelonecesidad_Internalname = "vCINEPMODELONECESIDAD_"+sGXsfl_355_idx;
         edtavCinepmodeloinventario_Internalname = "vCINEPMODELOINVENTARIO_"+sGXsfl_355_idx;
      }

      protected int subGrdarticulos_Pagecount( )
      {
         return -1 ;
      }

      protected int subGrdarticulos_Recordcount( )
      {
         return -1 ;
      }

      protected int subGrdarticulos_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrdarticulos_Currentpage( )
      {
         return -1 ;
      }

      /// <summary>
      /// Loads Grdnotas (id 271), nested in Grdencuesta, from cursor 8 with the same form and area
      /// parameters as Grdpreguntas, calling E18CM30 for each notes record.
      /// </summary>
      protected void RFCM30( )
      {
         /* Grid Control  */
         GrdnotasContainer.PageSize = subGrdnotas_Recordsperpage( );
         wbStart = 271;
         nGXsfl_271_idx = 1;
         // As with Grdpreguntas, the parent sGXsfl_240_idx is appended, so "0001" under outer row
         // "0003" becomes "00010003".
         sGXsfl_271_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( nGXsfl_271_idx, 4, 0)), 4, "0")+sGXsfl_240_idx;
         // This grid has a single row control, so its name is set inline rather than through a
         // naming helper.
         edtFormularioAreaNotas_Internalname = "FORMULARIOAREANOTAS_"+sGXsfl_271_idx;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.wjLoc)) && ( context.nUserReturn != 1 ) )
         {
            edtFormularioAreaNotas_Internalname = "FORMULARIOAREANOTAS_"+sGXsfl_271_idx;
            /* Using cursor H00CM10 */
            pr_default.execute(8, new Object[] {A611FormularioId, A574FormularioArea});
            while ( (pr_default.getStatus(8) != 101) )
            {
               // The notes value and its n-prefixed companion are copied together before E18CM30
               // runs.
               A1950FormularioAreaNotas = H00CM10_A1950FormularioAreaNotas[0];
               n1950FormularioAreaNotas = H00CM10_n1950FormularioAreaNotas[0];
               /* Execute user event: Grdnotas.Load */
               E18CM30 ();
               pr_default.readNext(8);
            }
            pr_default.close(8);
            wbEnd = 271;
            WBCM0( ) ;
         }
      }

      /// <summary>
      /// The paging helpers for Grdnotas return -1 in the same way as the other grids'.
      /// </summary>
      protected int subGrdnotas_Pagecount( )
      {
         return -1 ;
      }

      protected int subGrdnotas_Recordcount( )
      {
         return -1 ;
      }

      protected int subGrdnotas_Recordsperpage( )
      {
         return -1 ;
      }

      protected int subGrdnotas_Currentpage( )
      {
         return -1 ;
      }
   }
}
