/*
 * Drives datosgenerales against a TestDb that the constructor seeds with one user (7, alias 'ana',
 * language 'BRA', role 'GERENTEZONA'), a GerenteZona row for that user, and a menu with one
 * submenu, each granted to that role and country. Each test sets the ref fields and calls execute
 * or executeUdp once or twice. It then checks the fields written back, the rows logged in
 * UsuarioAcceso and UsuarioPagina, the context language and the menu collection. xUnit builds a
 * new instance per test, so every test gets a new TestDb and context, and Dispose closes the
 * context's connections before the database.
 */
using System;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Utils;
using Xunit;

namespace Tests
{
   public class DatosGeneralesTests : IDisposable
   {
      TestDb db = new TestDb();
      /// <summary>
      /// usuario and llave contain '+', '/' and '=', so the URL assertions show that both are
      /// percent-escaped. rolId starts as 'GERENTEZONA', the role that the menu rows are granted
      /// to.
      /// </summary>
      string esGerenteZona = "", esGerenteRegional = "", alias, paisId = "", zonaId = "", rolId = "GERENTEZONA", usuario = "u+1/", llave = "k=", vista = "encuestas";
      long usuarioId, gerente;
      short regionId;
      IGxCollection menu = new GxObjectCollection();
      GxContext context = new GxContext();

      public DatosGeneralesTests()
      {
         // UsuarioIdioma 'BRA' is the value the first test expects to turn the context language to
         // Portuguese.
         db.Exec("INSERT INTO Usuario (UsuarioId, UsuarioAlias, UsuarioIdioma, RolId) VALUES (7, 'ana', 'BRA', 'GERENTEZONA')");
         db.Exec("INSERT INTO GerenteZona VALUES (1, 7, 'MEX', '02')");
         db.Exec("INSERT INTO Menu VALUES (1, 'm.png', 'inicio.aspx', 'Inicio', 1)");
         db.Exec("INSERT INTO MenuRol VALUES (1, 'GERENTEZONA')");
         // The menu title in the built collection comes from this MenuPais row ('Comeco'), not
         // from Menu's 'Inicio', as the first test asserts.
         db.Exec("INSERT INTO MenuPais VALUES (1, 'BRA', 'BRA', 'Comeco')");
         db.Exec("INSERT INTO MenuSub VALUES (1, 1, 's.png', 'encuestas.aspx', 'Pesquisas', 1)");
         db.Exec("INSERT INTO MenuSubRol VALUES (1, 1, 'GERENTEZONA')");
         db.Exec("INSERT INTO MenuSubPais VALUES (1, 1, 'BRA', 'BR', 'Pesquisas BR')");
      }

      void Run()
      {
         // Passes the vista field as the page to log; executeUdp takes that page by value instead
         // and returns it.
         new datosgenerales(context).execute(ref esGerenteZona, ref esGerenteRegional, ref usuarioId, ref alias, ref paisId, ref zonaId, ref regionId, ref gerente, ref rolId, ref menu, ref usuario, ref llave, ref vista);
      }

      [Fact]
      public void KnownUserIsLoggedScopedAndGetsMenu()
      {
         alias = "ana";
         Run();
         Assert.Equal(7, usuarioId);
         // The access row is dated today at midnight, in the same text form that the stub's
         // FieldSetter writes for dates.
         Assert.Equal(1, db.Count("SELECT COUNT(*) FROM UsuarioAcceso WHERE UsuarioId = 7 AND UsuarioAccesoFecha = ?", DateTime.Today.ToString("yyyy-MM-dd HH:mm:ss")));
         Assert.Equal(1, db.Count("SELECT COUNT(*) FROM UsuarioPagina WHERE UsuarioId = 7 AND UsuarioPaginaId = 1 AND UsuarioPaginaVista = 'encuestas'"));
         Assert.Equal("SI", esGerenteZona);
         Assert.Equal("MEX", paisId);
         Assert.Equal("02", zonaId);
         Assert.Equal("Portuguese", context.GetLanguage());
         SdtJSCookMenuItem item = (SdtJSCookMenuItem)Assert.Single(menu);
         Assert.Equal("Comeco", item.gxTpr_Title);
         // Worked example: 'u+1/' escapes to 'u%2B1%2F' and 'k=' to 'k%3D'; both follow the page
         // after '?', joined by a comma.
         Assert.Equal("inicio.aspx?u%2B1%2F,k%3D", item.gxTpr_Url);
         SdtJSCookMenuItem child = (SdtJSCookMenuItem)Assert.Single(item.gxTpr_Childs);
         Assert.Equal("Pesquisas BR", child.gxTpr_Title);
         Assert.Equal("encuestas.aspx?u%2B1%2F,k%3D", child.gxTpr_Url);
      }

      [Fact]
      public void ExecuteUdpLogsThePageItIsGiven()
      {
         alias = "ana";
         Assert.Equal("encuestas", new datosgenerales(context).executeUdp(ref esGerenteZona, ref esGerenteRegional, ref usuarioId, ref alias, ref paisId, ref zonaId, ref regionId, ref gerente, ref rolId, ref menu, ref usuario, ref llave, "encuestas"));
         Assert.Equal(1, db.Count("SELECT COUNT(*) FROM UsuarioPagina WHERE UsuarioId = 7 AND UsuarioPaginaVista = 'encuestas'"));
      }

      [Fact]
      public void SecondVisitTheSameDayAddsNoPageRow()
      {
         alias = "ana";
         Run();
         // The second run gets a fresh collection, and the assertions below check only that it
         // writes no second access or page row on the same day.
         menu = new GxObjectCollection();
         Run();
         Assert.Equal(1, db.Count("SELECT COUNT(*) FROM UsuarioPagina WHERE UsuarioId = 7"));
         Assert.Equal(1, db.Count("SELECT COUNT(*) FROM UsuarioAcceso WHERE UsuarioId = 7"));
      }

      [Fact]
      public void UnknownAliasLogsNothingAndFallsToEnglish()
      {
         alias = "nadie";
         // With no matching alias and an empty role, the test expects no log rows, an empty menu
         // and English as the language.
         rolId = "";
         Run();
         Assert.Equal(0, usuarioId);
         Assert.Equal(0, db.Count("SELECT COUNT(*) FROM UsuarioAcceso"));
         Assert.Empty(menu);
         Assert.Equal("English", context.GetLanguage());
      }

      public void Dispose() { context.CloseConnections(); db.Dispose(); }
   }
}
