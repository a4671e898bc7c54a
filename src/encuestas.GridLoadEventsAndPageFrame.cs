/*
 * Handles grid-load events for the encuestas page and writes the outer HTML frame around its
 * content. Each event routine runs a pr_default cursor, reads rows with readNext until the cursor
 * status is 101, and closes it. For each row it copies the record into A-prefixed fields, reports
 * them with AssignAttri, derives AV working values, and may emit a grid row through a sendrow
 * method. The routines share class fields: AV105MarcaPrendaId set in E25CM12 feeds E26CM14, and
 * AV112ColorBoolean carries the row striping from one row to the next. The frame writers come in
 * opening/closing pairs, and each pair passes control on to the next nesting level.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http;

namespace GeneXus.Programs {
   public partial class encuestas : GXHttpHandler, System.Web.SessionState.IRequiresSessionState {
      /// <summary>
      /// Walks cursor 24 and turns each record into at most one grid row. It copies the record into
      /// fields, builds the display values in the AV grid fields, runs S135, and sends the row only
      /// when AV70AplicaEncuesta ends up equal to the localized "SI". The cursor is closed on both
      /// the normal exit and the early exit.
      /// </summary>
      private void E27CM4( )
      {
         /* Load Routine */
         pr_default.execute(24);
         while ( (pr_default.getStatus(24) != 101) )
         {
            A3231EncuestaAdmEstatus = H00CM26_A3231EncuestaAdmEstatus[0];
            AssignAttri("", false, "A3231EncuestaAdmEstatus", StringUtil.BoolToStr( A3231EncuestaAdmEstatus));
            n3231EncuestaAdmEstatus = H00CM26_n3231EncuestaAdmEstatus[0];
            A1944EncuestaAdmId = H00CM26_A1944EncuestaAdmId[0];
            AssignAttri("", false, "A1944EncuestaAdmId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1944EncuestaAdmId), 4, 0)));
            A603FormularioDescripcion = H00CM26_A603FormularioDescripcion[0];
            AssignAttri("", false, "A603FormularioDescripcion", A603FormularioDescripcion);
            n603FormularioDescripcion = H00CM26_n603FormularioDescripcion[0];
            A1952EncuestaAdmProveedor = H00CM26_A1952EncuestaAdmProveedor[0];
            AssignAttri("", false, "A1952EncuestaAdmProveedor", A1952EncuestaAdmProveedor);
            n1952EncuestaAdmProveedor = H00CM26_n1952EncuestaAdmProveedor[0];
            A611FormularioId = H00CM26_A611FormularioId[0];
            AssignAttri("", false, "A611FormularioId", A611FormularioId);
            A1946EncuestaAdmAl = H00CM26_A1946EncuestaAdmAl[0];
            AssignAttri("", false, "A1946EncuestaAdmAl", context.localUtil.Format(A1946EncuestaAdmAl, "99/99/99"));
            n1946EncuestaAdmAl = H00CM26_n1946EncuestaAdmAl[0];
            A1945EncuestaAdmDel = H00CM26_A1945EncuestaAdmDel[0];
            AssignAttri("", false, "A1945EncuestaAdmDel", context.localUtil.Format(A1945EncuestaAdmDel, "99/99/99"));
            n1945EncuestaAdmDel = H00CM26_n1945EncuestaAdmDel[0];
            A603FormularioDescripcion = H00CM26_A603FormularioDescripcion[0];
            AssignAttri("", false, "A603FormularioDescripcion", A603FormularioDescripcion);
            n603FormularioDescripcion = H00CM26_n603FormularioDescripcion[0];
            // The description and form id are trimmed as they are copied, so database padding
            // never reaches the row.
            AV72GrdCatEncuestaAdmId = A1944EncuestaAdmId;
            AV39FormularioDescripcion = StringUtil.Trim( A603FormularioDescripcion);
            AV74GrdEncuestaAdmProveedor = A1952EncuestaAdmProveedor;
            AV75GrdFormularioId = StringUtil.Trim( A611FormularioId);
            // Every record starts as not applicable. Between here and the check below, only the
            // S135 call can change this value, so S135 alone decides whether the record is shown.
            AV70AplicaEncuesta = context.GetMessage( "NO", "");
            AV114EncuestaAdmEstatus = A3231EncuestaAdmEstatus;
            /* Execute user subroutine: 'ESTATUS' */
            S135 ();
            // If S135 asks to leave, cursor 24 is closed before returning, so the early exit does
            // not leave it open. The remaining records are not processed.
            if ( returnInSub )
            {
               pr_default.close(24);
               returnInSub = true;
               if (true) return;
            }
            // For ids 12 through 16, the date range is appended in the language's date_fmt. A
            // description "X" becomes "X (del - al) " with both dates formatted. The trailing
            // space is trimmed only if the row is sent.
            if ( ( AV72GrdCatEncuestaAdmId == 12 ) || ( AV72GrdCatEncuestaAdmId == 13 ) || ( AV72GrdCatEncuestaAdmId == 14 ) || ( AV72GrdCatEncuestaAdmId == 15 ) || ( AV72GrdCatEncuestaAdmId == 16 ) )
            {
               AV39FormularioDescripcion = AV39FormularioDescripcion+context.GetMessage( " (", "")+context.localUtil.DToC( A1945EncuestaAdmDel, (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))), "/")+context.GetMessage( " - ", "")+context.localUtil.DToC( A1946EncuestaAdmAl, (short)(DateTimeUtil.MapDateFormat( context.GetLanguageProperty( "date_fmt"))), "/")+context.GetMessage( ") ", "")+"";
               // The service year comes from the server date, not from the record. For ids outside
               // 12–16 and 20, AV141GrdAnioServicio keeps whatever an earlier row or call left in
               // it.
               AV141GrdAnioServicio = (short)(DateTimeUtil.Year( DateTimeUtil.ServerDate( context, "DEFAULT")));
            }
            // For id 20, the quarter is chosen from AV45MesServicio, a field this loop never reads
            // from cursor 24, so every id-20 record in one load gets the same quarter suffix.
            if ( ( AV72GrdCatEncuestaAdmId == 20 ) )
            {
               AV141GrdAnioServicio = (short)(DateTimeUtil.Year( DateTimeUtil.ServerDate( context, "DEFAULT")));
               // Worked case: AV45MesServicio 5 appends " Q2 (01/ABR - 20/MAY)" and sets
               // AV140GrdMesServicio to 4, the first month of that quarter. A value outside 1–12,
               // such as 0, appends nothing and leaves AV140GrdMesServicio unchanged.
               if ( ( AV45MesServicio == 1 ) || ( AV45MesServicio == 2 ) || ( AV45MesServicio == 3 ) )
               {
                  AV39FormularioDescripcion = AV39FormularioDescripcion+context.GetMessage( " Q1 (01/ENE - 20/FEB)", "");
                  AV140GrdMesServicio = 1;
               }
               else if ( ( AV45MesServicio == 4 ) || ( AV45MesServicio == 5 ) || ( AV45MesServicio == 6 ) )
               {
                  AV39FormularioDescripcion = AV39FormularioDescripcion+context.GetMessage( " Q2 (01/ABR - 20/MAY)", "");
                  AV140GrdMesServicio = 4;
               }
               else if ( ( AV45MesServicio == 7 ) || ( AV45MesServicio == 8 ) || ( AV45MesServicio == 9 ) )
               {
                  AV39FormularioDescripcion = AV39FormularioDescripcion+context.GetMessage( " Q3 (01/JUL - 20/AGO)", "");
                  AV140GrdMesServicio = 7;
               }
               else if ( ( AV45MesServicio == 10 ) || ( AV45MesServicio == 11 ) || ( AV45MesServicio == 12 ) )
               {
                  AV39FormularioDescripcion = AV39FormularioDescripcion+context.GetMessage( " Q4 (01/OCT - 20/DIC)", "");
                  AV140GrdMesServicio = 10;
               }
            }
            // Compares against the localized "SI", so the S135 result must use the same message
            // text.
            if ( StringUtil.StrCmp(AV70AplicaEncuesta, context.GetMessage( "SI", "")) == 0 )
            {
               AV39FormularioDescripcion = StringUtil.Trim( AV39FormularioDescripcion);
               // A wbStart of -1 is left as it is. Any other value is overwritten with 130 before
               // the row is sent.
               if ( wbStart != -1 )
               {
                  wbStart = 130;
               }
               /* Send data. */
               sendrow_1304( ) ;
            }
            // The cursor advances whether or not the record was sent, so records that do not apply
            // are simply skipped.
            pr_default.readNext(24);
         }
         pr_default.close(24);
      }

      /// <summary>
      /// Builds one element row: it fills the radio list with the answer options for the current
      /// form, area and item. When a survey is loaded, it also checks that survey's stored answers
      /// to decide whether the "other" table is shown. For id 20 it reads the obtained score as
      /// well. It relies on A611FormularioId, A574FormularioArea and A579FormularioAreaReactivo
      /// already holding the current element's values.
      /// </summary>
      private void E19CM7( )
      {
         /* 'EELEMETO' Routine */
         AV57FormularioArea = StringUtil.Trim( A574FormularioArea);
         AV58FormularioAreaReactivo = A579FormularioAreaReactivo;
         // Visibility is reset first, so state from a previous element does not carry over.
         // Tblotro stays hidden unless a stored "OTRO" answer is found below.
         cmbavFormularioareareactivotipo.Visible = 0;
         edtavFormularioareareactivo_Visible = 0;
         edtavFormularioarea_Visible = 0;
         radavRespuestaid.Enabled = 1;
         tblTblotro_Visible = 0;
         AssignProp("", false, tblTblotro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblotro_Visible), 5, 0), true);
         // Clearing the list first keeps options from the previous element from piling up. Without
         // it, every call would add duplicates.
         radavRespuestaid.removeAllItems();
         /* Using cursor H00CM27 */
         pr_default.execute(25, new Object[] {A611FormularioId, A574FormularioArea, A579FormularioAreaReactivo});
         while ( (pr_default.getStatus(25) != 101) )
         {
            A1174RespuestaDescripcion = H00CM27_A1174RespuestaDescripcion[0];
            AssignAttri("", false, "A1174RespuestaDescripcion", A1174RespuestaDescripcion);
            n1174RespuestaDescripcion = H00CM27_n1174RespuestaDescripcion[0];
            A1180RespuestaId = H00CM27_A1180RespuestaId[0];
            AssignAttri("", false, "A1180RespuestaId", A1180RespuestaId);
            A1181RespuestaOrden = H00CM27_A1181RespuestaOrden[0];
            AssignAttri("", false, "A1181RespuestaOrden", StringUtil.LTrim( StringUtil.Str( (decimal)(A1181RespuestaOrden), 10, 0)));
            n1181RespuestaOrden = H00CM27_n1181RespuestaOrden[0];
            // Options keep cursor 25's order. The trimmed id becomes the value and the trimmed
            // description becomes the label.
            radavRespuestaid.addItem(StringUtil.Trim( A1180RespuestaId), StringUtil.Trim( A1174RespuestaDescripcion), 0);
            // With no survey loaded (AV52EncuestaId 0), no stored answers are read, so Tblotro
            // stays hidden and AV40RespuestaId and AV63OtroVarChar keep their earlier values.
            if ( AV52EncuestaId != 0 )
            {
               /* Using cursor H00CM28 */
               pr_default.execute(26, new Object[] {AV52EncuestaId, AV57FormularioArea, AV58FormularioAreaReactivo});
               while ( (pr_default.getStatus(26) != 101) )
               {
                  A1928EAPreguntaId = H00CM28_A1928EAPreguntaId[0];
                  AssignAttri("", false, "A1928EAPreguntaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1928EAPreguntaId), 4, 0)));
                  A1924EAreaId = H00CM28_A1924EAreaId[0];
                  AssignAttri("", false, "A1924EAreaId", A1924EAreaId);
                  A1921EncuestaId = H00CM28_A1921EncuestaId[0];
                  A1932EAPRespuestaId = H00CM28_A1932EAPRespuestaId[0];
                  AssignAttri("", false, "A1932EAPRespuestaId", A1932EAPRespuestaId);
                  n1932EAPRespuestaId = H00CM28_n1932EAPRespuestaId[0];
                  A1977EAPRespuestaAdicional = H00CM28_A1977EAPRespuestaAdicional[0];
                  AssignAttri("", false, "A1977EAPRespuestaAdicional", A1977EAPRespuestaAdicional);
                  n1977EAPRespuestaAdicional = H00CM28_n1977EAPRespuestaAdicional[0];
                  // When cursor 26 returns several rows, the last row's answer and additional text
                  // are the ones left in these fields.
                  AV40RespuestaId = StringUtil.Trim( A1932EAPRespuestaId);
                  AV63OtroVarChar = StringUtil.Trim( A1977EAPRespuestaAdicional);
                  // The stored id is trimmed and upper-cased before comparison, so " otro "
                  // matches as long as the localized "OTRO" text is upper case.
                  if ( StringUtil.StrCmp(StringUtil.Upper( StringUtil.Trim( AV40RespuestaId)), context.GetMessage( "OTRO", "")) == 0 )
                  {
                     tblTblotro_Visible = 1;
                     AssignProp("", false, tblTblotro_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblotro_Visible), 5, 0), true);
                  }
                  pr_default.readNext(26);
               }
               pr_default.close(26);
            }
            pr_default.readNext(25);
         }
         pr_default.close(25);
         // Unlike the answer lookup above, this score lookup is not guarded by AV52EncuestaId. It
         // runs for id 20 whatever the survey value is.
         if ( AV71EncuestaAdmId == 20 )
         {
            /* Using cursor H00CM29 */
            pr_default.execute(27, new Object[] {AV52EncuestaId, AV57FormularioArea, AV58FormularioAreaReactivo});
            while ( (pr_default.getStatus(27) != 101) )
            {
               A1928EAPreguntaId = H00CM29_A1928EAPreguntaId[0];
               AssignAttri("", false, "A1928EAPreguntaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1928EAPreguntaId), 4, 0)));
               A1924EAreaId = H00CM29_A1924EAreaId[0];
               AssignAttri("", false, "A1924EAreaId", A1924EAreaId);
               A1921EncuestaId = H00CM29_A1921EncuestaId[0];
               A1931EAPreguntaObtenido = H00CM29_A1931EAPreguntaObtenido[0];
               AssignAttri("", false, "A1931EAPreguntaObtenido", StringUtil.LTrim( StringUtil.Str( A1931EAPreguntaObtenido, 10, 2)));
               n1931EAPreguntaObtenido = H00CM29_n1931EAPreguntaObtenido[0];
               // The cast truncates toward zero: an obtained value of 8.75 gives 8. With several
               // rows, the last one wins. With none, AV118ValorNumero keeps its previous value.
               AV118ValorNumero = (int)(A1931EAPreguntaObtenido);
               pr_default.readNext(27);
            }
            pr_default.close(27);
         }
         // As in the other routines, wbStart is changed only when it is not -1.
         if ( wbStart != -1 )
         {
            wbStart = 250;
         }
         /* Send data. */
         sendrow_2507( ) ;
      }

      /// <summary>
      /// Emits one row for the add-element action, with no data read.
      /// </summary>
      private void E17CM8( )
      {
         /* 'EAGREGARELEMENTO' Routine */
         /* Send data. */
         if ( wbStart != -1 )
         {
            wbStart = 240;
         }
         sendrow_2408( ) ;
      }

      /// <summary>
      /// Lists the garment entries for the current form and brand, one grid row per record from
      /// cursor 28. For each record it sets the caption and the visibility of the quantity tables
      /// from the record's MarcaPrendaId.
      /// </summary>
      private void E25CM12( )
      {
         /* 'EQUERY' Routine */
         edtavMarcaprendaid_Visible = 0;
         // Ends at 1 if cursor 28 returned at least one record, and at 0 if it returned none.
         AV157GXLvl271 = 0;
         /* Using cursor H00CM30 */
         pr_default.execute(28, new Object[] {AV38FormularioId, AV111MarcaId});
         while ( (pr_default.getStatus(28) != 101) )
         {
            A803MarcaId = H00CM30_A803MarcaId[0];
            AssignAttri("", false, "A803MarcaId", A803MarcaId);
            A3230MarcaPrendaTipo = H00CM30_A3230MarcaPrendaTipo[0];
            AssignAttri("", false, "A3230MarcaPrendaTipo", A3230MarcaPrendaTipo);
            n3230MarcaPrendaTipo = H00CM30_n3230MarcaPrendaTipo[0];
            A2811MarcaPrendaDescripcion = H00CM30_A2811MarcaPrendaDescripcion[0];
            AssignAttri("", false, "A2811MarcaPrendaDescripcion", A2811MarcaPrendaDescripcion);
            n2811MarcaPrendaDescripcion = H00CM30_n2811MarcaPrendaDescripcion[0];
            A2810MarcaPrendaId = H00CM30_A2810MarcaPrendaId[0];
            AssignAttri("", false, "A2810MarcaPrendaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2810MarcaPrendaId), 4, 0)));
            AV157GXLvl271 = 1;
            AV104MarcaPrendaDescripcion = StringUtil.Trim( A2811MarcaPrendaDescripcion);
            AV105MarcaPrendaId = A2810MarcaPrendaId;
            // Ids in this fixed list (for example 102) get the "Inventario" caption and both
            // necesidad tables. Any other id (for example 103) gets "Necesidad" with those tables
            // hidden.
            if ( ( AV105MarcaPrendaId == 201 ) || ( AV105MarcaPrendaId == 101 ) || ( AV105MarcaPrendaId == 102 ) || ( AV105MarcaPrendaId == 104 ) || ( AV105MarcaPrendaId == 105 ) || ( AV105MarcaPrendaId == 1 ) || ( AV105MarcaPrendaId == 2 ) || ( AV105MarcaPrendaId == 3 ) || ( AV105MarcaPrendaId == 4 ) )
            {
               lblTxtinventario_Caption = context.GetMessage( "Inventario", "");
               tblTblnecesidad_Visible = 1;
               AssignProp("", false, tblTblnecesidad_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblnecesidad_Visible), 5, 0), true);
               tblTblnecesidad2_Visible = 1;
               AssignProp("", false, tblTblnecesidad2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblnecesidad2_Visible), 5, 0), true);
               // Both cantidad tables are hidden in either branch.
               tblTblcantidad_Visible = 0;
               AssignProp("", false, tblTblcantidad_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcantidad_Visible), 5, 0), true);
               tblTblcantidad2_Visible = 0;
               AssignProp("", false, tblTblcantidad2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcantidad2_Visible), 5, 0), true);
            }
            else
            {
               lblTxtinventario_Caption = context.GetMessage( "Necesidad", "");
               tblTblnecesidad_Visible = 0;
               AssignProp("", false, tblTblnecesidad_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblnecesidad_Visible), 5, 0), true);
               tblTblnecesidad2_Visible = 0;
               AssignProp("", false, tblTblnecesidad2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblnecesidad2_Visible), 5, 0), true);
               tblTblcantidad_Visible = 0;
               AssignProp("", false, tblTblcantidad_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcantidad_Visible), 5, 0), true);
               tblTblcantidad2_Visible = 0;
               AssignProp("", false, tblTblcantidad2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcantidad2_Visible), 5, 0), true);
            }
            // The row is sent inside the loop, so each cursor-28 record produces one row built
            // from that record's values.
            if ( wbStart != -1 )
            {
               wbStart = 327;
            }
            /* Send data. */
            sendrow_32712( ) ;
            pr_default.readNext(28);
         }
         pr_default.close(28);
      }

      /// <summary>
      /// Lists the garment types for the current brand and garment. For each type it reads the
      /// complex's total and need counts and emits a striped grid row. The total and need inputs
      /// are editable only while the survey has no end date.
      /// </summary>
      private void E26CM14( )
      {
         /* 'EFINGRID' Routine */
         if ( AV55EncuestaFin == DateTime.MinValue )
         {
            edtavCinepmodelototal_Enabled = 1;
            edtavCinepmodelonecesidad_Enabled = 1;
         }
         else
         {
            edtavCinepmodelototal_Enabled = 0;
            edtavCinepmodelonecesidad_Enabled = 0;
         }
         edtavMarcaprendatipoid_Visible = 0;
         edtavPrendaid_Visible = 0;
         // The garment is taken from AV105MarcaPrendaId, the field E25CM12 sets for each of its
         // rows. This routine's result therefore depends on what that field holds when it runs.
         AV106PrendaId = AV105MarcaPrendaId;
         /* Using cursor H00CM31 */
         pr_default.execute(29, new Object[] {AV111MarcaId, AV106PrendaId});
         while ( (pr_default.getStatus(29) != 101) )
         {
            A803MarcaId = H00CM31_A803MarcaId[0];
            AssignAttri("", false, "A803MarcaId", A803MarcaId);
            A2810MarcaPrendaId = H00CM31_A2810MarcaPrendaId[0];
            AssignAttri("", false, "A2810MarcaPrendaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2810MarcaPrendaId), 4, 0)));
            A2812MarcaPrendaTipoId = H00CM31_A2812MarcaPrendaTipoId[0];
            AssignAttri("", false, "A2812MarcaPrendaTipoId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2812MarcaPrendaTipoId), 4, 0)));
            A2833MarcaPrendaTipoClase = H00CM31_A2833MarcaPrendaTipoClase[0];
            AssignAttri("", false, "A2833MarcaPrendaTipoClase", A2833MarcaPrendaTipoClase);
            n2833MarcaPrendaTipoClase = H00CM31_n2833MarcaPrendaTipoClase[0];
            A2813MarcaPrendaTipoDescripcion = H00CM31_A2813MarcaPrendaTipoDescripcion[0];
            AssignAttri("", false, "A2813MarcaPrendaTipoDescripcion", A2813MarcaPrendaTipoDescripcion);
            n2813MarcaPrendaTipoDescripcion = H00CM31_n2813MarcaPrendaTipoDescripcion[0];
            AV107MarcaPrendaTipoId = A2812MarcaPrendaTipoId;
            AV108MarcaPrendaTipoClase = StringUtil.Trim( A2833MarcaPrendaTipoClase);
            AV109MarcaPrendaTipoDescripcion = StringUtil.Trim( A2813MarcaPrendaTipoDescripcion);
            /* Using cursor H00CM32 */
            pr_default.execute(30, new Object[] {AV43ComplejoId, AV106PrendaId, AV107MarcaPrendaTipoId});
            // The counts come from the last matching row. If no row matches this type,
            // AV110CinePmodeloTotal and AV146CinePmodeloNecesidad keep the previous type's values.
            while ( (pr_default.getStatus(30) != 101) )
            {
               A2801CinePmodeloId = H00CM32_A2801CinePmodeloId[0];
               AssignAttri("", false, "A2801CinePmodeloId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2801CinePmodeloId), 4, 0)));
               A2798CinePrendaId = H00CM32_A2798CinePrendaId[0];
               AssignAttri("", false, "A2798CinePrendaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A2798CinePrendaId), 4, 0)));
               A288ComplejoId = H00CM32_A288ComplejoId[0];
               A2803CinePmodeloTotal = H00CM32_A2803CinePmodeloTotal[0];
               AssignAttri("", false, "A2803CinePmodeloTotal", StringUtil.LTrim( StringUtil.Str( (decimal)(A2803CinePmodeloTotal), 10, 0)));
               n2803CinePmodeloTotal = H00CM32_n2803CinePmodeloTotal[0];
               A3252CinePmodeloNecesidad = H00CM32_A3252CinePmodeloNecesidad[0];
               AssignAttri("", false, "A3252CinePmodeloNecesidad", StringUtil.LTrim( StringUtil.Str( (decimal)(A3252CinePmodeloNecesidad), 10, 0)));
               n3252CinePmodeloNecesidad = H00CM32_n3252CinePmodeloNecesidad[0];
               AV110CinePmodeloTotal = A2803CinePmodeloTotal;
               AV146CinePmodeloNecesidad = A3252CinePmodeloNecesidad;
               pr_default.readNext(30);
            }
            pr_default.close(30);
            // Rows alternate between the shades 223/224 and 225: the flag turns after each row.
            if ( AV112ColorBoolean )
            {
               cellCell1_Backcolor = GXUtil.RGB( 223, 223, 223);
               AssignProp("", false, cellCell1_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(cellCell1_Backcolor), 9, 0), true);
               cellCell3_Backcolor = GXUtil.RGB( 224, 224, 224);
               AssignProp("", false, cellCell3_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(cellCell3_Backcolor), 9, 0), true);
               cellCell4_Backcolor = GXUtil.RGB( 224, 224, 224);
               AssignProp("", false, cellCell4_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(cellCell4_Backcolor), 9, 0), true);
               // AV112ColorBoolean is a field and is never reset in this routine, so the striping
               // continues from the last row of the previous call instead of restarting.
               AV112ColorBoolean = false;
            }
            else
            {
               cellCell1_Backcolor = GXUtil.RGB( 225, 225, 225);
               AssignProp("", false, cellCell1_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(cellCell1_Backcolor), 9, 0), true);
               cellCell3_Backcolor = GXUtil.RGB( 225, 225, 225);
               AssignProp("", false, cellCell3_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(cellCell3_Backcolor), 9, 0), true);
               cellCell4_Backcolor = GXUtil.RGB( 225, 225, 225);
               AssignProp("", false, cellCell4_Internalname, "Backcolor", StringUtil.LTrimStr( (decimal)(cellCell4_Backcolor), 9, 0), true);
               AV112ColorBoolean = true;
            }
            // wbStart is set to 355 only when it is not -1, then the type row is sent.
            if ( wbStart != -1 )
            {
               wbStart = 355;
            }
            /* Send data. */
            sendrow_35514( ) ;
            pr_default.readNext(29);
         }
         pr_default.close(29);
      }

      /// <summary>
      /// Emits one row for the remove-element action, with no data read.
      /// </summary>
      private void E18CM30( )
      {
         /* 'ELIMINARELEMENTO' Routine */
         if ( wbStart != -1 )
         {
            wbStart = 271;
         }
         /* Send data. */
         sendrow_27130( ) ;
      }

      /// <summary>
      /// Writes the opening of the full-size main table: a header row holding the header web
      /// component, then the start of the content cell. It then hands over to wb_table2_9_CM2. With
      /// wbgen false, it writes nothing itself and only passes false on.
      /// </summary>
      protected void wb_table1_3_CM2( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // Str pads 100 to ten characters and LTrim removes the padding, so the style becomes "
            // height: 100%; width: 100%;".
            sStyleString = sStyleString + " height: "+StringUtil.LTrim( StringUtil.Str( 100, 10, 0))+"%;";
            sStyleString = sStyleString + " width: "+StringUtil.LTrim( StringUtil.Str( 100, 10, 0))+"%;";
            GxWebStd.gx_table_start( context, tblTbl_principal_Internalname, tblTbl_principal_Internalname, "", "Table", 0, "center", "", 0, 0, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td valign=\"top\" bgcolor=\"#002168\"  style=\"text-align:"+context.GetCssProperty("Align", "center")+";height:2px\">") ;
            // The hidden field W0006 carries the header component's name and is written even when
            // that name is empty.
            GxWebStd.gx_hidden_field( context, "W0006"+"", StringUtil.RTrim( WebComp_Wcencabezado_Component));
            context.WriteHtmlText( "<div") ;
            context.WriteHtmlText( " id=\""+"gxHTMLWrpW0006"+""+"\"") ;
            context.WriteHtmlText( ">") ;
            // With an empty component name, only the empty wrapper div is written.
            if ( StringUtil.Len( WebComp_Wcencabezado_Component) != 0 )
            {
               // Only when the component differs from OldWcencabezado is its drawing bracketed by
               // ajax_rspStartCmp and ajax_rspEndCmp for the wrapper id.
               if ( StringUtil.StrCmp(OldWcencabezado, WebComp_Wcencabezado_Component) != 0 )
               {
                  context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0006");
               }
               WebComp_Wcencabezado.componentdraw();
               if ( StringUtil.StrCmp(OldWcencabezado, WebComp_Wcencabezado_Component) != 0 )
               {
                  context.httpAjaxContext.ajax_rspEndCmp();
               }
            }
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            // This cell and its row are left open. wb_table2_9_CM2e writes their closing tags
            // after the content.
            context.WriteHtmlText( "<td id=\""+cellCel_principal_Internalname+"\" valign=\"top\" background=\"\"  style=\"height:95%\" "+" class=''"+">") ;
            wb_table2_9_CM2( true) ;
         }
         else
         {
            wb_table2_9_CM2( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes the content cell and row, writes the footer row with its web component, and closes
      /// the table opened in wb_table1_3_CM2. It then hands over to wb_table1_3_CM2e.
      /// </summary>
      protected void wb_table2_9_CM2e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td bgcolor=\"#000368\"  style=\"height:3%\">") ;
            // The footer follows the same pattern as the header: hidden field W0421 with the name,
            // a wrapper div, and a bracketed draw when the component differs from OldWcpie.
            GxWebStd.gx_hidden_field( context, "W0421"+"", StringUtil.RTrim( WebComp_Wcpie_Component));
            context.WriteHtmlText( "<div") ;
            context.WriteHtmlText( " id=\""+"gxHTMLWrpW0421"+""+"\"") ;
            context.WriteHtmlText( ">") ;
            if ( StringUtil.Len( WebComp_Wcpie_Component) != 0 )
            {
               if ( StringUtil.StrCmp(OldWcpie, WebComp_Wcpie_Component) != 0 )
               {
                  context.httpAjaxContext.ajax_rspStartCmp("gxHTMLWrpW0421");
               }
               WebComp_Wcpie.componentdraw();
               if ( StringUtil.StrCmp(OldWcpie, WebComp_Wcpie_Component) != 0 )
               {
                  context.httpAjaxContext.ajax_rspEndCmp();
               }
            }
            context.WriteHtmlText( "</div>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            // These closing tags pair with the table start written by gx_table_start and the
            // "<tbody>" written in wb_table1_3_CM2.
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_3_CM2e( true) ;
         }
         else
         {
            // With wbgen false, no HTML is written and false is passed on, so the chain of closing
            // calls still runs in the same order.
            wb_table1_3_CM2e( false) ;
         }
         return  ;
      }
   }
}
