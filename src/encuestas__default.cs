/*
 * Supplies the data layer with the SQL, parameter types, parameter binding and row unpacking for
 * the 31 select cursors of the encuestas page. getCursors first builds the shared static
 * definition table and wraps each entry in a ForEachCursor. The page then runs a cursor by its
 * index: setParameters binds the values it passes to the ? marks in order, and getResults copies
 * each fetched row into the page's buffers. The index is the only link between these members, so
 * def, the getCursors array and both switch statements must stay in step. Two cursors get their
 * WHERE clause at run time from getDynamicStatement.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Holds the SQL and the parameter and result binding for the cursors of the encuestas page.
   /// Array positions here are the cursor numbers used with pr_default, and each cursor's columns
   /// follow the order of the buffers bound to it in encuestas.initialize.
   /// </summary>
   public class encuestas__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursors 15 and 16 (H00CM17, H00CM18) take their condition from the user's role, passed
      /// through dynParam: the role in charge of courtesies (RESCORTESIAS) gets the forms of
      /// survey 20 (courtesies) from cursor 15 and the other forms from cursor 16, every other
      /// role gets the other forms first and those of survey 20 after them. The row value of
      /// EncuestaAdmId in the constraints plays no part: the column is what the condition is on.
      /// </summary>
      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         // The first constraint is itself an array whose first item is the user's role; only that
         // item is read here.
         Object[] GXv_Object1 = (Object[])dynConstraints[0];
         // The role is trimmed before the compare, so trailing blanks on a fixed-length value
         // still match. It is compared with whatever GetMessage returns for the RESCORTESIAS key.
         bool cortesias = ( StringUtil.StrCmp(StringUtil.Trim( (string)GXv_Object1[0]), context.GetMessage( "RESCORTESIAS", "")) == 0 );
         string sWhereString;
         switch ( cursor )
         {
               // When the role matches, cursor 15 keeps the rows equal to the bound value; for any
               // other role it keeps the rest.
               case 15 :
                  sWhereString = ( cortesias ? " WHERE T1.EncuestaAdmId = ?" : " WHERE T1.EncuestaAdmId <> ?" );
                  break;
               // Cursor 16 uses the opposite test, so for a given role the two cursors split the
               // joined rows into two sets that do not overlap.
               case 16 :
                  sWhereString = ( cortesias ? " WHERE T1.EncuestaAdmId <> ?" : " WHERE T1.EncuestaAdmId = ?" );
                  break;
               // Every other cursor has fixed SQL in def, so the base class handles it unchanged.
               default :
                  return base.getDynamicStatement(cursor, context, dynConstraints);
         }
         // The SELECT list and ORDER BY are the same as those of H00CM17 and H00CM18 in def, so
         // getResults cases 15 and 16 read the same three columns whichever test was chosen. For
         // example, with the matching role cursor 15 runs the join followed by " WHERE
         // T1.EncuestaAdmId = ? ORDER BY T1.EncuestaAdmId".
         string scmdbuf = "SELECT T1.EncuestaAdmId, T2.FormularioDescripcion, T1.FormularioId FROM dbo.EncuestaAdm T1 INNER JOIN dbo.Formulario T2 ON T2.FormularioId = T1.FormularioId" + sWhereString + " ORDER BY T1.EncuestaAdmId";
         // Returns the SQL with its parameter values. The single value 20 fills the one ? in
         // either branch. It is boxed as a short, which is what setParameters cases 15 and 16
         // unbox and what the Int16 ParDef of both cursors declares.
         return new Object[] { scmdbuf, new Object[] { (short)20 } } ;
      }

      /// <summary>
      /// Gives an empty array, so no extra statements are supplied alongside these cursors.
      /// </summary>
      public Object[][] getPrecmdLines( )
      {
         return new Object[][]{} ;
      }

      /// <summary>
      /// The cursor order must match def and the numbers passed to pr_default.execute. All of them
      /// are selects.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run first, because it fills the static def that the array below reads by index.
         cursorDefinitions();
         // Entry i wraps def[i], whose statement is named H00CM followed by i + 2. Cursor 0
         // therefore runs H00CM2 and cursor 30 runs H00CM32. getResults and setParameters switch
         // on the same i.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new ForEachCursor(def[15])
         ,new ForEachCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new ForEachCursor(def[18])
         ,new ForEachCursor(def[19])
         ,new ForEachCursor(def[20])
         ,new ForEachCursor(def[21])
         ,new ForEachCursor(def[22])
         ,new ForEachCursor(def[23])
         ,new ForEachCursor(def[24])
         ,new ForEachCursor(def[25])
         ,new ForEachCursor(def[26])
         ,new ForEachCursor(def[27])
         ,new ForEachCursor(def[28])
         ,new ForEachCursor(def[29])
         ,new ForEachCursor(def[30])
         };
      }

      /// <summary>
      /// Shared by all instances and filled once by cursorDefinitions; each index is a cursor
      /// number.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// The definitions are built once into the static array and reused by later instances. The
      /// SQL of cursors 15 and 16 is built at run time by getDynamicStatement.
      /// </summary>
      private void cursorDefinitions( )
      {
         lock(this)
         {
            // Only the first call builds the table. Later calls, from this instance or any other,
            // find def already set and reuse it, so an edit to a definition below takes effect
            // only when def is built again.
            if ( def == null )
            {
               // Each prm array lists the parameters of one statement in the order its ? marks
               // appear in the SQL text. An empty array means the SQL has none; H00CM2, for
               // example, reads all of dbo.Pais.
               Object[] prmH00CM2;
                prmH00CM2 = new Object[] {
               };
               // H00CM3 filters TcPais by user alone; setParameters case 1 binds it as a long,
               // matching Int64.
               Object[] prmH00CM3;
                prmH00CM3 = new Object[] {
               new ParDef("UsuarioId",GXType.Int64,10,0)
               };
               // User first, then country, matching the WHERE of H00CM4 and the long-then-string
               // binding in setParameters case 2.
               Object[] prmH00CM4;
                prmH00CM4 = new Object[] {
               new ParDef("UsuarioId",GXType.Int64,10,0) ,
               new ParDef("TcPaisZonaPaisId",GXType.NChar,3,0)
               };
               // The order follows the WHERE clause of H00CM5, with TcRegionZonaId first rather
               // than the column order of the SELECT. setParameters case 3 binds string, long,
               // string to match.
               Object[] prmH00CM5;
                prmH00CM5 = new Object[] {
               new ParDef("TcRegionZonaId",GXType.NChar,2,0) ,
               new ParDef("UsuarioId",GXType.Int64,10,0) ,
               new ParDef("TcRegionPaisId",GXType.NChar,3,0)
               };
               // Again four values in WHERE order: region as Int16, then zone, user and country.
               // setParameters case 4 binds short, string, long, string.
               Object[] prmH00CM6;
                prmH00CM6 = new Object[] {
               new ParDef("TcComplejoRegionId",GXType.Int16,4,0) ,
               new ParDef("TcComplejoZonaId",GXType.NChar,2,0) ,
               new ParDef("UsuarioId",GXType.Int64,10,0) ,
               new ParDef("TcComplejoPaisId",GXType.NChar,3,0)
               };
               // H00CM7 filters Encuesta by form id and then by month and year, both Int16.
               // setParameters case 5 binds them in that order.
               Object[] prmH00CM7;
                prmH00CM7 = new Object[] {
               new ParDef("EncuestaFormularioId",GXType.NVarChar,50,0) ,
               new ParDef("EncuestaMes",GXType.Int16,4,0) ,
               new ParDef("EncuestaAnio",GXType.Int16,4,0)
               };
               Object[] prmH00CM8;
                prmH00CM8 = new Object[] {
               new ParDef("FormularioId",GXType.NVarChar,50,0) ,
               new ParDef("FormularioArea",GXType.NVarChar,100,0)
               };
               // H00CM9 takes only the form id and returns its areas sorted by
               // FormularioAreaOrden.
               Object[] prmH00CM9;
                prmH00CM9 = new Object[] {
               new ParDef("FormularioId",GXType.NVarChar,50,0)
               };
               Object[] prmH00CM10;
                prmH00CM10 = new Object[] {
               new ParDef("FormularioId",GXType.NVarChar,50,0) ,
               new ParDef("FormularioArea",GXType.NVarChar,100,0)
               };
               // H00CM11 looks a user up by alias, at the 30 width that getResults case 9 also
               // reads it with.
               Object[] prmH00CM11;
                prmH00CM11 = new Object[] {
               new ParDef("UsuarioAlias",GXType.NVarChar,30,0)
               };
               // H00CM12 returns every EncuestaAreaPregunta row of one encuesta.
               Object[] prmH00CM12;
                prmH00CM12 = new Object[] {
               new ParDef("EncuestaId",GXType.Int64,10,0)
               };
               Object[] prmH00CM13;
                prmH00CM13 = new Object[] {
               };
               // Used by H00CM14 to list the ComplejoId values whose Administrador equals the
               // given number.
               Object[] prmH00CM14;
                prmH00CM14 = new Object[] {
               new ParDef("Administrador",GXType.Int64,10,0)
               };
               Object[] prmH00CM15;
                prmH00CM15 = new Object[] {
               new ParDef("ComplejoId",GXType.NChar,15,0)
               };
               // Empty because H00CM16 has the value 20 written into its SQL instead of passed as
               // a parameter.
               Object[] prmH00CM16;
                prmH00CM16 = new Object[] {
               };
               // H00CM17 and H00CM18 each declare one EncuestaAdmId parameter although their
               // static SQL in def has no ? mark. The mark and its value come from
               // getDynamicStatement.
               Object[] prmH00CM17;
                prmH00CM17 = new Object[] {
               new ParDef("EncuestaAdmId",GXType.Int16,4,0)
               };
               Object[] prmH00CM18;
                prmH00CM18 = new Object[] {
               new ParDef("EncuestaAdmId",GXType.Int16,4,0)
               };
               // Used by H00CM19; its other filter, CineEncuestaEstatus = 1, is fixed in the SQL.
               Object[] prmH00CM19;
                prmH00CM19 = new Object[] {
               new ParDef("ComplejoId",GXType.NChar,15,0) ,
               new ParDef("CineEncuestaId",GXType.Int64,10,0)
               };
               Object[] prmH00CM20;
                prmH00CM20 = new Object[] {
               new ParDef("ComplejoId",GXType.NChar,15,0) ,
               new ParDef("EncuestaAdmId",GXType.Int16,4,0)
               };
               // H00CM21 lists the Proveedor rows of one ProveedorTipo, sorted by description.
               Object[] prmH00CM21;
                prmH00CM21 = new Object[] {
               new ParDef("ProveedorTipo",GXType.NVarChar,50,0)
               };
               Object[] prmH00CM22;
                prmH00CM22 = new Object[] {
               new ParDef("ComplejoId",GXType.NChar,15,0) ,
               new ParDef("CineEncuestaId",GXType.Int64,10,0)
               };
               Object[] prmH00CM23;
                prmH00CM23 = new Object[] {
               new ParDef("ProveedorId",GXType.Int16,4,0)
               };
               Object[] prmH00CM24;
                prmH00CM24 = new Object[] {
               new ParDef("ComplejoId",GXType.NChar,15,0)
               };
               // H00CM25 reads a single EncuestaAdm row with its form description.
               Object[] prmH00CM25;
                prmH00CM25 = new Object[] {
               new ParDef("EncuestaAdmId",GXType.Int16,4,0)
               };
               Object[] prmH00CM26;
                prmH00CM26 = new Object[] {
               };
               Object[] prmH00CM27;
                prmH00CM27 = new Object[] {
               new ParDef("FormularioId",GXType.NVarChar,50,0) ,
               new ParDef("FormularioArea",GXType.NVarChar,100,0) ,
               new ParDef("FormularioAreaReactivo",GXType.Int16,4,0)
               };
               // H00CM28 and H00CM29 take the same three key values and read different columns of
               // the same EncuestaAreaPregunta row.
               Object[] prmH00CM28;
                prmH00CM28 = new Object[] {
               new ParDef("EncuestaId",GXType.Int64,10,0) ,
               new ParDef("EAreaId",GXType.NVarChar,100,0) ,
               new ParDef("EAPreguntaId",GXType.Int16,4,0)
               };
               Object[] prmH00CM29;
                prmH00CM29 = new Object[] {
               new ParDef("EncuestaId",GXType.Int64,10,0) ,
               new ParDef("EAreaId",GXType.NVarChar,100,0) ,
               new ParDef("EAPreguntaId",GXType.Int16,4,0)
               };
               // MarcaPrendaTipo comes before MarcaId because it comes first in the WHERE clause
               // of H00CM30.
               Object[] prmH00CM30;
                prmH00CM30 = new Object[] {
               new ParDef("MarcaPrendaTipo",GXType.NVarChar,50,0) ,
               new ParDef("MarcaId",GXType.NVarChar,20,0)
               };
               // H00CM31 takes MarcaId first, then the Int16 MarcaPrendaId, matching its WHERE.
               Object[] prmH00CM31;
                prmH00CM31 = new Object[] {
               new ParDef("MarcaId",GXType.NVarChar,20,0) ,
               new ParDef("MarcaPrendaId",GXType.Int16,4,0)
               };
               // Three values for H00CM32 in the order of its WHERE and ORDER BY: ComplejoId,
               // CinePrendaId, CinePmodeloId.
               Object[] prmH00CM32;
                prmH00CM32 = new Object[] {
               new ParDef("ComplejoId",GXType.NChar,15,0) ,
               new ParDef("CinePrendaId",GXType.Int16,4,0) ,
               new ParDef("CinePmodeloId",GXType.Int16,4,0)
               };
               // A definition's position in this array is its cursor number and must match the
               // index used in getCursors, getResults and setParameters; inserting one shifts
               // every later cursor. H00CM16, H00CM19, H00CM23, H00CM25, H00CM28, H00CM29 and
               // H00CM32 pass 1 in the argument where all the others pass 100.
               def= new CursorDef[] {
                  new CursorDef("H00CM2", "SELECT PaisId, PaisDescripcion FROM dbo.Pais ORDER BY PaisDescripcion ",false, GxErrorMask.GX_NOMASK, false, this,prmH00CM2,100, GxCacheFrequency.OFF ,false,false )
                  ,new CursorDef("H00CM3", "SELECT TcPaisId, TcPaisDescripcion, UsuarioId FROM dbo.TcPais WHERE UsuarioId = ? ORDER BY TcPaisDescripcion ",false, GxErrorMask.GX_NOMASK, false, this,prmH00CM3,100, GxCacheFrequency.OFF ,false,false )
                  ,new CursorDef("H00CM4", "SELECT TcPaisZonaId, TcPaisZonaDescripcion, UsuarioId, TcPaisZonaPaisId FROM dbo.TcPaisZona WHERE UsuarioId = ? AND TcPaisZonaPaisId = ? ORDER BY TcPaisZonaDescripcion ",false, GxErrorMask.GX_NOMASK, false, this,prmH00CM4,100, GxCacheFrequency.OFF ,false,false )
                  ,new CursorDef("H00CM5", "SELECT TcRegionId, TcRegionDescripcion, UsuarioId, TcRegionPaisId, TcRegionZonaId FROM dbo.TcRegion WHERE TcRegionZonaId = ? AND UsuarioId = ? AND TcRegionPaisId = ? ORDER BY TcRegionDescripcion ",false, GxErrorMask.GX_NOMASK, false, this,prmH00CM5,100, GxCacheFrequency.OFF ,false,false )
                  ,new CursorDef("H00CM6", "SELECT TcComplejoMarcaId, TcComplejoId, TcComplejoDescripcion, UsuarioId, TcComplejoPaisId, TcComplejoRegionId, TcComplejoZonaId FROM dbo.TcComplejo WHERE TcComplejoRegionId = ? AND TcComplejoZonaId = ? AND UsuarioId = ? AND TcComplejoPaisId = ? ORDER BY TcComplejoDescripcion ",false, GxErrorMask.GX_NOMASK, false, this,prmH00CM6,100, GxCacheFrequency.OFF ,false,false )
                  ,new CursorDef("H00CM7", "SELECT T1.EncuestaId, T1.EncuestaFormularioId, T1.EncuestaAdmId, T2.ComplejoDescripcion, T1.EncuestaAnio, T1.EncuestaFin, T1.EncuestaInicio, T1.EncuestaObtenido, T1.ComplejoId, T1.EncuestaMes FROM dbo.Encuesta T1 INNER JOIN dbo.Complejo T2 ON T2.ComplejoId = T1.ComplejoId WHERE T1.EncuestaFormularioId = ? AND T1.EncuestaMes = ? AND T1.EncuestaAnio = ? ORDER BY T1.EncuestaId ",true, GxErrorMask.GX_NOMASK, false, this,prmH00CM7,100, GxCacheFrequency.OFF ,false,false )
                  ,new CursorDef("H00CM8", "SELECT FormularioId, FormularioArea, FormularioAreaReactivo, FormularioAreaReactivoDescripcion FROM dbo.FormularioAreaReactivo WHERE FormularioId = ? AND FormularioArea = ? ORDER BY FormularioId, FormularioArea, FormularioAreaReactivo ",true, GxErrorMask.GX_NOMASK, false, this,prmH00CM8,100, GxCacheFrequency.OFF ,false,false )
                  ,new CursorDef("H00CM9", "SELECT FormularioId, FormularioArea, FormularioAreaOrden, FormularioAreaDescripcion FROM dbo.FormularioArea WHERE FormularioId = ? ORDER BY FormularioAreaOrden ",true, GxErrorMask.GX_NOMASK, false, this,prmH00CM9,100, GxCacheFrequency.OFF ,false,false )
                  ,new CursorDef("H00CM10", "SELECT FormularioAreaNotasId, FormularioId, FormularioArea, FormularioAreaNotas FROM dbo.FormularioAreaNotas WHERE FormularioId = ? AND FormularioArea = ? ORDER BY FormularioId, FormularioArea, FormularioAreaNotasId ",false, GxErrorMask.GX_NOMASK, false, this,prmH00CM10,100, GxCacheFrequency.OFF ,false,false )
                  ,new CursorDef("H00CM11", "SELECT UsuarioAlias, UsuarioId, RolId, UsuarioIdioma FROM dbo.Usuario WHERE UsuarioAlias = ? ORDER BY UsuarioAlias ",false, GxErrorMask.GX_NOMASK, false, this,prmH00CM11,100, GxCacheFrequency.OFF ,false,false )
                  ,new CursorDef("H00CM12", "SELECT EAreaId, EAPreguntaId, EncuestaId, EAPRespuesta FROM dbo.EncuestaAreaPregunta WHERE EncuestaId = ? ORDER BY EncuestaId, EAreaId, EAPreguntaId ",false, GxErrorMask.GX_NOMASK, false, this,prmH00CM12,100, GxCacheFrequency.OFF ,false,false )
                  ,new CursorDef("H00CM13", "SELECT ConfiguracionId, ConfiguracionEncuestaReinicio FROM dbo.Configuracion ORDER BY ConfiguracionId ",false, GxErrorMask.GX_NOMASK, false, this,prmH00CM13,100, GxCacheFrequency.OFF ,false,false )
                  ,new CursorDef("H00CM14", "SELECT ComplejoId, Administrador FROM dbo.Complejo WHERE Administrador = ? ORDER BY ComplejoId ",true, GxErrorMask.GX_NOMASK, false, this,prmH00CM14,100, GxCacheFrequency.OFF ,false,false )
                  ,new CursorDef("H00CM15", "SELECT ComplejoId, ComplejoMarcaEstatus, MarcaId FROM dbo.ComplejoMarca WHERE ComplejoId = ? ORDER BY ComplejoId, MarcaId ",false, GxErrorMask.GX_NOMASK, false, this,prmH00CM15,100, GxCacheFrequency.OFF ,false,false )
                  ,new CursorDef("H00CM16", "SELECT T1.EncuestaAdmId, T2.FormularioDescripcion, T1.FormularioId FROM dbo.EncuestaAdm T1 INNER JOIN dbo.Formulario T2 ON T2.FormularioId = T1.FormularioId WHERE T1.EncuestaAdmId = 20 ORDER BY T1.EncuestaAdmId ",false, GxErrorMask.GX_NOMASK, false, this,prmH00CM16,1, GxCacheFrequency.OFF ,false,false )
                  ,new CursorDef("H00CM17", "SELECT T1.EncuestaAdmId, T2.FormularioDescripcion, T1.FormularioId FROM dbo.EncuestaAdm T1 INNER JOIN dbo.Formulario T2 ON T2.FormularioId = T1.FormularioId ORDER BY T1.EncuestaAdmId ",false, GxErrorMask.GX_NOMASK, false, this,prmH00CM17,100, GxCacheFrequency.OFF ,false,false )
                  ,new CursorDef("H00CM18", "SELECT T1.EncuestaAdmId, T2.FormularioDescripcion, T1.FormularioId FROM dbo.EncuestaAdm T1 INNER JOIN dbo.Formulario T2 ON T2.FormularioId = T1.FormularioId ORDER BY T1.EncuestaAdmId ",false, GxErrorMask.GX_NOMASK, false, this,prmH00CM18,100, GxCacheFrequency.OFF ,false,false )
                  ,new CursorDef("H00CM19", "SELECT CineEncuestaEstatus, CineEncuestaId, ComplejoId FROM dbo.CineEncuesta WHERE ComplejoId = ? AND CineEncuestaId = ? AND CineEncuestaEstatus = 1 ORDER BY ComplejoId, CineEncuestaId ",false, GxErrorMask.GX_NOMASK, false, this,prmH00CM19,1, GxCacheFrequency.OFF ,false,false )
                  ,new CursorDef("H00CM20", "SELECT EncuestaId, EncuestaAdmId, ComplejoId, EncuestaInicio, EncuestaFin, EncuestaMes, EncuestaAnio FROM dbo.Encuesta WHERE ComplejoId = ? AND EncuestaAdmId = ? ORDER BY EncuestaId ",false, GxErrorMask.GX_NOMASK, false, this,prmH00CM20,100, GxCacheFrequency.OFF ,false,false )
                  ,new CursorDef("H00CM21", "SELECT ProveedorTipo, ProveedorDescripcion, ProveedorId FROM dbo.Proveedor WHERE ProveedorTipo = ? ORDER BY ProveedorDescripcion ",false, GxErrorMask.GX_NOMASK, false, this,prmH00CM21,100, GxCacheFrequency.OFF ,false,false )
                  ,new CursorDef("H00CM22", "SELECT CineEncuestaId, ComplejoId, CineEncProvId FROM dbo.CineEncuestaProveedor WHERE ComplejoId = ? AND CineEncuestaId = ? ORDER BY ComplejoId, CineEncuestaId, CineEncProvId ",false, GxErrorMask.GX_NOMASK, false, this,prmH00CM22,100, GxCacheFrequency.OFF ,false,false )
                  ,new CursorDef("H00CM23", "SELECT ProveedorId, ProveedorDescripcion FROM dbo.Proveedor WHERE ProveedorId = ? ORDER BY ProveedorId ",false, GxErrorMask.GX_NOMASK, false, this,prmH00CM23,1, GxCacheFrequency.OFF ,false,false )
                  ,new CursorDef("H00CM24", "SELECT ComplejoMarcaEstatus, MarcaId, ComplejoId FROM dbo.ComplejoMarca WHERE ComplejoId = ? ORDER BY ComplejoId, MarcaId ",false, GxErrorMask.GX_NOMASK, false, this,prmH00CM24,100, GxCacheFrequency.OFF ,false,false )
                  ,new CursorDef("H00CM25", "SELECT T1.EncuestaAdmId, T1.EncuestaAdmProveedor, T2.FormularioDescripcion, T1.FormularioId, T1.EncuestaAdmEstatus, T1.EncuestaAdmAl, T1.EncuestaAdmDel FROM dbo.EncuestaAdm T1 INNER JOIN dbo.Formulario T2 ON T2.FormularioId = T1.FormularioId WHERE T1.EncuestaAdmId = ? ORDER BY T1.EncuestaAdmId ",true, GxErrorMask.GX_NOMASK, false, this,prmH00CM25,1, GxCacheFrequency.OFF ,false,false )
                  ,new CursorDef("H00CM26", "SELECT T1.EncuestaAdmEstatus, T1.EncuestaAdmId, T2.FormularioDescripcion, T1.EncuestaAdmProveedor, T1.FormularioId, T1.EncuestaAdmAl, T1.EncuestaAdmDel FROM dbo.EncuestaAdm T1 INNER JOIN dbo.Formulario T2 ON T2.FormularioId = T1.FormularioId ORDER BY T1.EncuestaAdmId ",true, GxErrorMask.GX_NOMASK, false, this,prmH00CM26,100, GxCacheFrequency.OFF ,false,false )
                  ,new CursorDef("H00CM27", "SELECT FormularioId, FormularioArea, FormularioAreaReactivo, RespuestaDescripcion, RespuestaId, RespuestaOrden FROM dbo.FormularioAreaReactivoRespuesta WHERE FormularioId = ? AND FormularioArea = ? AND FormularioAreaReactivo = ? ORDER BY RespuestaOrden ",true, GxErrorMask.GX_NOMASK, false, this,prmH00CM27,100, GxCacheFrequency.OFF ,false,false )
                  ,new CursorDef("H00CM28", "SELECT EAPreguntaId, EAreaId, EncuestaId, EAPRespuestaId, EAPRespuestaAdicional FROM dbo.EncuestaAreaPregunta WHERE EncuestaId = ? AND EAreaId = ? AND EAPreguntaId = ? ORDER BY EncuestaId, EAreaId, EAPreguntaId ",false, GxErrorMask.GX_NOMASK, false, this,prmH00CM28,1, GxCacheFrequency.OFF ,false,false )
                  ,new CursorDef("H00CM29", "SELECT EAPreguntaId, EAreaId, EncuestaId, EAPreguntaObtenido FROM dbo.EncuestaAreaPregunta WHERE EncuestaId = ? AND EAreaId = ? AND EAPreguntaId = ? ORDER BY EncuestaId, EAreaId, EAPreguntaId ",false, GxErrorMask.GX_NOMASK, false, this,prmH00CM29,1, GxCacheFrequency.OFF ,false,false )
                  ,new CursorDef("H00CM30", "SELECT MarcaId, MarcaPrendaTipo, MarcaPrendaDescripcion, MarcaPrendaId FROM dbo.MarcaPrenda WHERE MarcaPrendaTipo = ? AND MarcaId = ? ORDER BY MarcaId, MarcaPrendaId ",true, GxErrorMask.GX_NOMASK, false, this,prmH00CM30,100, GxCacheFrequency.OFF ,false,false )
                  ,new CursorDef("H00CM31", "SELECT MarcaId, MarcaPrendaId, MarcaPrendaTipoId, MarcaPrendaTipoClase, MarcaPrendaTipoDescripcion FROM dbo.MarcaPrendaTipo WHERE MarcaId = ? AND MarcaPrendaId = ? ORDER BY MarcaId, MarcaPrendaId, MarcaPrendaTipoId ",true, GxErrorMask.GX_NOMASK, false, this,prmH00CM31,100, GxCacheFrequency.OFF ,false,false )
                  ,new CursorDef("H00CM32", "SELECT CinePmodeloId, CinePrendaId, ComplejoId, CinePmodeloTotal, CinePmodeloNecesidad FROM dbo.CinePmodelo WHERE ComplejoId = ? AND CinePrendaId = ? AND CinePmodeloId = ? ORDER BY ComplejoId, CinePrendaId, CinePmodeloId ",false, GxErrorMask.GX_NOMASK, false, this,prmH00CM32,1, GxCacheFrequency.OFF ,false,false )
               };
            }
         }
      }

      /// <summary>
      /// Each wasNull call reports on the column read just before it, so it must stay right after
      /// that read. String lengths match the column sizes.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Each case unpacks one row of the cursor with the same number. buf holds one
         // single-element array per output, so a column followed by a null flag uses two slots,
         // and the buf indexes run ahead of the 1-based column numbers.
         switch ( cursor )
         {
            // H00CM2: country id and description, neither with a null flag.
            case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 3);
               ((string[]) buf[1])[0] = rslt.getString(2, 50);
               return;
            // H00CM3: buf[2] flags a null TcPaisDescripcion because it follows the read of column
            // 2, which pushes UsuarioId into buf[3].
            case 1 :
               ((string[]) buf[0])[0] = rslt.getString(1, 3);
               ((string[]) buf[1])[0] = rslt.getString(2, 50);
               ((bool[]) buf[2])[0] = rslt.wasNull();
               ((long[]) buf[3])[0] = rslt.getLong(3);
               return;
            // H00CM4: the zone id is read at width 2 and the country id at width 3, the same sizes
            // the zone and country parameters use elsewhere in the table.
            case 2 :
               ((string[]) buf[0])[0] = rslt.getString(1, 2);
               ((string[]) buf[1])[0] = rslt.getString(2, 50);
               ((bool[]) buf[2])[0] = rslt.wasNull();
               ((long[]) buf[3])[0] = rslt.getLong(3);
               ((string[]) buf[4])[0] = rslt.getString(4, 3);
               return;
            // H00CM5: the region id comes back as a short, the type it is bound with in prmH00CM6.
            case 3 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 50);
               ((bool[]) buf[2])[0] = rslt.wasNull();
               ((long[]) buf[3])[0] = rslt.getLong(3);
               ((string[]) buf[4])[0] = rslt.getString(4, 3);
               ((string[]) buf[5])[0] = rslt.getString(5, 2);
               return;
            // H00CM6: seven columns fill ten slots. The flags in buf[3], buf[6] and buf[9] follow
            // the description, the country id and the zone id, so UsuarioId lands in buf[4] and
            // the region in buf[7].
            case 4 :
               ((string[]) buf[0])[0] = rslt.getString(1, 20);
               ((string[]) buf[1])[0] = rslt.getString(2, 15);
               ((string[]) buf[2])[0] = rslt.getString(3, 50);
               ((bool[]) buf[3])[0] = rslt.wasNull();
               ((long[]) buf[4])[0] = rslt.getLong(4);
               ((string[]) buf[5])[0] = rslt.getString(5, 3);
               ((bool[]) buf[6])[0] = rslt.wasNull();
               ((short[]) buf[7])[0] = rslt.getShort(6);
               ((string[]) buf[8])[0] = rslt.getString(7, 2);
               ((bool[]) buf[9])[0] = rslt.wasNull();
               return;
            // H00CM7: ten columns, seven of them followed by a null flag, fill seventeen slots.
            // For example, column 5 EncuestaAnio goes to buf[6] with its flag in buf[7]. Column 8,
            // the decimal EncuestaObtenido, goes to buf[12] with its flag in buf[13]. The last
            // column, EncuestaMes, goes to buf[15] with its flag in buf[16].
            case 5 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 50);
               ((bool[]) buf[2])[0] = rslt.wasNull();
               ((short[]) buf[3])[0] = rslt.getShort(3);
               ((string[]) buf[4])[0] = rslt.getString(4, 50);
               ((bool[]) buf[5])[0] = rslt.wasNull();
               ((short[]) buf[6])[0] = rslt.getShort(5);
               ((bool[]) buf[7])[0] = rslt.wasNull();
               ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(6);
               ((bool[]) buf[9])[0] = rslt.wasNull();
               ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(7);
               ((bool[]) buf[11])[0] = rslt.wasNull();
               ((decimal[]) buf[12])[0] = rslt.getDecimal(8);
               ((bool[]) buf[13])[0] = rslt.wasNull();
               ((string[]) buf[14])[0] = rslt.getString(9, 15);
               ((short[]) buf[15])[0] = rslt.getShort(10);
               ((bool[]) buf[16])[0] = rslt.wasNull();
               return;
            // H00CM8: the reactivo description is read with getVarchar, which takes no length, and
            // its null flag follows in buf[4].
            case 6 :
               ((string[]) buf[0])[0] = rslt.getString(1, 50);
               ((string[]) buf[1])[0] = rslt.getString(2, 100);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               ((bool[]) buf[4])[0] = rslt.wasNull();
               return;
            // H00CM9: FormularioAreaOrden, the sort key, goes into buf[2] as a long with its flag
            // in buf[3]. The description follows at width 150.
            case 7 :
               ((string[]) buf[0])[0] = rslt.getString(1, 50);
               ((string[]) buf[1])[0] = rslt.getString(2, 100);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((bool[]) buf[3])[0] = rslt.wasNull();
               ((string[]) buf[4])[0] = rslt.getString(4, 150);
               ((bool[]) buf[5])[0] = rslt.wasNull();
               return;
            // H00CM10: the notes text is read at width 500 and is the only column here with a null
            // flag.
            case 8 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 50);
               ((string[]) buf[2])[0] = rslt.getString(3, 100);
               ((string[]) buf[3])[0] = rslt.getString(4, 500);
               ((bool[]) buf[4])[0] = rslt.wasNull();
               return;
            // H00CM11: the flag in buf[1] follows UsuarioAlias and the one in buf[5] follows
            // UsuarioIdioma. RolId is read as a 30-wide string with no flag.
            case 9 :
               ((string[]) buf[0])[0] = rslt.getString(1, 30);
               ((bool[]) buf[1])[0] = rslt.wasNull();
               ((long[]) buf[2])[0] = rslt.getLong(2);
               ((string[]) buf[3])[0] = rslt.getString(3, 30);
               ((string[]) buf[4])[0] = rslt.getString(4, 3);
               ((bool[]) buf[5])[0] = rslt.wasNull();
               return;
            // H00CM12: rows come in EAreaId then EAPreguntaId order. Only the 250-wide answer text
            // carries a null flag.
            case 10 :
               ((string[]) buf[0])[0] = rslt.getString(1, 100);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 250);
               ((bool[]) buf[4])[0] = rslt.wasNull();
               return;
            // H00CM13: two shorts, with the flag following ConfiguracionEncuestaReinicio.
            case 11 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((bool[]) buf[2])[0] = rslt.wasNull();
               return;
            // H00CM14: no null flags; both columns are copied as read.
            case 12 :
               ((string[]) buf[0])[0] = rslt.getString(1, 15);
               ((long[]) buf[1])[0] = rslt.getLong(2);
               return;
            // H00CM15: the status is read as a 20-wide string with a null flag, then MarcaId at
            // the same width.
            case 13 :
               ((string[]) buf[0])[0] = rslt.getString(1, 15);
               ((string[]) buf[1])[0] = rslt.getString(2, 20);
               ((bool[]) buf[2])[0] = rslt.wasNull();
               ((string[]) buf[3])[0] = rslt.getString(3, 20);
               return;
            // H00CM16 and the next two share one layout. Whether cursor 14, 15 or 16 ran, buf[0]
            // holds EncuestaAdmId, buf[1] the form description, buf[2] its null flag and buf[3]
            // FormularioId.
            case 14 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 100);
               ((bool[]) buf[2])[0] = rslt.wasNull();
               ((string[]) buf[3])[0] = rslt.getString(3, 50);
               return;
            // H00CM17: the columns are the same whichever WHERE test getDynamicStatement chose.
            case 15 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 100);
               ((bool[]) buf[2])[0] = rslt.wasNull();
               ((string[]) buf[3])[0] = rslt.getString(3, 50);
               return;
            case 16 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 100);
               ((bool[]) buf[2])[0] = rslt.wasNull();
               ((string[]) buf[3])[0] = rslt.getString(3, 50);
               return;
            // H00CM19: the status is a bool with its null flag in buf[1]; the two ids follow in
            // buf[2] and buf[3].
            case 17 :
               ((bool[]) buf[0])[0] = rslt.getBool(1);
               ((bool[]) buf[1])[0] = rslt.wasNull();
               ((long[]) buf[2])[0] = rslt.getLong(2);
               ((string[]) buf[3])[0] = rslt.getString(3, 15);
               return;
            // H00CM20: the start and end are read with getGXDateTime, whereas the dates of H00CM25
            // and H00CM26 use getGXDate. Month and year each carry a flag.
            case 18 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((string[]) buf[2])[0] = rslt.getString(3, 15);
               ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
               ((bool[]) buf[4])[0] = rslt.wasNull();
               ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(5);
               ((bool[]) buf[6])[0] = rslt.wasNull();
               ((short[]) buf[7])[0] = rslt.getShort(6);
               ((bool[]) buf[8])[0] = rslt.wasNull();
               ((short[]) buf[9])[0] = rslt.getShort(7);
               ((bool[]) buf[10])[0] = rslt.wasNull();
               return;
            // H00CM21: both flags come before ProveedorId, which is read last as a short.
            case 19 :
               ((string[]) buf[0])[0] = rslt.getString(1, 50);
               ((bool[]) buf[1])[0] = rslt.wasNull();
               ((string[]) buf[2])[0] = rslt.getString(2, 100);
               ((bool[]) buf[3])[0] = rslt.wasNull();
               ((short[]) buf[4])[0] = rslt.getShort(3);
               return;
            // H00CM22: no null flags; CineEncProvId is read as a long.
            case 20 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 15);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               return;
            // H00CM23: the provider description at width 100, with its null flag.
            case 21 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 100);
               ((bool[]) buf[2])[0] = rslt.wasNull();
               return;
            // H00CM24: unlike H00CM15, the status comes first here, so its flag is buf[1] and
            // MarcaId moves to buf[2].
            case 22 :
               ((string[]) buf[0])[0] = rslt.getString(1, 20);
               ((bool[]) buf[1])[0] = rslt.wasNull();
               ((string[]) buf[2])[0] = rslt.getString(2, 20);
               ((string[]) buf[3])[0] = rslt.getString(3, 15);
               return;
            // H00CM25: buf[6] receives the bool EncuestaAdmEstatus and buf[7] its flag. The two
            // dates end up in buf[8] and buf[10], each followed by a flag.
            case 23 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 40);
               ((bool[]) buf[2])[0] = rslt.wasNull();
               ((string[]) buf[3])[0] = rslt.getString(3, 100);
               ((bool[]) buf[4])[0] = rslt.wasNull();
               ((string[]) buf[5])[0] = rslt.getString(4, 50);
               ((bool[]) buf[6])[0] = rslt.getBool(5);
               ((bool[]) buf[7])[0] = rslt.wasNull();
               ((DateTime[]) buf[8])[0] = rslt.getGXDate(6);
               ((bool[]) buf[9])[0] = rslt.wasNull();
               ((DateTime[]) buf[10])[0] = rslt.getGXDate(7);
               ((bool[]) buf[11])[0] = rslt.wasNull();
               return;
            // H00CM26 reads the same seven columns as H00CM25 in a different order, so the same
            // field sits at a different buf index: the status is buf[0] here but buf[6] there.
            case 24 :
               ((bool[]) buf[0])[0] = rslt.getBool(1);
               ((bool[]) buf[1])[0] = rslt.wasNull();
               ((short[]) buf[2])[0] = rslt.getShort(2);
               ((string[]) buf[3])[0] = rslt.getString(3, 100);
               ((bool[]) buf[4])[0] = rslt.wasNull();
               ((string[]) buf[5])[0] = rslt.getString(4, 40);
               ((bool[]) buf[6])[0] = rslt.wasNull();
               ((string[]) buf[7])[0] = rslt.getString(5, 50);
               ((DateTime[]) buf[8])[0] = rslt.getGXDate(6);
               ((bool[]) buf[9])[0] = rslt.wasNull();
               ((DateTime[]) buf[10])[0] = rslt.getGXDate(7);
               ((bool[]) buf[11])[0] = rslt.wasNull();
               return;
            // H00CM27: RespuestaId is read as a 20-wide string. RespuestaOrden, the sort key, is
            // read as a long into buf[6] with its flag in buf[7].
            case 25 :
               ((string[]) buf[0])[0] = rslt.getString(1, 50);
               ((string[]) buf[1])[0] = rslt.getString(2, 100);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 250);
               ((bool[]) buf[4])[0] = rslt.wasNull();
               ((string[]) buf[5])[0] = rslt.getString(5, 20);
               ((long[]) buf[6])[0] = rslt.getLong(6);
               ((bool[]) buf[7])[0] = rslt.wasNull();
               return;
            // H00CM28: the additional answer text is read with getVarchar and flagged in buf[6].
            case 26 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 100);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 20);
               ((bool[]) buf[4])[0] = rslt.wasNull();
               ((string[]) buf[5])[0] = rslt.getVarchar(5);
               ((bool[]) buf[6])[0] = rslt.wasNull();
               return;
            // H00CM29: the same key columns as H00CM28, then EAPreguntaObtenido as a decimal with
            // its flag.
            case 27 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 100);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
               ((bool[]) buf[4])[0] = rslt.wasNull();
               return;
            // H00CM30: MarcaPrendaId is read last, after the flags for type and description.
            case 28 :
               ((string[]) buf[0])[0] = rslt.getString(1, 20);
               ((string[]) buf[1])[0] = rslt.getString(2, 50);
               ((bool[]) buf[2])[0] = rslt.wasNull();
               ((string[]) buf[3])[0] = rslt.getString(3, 80);
               ((bool[]) buf[4])[0] = rslt.wasNull();
               ((short[]) buf[5])[0] = rslt.getShort(4);
               return;
            // H00CM31: three shorts of key, then class and description at width 80, each flagged.
            case 29 :
               ((string[]) buf[0])[0] = rslt.getString(1, 20);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((string[]) buf[3])[0] = rslt.getString(4, 80);
               ((bool[]) buf[4])[0] = rslt.wasNull();
               ((string[]) buf[5])[0] = rslt.getString(5, 80);
               ((bool[]) buf[6])[0] = rslt.wasNull();
               return;
            // H00CM32: both counts are longs, each followed by a null flag. There is no case above
            // 30, so a higher cursor number leaves buf untouched.
            case 30 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((string[]) buf[2])[0] = rslt.getString(3, 15);
               ((long[]) buf[3])[0] = rslt.getLong(4);
               ((bool[]) buf[4])[0] = rslt.wasNull();
               ((long[]) buf[5])[0] = rslt.getLong(5);
               ((bool[]) buf[6])[0] = rslt.wasNull();
               return;
         }
      }

      /// <summary>
      /// The values come in the order that each pr_default.execute passes them; for cursors 15 and
      /// 16 they are the ones getDynamicStatement returns.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Each case sets one parameter per ? in its statement, numbered from 1, unboxing each
         // parms entry to the type the caller stored. Unboxing to a different type throws
         // InvalidCastException. A cursor number with no case binds nothing.
         switch ( cursor )
         {
            // Cursors 0, 11, 14 and 24 run H00CM2, H00CM13, H00CM16 and H00CM26, which have no ?
            // marks, so nothing is bound.
            case 0 :
               return;
            // H00CM3: the single UsuarioId filter.
            case 1 :
               stmt.SetParameter(1, (long)parms[0]);
               return;
            case 2 :
               stmt.SetParameter(1, (long)parms[0]);
               stmt.SetParameter(2, (string)parms[1]);
               return;
            // H00CM5: zone, user, country, in the order their ? marks appear.
            case 3 :
               stmt.SetParameter(1, (string)parms[0]);
               stmt.SetParameter(2, (long)parms[1]);
               stmt.SetParameter(3, (string)parms[2]);
               return;
            // H00CM6: region as a short first, then zone, user and country.
            case 4 :
               stmt.SetParameter(1, (short)parms[0]);
               stmt.SetParameter(2, (string)parms[1]);
               stmt.SetParameter(3, (long)parms[2]);
               stmt.SetParameter(4, (string)parms[3]);
               return;
            // H00CM7: form id, then month and year as shorts.
            case 5 :
               stmt.SetParameter(1, (string)parms[0]);
               stmt.SetParameter(2, (short)parms[1]);
               stmt.SetParameter(3, (short)parms[2]);
               return;
            case 6 :
               stmt.SetParameter(1, (string)parms[0]);
               stmt.SetParameter(2, (string)parms[1]);
               return;
            case 7 :
               stmt.SetParameter(1, (string)parms[0]);
               return;
            case 8 :
               stmt.SetParameter(1, (string)parms[0]);
               stmt.SetParameter(2, (string)parms[1]);
               return;
            case 9 :
               stmt.SetParameter(1, (string)parms[0]);
               return;
            // H00CM12: EncuestaId as a long.
            case 10 :
               stmt.SetParameter(1, (long)parms[0]);
               return;
            case 11 :
               return;
            case 12 :
               stmt.SetParameter(1, (long)parms[0]);
               return;
            // H00CM15: ComplejoId alone.
            case 13 :
               stmt.SetParameter(1, (string)parms[0]);
               return;
            case 14 :
               return;
            // Cursors 15 and 16 both receive the single short that getDynamicStatement returns,
            // 20; only the = or <> in front of it differs.
            case 15 :
               stmt.SetParameter(1, (short)parms[0]);
               return;
            case 16 :
               stmt.SetParameter(1, (short)parms[0]);
               return;
            // H00CM19: ComplejoId first, then CineEncuestaId.
            case 17 :
               stmt.SetParameter(1, (string)parms[0]);
               stmt.SetParameter(2, (short)parms[1]);
               return;
            // H00CM20: ComplejoId, then EncuestaAdmId as a short.
            case 18 :
               stmt.SetParameter(1, (string)parms[0]);
               stmt.SetParameter(2, (short)parms[1]);
               return;
            case 19 :
               stmt.SetParameter(1, (string)parms[0]);
               return;
            case 20 :
               stmt.SetParameter(1, (string)parms[0]);
               stmt.SetParameter(2, (short)parms[1]);
               return;
            // H00CM23: a single ProveedorId.
            case 21 :
               stmt.SetParameter(1, (short)parms[0]);
               return;
            case 22 :
               stmt.SetParameter(1, (string)parms[0]);
               return;
            case 23 :
               stmt.SetParameter(1, (short)parms[0]);
               return;
            case 24 :
               return;
            // H00CM27: FormularioId, FormularioArea and the reactivo number, in WHERE order.
            case 25 :
               stmt.SetParameter(1, (string)parms[0]);
               stmt.SetParameter(2, (string)parms[1]);
               stmt.SetParameter(3, (short)parms[2]);
               return;
            // H00CM28 and H00CM29 bind the same three key values: the encuesta id as a long, the
            // area as a string, the question as a short.
            case 26 :
               stmt.SetParameter(1, (long)parms[0]);
               stmt.SetParameter(2, (string)parms[1]);
               stmt.SetParameter(3, (short)parms[2]);
               return;
            case 27 :
               stmt.SetParameter(1, (long)parms[0]);
               stmt.SetParameter(2, (string)parms[1]);
               stmt.SetParameter(3, (short)parms[2]);
               return;
            // H00CM30: MarcaPrendaTipo before MarcaId, as in its WHERE.
            case 28 :
               stmt.SetParameter(1, (string)parms[0]);
               stmt.SetParameter(2, (string)parms[1]);
               return;
            case 29 :
               stmt.SetParameter(1, (string)parms[0]);
               stmt.SetParameter(2, (short)parms[1]);
               return;
            // H00CM32: ComplejoId, CinePrendaId and CinePmodeloId, in the order of its key.
            case 30 :
               stmt.SetParameter(1, (string)parms[0]);
               stmt.SetParameter(2, (short)parms[1]);
               stmt.SetParameter(3, (short)parms[2]);
               return;
         }
      }

   }

}
