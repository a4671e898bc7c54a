/*
 * Loads survey-page state for the current user. S112 reads the survey restart setting, picks a
 * complex whose brand link is one of four named brands and active, and fills the form combo. S135
 * runs S112, decides whether the selected survey category applies to that complex, and copies the
 * period values of its survey rows. S142 fills the provider combo and sets the chosen provider,
 * its label caption and the complex's active brand. AV43ComplejoId, set in S112 and only read by
 * S135 and S142, is the key they share. Each query runs a numbered pr_default cursor, reads until
 * status 101, then closes it.
 */
using System;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class encuestas : GeneXus.Http.GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Most values read here are also sent to the browser through ajax_rsp_assign_attri, so the
      /// client sees the same attribute values the server now holds.
      /// </summary>
      protected void S112( )
      {
         /* Using cursor H00CM13 */
         pr_default.execute(11);
         // Every row overwrites AV65ConfiguracionEncuestaReinicio, so when several rows come back
         // the last one read is the value kept; with no rows it keeps its earlier value.
         while ( (pr_default.getStatus(11) != 101) )
         {
            A1979ConfiguracionEncuestaReinicio = H00CM13_A1979ConfiguracionEncuestaReinicio[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1979ConfiguracionEncuestaReinicio", StringUtil.LTrim( StringUtil.Str( (decimal)(A1979ConfiguracionEncuestaReinicio), 4, 0)));
            n1979ConfiguracionEncuestaReinicio = H00CM13_n1979ConfiguracionEncuestaReinicio[0] ;
            AV65ConfiguracionEncuestaReinicio = A1979ConfiguracionEncuestaReinicio ;
            pr_default.readNext(11);
         }
         pr_default.close(11);
         // Today's date comes from the server clock through the DEFAULT data store, not from the
         // client.
         AV66FechaActualDate = DateTimeUtil.ServerDate( context, "DEFAULT");
         /* Using cursor H00CM14 */
         pr_default.execute(12, new Object[] {AV28UsuarioId});
         // Walks the complexes returned for AV28UsuarioId; for each one, cursor 13 is opened with
         // that complex id and fully closed before cursor 12 moves on.
         while ( (pr_default.getStatus(12) != 101) )
         {
            A288ComplejoId = H00CM14_A288ComplejoId[0] ;
            A43Administrador = H00CM14_A43Administrador[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A43Administrador", StringUtil.LTrim( StringUtil.Str( (decimal)(A43Administrador), 10, 0)));
            /* Using cursor H00CM15 */
            pr_default.execute(13, new Object[] {A288ComplejoId});
            while ( (pr_default.getStatus(13) != 101) )
            {
               A293ComplejoMarcaEstatus = H00CM15_A293ComplejoMarcaEstatus[0] ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A293ComplejoMarcaEstatus", A293ComplejoMarcaEstatus);
               n293ComplejoMarcaEstatus = H00CM15_n293ComplejoMarcaEstatus[0] ;
               A803MarcaId = H00CM15_A803MarcaId[0] ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A803MarcaId", A803MarcaId);
               // The trimmed brand id is compared with the message text of four fixed keys, so a
               // match depends on what GetMessage returns for the current language, not only on
               // the raw key.
               if ( ( StringUtil.StrCmp(StringUtil.Trim( A803MarcaId), context.GetMessage( "VALRONOR TRADICIONAL", "")) == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( A803MarcaId), context.GetMessage( "VALRONOR VIP", "")) == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( A803MarcaId), context.GetMessage( "MICINE", "")) == 0 ) || ( StringUtil.StrCmp(StringUtil.Trim( A803MarcaId), context.GetMessage( "XTREME", "")) == 0 ) )
               {
                  if ( StringUtil.StrCmp(StringUtil.Trim( A293ComplejoMarcaEstatus), context.GetMessage( "ACTIVO", "")) == 0 )
                  {
                     // The break below leaves only the inner brand loop, so the outer loop goes on
                     // and a later complex with a matching active brand overwrites AV43ComplejoId;
                     // the value kept is the last qualifying complex in cursor 12 order, and if
                     // none qualifies the field keeps its earlier value.
                     AV43ComplejoId = A288ComplejoId ;
                     context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV43ComplejoId", AV43ComplejoId);
                     /* Exit For each command. Update data (if necessary), close cursors & exit. */
                     if (true) break;
                  }
               }
               pr_default.readNext(13);
            }
            pr_default.close(13);
            pr_default.readNext(12);
         }
         pr_default.close(12);
         // The combo is emptied first so each run rebuilds the list instead of appending to items
         // from an earlier run.
         cmbavSeleccionformularioid.removeAllItems();
         // Evidence is hidden by default and shown only in the branch below.
         edtavEvidencia_Visible = 0;
         // For user id 361 the evidence field is shown and the change-status control hidden; in
         // the other branch edtavCambiarestatus_Visible is left as it was.
         if ( AV28UsuarioId == 361 )
         {
            edtavEvidencia_Visible = 1;
            edtavCambiarestatus_Visible = 0;
            /* Using cursor H00CM16 */
            pr_default.execute(14);
            while ( (pr_default.getStatus(14) != 101) )
            {
               A1944EncuestaAdmId = H00CM16_A1944EncuestaAdmId[0] ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1944EncuestaAdmId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1944EncuestaAdmId), 4, 0)));
               A603FormularioDescripcion = H00CM16_A603FormularioDescripcion[0] ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A603FormularioDescripcion", A603FormularioDescripcion);
               n603FormularioDescripcion = H00CM16_n603FormularioDescripcion[0] ;
               A611FormularioId = H00CM16_A611FormularioId[0] ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A611FormularioId", A611FormularioId);
               A603FormularioDescripcion = H00CM16_A603FormularioDescripcion[0] ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A603FormularioDescripcion", A603FormularioDescripcion);
               n603FormularioDescripcion = H00CM16_n603FormularioDescripcion[0] ;
               // The break right after adding means only the first row of cursor 14 reaches the
               // combo.
               cmbavSeleccionformularioid.addItem(StringUtil.Trim( A611FormularioId), StringUtil.Trim( A603FormularioDescripcion), 0);
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(14);
         }
         else
         {
            // Cursors 15 and 16 take their dynamic parameters from AV25RolId and
            // A1944EncuestaAdmId; both append to the same combo, so items from cursor 16 follow
            // those from cursor 15 and a form returned by both appears twice.
            pr_default.dynParam(15, new Object[]{ new Object[]{
                                                 AV25RolId ,
                                                 A1944EncuestaAdmId } ,
                                                 new int[]{
                                                 7, 2
                                                 }
            });
            /* Using cursor H00CM17 */
            pr_default.execute(15);
            while ( (pr_default.getStatus(15) != 101) )
            {
               A1944EncuestaAdmId = H00CM17_A1944EncuestaAdmId[0] ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1944EncuestaAdmId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1944EncuestaAdmId), 4, 0)));
               A603FormularioDescripcion = H00CM17_A603FormularioDescripcion[0] ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A603FormularioDescripcion", A603FormularioDescripcion);
               n603FormularioDescripcion = H00CM17_n603FormularioDescripcion[0] ;
               A611FormularioId = H00CM17_A611FormularioId[0] ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A611FormularioId", A611FormularioId);
               A603FormularioDescripcion = H00CM17_A603FormularioDescripcion[0] ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A603FormularioDescripcion", A603FormularioDescripcion);
               n603FormularioDescripcion = H00CM17_n603FormularioDescripcion[0] ;
               cmbavSeleccionformularioid.addItem(StringUtil.Trim( A611FormularioId), StringUtil.Trim( A603FormularioDescripcion), 0);
               pr_default.readNext(15);
            }
            pr_default.close(15);
            // A1944EncuestaAdmId passed here is the value last read by cursor 15, or its earlier
            // value when cursor 15 returned no rows.
            pr_default.dynParam(16, new Object[]{ new Object[]{
                                                 AV25RolId ,
                                                 A1944EncuestaAdmId } ,
                                                 new int[]{
                                                 7, 2
                                                 }
            });
            /* Using cursor H00CM18 */
            pr_default.execute(16);
            while ( (pr_default.getStatus(16) != 101) )
            {
               A1944EncuestaAdmId = H00CM18_A1944EncuestaAdmId[0] ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1944EncuestaAdmId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1944EncuestaAdmId), 4, 0)));
               A603FormularioDescripcion = H00CM18_A603FormularioDescripcion[0] ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A603FormularioDescripcion", A603FormularioDescripcion);
               n603FormularioDescripcion = H00CM18_n603FormularioDescripcion[0] ;
               A611FormularioId = H00CM18_A611FormularioId[0] ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A611FormularioId", A611FormularioId);
               A603FormularioDescripcion = H00CM18_A603FormularioDescripcion[0] ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A603FormularioDescripcion", A603FormularioDescripcion);
               n603FormularioDescripcion = H00CM18_n603FormularioDescripcion[0] ;
               cmbavSeleccionformularioid.addItem(StringUtil.Trim( A611FormularioId), StringUtil.Trim( A603FormularioDescripcion), 0);
               pr_default.readNext(16);
            }
            pr_default.close(16);
         }
      }

      /// <summary>
      /// Runs S112 first so AV43ComplejoId and the form combo are current, then decides
      /// AV70AplicaEncuesta and, when it is SI, loads the survey period.
      /// </summary>
      protected void S135( )
      {
         /* 'NUEVA ENCUESTA' Routine */
         S112 ();
         // Returns at once when returnInSub is set, skipping all work below.
         if (returnInSub) return;
         // AV172GXLvl903 records whether cursor 17 returned any row for the complex and category;
         // one row or more gives SI, none gives NO.
         AV172GXLvl903 = 0;
         /* Using cursor H00CM19 */
         pr_default.execute(17, new Object[] {AV43ComplejoId, AV72GrdCatEncuestaAdmId});
         while ( (pr_default.getStatus(17) != 101) )
         {
            A2789CineEncuestaEstatus = H00CM19_A2789CineEncuestaEstatus[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A2789CineEncuestaEstatus", StringUtil.BoolToStr( A2789CineEncuestaEstatus));
            n2789CineEncuestaEstatus = H00CM19_n2789CineEncuestaEstatus[0] ;
            A1981CineEncuestaId = H00CM19_A1981CineEncuestaId[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1981CineEncuestaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1981CineEncuestaId), 10, 0)));
            A288ComplejoId = H00CM19_A288ComplejoId[0] ;
            AV172GXLvl903 = 1;
            AV70AplicaEncuesta = context.GetMessage( "SI", "");
            pr_default.readNext(17);
         }
         pr_default.close(17);
         if ( AV172GXLvl903 == 0 )
         {
            AV70AplicaEncuesta = context.GetMessage( "NO", "");
         }
         // Override: for categories 12, 13, 14 or 16 with AV114EncuestaAdmEstatus true the answer
         // is SI even without a row; for example category 13 with status true and no row still
         // gives SI, while category 15 with no row stays NO.
         if ( ( ( AV72GrdCatEncuestaAdmId == 12 ) || ( AV72GrdCatEncuestaAdmId == 13 ) || ( AV72GrdCatEncuestaAdmId == 14 ) || ( AV72GrdCatEncuestaAdmId == 16 ) ) && AV114EncuestaAdmEstatus )
         {
            AV70AplicaEncuesta = context.GetMessage( "SI", "");
         }
         // The comparison uses the same GetMessage text assigned above, so it stays consistent in
         // any language.
         if ( StringUtil.StrCmp(AV70AplicaEncuesta, context.GetMessage( "SI", "")) == 0 )
         {
            // AV173GXLvl919 marks whether cursor 18 found a survey for this complex and category.
            AV173GXLvl919 = 0;
            /* Using cursor H00CM20 */
            pr_default.execute(18, new Object[] {AV43ComplejoId, AV72GrdCatEncuestaAdmId});
            while ( (pr_default.getStatus(18) != 101) )
            {
               A1944EncuestaAdmId = H00CM20_A1944EncuestaAdmId[0] ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1944EncuestaAdmId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1944EncuestaAdmId), 4, 0)));
               A288ComplejoId = H00CM20_A288ComplejoId[0] ;
               A1953EncuestaInicio = H00CM20_A1953EncuestaInicio[0] ;
               n1953EncuestaInicio = H00CM20_n1953EncuestaInicio[0] ;
               A1954EncuestaFin = H00CM20_A1954EncuestaFin[0] ;
               n1954EncuestaFin = H00CM20_n1954EncuestaFin[0] ;
               A1922EncuestaMes = H00CM20_A1922EncuestaMes[0] ;
               n1922EncuestaMes = H00CM20_n1922EncuestaMes[0] ;
               A1982EncuestaAnio = H00CM20_A1982EncuestaAnio[0] ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1982EncuestaAnio", StringUtil.LTrim( StringUtil.Str( (decimal)(A1982EncuestaAnio), 4, 0)));
               n1982EncuestaAnio = H00CM20_n1982EncuestaAnio[0] ;
               // Each row overwrites the start, finish, month and year values, so with several
               // rows the last one read wins.
               AV173GXLvl919 = 1;
               AV91EncuestaAnteriorRealizada = context.GetMessage( "SI", "");
               AV139GrdEncuestaInicio = A1953EncuestaInicio;
               AV69FinalizadaDateTime = A1954EncuestaFin;
               AV140GrdMesServicio = A1922EncuestaMes;
               AV141GrdAnioServicio = A1982EncuestaAnio;
               pr_default.readNext(18);
            }
            pr_default.close(18);
            // With no rows, start and finish are reset to DateTime.MinValue, while month, year and
            // AV91EncuestaAnteriorRealizada keep whatever they held before.
            if ( AV173GXLvl919 == 0 )
            {
               AV139GrdEncuestaInicio = DateTime.MinValue;
               AV69FinalizadaDateTime = DateTime.MinValue;
            }
         }
      }

      /// <summary>
      /// Reads AV43ComplejoId without setting it, so the complex chosen by an earlier S112 run
      /// decides the provider and brand found here.
      /// </summary>
      protected void S142( )
      {
         /* 'PROVEEDORID' Routine */
         /* Using cursor H00CM21 */
         pr_default.execute(19, new Object[] {AV44EncuestaAdmProveedor});
         while ( (pr_default.getStatus(19) != 101) )
         {
            A1951ProveedorTipo = H00CM21_A1951ProveedorTipo[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1951ProveedorTipo", A1951ProveedorTipo);
            n1951ProveedorTipo = H00CM21_n1951ProveedorTipo[0] ;
            A1941ProveedorDescripcion = H00CM21_A1941ProveedorDescripcion[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1941ProveedorDescripcion", A1941ProveedorDescripcion);
            n1941ProveedorDescripcion = H00CM21_n1941ProveedorDescripcion[0] ;
            A1920ProveedorId = H00CM21_A1920ProveedorId[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1920ProveedorId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1920ProveedorId), 4, 0)));
            // Item values are formatted with Str at width 4, so id 7 becomes "   7"; the
            // placeholder below uses the same padded form "   0" so that a provider id of 0
            // matches it.
            cmbavProveedorid.addItem(StringUtil.Str( (decimal)(A1920ProveedorId), 4, 0), StringUtil.Trim( A1941ProveedorDescripcion), 0);
            pr_default.readNext(19);
         }
         pr_default.close(19);
         // The placeholder is added after the provider rows, so it ends up last in the list.
         cmbavProveedorid.addItem("   0", context.GetMessage( "Elige un proveedor", ""), 0);
         // AV175GXLvl977 tracks whether cursor 20 found a provider assignment for the complex and
         // category.
         AV175GXLvl977 = 0;
         /* Using cursor H00CM22 */
         pr_default.execute(20, new Object[] {AV43ComplejoId, AV72GrdCatEncuestaAdmId});
         while ( (pr_default.getStatus(20) != 101) )
         {
            A1981CineEncuestaId = H00CM22_A1981CineEncuestaId[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1981CineEncuestaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1981CineEncuestaId), 10, 0)));
            A288ComplejoId = H00CM22_A288ComplejoId[0] ;
            A2672CineEncProvId = H00CM22_A2672CineEncProvId[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A2672CineEncProvId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2672CineEncProvId), 10, 0)));
            AV175GXLvl977 = 1;
            // The id is narrowed to short; with several rows the last one read is kept.
            AV42ProveedorId = (short)(A2672CineEncProvId);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42ProveedorId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42ProveedorId), 4, 0)));
            pr_default.readNext(20);
         }
         pr_default.close(20);
         // With no assignment the provider id is 0, which selects the placeholder item.
         if ( AV175GXLvl977 == 0 )
         {
            AV42ProveedorId = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV42ProveedorId", StringUtil.LTrim( StringUtil.Str( (decimal)(AV42ProveedorId), 4, 0)));
         }
         // AV86ExisteProveedor starts as NO and becomes SI only when cursor 21 finds the provider
         // row below.
         AV86ExisteProveedor = context.GetMessage( "NO", "");
         // A provider id of 0 skips the lookup, so the label caption keeps its earlier text.
         if ( AV42ProveedorId != 0 )
         {
            /* Using cursor H00CM23 */
            pr_default.execute(21, new Object[] {AV42ProveedorId});
            while ( (pr_default.getStatus(21) != 101) )
            {
               A1920ProveedorId = H00CM23_A1920ProveedorId[0] ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1920ProveedorId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1920ProveedorId), 4, 0)));
               A1941ProveedorDescripcion = H00CM23_A1941ProveedorDescripcion[0] ;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1941ProveedorDescripcion", A1941ProveedorDescripcion);
               n1941ProveedorDescripcion = H00CM23_n1941ProveedorDescripcion[0] ;
               AV86ExisteProveedor = context.GetMessage( "SI", "");
               // Only the first matching row is used because of the break below; its trimmed
               // description becomes the provider label caption.
               lblTxtproveedor_Caption = StringUtil.Trim( A1941ProveedorDescripcion);
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtproveedor_Internalname, "Caption", lblTxtproveedor_Caption);
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(21);
         }
         /* Using cursor H00CM24 */
         pr_default.execute(22, new Object[] {AV43ComplejoId});
         while ( (pr_default.getStatus(22) != 101) )
         {
            A293ComplejoMarcaEstatus = H00CM24_A293ComplejoMarcaEstatus[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A293ComplejoMarcaEstatus", A293ComplejoMarcaEstatus);
            n293ComplejoMarcaEstatus = H00CM24_n293ComplejoMarcaEstatus[0] ;
            A803MarcaId = H00CM24_A803MarcaId[0] ;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A803MarcaId", A803MarcaId);
            A288ComplejoId = H00CM24_A288ComplejoId[0] ;
            if ( StringUtil.StrCmp(StringUtil.Trim( A293ComplejoMarcaEstatus), context.GetMessage( "ACTIVO", "")) == 0 )
            {
               AV111MarcaId = StringUtil.Trim( A803MarcaId);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV111MarcaId", AV111MarcaId);
            }
            pr_default.readNext(22);
         }
         pr_default.close(22);
      }

   }
}
