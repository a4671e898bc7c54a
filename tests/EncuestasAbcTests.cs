/*
 * Exercises encuestasabc, whose last ref argument (proceso) picks the operation. It runs against a
 * TestDb seeded with three forms and their areas, questions and answers, three survey kinds, one
 * active site with a brand and a garment, and two suppliers. Run passes every field by ref, so
 * values that one verb writes back, such as encuestaId after ALTA, feed the next call unless a
 * test resets them. Assertions read the resulting rows directly through db.Count and db.Scalar,
 * and messages through GX_msglist.
 */
using System;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
   /// encuestasabc through its execute, one verb (or a verb and its counterpart) per test.
   public class EncuestasAbcTests : IDisposable
   {
      TestDb db = new TestDb();
      GxContext context = new GxContext();
      /// <summary>
      /// usuarioId 7 is the user passed to every verb; encuestaId starts at 0 and is written back
      /// by ALTA, AltaUniformes, AltaCortesias and VERIFICAR.
      /// </summary>
      long encuestaId, usuarioId = 7;
      /// <summary>
      /// mes 3 and anio 2024 pick the survey period. Some verbs read faltas and retardos as plain
      /// numbers, as ActualizarUniformes and FinalizarCortesia show.
      /// </summary>
      short admId = 1, proveedorId = 5, faltas, retardos, mes = 3, anio = 2024, reactivo;
      DateTime inicio, fin, asistencia = new DateTime(2024, 3, 15);
      /// <summary>
      /// complejoId matches the one seeded Complejo row, and formularioId 'F1' matches EncuestaAdm
      /// kind 1, the default admId.
      /// </summary>
      string complejoId = "1020033", notas = "", rolId = "SUPERVISOR", formularioId = "F1", area = "", respuestaId = "", adicional = "", presento = "SI";

      /// <summary>
      /// Supplier 5 is the default proveedorId, so surveys get attached to it. Supplier 9 is never
      /// referenced by a survey, and being the highest id it makes ProveedorAlta's new supplier 10.
      /// </summary>
      public EncuestasAbcTests()
      {
         // Form F1 (survey kind 1): area A1 (value 60, two questions), A2 (value 40, one question).
         // Form ECC (kind 20, courtesies): one area, one question. Form UNI (kind 12): garments.
         db.Exec(@"INSERT INTO Formulario VALUES ('F1', 'Servicio'), ('ECC', 'Cortesias'), ('UNI', 'Uniformes');
            INSERT INTO FormularioArea VALUES ('F1', 'A1', 'Limpieza', 60, 1), ('F1', 'A2', 'Atencion', 40, 2), ('ECC', 'C1', 'Cortesia', 100, 1);
            INSERT INTO FormularioAreaReactivo VALUES ('F1', 'A1', 1, 'Pisos', 'SI'), ('F1', 'A1', 2, 'Banos', 'SI'), ('F1', 'A2', 1, 'Trato', 'SI'), ('ECC', 'C1', 1, 'Entregadas', 'SI');
            INSERT INTO FormularioAreaReactivoRespuesta VALUES ('F1', 'A1', 1, 'SI', 'Si', 100, NULL), ('F1', 'A1', 2, 'NO', 'No', 0, NULL), ('F1', 'A2', 1, 'SI', 'Si', 100, NULL);
            INSERT INTO EncuestaAdm VALUES (1, 'Servicio mensual', NULL, 0, NULL, NULL, 'F1'), (12, 'Uniformes', NULL, 0, NULL, NULL, 'UNI'), (20, 'Cortesias', NULL, 0, NULL, NULL, 'ECC');
            INSERT INTO Complejo (ComplejoId, ComplejoIdBase, ComplejoRegionPais, ComplejoEstatus) VALUES ('1020033', '1020033', 'MX', 'ACTIVO');
            INSERT INTO ComplejoMarca VALUES ('1020033', 'CIN', 'ACTIVO');
            INSERT INTO MarcaPrenda VALUES ('CIN', 1, 'Camisa', 'UNI');
            INSERT INTO MarcaPrendaTipo VALUES ('CIN', 1, 1, 'M', 'Manga larga', 1);
            INSERT INTO Proveedor VALUES (5, 'Limpiezas SA', '2024-01-01 00:00:00', 'USRDEMO', 'F1', 'ACTIVO'), (9, 'Sin uso', NULL, NULL, 'F1', 'ACTIVO');");
      }

      /// <summary>
      /// Builds a new encuestasabc for each call and returns it, so a test can read that call's
      /// GX_msglist; proceso is passed by ref from the parameter, so the caller's literal stays
      /// unchanged.
      /// </summary>
      encuestasabc Run(string proceso)
      {
         encuestasabc p = new encuestasabc(context);
         p.execute(ref encuestaId, ref admId, ref proveedorId, ref complejoId, ref faltas, ref retardos, ref mes, ref anio, ref inicio, ref fin, ref notas, ref rolId, ref formularioId, ref area, ref reactivo, ref respuestaId, ref adicional, ref usuarioId, ref presento, ref asistencia, ref proceso);
         return p;
      }

      /// <summary>
      /// Only area, question and answer are set here; adicional keeps whatever the test last gave
      /// it.
      /// </summary>
      void Answer(string a, short r, string resp) { area = a; reactivo = r; respuestaId = resp; Run("ALTARESPUESTA"); }

      object Val(string sql, params object[] v) { return db.Scalar(sql, v); }

      [Fact]
      public void AltaCreatesSurveyAreasAndQuestionsThenUpdatesIt()
      {
         Run("ALTA");
         Assert.Equal(1, encuestaId);
         Assert.Equal("Servicio", Val("SELECT EncuestaFormulario FROM Encuesta WHERE EncuestaId = 1 AND EncuestaAdmId = 1 AND ProveedorId = 5 AND EncuestaMes = 3 AND EncuestaAnio = 2024"));
         // Here db.Count reads the stored number of areas, which form F1 gives as 2 (A1 and A2).
         Assert.Equal(2, db.Count("SELECT EncuestaAreas FROM Encuesta WHERE EncuestaId = 1"));
         Assert.Equal(2, db.Count("SELECT EAreaPreguntas FROM EncuestaArea WHERE EncuestaId = 1 AND EAreaId = 'A1' AND EArea = 'Limpieza'"));
         Assert.Equal(1, db.Count("SELECT EAreaPreguntas FROM EncuestaArea WHERE EncuestaId = 1 AND EAreaId = 'A2'"));
         Assert.Equal(3, db.Count("SELECT COUNT(*) FROM EncuestaAreaPregunta WHERE EncuestaId = 1"));
         notas = "revisado";
         // encuestaId is still 1, so this ALTA updates that survey's notes instead of adding a
         // row; resetting it to 0 below makes ALTA create survey 2.
         Run("ALTA");
         Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Encuesta WHERE EncuestaNotas = 'revisado'"));
         encuestaId = 0;
         Run("ALTA");
         Assert.Equal(2, encuestaId);
      }

      [Fact]
      public void AltaAndAltaCortesiasCountTheQuestionsOfEachAreaWhenOneHasNone()
      {
         // Areas A3 and C2 have no questions; the checks show that each area still gets its own
         // count (A2 keeps 1, C1 keeps 1) while A3 gets 0.
         db.Exec("INSERT INTO FormularioArea VALUES ('F1', 'A3', 'Vacia', 0, 3), ('ECC', 'C2', 'Vacia', 0, 2)");
         Run("ALTA");
         Assert.Equal(1, db.Count("SELECT EAreaPreguntas FROM EncuestaArea WHERE EncuestaId = 1 AND EAreaId = 'A2'"));
         Assert.Equal(0, db.Count("SELECT EAreaPreguntas FROM EncuestaArea WHERE EncuestaId = 1 AND EAreaId = 'A3'"));
         // encuestaId goes back to 0 so that AltaCortesias creates survey 2, for kind 20 and form
         // ECC.
         encuestaId = 0; admId = 20; formularioId = "ECC";
         Run("AltaCortesias");
         Assert.Equal(1, db.Count("SELECT EAreaPreguntas FROM EncuestaArea WHERE EncuestaId = 2 AND EAreaId = 'C1'"));
      }

      [Fact]
      public void ExecuteUdpRunsTheVerbItIsGiven()
      {
         // executeUdp takes the verb by value and returns it, here 'ALTA'.
         Assert.Equal("ALTA", new encuestasabc(context).executeUdp(ref encuestaId, ref admId, ref proveedorId, ref complejoId, ref faltas, ref retardos, ref mes, ref anio, ref inicio, ref fin, ref notas, ref rolId, ref formularioId, ref area, ref reactivo, ref respuestaId, ref adicional, ref usuarioId, ref presento, ref asistencia, "ALTA"));
         Assert.Equal(1, encuestaId);
         Assert.Equal(3, db.Count("SELECT COUNT(*) FROM EncuestaAreaPregunta WHERE EncuestaId = 1"));
      }

      [Fact]
      public void AltaRespuestaStoresAnswerAndValue()
      {
         Run("ALTA");
         adicional = "bien";
         Answer("A1", 1, "SI");
         // Answer 'SI' to A1's question 1 is worth 100, which lands in EAPreguntaValor while
         // EAPreguntaObtenido stays 0; the text in adicional goes to EAPRespuestaAdicional.
         Assert.Equal(1, db.Count("SELECT COUNT(*) FROM EncuestaAreaPregunta WHERE EncuestaId = 1 AND EAreaId = 'A1' AND EAPreguntaId = 1 AND EAPRespuestaId = 'SI' AND EAPRespuesta = 'Si' AND EAPreguntaValor = 100 AND EAPreguntaObtenido = 0 AND EAPRespuestaAdicional = 'bien'"));
      }

      [Fact]
      public void VerificarFindsSurveyBySiteFormMonthAndYear()
      {
         notas = "x";
         Run("ALTA");
         // notas is cleared so that the assertion below shows VERIFICAR reads the stored notes
         // back.
         encuestaId = 0; notas = "";
         Run("VERIFICAR");
         Assert.Equal(1, encuestaId);
         Assert.Equal("x", notas);
         // No survey exists for month 4, so VERIFICAR writes encuestaId back as 0.
         mes = 4;
         Run("VERIFICAR");
         Assert.Equal(0, encuestaId);
      }

      [Fact]
      public void FinalizarSetsEndAndScoresThenCineActivarClearsEnd()
      {
         Run("ALTA");
         // Worked example: A1 is worth 60 and its two answers are 100 and 0, so it scores 30. A2
         // is worth 40 and its one answer is 100, so it scores 40. The survey total is 70.
         Answer("A1", 1, "SI"); Answer("A1", 2, "NO"); Answer("A2", 1, "SI");
         Run("FINALIZAR");
         // EncuestaFin is read as text and must start with today's date.
         Assert.StartsWith(DateTime.Today.ToString("yyyy-MM-dd"), (string)Val("SELECT CAST(EncuestaFin AS TEXT) FROM Encuesta WHERE EncuestaId = 1"));
         Assert.Equal(30m, Convert.ToDecimal(Val("SELECT EAreaObtenido FROM EncuestaArea WHERE EAreaId = 'A1'")));
         Assert.Equal(40m, Convert.ToDecimal(Val("SELECT EAreaObtenido FROM EncuestaArea WHERE EAreaId = 'A2'")));
         Assert.Equal(70m, Convert.ToDecimal(Val("SELECT EncuestaObtenido FROM Encuesta WHERE EncuestaId = 1")));
         Run("EncuestaCineActivar");
         // EncuestaCineActivar sets the end back to NULL, so the survey counts as open again.
         Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Encuesta WHERE EncuestaId = 1 AND EncuestaFin IS NULL"));
      }

      [Fact]
      public void ActualizarResultadoScoresWithoutEnd()
      {
         Run("ALTA");
         // Only A2 is answered, so the total is A2's 40; A1's unanswered questions add nothing.
         Answer("A2", 1, "SI");
         string msg = Run("ACTUALIZARRESULTADO").GX_msglist.getItemText(1);
         Assert.StartsWith("Se ha actualizado la encuesta 1 R 40", msg);
         Assert.Equal(40m, Convert.ToDecimal(Val("SELECT EncuestaObtenido FROM Encuesta WHERE EncuestaId = 1")));
         // The end stays at DateTime.MinValue, as the FieldSetter writes it, so this verb sets no
         // end, unlike FINALIZAR.
         Assert.Equal("0001-01-01 00:00:00", Val("SELECT CAST(EncuestaFin AS TEXT) FROM Encuesta WHERE EncuestaId = 1"));
      }

      [Fact]
      public void BajaAndEncuestaBorrarRemoveSurveyAreasAndQuestions()
      {
         Run("ALTA");
         encuestaId = 0;
         Run("ALTA");
         // Survey 2 is left in place, so the checks below show that BAJA removes only survey 1's
         // questions, areas and row.
         encuestaId = 1;
         Run("BAJA");
         Assert.Equal(0, db.Count("SELECT COUNT(*) FROM EncuestaAreaPregunta WHERE EncuestaId = 1") + db.Count("SELECT COUNT(*) FROM EncuestaArea WHERE EncuestaId = 1") + db.Count("SELECT COUNT(*) FROM Encuesta WHERE EncuestaId = 1"));
         Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Encuesta"));
         encuestaId = 2;
         // EncuestaBorrar reports the id it deleted and empties all three tables of survey 2.
         Assert.Equal("se borro 2", Run("EncuestaBorrar").GX_msglist.getItemText(1));
         Assert.Equal(0, db.Count("SELECT (SELECT COUNT(*) FROM Encuesta) + (SELECT COUNT(*) FROM EncuestaArea) + (SELECT COUNT(*) FROM EncuestaAreaPregunta)"));
      }

      [Fact]
      public void AltaUniformesThenActualizarUniformesStoresGarmentCounts()
      {
         // Kind 12 with form UNI: AltaUniformes copies brand CIN's garment (Camisa) and its type
         // 'M' into CinePrenda and CinePmodelo for the site, leaving CinePrendaPermitido and
         // CinePmodeloTotal null.
         admId = 12; formularioId = "UNI";
         Run("AltaUniformes");
         Assert.Equal(1, encuestaId);
         Assert.Equal("Uniformes", Val("SELECT EncuestaFormulario FROM Encuesta WHERE EncuestaId = 1 AND EncuestaNotas IS NULL AND EncuestaPresento IS NULL"));
         Assert.Equal(1, db.Count("SELECT COUNT(*) FROM CinePrenda WHERE ComplejoId = '1020033' AND CinePrendaId = 1 AND CinePrendaDescripcion = 'Camisa' AND CinePrendaPermitido IS NULL"));
         Assert.Equal(1, db.Count("SELECT COUNT(*) FROM CinePmodelo WHERE CinePrendaId = 1 AND CinePmodeloId = 1 AND CinePmodeloClase = 'M' AND CinePmodeloTotal IS NULL"));
         // encuestaId and admId are both 1, matching garment 1 and model 1, while proveedorId 7
         // and faltas 3 end up as the model's total and its need.
         encuestaId = 1; admId = 1; proveedorId = 7; faltas = 3;
         Run("ActualizarUniformes");
         Assert.Equal(1, db.Count("SELECT COUNT(*) FROM CinePmodelo WHERE CinePmodeloTotal = 7 AND CinePmodeloNecesidad = 3"));
      }

      [Fact]
      public void AltaCortesiasThenFinalizarCortesia()
      {
         admId = 20; formularioId = "ECC";
         Run("AltaCortesias");
         Assert.Equal(1, encuestaId);
         Assert.Equal(1, db.Count("SELECT EncuestaAreas FROM Encuesta WHERE EncuestaId = 1 AND EncuestaFormulario = 'Cortesias'"));
         Assert.Equal(1, db.Count("SELECT COUNT(*) FROM EncuestaAreaPregunta WHERE EncuestaId = 1 AND EAreaId = 'C1' AND EAPregunta = 'Entregadas'"));
         // retardos 12 becomes the question's EAPreguntaObtenido and adicional 'doce' its
         // EAPRespuesta.
         area = "C1"; reactivo = 1; retardos = 12; adicional = "doce";
         Run("FinalizarCortesia");
         Assert.Equal(1, db.Count("SELECT COUNT(*) FROM EncuestaAreaPregunta WHERE EAPreguntaObtenido = 12 AND EAPRespuesta = 'doce'"));
         // EncuestaFin > '2000' compares text, so any real date passes, while NULL or the MinValue
         // text '0001-...' fails.
         Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Encuesta WHERE EncuestaFormularioId = 'ECC' AND EncuestaFin > '2000'"));
         encuestaId = 0;
         // VERIFICAR with admId 20 and form ECC finds the finished courtesies survey.
         Run("VERIFICAR");
         Assert.Equal(1, encuestaId);
      }

      [Fact]
      public void ProveedorAltaNewThenSameAgain()
      {
         // proveedorId 0 asks for a new supplier, with notas as its description and formularioId
         // as its type; since the highest seeded id is 9, the new one is 10.
         proveedorId = 0; notas = "Nuevo"; formularioId = "F1";
         Run("ProveedorAlta");
         Assert.Equal(10, proveedorId);
         Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Proveedor WHERE ProveedorId = 10 AND ProveedorDescripcion = 'Nuevo' AND ProveedorTipo = 'F1' AND ProveedorEstatus = 'ACTIVO' AND ProveedorAltaUsuario = 'USRDEMO'"));
         // proveedorId is now 10, so this call updates the description and type instead of adding
         // a supplier.
         notas = "Renombrado"; formularioId = "ECC";
         Run("ProveedorAlta");
         Assert.Equal(1, db.Count("SELECT COUNT(*) FROM Proveedor WHERE ProveedorId = 10 AND ProveedorDescripcion = 'Renombrado' AND ProveedorTipo = 'ECC'"));
      }

      [Fact]
      public void ProveedorEstatusTogglesUsedAndDeletesUnused()
      {
         // ALTA first attaches a survey to supplier 5, so ProveedorEstatus switches it between
         // ACTIVO and INACTIVO; supplier 9 has no survey and is deleted outright.
         Run("ALTA");
         Run("ProveedorEstatus");
         Assert.Equal("INACTIVO", Val("SELECT ProveedorEstatus FROM Proveedor WHERE ProveedorId = 5"));
         Run("ProveedorEstatus");
         Assert.Equal("ACTIVO", Val("SELECT ProveedorEstatus FROM Proveedor WHERE ProveedorId = 5"));
         proveedorId = 9;
         Run("ProveedorEstatus");
         Assert.Equal(0, db.Count("SELECT COUNT(*) FROM Proveedor WHERE ProveedorId = 9"));
      }

      [Fact]
      public void ActivarEncuestaTogglesKindAndSiteSurvey()
      {
         // The times of day are given so that the check below shows they are dropped: 10:30 and
         // 18:00 are both stored as midnight.
         inicio = new DateTime(2024, 3, 1, 10, 30, 0); fin = new DateTime(2024, 3, 31, 18, 0, 0);
         Run("ActivarEncuesta");
         Assert.Equal(1, db.Count("SELECT COUNT(*) FROM EncuestaAdm WHERE EncuestaAdmId = 1 AND EncuestaAdmEstatus = 1 AND EncuestaAdmDel = '2024-03-01 00:00:00' AND EncuestaAdmAl = '2024-03-31 00:00:00'"));
         Assert.Equal(1, db.Count("SELECT COUNT(*) FROM CineEncuesta WHERE ComplejoId = '1020033' AND CineEncuestaId = 1 AND CineEncuestaEstatus = 1"));
         // A second ActivarEncuesta sets both the kind and the site's CineEncuesta back to status
         // 0.
         Run("ActivarEncuesta");
         Assert.Equal(1, db.Count("SELECT COUNT(*) FROM EncuestaAdm WHERE EncuestaAdmId = 1 AND EncuestaAdmEstatus = 0"));
         Assert.Equal(1, db.Count("SELECT COUNT(*) FROM CineEncuesta WHERE CineEncuestaId = 1 AND CineEncuestaEstatus = 0"));
      }

      [Fact]
      public void GuardarFechasStoresKindDates()
      {
         // The 09:00 start is stored as midnight, as in ActivarEncuesta.
         inicio = new DateTime(2024, 5, 2, 9, 0, 0); fin = new DateTime(2024, 5, 30);
         Run("GuardarFechas");
         Assert.Equal(1, db.Count("SELECT COUNT(*) FROM EncuestaAdm WHERE EncuestaAdmId = 1 AND EncuestaAdmDel = '2024-05-02 00:00:00' AND EncuestaAdmAl = '2024-05-30 00:00:00'"));
      }

      [Fact]
      public void PermitirEncuestaYesAddsSiteAndSupplierNoRemovesThem()
      {
         encuestaId = 1; respuestaId = "SI";
         Run("PermitirEncuesta");
         // Running 'SI' twice still leaves one CineEncuesta row and one CineEncuestaProveedor row,
         // the latter for the default supplier 5.
         Run("PermitirEncuesta");
         Assert.Equal(1, db.Count("SELECT COUNT(*) FROM CineEncuesta WHERE ComplejoId = '1020033' AND CineEncuestaId = 1 AND CineEncuestaEstatus = 1"));
         Assert.Equal(1, db.Count("SELECT COUNT(*) FROM CineEncuestaProveedor WHERE ComplejoId = '1020033' AND CineEncuestaId = 1 AND CineEncProvId = 5"));
         respuestaId = "NO";
         // 'NO' removes both the site row and the supplier row.
         Run("PermitirEncuesta");
         Assert.Equal(0, db.Count("SELECT (SELECT COUNT(*) FROM CineEncuesta) + (SELECT COUNT(*) FROM CineEncuestaProveedor)"));
      }

      [Fact]
      public void UnknownVerbIsReported()
      {
         // An unrecognised proceso writes no rows; it only adds this message as the first item.
         Assert.Equal("No se reconoce el proceso", Run("OTRO").GX_msglist.getItemText(1));
      }

      public void Dispose() { context.CloseConnections(); db.Dispose(); }
   }
}
