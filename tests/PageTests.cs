/*
 * Drives the surveys page end to end and checks both the HTML it returns and the database rows it
 * leaves behind. Every test starts from the rows the constructor seeds. Most tests then use
 * OpenFromCatalogue or Consult to sign in as one of the two seeded users and reach either the
 * survey form or the consult grid. Grid fields are named by a prefix and a four-digit row suffix,
 * and nested grids append the inner row before the outer one. The last tests call the page's list,
 * validation and new-row endpoints directly through the query string.
 */
using System;
using System.Linq;
using Xunit;

namespace Tests
{
   /// The page driven as a user does, over HTTP against the host, on rows written straight into
   /// its database (app/App_Data/encuestas.db).
   public class PageTests
   {
      /// <summary>
      /// Sign-in aliases: Gerente matches user 7's alias in the seeded Usuario rows, and
      /// Corporativo matches user 8's.
      /// </summary>
      const string Gerente = "gerente", Corporativo = "USUARIOUNO";
      /// <summary>
      /// xUnit builds a new instance for each test, so every test gets its own client with its own
      /// cookies.
      /// </summary>
      PageClient page = new PageClient();

      /// <summary>
      /// Runs before every test, so each test sees exactly these rows and nothing written by an
      /// earlier test.
      /// </summary>
      public PageTests()
      {
         PageClient.Prepare();
         // User 7 manages site 1020033 (brand MICINE); user 8 (alias USUARIOUNO) consults, and
         // manages 1020044. Survey kind 1 (form F1, two areas, three questions) and 12 (garments)
         // are assigned to 1020033, kind 2 is not. Surveys of F1: 1 (02/2024, finished), 2, 3, 4
         // (03/2024: finished, pending, started with one answer).
         PageClient.Sql(@"
INSERT INTO Usuario VALUES (7, 'gerente', 'MEX', 'GERENTECOMPLEJO', 'MEX', '01', 1, 'N'), (8, 'USUARIOUNO', 'MEX', 'DIRECCION', 'MEX', '02', 2, 'N');
INSERT INTO TcPais VALUES (7, 'MEX', 'Mexico'), (7, 'USA', 'USA'), (8, 'ARG', 'Argentina');
INSERT INTO TcPaisZona VALUES (7, 'MEX', '01', 'Centro'), (7, 'MEX', '02', 'Norte'), (7, 'USA', '01', 'Texas');
INSERT INTO TcRegion VALUES (7, 'MEX', '01', 1, 'Bajio'), (7, 'MEX', '01', 3, 'Altos'), (7, 'MEX', '02', 2, 'Monterrey');
INSERT INTO TcComplejo VALUES (7, 'MICINE', '1020033', 'Cine Centro', 'MEX', '01', 1), (7, 'MICINE', '1020066', 'Cine Altos', 'MEX', '01', 3), (7, 'XTREME', '1020044', 'Cine Norte', 'MEX', '02', 2);
INSERT INTO Complejo VALUES ('1020033', '1020033', 'MEX', 'Cine Centro', 7, 'ACTIVO'), ('1020044', '1020044', 'MEX', 'Cine Norte', 8, 'ACTIVO'), ('1020055', '1020055', 'MEX', 'Cine Sur', NULL, 'ACTIVO');
INSERT INTO ComplejoMarca VALUES ('1020033', 'MICINE', 'ACTIVO'), ('1020044', 'XTREME', 'ACTIVO');
INSERT INTO Formulario VALUES ('F1', 'Servicio de limpieza'), ('F2', 'Vigilancia nocturna'), ('UNI', 'Uniformes de personal');
INSERT INTO EncuestaAdm VALUES (1, 'Limpieza', 'LIMPIEZA', 1, NULL, NULL, 'F1'), (2, 'Vigilancia', 'VIGILANCIA', 1, NULL, NULL, 'F2'), (12, 'Uniformes', NULL, 1, '2024-03-01 00:00:00', '2024-03-31 00:00:00', 'UNI');
INSERT INTO CineEncuesta VALUES ('1020033', 1, 1), ('1020033', 2, 0);
INSERT INTO FormularioArea VALUES ('F1', 'A1', 'Limpieza de pisos', 60, 1), ('F1', 'A2', 'Sanitarios', 40, 2);
INSERT INTO FormularioAreaReactivo VALUES ('F1', 'A1', 1, 'Pisos limpios', 'SI'), ('F1', 'A1', 2, 'Sin basura', 'SI'), ('F1', 'A2', 1, 'Papel disponible', 'SI');
INSERT INTO FormularioAreaReactivoRespuesta VALUES ('F1', 'A1', 1, 'SI', 'Si', 100, 1), ('F1', 'A1', 1, 'NO', 'No', 0, 2), ('F1', 'A1', 2, 'SI', 'Si', 100, 1), ('F1', 'A1', 2, 'NO', 'No', 0, 2), ('F1', 'A2', 1, 'SI', 'Si', 100, 1), ('F1', 'A2', 1, 'NO', 'No', 0, 2);
INSERT INTO FormularioAreaNotas VALUES ('F1', 'A1', 1, 'Revisar pasillos');
INSERT INTO Proveedor VALUES (5, 'Limpiezas SA', NULL, NULL, 'LIMPIEZA', 'ACTIVO'), (6, 'Brillo SA', NULL, NULL, 'LIMPIEZA', 'ACTIVO');
INSERT INTO Encuesta VALUES
 (1, 1, 5, '1020033', 0, 0, 2, 2024, '2024-02-05 10:00:00', '2024-02-20 18:00:00', '', 'GERENTECOMPLEJO', 'F1', 'Servicio de limpieza', 'NO', NULL, 2, 70),
 (2, 1, 5, '1020044', 0, 0, 3, 2024, '2024-03-04 10:00:00', '2024-03-21 18:00:00', '', 'GERENTECOMPLEJO', 'F1', 'Servicio de limpieza', 'NO', NULL, 2, 100),
 (3, 1, 5, '1020055', 0, 0, 3, 2024, NULL, NULL, '', 'GERENTECOMPLEJO', 'F1', 'Servicio de limpieza', 'NO', NULL, 2, 0),
 (4, 1, 5, '1020033', 1, 2, 3, 2024, '2024-03-06 09:30:00', '0001-01-01 00:00:00', 'pasillo sucio', 'GERENTECOMPLEJO', 'F1', 'Servicio de limpieza', 'NO', NULL, 2, 0);
INSERT INTO EncuestaArea VALUES (4, 'A1', 'Limpieza de pisos', 60, 0, 2), (4, 'A2', 'Sanitarios', 40, 0, 1);
INSERT INTO EncuestaAreaPregunta VALUES (4, 'A1', 1, 'Pisos limpios', 100, 0, 'SI', 'Si', ''), (4, 'A1', 2, 'Sin basura', 0, 0, NULL, NULL, NULL), (4, 'A2', 1, 'Papel disponible', 0, 0, NULL, NULL, NULL);
INSERT INTO MarcaPrenda VALUES ('MICINE', 1, 'Camisa', 'UNI'), ('XTREME', 2, 'Gorra', 'UNI');
INSERT INTO MarcaPrendaTipo VALUES ('MICINE', 1, 1, 'M', 'Manga larga', 1);
INSERT INTO CinePmodelo VALUES ('1020033', 1, 1, 'M', 'Manga larga', 7, 2);");
      }

      /// Signs in as the site's manager and clicks the edit image of the catalogue row `row`.
      void OpenFromCatalogue(string row)
      {
         page.Get(PageClient.Query(Gerente));
         // The suffix is the grid's four-digit row number, so "0001" is the first catalogue row.
         page.Click("vMODIFICAR_" + row);
      }

      /// Signs in as the consulting user and asks for the surveys of form F1, 03/2024.
      void Consult(string estatus = "TODOS", string formulario = "F1")
      {
         page.Get(PageClient.Query(Corporativo));
         page.Fields["vSELECCIONFORMULARIOID"] = formulario;
         // Month 3 and year 2024 leave survey 1, which is in month 2, out of every consult result.
         page.Fields["vSELECCIONMESSERVICIO"] = "3";
         page.Fields["vSELECCIONANIOSERVICIO"] = "2024";
         page.Fields["vCONSULTAESTATUS"] = estatus;
         page.Click("BTNACTUALIZAR");
      }

      // The page with the user's data, and the access log.

      [Fact]
      public void GetWithAliasAndKeyShowsThePageAndLogsTheAccess()
      {
         page.Get(PageClient.Query(Corporativo));
         Assert.Equal(200, page.Status);
         Assert.Contains("<title>Encuestas - Velvilin OPS</title>", page.Html);
         Assert.Contains("Encuestas asignadas", page.Text);
         // The options are sorted before comparing, so the test fixes which forms appear but not
         // their order.
         Assert.Equal(new[] { "F1", "F2", "UNI" }, page.Select("vSELECCIONFORMULARIOID").Select(o => o.Key).OrderBy(k => k));
         Assert.Contains(page.Select("vSELECCIONFORMULARIOID"), o => o.Value == "Servicio de limpieza");
         Assert.Equal(Enumerable.Range(1, 12).Select(m => m.ToString()), page.Select("vSELECCIONMESSERVICIO").Select(o => o.Key));
         // With no month posted, the month list starts on the current month.
         Assert.Equal(DateTime.Today.Month.ToString(), page.Val("vSELECCIONMESSERVICIO"));
         // Years run from 2016 through the current year, so there are Year - 2015 entries; if the
         // year were 2020, Range(2016, 5) would give 2016 to 2020.
         Assert.Equal(Enumerable.Range(2016, DateTime.Today.Year - 2015).Select(y => y.ToString()), page.Select("vSELECCIONANIOSERVICIO").Select(o => o.Key));
         // DateTime.Today has a zero time, so the access row must store today's date at midnight
         // for exactly one row to match.
         Assert.Equal(1, PageClient.Count("SELECT COUNT(*) FROM UsuarioAcceso WHERE UsuarioId = 8 AND UsuarioAccesoFecha = ?", DateTime.Today.ToString("yyyy-MM-dd HH:mm:ss")));
         Assert.Equal(1, PageClient.Count("SELECT COUNT(*) FROM UsuarioPagina WHERE UsuarioId = 8 AND UsuarioPaginaVista = 'Encuestas'"));
         // A second sign-in as the manager checks that the catalogue and page log belong to that
         // user, not to user 8.
         page.Get(PageClient.Query(Gerente));
         Assert.Equal("1", page.Shown("vGRDCATENCUESTAADMID_0001"));
         Assert.Equal("Servicio de limpieza", page.Shown("vFORMULARIODESCRIPCION_0001"));
         Assert.Equal(1, PageClient.Count("SELECT COUNT(*) FROM UsuarioPagina WHERE UsuarioId = 7"));
      }

      [Fact]
      public void GetWithoutKeyAsksToRegister()
      {
         // The query carries only the escaped alias and no key, so the page asks the visitor to
         // register and logs no access.
         page.Get("?" + Uri.EscapeDataString(Gerente));
         Assert.Equal(200, page.Status);
         Assert.Contains("No has escrito tus datos, por favor registrate", page.Text);
         Assert.Equal(0, PageClient.Count("SELECT COUNT(*) FROM UsuarioAcceso"));
      }

      // What the page shows of the rows in the database.

      [Fact]
      public void LocationListsShowTheUsersCountriesZonesRegionsAndSites()
      {
         page.Get(PageClient.Query(Gerente));
         // ARG belongs to user 8 in TcPais, so only user 7's two countries are listed.
         Assert.Equal(new[] { "MEX", "USA" }, page.Select("vTCPAISID").Select(o => o.Key));
         // Only MEX zones appear because MEX, the first country, is the one selected; USA's Texas
         // is left out.
         Assert.Equal(new[] { "Centro", "Norte" }, page.Select("vTCPAISZONAID").Select(o => o.Value));
         // MEX zone 01 has the regions Bajio (1) and Altos (3), and the list sorts them by name.
         Assert.Equal(new[] { "Altos", "Bajio" }, page.Select("vTCREGIONID").Select(o => o.Value));
         // The site list follows the first region shown, Altos (region 3), and only 1020066 lies
         // in it, even though the user manages 1020033.
         Assert.Equal(new[] { "1020066" }, page.Select("vTCCOMPLEJOID").Select(o => o.Key));
      }

      [Fact]
      public void CatalogueListsTheSitesSurveysWithTheLastSurveysDates()
      {
         page.Get(PageClient.Query(Gerente));
         Assert.Equal("1", page.Shown("vGRDCATENCUESTAADMID_0001"));
         // The month, year and start date come from survey 4, the later of the site's two kind-1
         // surveys, rather than from survey 1.
         Assert.Equal("3", page.Shown("vGRDMESSERVICIO_0001"));
         Assert.Equal("2024", page.Shown("vGRDANIOSERVICIO_0001"));
         Assert.StartsWith("06/03/", page.Shown("vGRDENCUESTAINICIO_0001"));
         Assert.Equal("12", page.Shown("vGRDCATENCUESTAADMID_0002"));
         // Kind 12 carries a start and an end, and its description shows that period in
         // parentheses after the form name.
         Assert.StartsWith("Uniformes de personal (01/03/", page.Shown("vFORMULARIODESCRIPCION_0002"));
         // There is no third row because CineEncuesta marks kind 2 with 0 for this site.
         Assert.Null(page.Shown("vGRDCATENCUESTAADMID_0003"));
         // The hidden columns (form, supplier) hide their cells too: each shown cell under its header.
         Func<string, string[]> shown = xpath => page.Doc.DocumentNode.SelectNodes(xpath).Where(n => !n.GetAttributeValue("style", "").Contains("display:none")).Select(n => System.Web.HttpUtility.HtmlDecode(n.InnerText).Trim()).ToArray();
         Assert.Equal(new[] { "Año", "Mes", "Id", "Encuesta", "Inicio", "Finalizada", "" }, shown("//table[@id='GrdcatalogoTable']//th"));
         Assert.Equal(7, shown("//table[@id='GrdcatalogoTable']//tr[@gxrow='0001']/td").Length);
         // Index 3 of the visible cells sits under the "Encuesta" header, so the form description
         // input must be in that column.
         Assert.Equal("vFORMULARIODESCRIPCION_0001", page.Doc.DocumentNode.SelectNodes("//table[@id='GrdcatalogoTable']//tr[@gxrow='0001']/td[not(contains(@style,'display:none'))]")[3].SelectSingleNode("input").Id);
      }

      [Fact]
      public void ConsultGridShowsEachSurveysStatus()
      {
         Consult();
         // Survey 2 has both a start and an end, so it is FINALIZADO. Survey 3 has no start, so it
         // is PENDIENTE. Survey 4 has a start but an end of 0001-01-01, so it is INICIADO.
         Assert.Equal(new[] { "2", "3", "4" }, new[] { "0001", "0002", "0003" }.Select(r => page.Shown("ENCUESTAID_" + r)));
         Assert.Equal(new[] { "FINALIZADO", "PENDIENTE", "INICIADO" }, new[] { "0001", "0002", "0003" }.Select(r => page.Shown("vENCUESTAESTADO_" + r)));
         // The site's description comes from the Complejo row of survey 2's site, 1020044.
         Assert.Equal("Cine Norte", page.Shown("vCOMPLEJODESCRIPCION_0001"));
         Assert.Null(page.Shown("ENCUESTAID_0004"));
         // The PENDIENTE filter keeps only survey 3, the one with no start.
         Consult("PENDIENTE");
         Assert.Equal("3", page.Shown("ENCUESTAID_0001"));
         Assert.Null(page.Shown("ENCUESTAID_0002"));
      }

      [Fact]
      public void ConsultGridLinksEachCourtesySurveyToItsOwnEvidence()
      {
         // Surveys 5 and 6 are both kind 20 on form F2 at the consulted site. Only survey 5 gets
         // an answer row, and that row holds a file name.
         PageClient.Sql(@"INSERT INTO EncuestaAdm VALUES (20, 'Cortesias', NULL, 1, NULL, NULL, 'F2');
INSERT INTO Encuesta (EncuestaId, EncuestaAdmId, ProveedorId, ComplejoId, EncuestaMes, EncuestaAnio, EncuestaInicio, EncuestaFormularioId) VALUES (5, 20, 5, '1020044', 3, 2024, '2024-03-04 10:00:00', 'F2'), (6, 20, 5, '1020044', 3, 2024, '2024-03-05 10:00:00', 'F2');
INSERT INTO EncuestaAreaPregunta (EncuestaId, EAreaId, EAPreguntaId, EAPRespuesta) VALUES (5, 'B1', 1, 'foto5.jpg');");
         Consult(formulario: "F2");
         // The link is read from the href of the element that wraps the evidence image; with no
         // href the result is null.
         Func<string, string> link = row => page.Doc.GetElementbyId("vEVIDENCIA_" + row).ParentNode.GetAttributeValue("href", null);
         // The path is kind 20's name, a slash and survey 5's own answer, so each row links only
         // to its own survey's file.
         Assert.Equal("Cortesias/foto5.jpg", link("0001"));
         Assert.Null(link("0002"));
      }

      [Fact]
      public void OpenedSurveyShowsAreasQuestionsOptionsSavedAnswersAndNotes()
      {
         OpenFromCatalogue("0001");
         // Catalogue row 1 opens survey 4, the site's kind-1 survey with a start but no real end.
         Assert.Equal("4", page.Val("vENCUESTAID"));
         Assert.Equal("F1", page.Val("vFORMULARIOID"));
         Assert.Equal("Limpieza de pisos", page.Shown("FORMULARIOAREADESCRIPCION_0001"));
         Assert.Equal("Sanitarios", page.Shown("FORMULARIOAREADESCRIPCION_0002"));
         // The suffix puts the question's row first and its area's row second: _00010002 is
         // question 1 of area 2.
         Assert.Equal("Pisos limpios", page.Shown("FORMULARIOAREAREACTIVODESCRIPCION_00010001"));
         Assert.Equal("Papel disponible", page.Shown("FORMULARIOAREAREACTIVODESCRIPCION_00010002"));
         // The options follow the order column of FormularioAreaReactivoRespuesta, SI before NO.
         Assert.Equal(new[] { "SI", "NO" }, page.Radios("vRESPUESTAID_00010001"));
         // Only question 1 of area A1 has a saved answer; A1 question 2 has a NULL answer and
         // shows no choice.
         Assert.Equal("SI", page.Val("vRESPUESTAID_00010001"));
         Assert.Null(page.Val("vRESPUESTAID_00020001"));
         Assert.Equal("Revisar pasillos", page.Shown("FORMULARIOAREANOTAS_00010001"));
         Assert.Contains(page.Select("vPROVEEDORID"), o => o.Key == "5" && o.Value == "Limpiezas SA");
         // The selected supplier is the one stored on survey 4.
         Assert.Equal("5", page.Val("vPROVEEDORID"));
      }

      [Fact]
      public void GarmentSurveyShowsTheSavedCounts()
      {
         OpenFromCatalogue("0002");
         Assert.Equal("UNI", page.Val("vFORMULARIOID"));
         // Only garments of MICINE are listed, matching the site's brand in ComplejoMarca; the
         // XTREME garment never shows.
         Assert.Equal("Camisa", page.Shown("vMARCAPRENDADESCRIPCION_0001"));
         Assert.Null(page.Shown("vMARCAPRENDADESCRIPCION_0002"));
         Assert.Equal("Manga larga", page.Shown("vMARCAPRENDATIPODESCRIPCION_00010001"));
         // The total and the need come from the site's CinePmodelo row for garment 1, type 1.
         Assert.Equal("7", page.Shown("vCINEPMODELOTOTAL_00010001"));
         Assert.Equal("2", page.Shown("vCINEPMODELONECESIDAD_00010001"));
         // The setup writes no kind-12 survey, so this row was created by the page, and only once.
         Assert.Equal(1, PageClient.Count("SELECT COUNT(*) FROM Encuesta WHERE EncuestaAdmId = 12 AND ComplejoId = '1020033'"));
      }

      // The user's actions.

      [Fact]
      public void SaveAndFinishAlertsWhileAQuestionIsUnansweredThenFinishes()
      {
         OpenFromCatalogue("0001");
         // This answers area A1 question 2 but leaves area A2 question 1 unanswered, which
         // triggers the alert.
         page.Fields["vRESPUESTAID_00020001"] = "NO";
         page.Click("BTNGUARDAFINALIZAR");
         Assert.Contains("No has contestado todas las preguntas", page.Html);
         // An end that is NULL or starts with 0001 counts as unfinished, so survey 4 is still open
         // after the alert.
         Assert.Equal(1, PageClient.Count("SELECT COUNT(*) FROM Encuesta WHERE EncuestaId = 4 AND (EncuestaFin IS NULL OR EncuestaFin LIKE '0001%')"));
         OpenFromCatalogue("0001");
         // The second attempt answers only the remaining question, so finishing relies on the NO
         // answer from the first click having been stored.
         page.Fields["vRESPUESTAID_00010002"] = "SI";
         page.Click("BTNGUARDAFINALIZAR");
         Assert.Contains("Listo, se ha finalizado la encuesta", page.Html);
         Assert.StartsWith(DateTime.Today.ToString("yyyy-MM-dd"), (string)PageClient.Scalar("SELECT CAST(EncuestaFin AS TEXT) FROM Encuesta WHERE EncuestaId = 4"));
         Assert.Equal("SI", PageClient.Scalar("SELECT EAPRespuestaId FROM EncuestaAreaPregunta WHERE EncuestaId = 4 AND EAreaId = 'A2'"));
      }

      [Fact]
      public void DeleteRemovesTheSurvey()
      {
         OpenFromCatalogue("0001");
         page.Click("BTNCANCELAR");
         // Summing both counts requires the survey and its answer rows to be gone together.
         Assert.Equal(0, PageClient.Count("SELECT COUNT(*) FROM Encuesta WHERE EncuestaId = 4") + PageClient.Count("SELECT COUNT(*) FROM EncuestaAreaPregunta WHERE EncuestaId = 4"));
         // Only survey 4 is removed; the other three seeded surveys remain.
         Assert.Equal(3, PageClient.Count("SELECT COUNT(*) FROM Encuesta"));
      }

      [Fact]
      public void StatusImageReopensAFinishedSurvey()
      {
         Consult();
         // Row 1 of the consult grid is survey 2, the finished one; its status image clears the
         // end and the row then reads INICIADO.
         page.Click("vCAMBIARESTATUS_0001");
         Assert.Equal(1, PageClient.Count("SELECT COUNT(*) FROM Encuesta WHERE EncuestaId = 2 AND (EncuestaFin IS NULL OR EncuestaFin LIKE '0001%')"));
         Assert.Equal("INICIADO", page.Shown("vENCUESTAESTADO_0001"));
      }

      [Fact]
      public void ReportButtonGoesToTheReportWithTheFilters()
      {
         Consult();
         page.Fields["vDETALLEREPORTE"] = "SI";
         page.Click("BTNDESCARGA");
         // The target is accepted either as a redirect location or inside the returned HTML. The
         // query carries the site, month, year, form and the detail flag in that order.
         Assert.Contains("aencuestasxls.aspx?1020044,3,2024,F1,SI", page.Location ?? page.Html);
      }

      // Events run through the Ajax event call; the browser keeps what they leave alone.

      [Fact]
      public void SupplierAlertKeepsTheTitleAndTheSupplierListThenSavesTheChosenSupplier()
      {
         OpenFromCatalogue("0001");
         // The zero choice, posted padded with spaces, counts as no supplier chosen.
         page.Fields["vPROVEEDORID"] = "   0";
         page.Click("BUTTON1");
         Assert.Contains("Selecciona un proveedor por favor...", page.Html);
         Assert.Equal("Servicio de limpieza", page.Shown("TXTTITULOENCUESTA"));
         // The list keeps its options after the alert, the two suppliers by name and then the zero
         // choice, and stays enabled.
         Assert.Equal(new[] { "6", "5", "0" }, page.Select("vPROVEEDORID").Select(o => o.Key));
         Assert.Null(page.Doc.GetElementbyId("vPROVEEDORID").Attributes["disabled"]);
         // Count only converts a scalar to long, so here it reads survey 4's supplier id rather
         // than counting rows.
         Assert.Equal(5, PageClient.Count("SELECT ProveedorId FROM Encuesta WHERE EncuestaId = 4"));
         page.Fields["vPROVEEDORID"] = "   6";
         page.Fields["vRESPUESTAID_00020001"] = "NO";
         page.Fields["vRESPUESTAID_00010002"] = "SI";
         page.Click("BUTTON1");
         Assert.Contains("Se han registrado los cambios", page.Html);
         Assert.Equal(6, PageClient.Count("SELECT ProveedorId FROM Encuesta WHERE EncuestaId = 4"));
         // Answers are read one at a time by area and then question: A1 q1 keeps its saved SI, A1
         // q2 is NO and A2 q1 is SI.
         Assert.Equal("SI NO SI", string.Join(" ", Enumerable.Range(0, 3).Select(i => PageClient.Scalar("SELECT EAPRespuestaId FROM EncuestaAreaPregunta WHERE EncuestaId = 4 ORDER BY EAreaId, EAPreguntaId LIMIT 1 OFFSET " + i))));
         // Saving updates survey 4 in place and writes no new survey.
         Assert.Equal(0, PageClient.Count("SELECT COUNT(*) FROM Encuesta WHERE EncuestaId > 4"));
         Assert.Equal("Servicio de limpieza", page.Shown("TXTTITULOENCUESTA"));
         // After a successful save, the title and the three supplier options are still on the
         // page.
         Assert.Equal(3, page.Select("vPROVEEDORID").Count);
      }

      // The runtime's own messages have a text.

      [Fact]
      public void BadDateShowsAMessageNamingTheField()
      {
         OpenFromCatalogue("0001");
         // The day 45 and the month 13 make the date invalid.
         page.Fields["vENCUESTADATE"] = "45/13/26";
         page.Click("BUTTON1");
         // The message names the field by its label, "Encuesta Date".
         Assert.Equal("Encuesta Date no es una fecha válida", page.Shown("gxErrorViewer"));
      }

      // The calls the page's client makes without reloading the page.

      [Fact]
      public void ListCallsAnswerTheUsersLists()
      {
         // The list call takes the user id and then the parent keys; each option is returned as
         // code c and description d.
         Assert.Equal("(new Array( new Array({c:\"MEX\",d:\"Mexico\"},{c:\"USA\",d:\"USA\"})))", page.Get("?gxajaxCallCrl_vTCPAISID,7"));
         // USA's zones hold only Texas.
         Assert.Equal("(new Array( new Array({c:\"01\",d:\"Texas\"})))", page.Get("?gxajaxCallCrl_vTCPAISZONAID,7,USA"));
         Assert.Equal("(new Array( new Array({c:\"2\",d:\"Monterrey\"})))", page.Get("?gxajaxCallCrl_vTCREGIONID,7,MEX,02"));
         // The arguments after the user are country, region and zone, so this asks for sites in
         // MEX, region 2, zone 02.
         Assert.Equal("(new Array( new Array({c:\"1020044\",d:\"Cine Norte\"})))", page.Get("?gxajaxCallCrl_vTCCOMPLEJOID,7,MEX,2,02"));
         // User 9 owns no rows, so the list is empty and a number follows it.
         Assert.Equal("(new Array( new Array(),101))", page.Get("?gxajaxCallCrl_vTCPAISID,9"));
      }

      [Fact]
      public void ValidationCallsAnswerJson()
      {
         // Trailing empty arguments fill the validator's remaining parameters. The answer is JSON
         // that carries the zones of the given country only.
         string zonas = page.Get("?dyncall,Validv_Tcpaisid,7,USA,,,");
         Assert.StartsWith("application/json", page.ContentType);
         Assert.StartsWith("[", zonas.Trim());
         Assert.Contains("Texas", zonas);
         Assert.DoesNotContain("Centro", zonas);
         string regiones = page.Get("?dyncall,Validv_Tcpaiszonaid,7,MEX,02,,");
         Assert.Contains("Monterrey", regiones);
         Assert.DoesNotContain("Bajio", regiones);
         // The arguments here are country MEX, region 3 and zone 01, so only Cine Altos comes
         // back.
         string sitios = page.Get("?dyncall,Validv_Tcregionid,7,MEX,3,01,");
         Assert.Contains("Cine Altos", sitios);
         Assert.DoesNotContain("Cine Centro", sitios);
      }

      [Fact]
      public void NewRowCallAnswersOneRow()
      {
         // The new-row call answers a JSON fragment with a single row numbered 0002, not a whole
         // page.
         string row = page.Get("?gxajaxNewRow_Grdconsulta,2,2,0002,1,1,ev.png");
         Assert.Contains("\"Rows\":1,", row);
         Assert.Contains("vENCUESTAESTADO_0002", row);
         Assert.DoesNotContain("_0001", row);
         Assert.DoesNotContain("_0003", row);
         Assert.DoesNotContain("<form", row);
      }

      [Fact]
      public void BadCallNameGetsNoPage()
      {
         // An unknown validator name gets neither the form nor the page content.
         page.Get("?dyncall,Validv_Nada,7");
         Assert.DoesNotContain("<form", page.Html);
         Assert.DoesNotContain("Encuestas asignadas", page.Html);
      }

      [Fact]
      public void PendienteCookieOpensThatSurveyAndIsCleared()
      {
         // Pendiente holds kind 1, whose form is F1, so the page opens that survey on load.
         page.Cookies.Add(new Uri(PageClient.Base), new System.Net.Cookie("Pendiente", "1"));
         page.Get(PageClient.Query(Gerente));
         Assert.Equal("F1", page.Val("vFORMULARIOID"));
         Assert.Equal("1", page.Val("vENCUESTAADMID"));
         Assert.Equal("Pisos limpios", page.Shown("FORMULARIOAREAREACTIVODESCRIPCION_00010001"));
         Assert.Contains("Servicio de limpieza", page.Text);
         // The response must send Pendiente with an empty value, in any of three shapes, which
         // clears the cookie.
         Assert.Matches("Pendiente=;|Pendiente=$|Pendiente=\\s*;", page.SetCookie ?? "");
         Assert.Equal("", page.Cookies.GetCookies(new Uri(PageClient.Base))["Pendiente"]?.Value ?? "");
      }
   }
}
