/*
 * Runs once per login or page view for a user. It loads the user's record by alias, logs one
 * access row and one page-view row per day, and sets the user's manager, country, zone and region
 * outputs according to the role passed in. It then builds a two-level menu collection, filtered by
 * role and by the user's language code, and switches the session language to match that code. The
 * datosgenerales class holds the procedure logic. The datosgenerales__default class defines the
 * SQL cursors. DataStoreProvider joins the two: each cursor index used in executePrivate selects a
 * CursorDef, a parameter binding in setParameters and a column mapping in getResults, all at the
 * same position.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Data;
namespace GeneXus.Programs {
	/// <summary>
	/// The fields prefixed AV hold the procedure's inputs, outputs and working values. The fields
	/// prefixed A hold the current row's column values. The P001I arrays are one-element buffers
	/// that pr_default fills from each fetched row.
	/// </summary>
	public class datosgenerales : GXProcedure
	{
		   /// <summary>
		   /// The standalone constructor builds its own GxContext, loads the data stores and sets
		   /// the theme. IsMain is set to true so that cleanup closes the connections this instance
		   /// opened.
		   /// </summary>
		   public datosgenerales( )
		   {
				context = new GxContext(  );
				DataStoreUtil.LoadDataStores( context);
				dsAuditoriasBI = context.GetDataStore("AuditoriasBI");
				dsDefault = context.GetDataStore("Default");
				IsMain = true;
				context.SetTheme("GeneXusX");
		   }

		   /// <summary>
		   /// The nested constructor shares the caller's context and its open data stores. IsMain
		   /// is set to false so that cleanup commits but leaves the caller's connections open.
		   /// </summary>
		   public datosgenerales( IGxContext context )
		   {
				this.context = context;
				IsMain = false;
				dsAuditoriasBI = context.GetDataStore("AuditoriasBI");
				dsDefault = context.GetDataStore("Default");
		   }
		   public void release( )
		   {
		   }
		   
		   /// <summary>
		   /// Every parameter is in/out. The ref values are copied into fields, the procedure runs,
		   /// and then the fields are copied back, so a caller sees any value the procedure
		   /// changed. Values it left alone come back unchanged.
		   /// </summary>
		   public void execute( ref string aP0_EsGerenteZona ,
								ref string aP1_EsGerenteRegional ,
								ref long aP2_UsuarioId ,
								ref string aP3_UsuarioAlias ,
								ref string aP4_PaisId ,
								ref string aP5_PaisZonaId ,
								ref short aP6_RegionId ,
								ref long aP7_Gerente ,
								ref string aP8_RolId ,
								ref IGxCollection aP9_MenuDataCollection ,
								ref string aP10_Usuario ,
								ref string aP11_Llave ,
								ref string aP12_UsuarioPaginaVista )
		   {
			this.AV14EsGerenteZona = aP0_EsGerenteZona;
			this.AV13EsGerenteRegional = aP1_EsGerenteRegional;
			this.AV30UsuarioId = aP2_UsuarioId;
			this.AV28UsuarioAlias = aP3_UsuarioAlias;
			this.AV23PaisId = aP4_PaisId;
			this.AV24PaisZonaId = aP5_PaisZonaId;
			this.AV26RegionId = aP6_RegionId;
			this.AV15Gerente = aP7_Gerente;
			this.AV27RolId = aP8_RolId;
			this.AV19MenuDataCollection = aP9_MenuDataCollection;
			this.AV33Usuario = aP10_Usuario;
			this.AV32Llave = aP11_Llave;
			this.AV34UsuarioPaginaVista = aP12_UsuarioPaginaVista;
			// initialize must run before executePrivate because it creates pr_default and the row
			// buffers that every cursor call uses. It runs after the inputs are copied in and
			// resets only working fields, never the input fields.
			initialize();
			executePrivate();
			// The copy-back picks up the values the database lookups wrote. For example, UsuarioId
			// is replaced by the id found for the alias, and PaisId and PaisZonaId are replaced by
			// the values for the user's role.
			aP0_EsGerenteZona=this.AV14EsGerenteZona;
			aP1_EsGerenteRegional=this.AV13EsGerenteRegional;
			aP2_UsuarioId=this.AV30UsuarioId;
			aP3_UsuarioAlias=this.AV28UsuarioAlias;
			aP4_PaisId=this.AV23PaisId;
			aP5_PaisZonaId=this.AV24PaisZonaId;
			aP6_RegionId=this.AV26RegionId;
			aP7_Gerente=this.AV15Gerente;
			aP8_RolId=this.AV27RolId;
			aP9_MenuDataCollection=this.AV19MenuDataCollection;
			aP10_Usuario=this.AV33Usuario;
			aP11_Llave=this.AV32Llave;
			aP12_UsuarioPaginaVista=this.AV34UsuarioPaginaVista;
		   }
		   
		   /// <summary>
		   /// executeUdp runs the same work through execute. It returns the page-view value as the
		   /// function result because its last parameter is passed by value and cannot flow back
		   /// through a ref.
		   /// </summary>
		   public string executeUdp( ref string aP0_EsGerenteZona ,
								ref string aP1_EsGerenteRegional ,
								ref long aP2_UsuarioId ,
								ref string aP3_UsuarioAlias ,
								ref string aP4_PaisId ,
								ref string aP5_PaisZonaId ,
								ref short aP6_RegionId ,
								ref long aP7_Gerente ,
								ref string aP8_RolId ,
								ref IGxCollection aP9_MenuDataCollection ,
								ref string aP10_Usuario ,
								ref string aP11_Llave ,
								string aP12_UsuarioPaginaVista )
		   {
				execute(ref aP0_EsGerenteZona, ref aP1_EsGerenteRegional, ref aP2_UsuarioId, ref aP3_UsuarioAlias, ref aP4_PaisId, ref aP5_PaisZonaId, ref aP6_RegionId, ref aP7_Gerente, ref aP8_RolId, ref aP9_MenuDataCollection, ref aP10_Usuario, ref aP11_Llave, ref aP12_UsuarioPaginaVista);
				return AV34UsuarioPaginaVista ;
		   }
		   
		   /// <summary>
		   /// executeSubmit queues the work on the thread pool and returns without waiting. The
		   /// work runs on a fresh instance built by the standalone constructor, so it has its own
		   /// context and closes its own connections.
		   /// </summary>
		   public void executeSubmit( ref string aP0_EsGerenteZona ,
									  ref string aP1_EsGerenteRegional ,
									  ref long aP2_UsuarioId ,
									  ref string aP3_UsuarioAlias ,
									  ref string aP4_PaisId ,
									  ref string aP5_PaisZonaId ,
									  ref short aP6_RegionId ,
									  ref long aP7_Gerente ,
									  ref string aP8_RolId ,
									  ref IGxCollection aP9_MenuDataCollection ,
									  ref string aP10_Usuario ,
									  ref string aP11_Llave ,
									  ref string aP12_UsuarioPaginaVista )
		   {
			datosgenerales objdatosgenerales;
			// The parameterless constructor gives the queued instance IsMain = true, so its
			// cleanup commits and closes connections that are independent of the caller.
			objdatosgenerales = new datosgenerales();
			objdatosgenerales.AV14EsGerenteZona = aP0_EsGerenteZona;
			objdatosgenerales.AV13EsGerenteRegional = aP1_EsGerenteRegional;
			objdatosgenerales.AV30UsuarioId = aP2_UsuarioId;
			objdatosgenerales.AV28UsuarioAlias = aP3_UsuarioAlias;
			objdatosgenerales.AV23PaisId = aP4_PaisId;
			objdatosgenerales.AV24PaisZonaId = aP5_PaisZonaId;
			objdatosgenerales.AV26RegionId = aP6_RegionId;
			objdatosgenerales.AV15Gerente = aP7_Gerente;
			objdatosgenerales.AV27RolId = aP8_RolId;
			objdatosgenerales.AV19MenuDataCollection = aP9_MenuDataCollection;
			objdatosgenerales.AV33Usuario = aP10_Usuario;
			objdatosgenerales.AV32Llave = aP11_Llave;
			objdatosgenerales.AV34UsuarioPaginaVista = aP12_UsuarioPaginaVista;
			// initialize runs on the submitting thread before queuing, so the background thread
			// finds pr_default and the buffers ready when executePrivate starts.
			objdatosgenerales.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),objdatosgenerales);
			aP0_EsGerenteZona=this.AV14EsGerenteZona;
			aP1_EsGerenteRegional=this.AV13EsGerenteRegional;
			aP2_UsuarioId=this.AV30UsuarioId;
			aP3_UsuarioAlias=this.AV28UsuarioAlias;
			aP4_PaisId=this.AV23PaisId;
			aP5_PaisZonaId=this.AV24PaisZonaId;
			aP6_RegionId=this.AV26RegionId;
			aP7_Gerente=this.AV15Gerente;
			aP8_RolId=this.AV27RolId;
			aP9_MenuDataCollection=this.AV19MenuDataCollection;
			aP10_Usuario=this.AV33Usuario;
			aP11_Llave=this.AV32Llave;
			aP12_UsuarioPaginaVista=this.AV34UsuarioPaginaVista;
		   }

		   /// <summary>
		   /// executePrivateCatch is the thread-pool callback. It casts the state object back to
		   /// the queued instance and runs that instance's procedure body.
		   /// </summary>
		   void executePrivateCatch( object stateInfo )
		   {
			try
			{
					((datosgenerales)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				// The exception is written to the event log under the "Design" source before being
				// rethrown, so failures on the pool thread leave a logged record.
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		   }

		   /// <summary>
		   /// The steps run in a fixed order: user lookup, access and page logging, role-specific
		   /// location data, escaping of the URL credentials, menu building, and language
		   /// selection. The logging runs only when a nonzero user id is known. cleanup at the end
		   /// commits everything.
		   /// </summary>
		   void executePrivate( )
		   {
			// The string flags in this procedure use the messages "SI" and "NO" instead of
			// booleans. Every later test compares against those same messages with StrCmp.
			AV14EsGerenteZona = context.GetMessage( "NO", "");
			/* Using cursor P001I2 */
			pr_default.execute(0, new Object[] {AV28UsuarioAlias});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1763UsuarioAlias = P001I2_A1763UsuarioAlias[0];
				n1763UsuarioAlias = P001I2_n1763UsuarioAlias[0];
				A1799UsuarioId = P001I2_A1799UsuarioId[0];
				A1801UsuarioIdioma = P001I2_A1801UsuarioIdioma[0];
				n1801UsuarioIdioma = P001I2_n1801UsuarioIdioma[0];
				A1252RolId = P001I2_A1252RolId[0];
				// If several rows share the alias, the last one read sets the id, the language
				// code and the menu role. If no row matches, all three keep their earlier values:
				// the caller's id and empty strings.
				AV30UsuarioId = A1799UsuarioId;
				AV31UsuarioIdioma = StringUtil.Trim( A1801UsuarioIdioma);
				AV21MenuRolId = StringUtil.Trim( A1252RolId);
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// The logging runs only when UsuarioId is nonzero. This id is either the caller's
			// input or the one just found, so an alias that matches nothing still logs under a
			// nonzero id that the caller passed in.
			if ( AV30UsuarioId != 0 )
			{
				A1799UsuarioId = AV30UsuarioId;
				// Today's server date is the access key. Cursor 1 inserts one UsuarioAcceso row
				// with it and is closed right after executing, because an insert returns no rows.
				A1761UsuarioAccesoFecha = DateTimeUtil.ServerDate( context, "DEFAULT");
				/* Using cursor P001I3 */
				pr_default.execute(1, new Object[] {A1799UsuarioId, A1761UsuarioAccesoFecha});
				pr_default.close(1);
				// A status of 1 from the insert is recorded as Gx_err 1 with the GXM_noupdate
				// message, and anything else clears the error. The procedure continues in both
				// cases.
				if ( (pr_default.getStatus(1) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				// ExistePagina becomes "SI" when this user already has a row for this page view
				// dated today. In that case no second page row is inserted for the same day.
				AV36ExistePagina = context.GetMessage( "NO", "");
				/* Using cursor P001I4 */
				pr_default.execute(2, new Object[] {AV30UsuarioId, AV34UsuarioPaginaVista});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A1819UsuarioPaginaVista = P001I4_A1819UsuarioPaginaVista[0];
					n1819UsuarioPaginaVista = P001I4_n1819UsuarioPaginaVista[0];
					A1761UsuarioAccesoFecha = P001I4_A1761UsuarioAccesoFecha[0];
					A1799UsuarioId = P001I4_A1799UsuarioId[0];
					A1818UsuarioPaginaId = P001I4_A1818UsuarioPaginaId[0];
					// Only the date part is compared because UsuarioAccesoFecha holds a date. A
					// row from yesterday for the same page view does not block a new insert today.
					if ( A1761UsuarioAccesoFecha == DateTimeUtil.ServerDate( context, "DEFAULT") )
					{
						AV36ExistePagina = context.GetMessage( "SI", "");
					}
					pr_default.readNext(2);
				}
				pr_default.close(2);
				// The insert path runs only when no row exists today for this page view. It
				// numbers the new row after the highest page id already used today by this user.
				if ( StringUtil.StrCmp(AV36ExistePagina, context.GetMessage( "NO", "")) == 0 )
				{
					/* Using cursor P001I5 */
					pr_default.execute(3, new Object[] {AV30UsuarioId});
					// Rows come newest date first, the highest page id first within a date. The loop
					// stops at the first row dated today and keeps its page id as the base for the
					// next one.
					while ( (pr_default.getStatus(3) != 101) )
					{
						A1799UsuarioId = P001I5_A1799UsuarioId[0];
						A1761UsuarioAccesoFecha = P001I5_A1761UsuarioAccesoFecha[0];
						A1818UsuarioPaginaId = P001I5_A1818UsuarioPaginaId[0];
						if ( A1761UsuarioAccesoFecha == DateTimeUtil.ServerDate( context, "DEFAULT") )
						{
							AV35UsuarioPaginaId = A1818UsuarioPaginaId;
							if (true) break;
						}
						pr_default.readNext(3);
					}
					pr_default.close(3);
					// When no row dated today was found, the page id keeps its starting value of
					// 0, so the first page of the day is stored as 1. Otherwise today's highest
					// page id is incremented, e.g. 3 becomes 4.
					AV35UsuarioPaginaId = (short)(AV35UsuarioPaginaId+1);
					// Each column of the new UsuarioPagina row is assigned before the insert. The
					// key is user id, today's date and the new page id. The stored view string is
					// trimmed.
					A1799UsuarioId = AV30UsuarioId;
					A1761UsuarioAccesoFecha = DateTimeUtil.ServerDate( context, "DEFAULT");
					A1818UsuarioPaginaId = AV35UsuarioPaginaId;
					A1819UsuarioPaginaVista = StringUtil.Trim( AV34UsuarioPaginaVista);
					// Clearing both null flags makes setParameters bind real values for the view
					// and the time columns, not SQL NULL.
					n1819UsuarioPaginaVista = false;
					// UsuarioPaginaHora holds the full server timestamp. It is the column that
					// cursor 2 orders by when looking for today's rows.
					A1817UsuarioPaginaHora = DateTimeUtil.ServerNow( context, "DEFAULT");
					n1817UsuarioPaginaHora = false;
					/* Using cursor P001I6 */
					pr_default.execute(4, new Object[] {A1799UsuarioId, A1761UsuarioAccesoFecha, A1818UsuarioPaginaId, n1819UsuarioPaginaVista, A1819UsuarioPaginaVista, n1817UsuarioPaginaHora, A1817UsuarioPaginaHora});
					pr_default.close(4);
					// The result of the page insert is checked the same way as the access insert:
					// status 1 sets Gx_err 1 and GXM_noupdate, and otherwise the error is cleared.
					if ( (pr_default.getStatus(4) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
			}
			// Both manager flags are reset to "NO" here, so only the branch that matches the role
			// can turn one of them on.
			AV13EsGerenteRegional = context.GetMessage( "NO", "");
			AV14EsGerenteZona = context.GetMessage( "NO", "");
			// The role tested is the caller's RolId, trimmed, not the RolId read from the Usuario
			// row. The branches are exclusive. A role that matches none of them leaves the
			// country, zone, region and manager outputs as the caller passed them.
			if ( StringUtil.StrCmp(StringUtil.Trim( AV27RolId), context.GetMessage( "GERENTEZONA", "")) == 0 )
			{
				AV14EsGerenteZona = context.GetMessage( "SI", "");
				/* Using cursor P001I7 */
				pr_default.execute(5, new Object[] {AV30UsuarioId});
				while ( (pr_default.getStatus(5) != 101) )
				{
					A621GerenteZona = P001I7_A621GerenteZona[0];
					A876PaisId = P001I7_A876PaisId[0];
					A901PaisZonaId = P001I7_A901PaisZonaId[0];
					// Cursor 5 reads GerenteZona rows ordered by GerenteZona. Each row overwrites
					// the country and zone, so with several rows the last one in that order wins.
					AV23PaisId = StringUtil.Trim( A876PaisId);
					AV24PaisZonaId = StringUtil.Trim( A901PaisZonaId);
					pr_default.readNext(5);
				}
				pr_default.close(5);
			}
			else
			{
				// The regional-manager branch reads the Gerente rows for the user. It sets the
				// flag and copies the country, zone, region and manager id of the last row read.
				if ( StringUtil.StrCmp(StringUtil.Trim( AV27RolId), context.GetMessage( "GERENTEREGIONAL", "")) == 0 )
				{
					AV13EsGerenteRegional = context.GetMessage( "SI", "");
					/* Using cursor P001I8 */
					pr_default.execute(6, new Object[] {AV30UsuarioId});
					while ( (pr_default.getStatus(6) != 101) )
					{
						A617Gerente = P001I8_A617Gerente[0];
						A876PaisId = P001I8_A876PaisId[0];
						A901PaisZonaId = P001I8_A901PaisZonaId[0];
						A948RegionId = P001I8_A948RegionId[0];
						A2824GerenteRol = P001I8_A2824GerenteRol[0];
						OV15Gerente = AV15Gerente;
						AV23PaisId = StringUtil.Trim( A876PaisId);
						AV24PaisZonaId = StringUtil.Trim( A901PaisZonaId);
						// For a regional manager the outputs become the region of the Gerente row,
						// and Gerente becomes that row's key, not the user id.
						AV26RegionId = A948RegionId;
						AV15Gerente = A617Gerente;
						pr_default.readNext(6);
					}
					pr_default.close(6);
				}
				else
				{
					// The operations-auditor branch runs the same Gerente query as the regional
					// branch and copies the same fields, but it leaves both manager flags at "NO".
					if ( StringUtil.StrCmp(StringUtil.Trim( AV27RolId), context.GetMessage( "AUDITOROPERATIVO", "")) == 0 )
					{
						/* Using cursor P001I9 */
						pr_default.execute(7, new Object[] {AV30UsuarioId});
						while ( (pr_default.getStatus(7) != 101) )
						{
							A617Gerente = P001I9_A617Gerente[0];
							A876PaisId = P001I9_A876PaisId[0];
							A901PaisZonaId = P001I9_A901PaisZonaId[0];
							A948RegionId = P001I9_A948RegionId[0];
							A2824GerenteRol = P001I9_A2824GerenteRol[0];
							OV15Gerente = AV15Gerente;
							AV23PaisId = StringUtil.Trim( A876PaisId);
							AV24PaisZonaId = StringUtil.Trim( A901PaisZonaId);
							AV26RegionId = A948RegionId;
							AV15Gerente = A617Gerente;
							pr_default.readNext(7);
						}
						pr_default.close(7);
					}
					else
					{
						// The operations-coordinator branch takes the location from the user's own
						// Usuario row. The user's own id becomes the Gerente output.
						if ( StringUtil.StrCmp(StringUtil.Trim( AV27RolId), context.GetMessage( "COORDINADOROPERACIONES", "")) == 0 )
						{
							/* Using cursor P001I10 */
							pr_default.execute(8, new Object[] {AV30UsuarioId});
							while ( (pr_default.getStatus(8) != 101) )
							{
								A1799UsuarioId = P001I10_A1799UsuarioId[0];
								A895PaisUsuario = P001I10_A895PaisUsuario[0];
								A1831UsuarioZonaId = P001I10_A1831UsuarioZonaId[0];
								A1827UsuarioRegionId = P001I10_A1827UsuarioRegionId[0];
								OV15Gerente = AV15Gerente;
								AV23PaisId = StringUtil.Trim( A895PaisUsuario);
								AV24PaisZonaId = StringUtil.Trim( A1831UsuarioZonaId);
								// UsuarioRegionId is stored as a long. The explicit cast narrows
								// it to the short used by the region output.
								AV26RegionId = (short)(A1827UsuarioRegionId);
								AV15Gerente = A1799UsuarioId;
								pr_default.readNext(8);
							}
							pr_default.close(8);
						}
						else
						{
							// The complex-manager branch reads the same Usuario columns as the
							// coordinator branch, plus UsuarioRegionFijo.
							if ( StringUtil.StrCmp(StringUtil.Trim( AV27RolId), context.GetMessage( "GERENTECOMPLEJO", "")) == 0 )
							{
								/* Using cursor P001I11 */
								pr_default.execute(9, new Object[] {AV30UsuarioId});
								while ( (pr_default.getStatus(9) != 101) )
								{
									A1826UsuarioRegionFijo = P001I11_A1826UsuarioRegionFijo[0];
									n1826UsuarioRegionFijo = P001I11_n1826UsuarioRegionFijo[0];
									A1799UsuarioId = P001I11_A1799UsuarioId[0];
									A895PaisUsuario = P001I11_A895PaisUsuario[0];
									A1831UsuarioZonaId = P001I11_A1831UsuarioZonaId[0];
									A1827UsuarioRegionId = P001I11_A1827UsuarioRegionId[0];
									// The location is copied only when UsuarioRegionFijo, trimmed,
									// equals "SI". With any other value, or a null, the outputs
									// keep the caller's values.
									if ( StringUtil.StrCmp(StringUtil.Trim( A1826UsuarioRegionFijo), context.GetMessage( "SI", "")) == 0 )
									{
										OV15Gerente = AV15Gerente;
										AV23PaisId = StringUtil.Trim( A895PaisUsuario);
										AV24PaisZonaId = StringUtil.Trim( A1831UsuarioZonaId);
										AV26RegionId = (short)(A1827UsuarioRegionId);
										AV15Gerente = A1799UsuarioId;
									}
									pr_default.readNext(9);
								}
								pr_default.close(9);
							}
						}
					}
				}
			}
			// The key and the user strings are escaped before they go into menu URLs. "+", "=" and
			// "/" become %2B, %3D and %2F. For example, "ab+c=/" becomes "ab%2Bc%3D%2F". The
			// escaped forms contain none of those three characters, so the three passes do not
			// interfere with each other.
			AV18LlaveEnvio = StringUtil.StringReplace( AV32Llave, context.GetMessage( "+", ""), context.GetMessage( "%2B", ""));
			AV29UsuarioEnvio = StringUtil.StringReplace( AV33Usuario, context.GetMessage( "+", ""), context.GetMessage( "%2B", ""));
			AV18LlaveEnvio = StringUtil.StringReplace( AV18LlaveEnvio, context.GetMessage( "=", ""), context.GetMessage( "%3D", ""));
			AV29UsuarioEnvio = StringUtil.StringReplace( AV29UsuarioEnvio, context.GetMessage( "=", ""), context.GetMessage( "%3D", ""));
			AV18LlaveEnvio = StringUtil.StringReplace( AV18LlaveEnvio, context.GetMessage( "/", ""), context.GetMessage( "%2F", ""));
			AV29UsuarioEnvio = StringUtil.StringReplace( AV29UsuarioEnvio, context.GetMessage( "/", ""), context.GetMessage( "%2F", ""));
			/* Using cursor P001I12 */
			pr_default.execute(10);
			while ( (pr_default.getStatus(10) != 101) )
			{
				A827MenuId = P001I12_A827MenuId[0];
				A826MenuIcono = P001I12_A826MenuIcono[0];
				n826MenuIcono = P001I12_n826MenuIcono[0];
				A847MenuUrl = P001I12_A847MenuUrl[0];
				n847MenuUrl = P001I12_n847MenuUrl[0];
				A824MenuDescripcion = P001I12_A824MenuDescripcion[0];
				n824MenuDescripcion = P001I12_n824MenuDescripcion[0];
				A828MenuOrden = P001I12_A828MenuOrden[0];
				n828MenuOrden = P001I12_n828MenuOrden[0];
				// Both flags are reset for each menu row. Values left over from the previous menu
				// therefore cannot let this one through.
				AV10CargarRol = context.GetMessage( "NO", "");
				AV9CargarPais = context.GetMessage( "NO", "");
				/* Using cursor P001I13 */
				pr_default.execute(11, new Object[] {A827MenuId, AV21MenuRolId});
				while ( (pr_default.getStatus(11) != 101) )
				{
					A1252RolId = P001I13_A1252RolId[0];
					AV10CargarRol = context.GetMessage( "SI", "");
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(11);
				/* Using cursor P001I14 */
				pr_default.execute(12, new Object[] {A827MenuId, AV31UsuarioIdioma});
				while ( (pr_default.getStatus(12) != 101) )
				{
					A876PaisId = P001I14_A876PaisId[0];
					A829MenuPaisTitulo = P001I14_A829MenuPaisTitulo[0];
					n829MenuPaisTitulo = P001I14_n829MenuPaisTitulo[0];
					AV20MenuPaisTitulo = StringUtil.Trim( A829MenuPaisTitulo);
					AV9CargarPais = context.GetMessage( "SI", "");
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(12);
				// A menu is added only when both checks pass: a role grant and a title for the
				// user's language code.
				if ( (StringUtil.StrCmp(AV9CargarPais, context.GetMessage( "SI", "")) == 0) && (StringUtil.StrCmp(AV10CargarRol, context.GetMessage( "SI", "")) == 0) )
				{
					// A new SdtJSCookMenuItem is created for each accepted menu. Reusing one
					// object would leave every entry pointing at the same item.
					AV17JsCookMenuProvider = new GeneXus.Programs.SdtJSCookMenuItem(context);
					AV17JsCookMenuProvider.gxTpr_Title = StringUtil.Trim( AV20MenuPaisTitulo);
					AV17JsCookMenuProvider.gxTpr_Icon = StringUtil.Trim( A826MenuIcono);
					// The URL is the trimmed menu URL, then "?", the escaped user, ",", and the
					// escaped key. For example, "page.aspx" with user "u" and key "k=" becomes
					// "page.aspx?u,k%3D".
					AV17JsCookMenuProvider.gxTpr_Url = StringUtil.Trim( A847MenuUrl)+context.GetMessage( "?", "")+StringUtil.Trim( AV29UsuarioEnvio)+context.GetMessage( ",", "")+StringUtil.Trim( AV18LlaveEnvio);
					AV17JsCookMenuProvider.gxTpr_Target = "";
					AV17JsCookMenuProvider.gxTpr_Description = StringUtil.Trim( A824MenuDescripcion);
					/* Using cursor P001I15 */
					pr_default.execute(13, new Object[] {A827MenuId});
					while ( (pr_default.getStatus(13) != 101) )
					{
						A833MenuSubId = P001I15_A833MenuSubId[0];
						A832MenuSubIcono = P001I15_A832MenuSubIcono[0];
						n832MenuSubIcono = P001I15_n832MenuSubIcono[0];
						A842MenuSubUrl = P001I15_A842MenuSubUrl[0];
						n842MenuSubUrl = P001I15_n842MenuSubUrl[0];
						A830MenuSubDescripcion = P001I15_A830MenuSubDescripcion[0];
						n830MenuSubDescripcion = P001I15_n830MenuSubDescripcion[0];
						AV12CargarSubRol = context.GetMessage( "NO", "");
						AV11CargarSubPais = context.GetMessage( "NO", "");
						/* Using cursor P001I16 */
						pr_default.execute(14, new Object[] {A827MenuId, A833MenuSubId, AV21MenuRolId});
						while ( (pr_default.getStatus(14) != 101) )
						{
							A837MenuSubRol = P001I16_A837MenuSubRol[0];
							AV12CargarSubRol = context.GetMessage( "SI", "");
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							if (true) break;
						}
						pr_default.close(14);
						/* Using cursor P001I17 */
						pr_default.execute(15, new Object[] {A827MenuId, A833MenuSubId, AV31UsuarioIdioma});
						while ( (pr_default.getStatus(15) != 101) )
						{
							A835MenuSubPaisId = P001I17_A835MenuSubPaisId[0];
							A836MenuSubPaisVerTitulo = P001I17_A836MenuSubPaisVerTitulo[0];
							n836MenuSubPaisVerTitulo = P001I17_n836MenuSubPaisVerTitulo[0];
							AV22MenuSubPaisVerTitulo = A836MenuSubPaisVerTitulo;
							AV11CargarSubPais = context.GetMessage( "SI", "");
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							if (true) break;
						}
						pr_default.close(15);
						// A submenu needs both a role grant and a language title, just as its
						// parent does. A parent whose children all fail is still added, with no
						// children.
						if ( (StringUtil.StrCmp(AV11CargarSubPais, context.GetMessage( "SI", "")) == 0) && (StringUtil.StrCmp(AV12CargarSubRol, context.GetMessage( "SI", "")) == 0) )
						{
							AV16JsCookMenuItemChild = new GeneXus.Programs.SdtJSCookMenuItem(context);
							AV16JsCookMenuItemChild.gxTpr_Title = StringUtil.Trim( AV22MenuSubPaisVerTitulo);
							AV16JsCookMenuItemChild.gxTpr_Icon = StringUtil.Trim( A832MenuSubIcono);
							AV16JsCookMenuItemChild.gxTpr_Url = StringUtil.Trim( A842MenuSubUrl)+context.GetMessage( "?", "")+StringUtil.Trim( AV29UsuarioEnvio)+context.GetMessage( ",", "")+StringUtil.Trim( AV18LlaveEnvio);
							AV16JsCookMenuItemChild.gxTpr_Target = "";
							AV16JsCookMenuItemChild.gxTpr_Description = StringUtil.Trim( A830MenuSubDescripcion);
							// Children are appended to the parent's Childs collection in
							// MenuSubOrden order.
							AV17JsCookMenuProvider.gxTpr_Childs.Add(AV16JsCookMenuItemChild, 0);
						}
						pr_default.readNext(13);
					}
					pr_default.close(13);
					// The parent is appended to the caller's collection. Nothing clears that
					// collection first, so new items follow whatever it already holds.
					AV19MenuDataCollection.Add(AV17JsCookMenuProvider, 0);
				}
				pr_default.readNext(10);
			}
			pr_default.close(10);
			// The language code, trimmed, picks the session language. MX, MEX, ESP, AND, CA and
			// ARG select Spanish, BRA selects Portuguese, and any other code, including an empty
			// one, selects English.
			if ( (StringUtil.StrCmp(StringUtil.Trim( AV31UsuarioIdioma), context.GetMessage( "MX", "")) == 0) || (StringUtil.StrCmp(StringUtil.Trim( AV31UsuarioIdioma), context.GetMessage( "MEX", "")) == 0) || (StringUtil.StrCmp(StringUtil.Trim( AV31UsuarioIdioma), context.GetMessage( "ESP", "")) == 0) || (StringUtil.StrCmp(StringUtil.Trim( AV31UsuarioIdioma), context.GetMessage( "AND", "")) == 0) || (StringUtil.StrCmp(StringUtil.Trim( AV31UsuarioIdioma), context.GetMessage( "CA", "")) == 0) || (StringUtil.StrCmp(StringUtil.Trim( AV31UsuarioIdioma), context.GetMessage( "ARG", "")) == 0) )
			{
				// SetLanguage is called only when the current language differs from the target, so
				// a session that already uses it is left as it is.
				if ( StringUtil.StrCmp(context.GetLanguage( ), context.GetMessage( "Spanish", "")) != 0 )
				{
					// A return of 0 from SetLanguage is reported by adding a message to GX_msglist
					// in the target language. The procedure does not stop.
					if ( context.SetLanguage( "Spanish") == 0 )
					{
						GX_msglist.addItem(context.GetMessage( "El lenguaje no esta disponible", ""));
					}
				}
			}
			else
			{
				// Only the exact code BRA, after trimming, selects Portuguese.
				if ( StringUtil.StrCmp(StringUtil.Trim( AV31UsuarioIdioma), context.GetMessage( "BRA", "")) == 0 )
				{
					if ( StringUtil.StrCmp(context.GetLanguage( ), context.GetMessage( "Portuguese", "")) != 0 )
					{
						if ( context.SetLanguage( "Portuguese") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "O idioma não está disponível", ""));
						}
					}
				}
				else
				{
					// English is the fallback for every other code, including the empty code left
					// behind when no user row was found.
					if ( StringUtil.StrCmp(context.GetLanguage( ), context.GetMessage( "English", "")) != 0 )
					{
						if ( context.SetLanguage( "English") == 0 )
						{
							GX_msglist.addItem(context.GetMessage( "The language is not available", ""));
						}
					}
				}
			}
			// cleanup commits the inserts and exits. It must run last, after the menu and the
			// language are set.
			cleanup();
		}

		/// <summary>
		/// The data stores are committed under the name "DatosGenerales", so the access and page
		/// inserts are kept.
		/// </summary>
		protected void cleanup( )
		{
			context.CommitDataStores("DatosGenerales");
			CloseOpenCursors();
			// Connections are closed only by the instance that opened them. A nested call made
			// through the context constructor leaves the caller's connections open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// initialize sizes each row buffer to one element and resets the working strings. It then
		/// builds pr_default with the buffer sets, whose order must match the cursor indices.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			// Each P001I array holds the current row's value for one column. The paired n arrays
			// hold that column's null flag, which getResults sets.
			P001I2_A1763UsuarioAlias = new string[] {""} ;
			P001I2_n1763UsuarioAlias = new bool[] {false} ;
			P001I2_A1799UsuarioId = new long[1] ;
			P001I2_A1801UsuarioIdioma = new string[] {""} ;
			P001I2_n1801UsuarioIdioma = new bool[] {false} ;
			P001I2_A1252RolId = new string[] {""} ;
			A1763UsuarioAlias = "";
			A1801UsuarioIdioma = "";
			A1252RolId = "";
			AV31UsuarioIdioma = "";
			AV21MenuRolId = "";
			A1761UsuarioAccesoFecha = (DateTime)(DateTime.MinValue);
			Gx_emsg = "";
			AV36ExistePagina = "";
			P001I4_A1819UsuarioPaginaVista = new string[] {""} ;
			P001I4_n1819UsuarioPaginaVista = new bool[] {false} ;
			P001I4_A1761UsuarioAccesoFecha = new DateTime[] {DateTime.MinValue} ;
			P001I4_A1799UsuarioId = new long[1] ;
			P001I4_A1818UsuarioPaginaId = new short[1] ;
			A1819UsuarioPaginaVista = "";
			P001I5_A1799UsuarioId = new long[1] ;
			P001I5_A1761UsuarioAccesoFecha = new DateTime[] {DateTime.MinValue} ;
			P001I5_A1818UsuarioPaginaId = new short[1] ;
			A1817UsuarioPaginaHora = (DateTime)(DateTime.MinValue);
			P001I7_A621GerenteZona = new long[1] ;
			P001I7_A876PaisId = new string[] {""} ;
			P001I7_A901PaisZonaId = new string[] {""} ;
			A876PaisId = "";
			A901PaisZonaId = "";
			P001I8_A617Gerente = new long[1] ;
			P001I8_A876PaisId = new string[] {""} ;
			P001I8_A901PaisZonaId = new string[] {""} ;
			P001I8_A948RegionId = new short[1] ;
			P001I8_A2824GerenteRol = new string[] {""} ;
			A2824GerenteRol = "";
			P001I9_A617Gerente = new long[1] ;
			P001I9_A876PaisId = new string[] {""} ;
			P001I9_A901PaisZonaId = new string[] {""} ;
			P001I9_A948RegionId = new short[1] ;
			P001I9_A2824GerenteRol = new string[] {""} ;
			P001I10_A1799UsuarioId = new long[1] ;
			P001I10_A895PaisUsuario = new string[] {""} ;
			P001I10_A1831UsuarioZonaId = new string[] {""} ;
			P001I10_A1827UsuarioRegionId = new long[1] ;
			A895PaisUsuario = "";
			A1831UsuarioZonaId = "";
			P001I11_A1826UsuarioRegionFijo = new string[] {""} ;
			P001I11_n1826UsuarioRegionFijo = new bool[] {false} ;
			P001I11_A1799UsuarioId = new long[1] ;
			P001I11_A895PaisUsuario = new string[] {""} ;
			P001I11_A1831UsuarioZonaId = new string[] {""} ;
			P001I11_A1827UsuarioRegionId = new long[1] ;
			A1826UsuarioRegionFijo = "";
			AV18LlaveEnvio = "";
			AV29UsuarioEnvio = "";
			P001I12_A827MenuId = new short[1] ;
			P001I12_A826MenuIcono = new string[] {""} ;
			P001I12_n826MenuIcono = new bool[] {false} ;
			P001I12_A847MenuUrl = new string[] {""} ;
			P001I12_n847MenuUrl = new bool[] {false} ;
			P001I12_A824MenuDescripcion = new string[] {""} ;
			P001I12_n824MenuDescripcion = new bool[] {false} ;
			P001I12_A828MenuOrden = new short[1] ;
			P001I12_n828MenuOrden = new bool[] {false} ;
			A826MenuIcono = "";
			A847MenuUrl = "";
			A824MenuDescripcion = "";
			AV10CargarRol = "";
			AV9CargarPais = "";
			P001I13_A827MenuId = new short[1] ;
			P001I13_A1252RolId = new string[] {""} ;
			P001I14_A827MenuId = new short[1] ;
			P001I14_A876PaisId = new string[] {""} ;
			P001I14_A829MenuPaisTitulo = new string[] {""} ;
			P001I14_n829MenuPaisTitulo = new bool[] {false} ;
			A829MenuPaisTitulo = "";
			AV20MenuPaisTitulo = "";
			// The menu item objects are pre-created here. executePrivate still makes a new object
			// for each accepted menu and submenu.
			AV17JsCookMenuProvider = new GeneXus.Programs.SdtJSCookMenuItem(context);
			P001I15_A827MenuId = new short[1] ;
			P001I15_A833MenuSubId = new short[1] ;
			P001I15_A832MenuSubIcono = new string[] {""} ;
			P001I15_n832MenuSubIcono = new bool[] {false} ;
			P001I15_A842MenuSubUrl = new string[] {""} ;
			P001I15_n842MenuSubUrl = new bool[] {false} ;
			P001I15_A830MenuSubDescripcion = new string[] {""} ;
			P001I15_n830MenuSubDescripcion = new bool[] {false} ;
			A832MenuSubIcono = "";
			A842MenuSubUrl = "";
			A830MenuSubDescripcion = "";
			AV12CargarSubRol = "";
			AV11CargarSubPais = "";
			P001I16_A827MenuId = new short[1] ;
			P001I16_A833MenuSubId = new short[1] ;
			P001I16_A837MenuSubRol = new string[] {""} ;
			A837MenuSubRol = "";
			P001I17_A827MenuId = new short[1] ;
			P001I17_A833MenuSubId = new short[1] ;
			P001I17_A835MenuSubPaisId = new string[] {""} ;
			P001I17_A836MenuSubPaisVerTitulo = new string[] {""} ;
			P001I17_n836MenuSubPaisVerTitulo = new bool[] {false} ;
			A835MenuSubPaisId = "";
			A836MenuSubPaisVerTitulo = "";
			AV22MenuSubPaisVerTitulo = "";
			AV16JsCookMenuItemChild = new GeneXus.Programs.SdtJSCookMenuItem(context);
			// The buffer sets are listed in cursor order from 0 to 15. The sets at positions 1 and
			// 4 are empty because those cursors are inserts and return no rows.
			pr_default = new DataStoreProvider(context, new datosgenerales__default(),
				new Object[][] {
					new Object[] {
					P001I2_A1763UsuarioAlias, P001I2_n1763UsuarioAlias, P001I2_A1799UsuarioId, P001I2_A1801UsuarioIdioma, P001I2_n1801UsuarioIdioma, P001I2_A1252RolId
					}
					, new Object[] {
					}
					, new Object[] {
					P001I4_A1819UsuarioPaginaVista, P001I4_n1819UsuarioPaginaVista, P001I4_A1761UsuarioAccesoFecha, P001I4_A1799UsuarioId, P001I4_A1818UsuarioPaginaId
					}
					, new Object[] {
					P001I5_A1799UsuarioId, P001I5_A1761UsuarioAccesoFecha, P001I5_A1818UsuarioPaginaId
					}
					, new Object[] {
					}
					, new Object[] {
					P001I7_A621GerenteZona, P001I7_A876PaisId, P001I7_A901PaisZonaId
					}
					, new Object[] {
					P001I8_A617Gerente, P001I8_A876PaisId, P001I8_A901PaisZonaId, P001I8_A948RegionId, P001I8_A2824GerenteRol
					}
					, new Object[] {
					P001I9_A617Gerente, P001I9_A876PaisId, P001I9_A901PaisZonaId, P001I9_A948RegionId, P001I9_A2824GerenteRol
					}
					, new Object[] {
					P001I10_A1799UsuarioId, P001I10_A895PaisUsuario, P001I10_A1831UsuarioZonaId, P001I10_A1827UsuarioRegionId
					}
					, new Object[] {
					P001I11_A1826UsuarioRegionFijo, P001I11_n1826UsuarioRegionFijo, P001I11_A1799UsuarioId, P001I11_A895PaisUsuario, P001I11_A1831UsuarioZonaId, P001I11_A1827UsuarioRegionId
					}
					, new Object[] {
					P001I12_A827MenuId, P001I12_A826MenuIcono, P001I12_n826MenuIcono, P001I12_A847MenuUrl, P001I12_n847MenuUrl, P001I12_A824MenuDescripcion, P001I12_n824MenuDescripcion, P001I12_A828MenuOrden, P001I12_n828MenuOrden
					}
					, new Object[] {
					P001I13_A827MenuId, P001I13_A1252RolId
					}
					, new Object[] {
					P001I14_A827MenuId, P001I14_A876PaisId, P001I14_A829MenuPaisTitulo, P001I14_n829MenuPaisTitulo
					}
					, new Object[] {
					P001I15_A827MenuId, P001I15_A833MenuSubId, P001I15_A832MenuSubIcono, P001I15_n832MenuSubIcono, P001I15_A842MenuSubUrl, P001I15_n842MenuSubUrl, P001I15_A830MenuSubDescripcion, P001I15_n830MenuSubDescripcion
					}
					, new Object[] {
					P001I16_A827MenuId, P001I16_A833MenuSubId, P001I16_A837MenuSubRol
					}
					, new Object[] {
					P001I17_A827MenuId, P001I17_A833MenuSubId, P001I17_A835MenuSubPaisId, P001I17_A836MenuSubPaisVerTitulo, P001I17_n836MenuSubPaisVerTitulo
					}
				}
			);
			// Gx_err starts at 0 on each run. Only the two inserts change it afterward.
			context.Gx_err = 0;
		}

		private short AV26RegionId ;
		private short A1818UsuarioPaginaId ;
		/// <summary>
		/// initialize does not reset the page counter. It begins at 0 on each new instance and is
		/// set only from today's highest page id.
		/// </summary>
		private short AV35UsuarioPaginaId ;
		private short A948RegionId ;
		private short A827MenuId ;
		private short A828MenuOrden ;
		private short A833MenuSubId ;
		private int GX_INS212 ;
		private int GX_INS213 ;
		/// <summary>
		/// UsuarioId is both an input and an output. The alias lookup overwrites it only when a
		/// matching Usuario row exists.
		/// </summary>
		private long AV30UsuarioId ;
		private long AV15Gerente ;
		private long A1799UsuarioId ;
		private long A621GerenteZona ;
		private long A617Gerente ;
		private long OV15Gerente ;
		private long A1827UsuarioRegionId ;
		private string AV14EsGerenteZona ;
		private string AV13EsGerenteRegional ;
		private string AV28UsuarioAlias ;
		private string AV23PaisId ;
		private string AV24PaisZonaId ;
		private string AV27RolId ;
		private string AV33Usuario ;
		private string AV32Llave ;
		private string scmdbuf ;
		private string A1763UsuarioAlias ;
		private string A1801UsuarioIdioma ;
		private string A1252RolId ;
		private string AV31UsuarioIdioma ;
		private string AV21MenuRolId ;
		private string Gx_emsg ;
		private string AV36ExistePagina ;
		private string A876PaisId ;
		private string A901PaisZonaId ;
		private string A1826UsuarioRegionFijo ;
		private string AV18LlaveEnvio ;
		private string AV29UsuarioEnvio ;
		private string AV10CargarRol ;
		private string AV9CargarPais ;
		private string AV12CargarSubRol ;
		private string AV11CargarSubPais ;
		private string A835MenuSubPaisId ;
		private DateTime A1817UsuarioPaginaHora ;
		private DateTime A1761UsuarioAccesoFecha ;
		private bool n1763UsuarioAlias ;
		private bool n1801UsuarioIdioma ;
		private bool n1819UsuarioPaginaVista ;
		private bool n1817UsuarioPaginaHora ;
		private bool n1826UsuarioRegionFijo ;
		private bool n826MenuIcono ;
		private bool n847MenuUrl ;
		private bool n824MenuDescripcion ;
		private bool n828MenuOrden ;
		private bool n829MenuPaisTitulo ;
		private bool n832MenuSubIcono ;
		private bool n842MenuSubUrl ;
		private bool n830MenuSubDescripcion ;
		private bool n836MenuSubPaisVerTitulo ;
		private string AV34UsuarioPaginaVista ;
		private string A1819UsuarioPaginaVista ;
		private string A2824GerenteRol ;
		private string A895PaisUsuario ;
		private string A1831UsuarioZonaId ;
		private string A826MenuIcono ;
		private string A847MenuUrl ;
		private string A824MenuDescripcion ;
		private string A829MenuPaisTitulo ;
		private string AV20MenuPaisTitulo ;
		private string A832MenuSubIcono ;
		private string A842MenuSubUrl ;
		private string A830MenuSubDescripcion ;
		private string A837MenuSubRol ;
		private string A836MenuSubPaisVerTitulo ;
		private string AV22MenuSubPaisVerTitulo ;
		private IGxDataStore dsAuditoriasBI ;
		private IGxDataStore dsDefault ;
		private string aP0_EsGerenteZona ;
		private string aP1_EsGerenteRegional ;
		private long aP2_UsuarioId ;
		private string aP3_UsuarioAlias ;
		private string aP4_PaisId ;
		private string aP5_PaisZonaId ;
		private short aP6_RegionId ;
		private long aP7_Gerente ;
		private string aP8_RolId ;
		private IGxCollection aP9_MenuDataCollection ;
		private string aP10_Usuario ;
		private string aP11_Llave ;
		private string aP12_UsuarioPaginaVista ;
		/// <summary>
		/// pr_default is the single cursor provider. executePrivate drives it by index, and it
		/// dispatches to the datosgenerales__default definitions.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private string[] P001I2_A1763UsuarioAlias ;
		private bool[] P001I2_n1763UsuarioAlias ;
		private long[] P001I2_A1799UsuarioId ;
		private string[] P001I2_A1801UsuarioIdioma ;
		private bool[] P001I2_n1801UsuarioIdioma ;
		private string[] P001I2_A1252RolId ;
		private string[] P001I4_A1819UsuarioPaginaVista ;
		private bool[] P001I4_n1819UsuarioPaginaVista ;
		private DateTime[] P001I4_A1761UsuarioAccesoFecha ;
		private long[] P001I4_A1799UsuarioId ;
		private short[] P001I4_A1818UsuarioPaginaId ;
		private long[] P001I5_A1799UsuarioId ;
		private DateTime[] P001I5_A1761UsuarioAccesoFecha ;
		private short[] P001I5_A1818UsuarioPaginaId ;
		private long[] P001I7_A621GerenteZona ;
		private string[] P001I7_A876PaisId ;
		private string[] P001I7_A901PaisZonaId ;
		private long[] P001I8_A617Gerente ;
		private string[] P001I8_A876PaisId ;
		private string[] P001I8_A901PaisZonaId ;
		private short[] P001I8_A948RegionId ;
		private string[] P001I8_A2824GerenteRol ;
		private long[] P001I9_A617Gerente ;
		private string[] P001I9_A876PaisId ;
		private string[] P001I9_A901PaisZonaId ;
		private short[] P001I9_A948RegionId ;
		private string[] P001I9_A2824GerenteRol ;
		private long[] P001I10_A1799UsuarioId ;
		private string[] P001I10_A895PaisUsuario ;
		private string[] P001I10_A1831UsuarioZonaId ;
		private long[] P001I10_A1827UsuarioRegionId ;
		private string[] P001I11_A1826UsuarioRegionFijo ;
		private bool[] P001I11_n1826UsuarioRegionFijo ;
		private long[] P001I11_A1799UsuarioId ;
		private string[] P001I11_A895PaisUsuario ;
		private string[] P001I11_A1831UsuarioZonaId ;
		private long[] P001I11_A1827UsuarioRegionId ;
		private short[] P001I12_A827MenuId ;
		private string[] P001I12_A826MenuIcono ;
		private bool[] P001I12_n826MenuIcono ;
		private string[] P001I12_A847MenuUrl ;
		private bool[] P001I12_n847MenuUrl ;
		private string[] P001I12_A824MenuDescripcion ;
		private bool[] P001I12_n824MenuDescripcion ;
		private short[] P001I12_A828MenuOrden ;
		private bool[] P001I12_n828MenuOrden ;
		private short[] P001I13_A827MenuId ;
		private string[] P001I13_A1252RolId ;
		private short[] P001I14_A827MenuId ;
		private string[] P001I14_A876PaisId ;
		private string[] P001I14_A829MenuPaisTitulo ;
		private bool[] P001I14_n829MenuPaisTitulo ;
		private short[] P001I15_A827MenuId ;
		private short[] P001I15_A833MenuSubId ;
		private string[] P001I15_A832MenuSubIcono ;
		private bool[] P001I15_n832MenuSubIcono ;
		private string[] P001I15_A842MenuSubUrl ;
		private bool[] P001I15_n842MenuSubUrl ;
		private string[] P001I15_A830MenuSubDescripcion ;
		private bool[] P001I15_n830MenuSubDescripcion ;
		private short[] P001I16_A827MenuId ;
		private short[] P001I16_A833MenuSubId ;
		private string[] P001I16_A837MenuSubRol ;
		private short[] P001I17_A827MenuId ;
		private short[] P001I17_A833MenuSubId ;
		private string[] P001I17_A835MenuSubPaisId ;
		private string[] P001I17_A836MenuSubPaisVerTitulo ;
		private bool[] P001I17_n836MenuSubPaisVerTitulo ;
		/// <summary>
		/// The attribute marks this collection as holding SdtJSCookMenuItem entries, the type built
		/// for each menu and submenu.
		/// </summary>
		[ObjectCollection(ItemType=typeof( SdtJSCookMenuItem ))]
		private IGxCollection AV19MenuDataCollection ;
		private SdtJSCookMenuItem AV17JsCookMenuProvider ;
		private SdtJSCookMenuItem AV16JsCookMenuItemChild ;
	}

	/// <summary>
	/// This class supplies the cursor definitions, parameter binding and result reading for
	/// pr_default. Each is selected by the cursor index that executePrivate passes.
	/// </summary>
	public class datosgenerales__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// No commands run before the cursors, so the list is empty.
		/// </summary>
		public Object[][] getPrecmdLines( )
		{
			 return new Object[][]{} ;
		}

		/// <summary>
		/// getCursors makes sure the definitions exist, then wraps each one in order.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Positions 1 and 4 are UpdateCursor because they run INSERT statements. All the
			// others are ForEachCursor, which executePrivate reads in loops.
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new UpdateCursor(def[4])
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
			};
		}

		/// <summary>
		/// def is static, so every instance of this class shares one table of cursor definitions.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// cursorDefinitions builds the parameter lists and SQL for all 16 cursors on the first
		/// call and reuses them on later calls.
		/// </summary>
		private void cursorDefinitions( )
		{
			lock(this)
			{
				// The null check inside the lock builds the table only once. Later calls skip
				// straight to returning.
				if ( def == null )
				{
					Object[] prmP001I2;
					 prmP001I2 = new Object[] {
					new ParDef("?",GXType.NVarChar,30,0)
					};
					Object[] prmP001I3;
					 prmP001I3 = new Object[] {
					new ParDef("UsuarioId",GXType.Int64,10,0) ,
					new ParDef("UsuarioAccesoFecha",GXType.Date,8,0)
					};
					Object[] prmP001I4;
					 prmP001I4 = new Object[] {
					new ParDef("UsuarioId",GXType.Int64,10,0) ,
					new ParDef("UsuarioPaginaVista",GXType.NChar,50,0)
					};
					Object[] prmP001I5;
					 prmP001I5 = new Object[] {
					new ParDef("UsuarioId",GXType.Int64,10,0)
					};
					Object[] prmP001I6;
					 prmP001I6 = new Object[] {
					new ParDef("UsuarioId",GXType.Int64,10,0) ,
					new ParDef("UsuarioAccesoFecha",GXType.Date,8,0) ,
					new ParDef("UsuarioPaginaId",GXType.Int16,4,0) ,
					new ParDef("UsuarioPaginaVista",GXType.NChar,50,0) ,
					new ParDef("UsuarioPaginaHora",GXType.DateTime,8,0)
					};
					Object[] prmP001I7;
					 prmP001I7 = new Object[] {
					new ParDef("UsuarioId",GXType.Int64,10,0)
					};
					Object[] prmP001I8;
					 prmP001I8 = new Object[] {
					new ParDef("UsuarioId",GXType.Int64,10,0)
					};
					Object[] prmP001I9;
					 prmP001I9 = new Object[] {
					new ParDef("UsuarioId",GXType.Int64,10,0)
					};
					Object[] prmP001I10;
					 prmP001I10 = new Object[] {
					new ParDef("UsuarioId",GXType.Int64,10,0)
					};
					Object[] prmP001I11;
					 prmP001I11 = new Object[] {
					new ParDef("UsuarioId",GXType.Int64,10,0)
					};
					Object[] prmP001I12;
					 prmP001I12 = new Object[] {
					};
					Object[] prmP001I13;
					 prmP001I13 = new Object[] {
					new ParDef("MenuId",GXType.Int16,4,0) ,
					new ParDef("MenuRolId",GXType.NChar,30,0)
					};
					Object[] prmP001I14;
					 prmP001I14 = new Object[] {
					new ParDef("MenuId",GXType.Int16,4,0) ,
					new ParDef("UsuarioIdioma",GXType.NChar,3,0)
					};
					Object[] prmP001I15;
					 prmP001I15 = new Object[] {
					new ParDef("MenuId",GXType.Int16,4,0)
					};
					Object[] prmP001I16;
					 prmP001I16 = new Object[] {
					new ParDef("MenuId",GXType.Int16,4,0) ,
					new ParDef("MenuSubId",GXType.Int16,4,0) ,
					new ParDef("MenuRolId",GXType.NChar,30,0)
					};
					Object[] prmP001I17;
					 prmP001I17 = new Object[] {
					new ParDef("MenuId",GXType.Int16,4,0) ,
					new ParDef("MenuSubId",GXType.Int16,4,0) ,
					new ParDef("UsuarioIdioma",GXType.NChar,3,0)
					};
					// The order of the CursorDef entries fixes each cursor's index. The SQL names
					// the Usuario, UsuarioAcceso, UsuarioPagina, GerenteZona, Gerente and the Menu
					// tables. Each parameter marker is bound by position in setParameters.
					def= new CursorDef[] {
						new CursorDef("P001I2", "SELECT UsuarioAlias, UsuarioId, UsuarioIdioma, RolId FROM dbo.Usuario WITH (UPDLOCK) WHERE UsuarioAlias = ( ?) ORDER BY UsuarioAlias ",false, GxErrorMask.GX_NOMASK, false, this,prmP001I2,1, GxCacheFrequency.OFF ,false,false )
						,new CursorDef("P001I3", "INSERT INTO dbo.UsuarioAcceso(UsuarioId, UsuarioAccesoFecha) VALUES(?, ?)", GxErrorMask.GX_NOMASK,prmP001I3)
						,new CursorDef("P001I4", "SELECT UsuarioPaginaVista, UsuarioAccesoFecha, UsuarioId, UsuarioPaginaId FROM dbo.UsuarioPagina WHERE UsuarioId = ( ?) AND UsuarioPaginaVista = ( ?) ORDER BY UsuarioPaginaHora DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmP001I4,100, GxCacheFrequency.OFF ,false,false )
						,new CursorDef("P001I5", "SELECT UsuarioId, UsuarioAccesoFecha, UsuarioPaginaId FROM dbo.UsuarioPagina WHERE UsuarioId = ( ?) ORDER BY UsuarioAccesoFecha DESC, UsuarioPaginaId DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmP001I5,1, GxCacheFrequency.OFF ,false,false )
						,new CursorDef("P001I6", "INSERT INTO dbo.UsuarioPagina(UsuarioId, UsuarioAccesoFecha, UsuarioPaginaId, UsuarioPaginaVista, UsuarioPaginaHora) VALUES(?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP001I6)
						,new CursorDef("P001I7", "SELECT GerenteZona, PaisId, PaisZonaId FROM dbo.GerenteZona WHERE UsuarioId = ? ORDER BY GerenteZona ",true, GxErrorMask.GX_NOMASK, false, this,prmP001I7,1, GxCacheFrequency.OFF ,false,false )
						,new CursorDef("P001I8", "SELECT Gerente, PaisId, PaisZonaId, RegionId, GerenteRol FROM dbo.Gerente WITH (UPDLOCK) WHERE UsuarioId = ( ?) ORDER BY Gerente ",true, GxErrorMask.GX_NOMASK, false, this,prmP001I8,1, GxCacheFrequency.OFF ,false,false )
						,new CursorDef("P001I9", "SELECT Gerente, PaisId, PaisZonaId, RegionId, GerenteRol FROM dbo.Gerente WITH (UPDLOCK) WHERE UsuarioId = ( ?) ORDER BY Gerente ",true, GxErrorMask.GX_NOMASK, false, this,prmP001I9,1, GxCacheFrequency.OFF ,false,false )
						,new CursorDef("P001I10", "SELECT UsuarioId, PaisUsuario, UsuarioZonaId, UsuarioRegionId FROM dbo.Usuario WITH (UPDLOCK) WHERE UsuarioId = ( ?) ORDER BY UsuarioId ",false, GxErrorMask.GX_NOMASK, false, this,prmP001I10,1, GxCacheFrequency.OFF ,false,false )
						,new CursorDef("P001I11", "SELECT UsuarioRegionFijo, UsuarioId, PaisUsuario, UsuarioZonaId, UsuarioRegionId FROM dbo.Usuario WITH (UPDLOCK) WHERE UsuarioId = ( ?) ORDER BY UsuarioId ",false, GxErrorMask.GX_NOMASK, false, this,prmP001I11,1, GxCacheFrequency.OFF ,false,false )
						,new CursorDef("P001I12", "SELECT MenuId, MenuIcono, MenuUrl, MenuDescripcion, MenuOrden FROM dbo.Menu WITH (UPDLOCK) ORDER BY MenuOrden ",true, GxErrorMask.GX_NOMASK, false, this,prmP001I12,100, GxCacheFrequency.OFF ,false,false )
						,new CursorDef("P001I13", "SELECT MenuId, RolId FROM dbo.MenuRol WHERE MenuId = ( ?) and RolId = ( ?) ORDER BY MenuId, RolId ",true, GxErrorMask.GX_NOMASK, false, this,prmP001I13,1, GxCacheFrequency.OFF ,false,false )
						,new CursorDef("P001I14", "SELECT MenuId, PaisId, MenuPaisTitulo FROM dbo.MenuPais WHERE MenuId = ( ?) and UsuarioIdioma = ( ?) ORDER BY MenuId, UsuarioIdioma ",true, GxErrorMask.GX_NOMASK, false, this,prmP001I14,1, GxCacheFrequency.OFF ,false,false )
						,new CursorDef("P001I15", "SELECT MenuId, MenuSubId, MenuSubIcono, MenuSubUrl, MenuSubDescripcion FROM dbo.MenuSub WHERE MenuId = ( ?) ORDER BY MenuSubOrden ",true, GxErrorMask.GX_NOMASK, false, this,prmP001I15,100, GxCacheFrequency.OFF ,false,false )
						,new CursorDef("P001I16", "SELECT MenuId, MenuSubId, MenuSubRol FROM dbo.MenuSubRol WHERE MenuId = ( ?) and MenuSubId = ( ?) and MenuSubRol = ( ?) ORDER BY MenuId, MenuSubId ",true, GxErrorMask.GX_NOMASK, false, this,prmP001I16,1, GxCacheFrequency.OFF ,false,false )
						,new CursorDef("P001I17", "SELECT MenuId, MenuSubId, MenuSubPaisId, MenuSubPaisVerTitulo FROM dbo.MenuSubPais WHERE MenuId = ( ?) and MenuSubId = ( ?) and UsuarioIdioma = ( ?) ORDER BY MenuId, MenuSubId ",true, GxErrorMask.GX_NOMASK, false, this,prmP001I17,1, GxCacheFrequency.OFF ,false,false )
					};
				}
			}
		}

		/// <summary>
		/// getResults copies the columns of the fetched row into the buffers registered for that
		/// cursor, in order. A wasNull call after a nullable read fills the matching n flag. The
		/// insert cursors 1 and 4 have no case.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// For cursor 0, the alias is read into a 30-character string and the language
					// code into a 3-character string. Each of the two is followed by its null
					// flag.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((bool[]) buf[1])[0] = rslt.wasNull();
						((long[]) buf[2])[0] = rslt.getLong(2);
						((string[]) buf[3])[0] = rslt.getString(3, 3);
						((bool[]) buf[4])[0] = rslt.wasNull();
						((string[]) buf[5])[0] = rslt.getString(4, 30);
						return;
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 50);
						((bool[]) buf[1])[0] = rslt.wasNull();
						((DateTime[]) buf[2])[0] = rslt.getGXDate(2);
						((long[]) buf[3])[0] = rslt.getLong(3);
						((short[]) buf[4])[0] = rslt.getShort(4);
						return;
					case 3 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						return;
					case 5 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getString(2, 3);
						((string[]) buf[2])[0] = rslt.getString(3, 2);
						return;
					case 6 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getString(2, 3);
						((string[]) buf[2])[0] = rslt.getString(3, 2);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((string[]) buf[4])[0] = rslt.getString(5, 50);
						return;
					case 7 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getString(2, 3);
						((string[]) buf[2])[0] = rslt.getString(3, 2);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((string[]) buf[4])[0] = rslt.getString(5, 50);
						return;
					case 8 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getString(2, 3);
						((string[]) buf[2])[0] = rslt.getString(3, 2);
						((long[]) buf[3])[0] = rslt.getLong(4);
						return;
					case 9 :
						((string[]) buf[0])[0] = rslt.getString(1, 2);
						((bool[]) buf[1])[0] = rslt.wasNull();
						((long[]) buf[2])[0] = rslt.getLong(2);
						((string[]) buf[3])[0] = rslt.getString(3, 3);
						((string[]) buf[4])[0] = rslt.getString(4, 2);
						((long[]) buf[5])[0] = rslt.getLong(5);
						return;
					// The menu row is read as id, icon, URL, description and order. Every column
					// except the id has a null flag.
					case 10 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 150);
						((bool[]) buf[2])[0] = rslt.wasNull();
						((string[]) buf[3])[0] = rslt.getString(3, 255);
						((bool[]) buf[4])[0] = rslt.wasNull();
						((string[]) buf[5])[0] = rslt.getString(4, 50);
						((bool[]) buf[6])[0] = rslt.wasNull();
						((short[]) buf[7])[0] = rslt.getShort(5);
						((bool[]) buf[8])[0] = rslt.wasNull();
						return;
					case 11 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 30);
						return;
					case 12 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 25);
						((string[]) buf[2])[0] = rslt.getString(3, 50);
						((bool[]) buf[3])[0] = rslt.wasNull();
						return;
					case 13 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((string[]) buf[2])[0] = rslt.getString(3, 150);
						((bool[]) buf[3])[0] = rslt.wasNull();
						((string[]) buf[4])[0] = rslt.getString(4, 255);
						((bool[]) buf[5])[0] = rslt.wasNull();
						((string[]) buf[6])[0] = rslt.getString(5, 50);
						((bool[]) buf[7])[0] = rslt.wasNull();
						return;
					case 14 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((string[]) buf[2])[0] = rslt.getString(3, 30);
						return;
					case 15 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((string[]) buf[2])[0] = rslt.getString(3, 2);
						((string[]) buf[3])[0] = rslt.getString(4, 150);
						((bool[]) buf[4])[0] = rslt.wasNull();
						return;
			}
		}

		/// <summary>
		/// setParameters binds each cursor's values by position, in the same order that
		/// executePrivate builds its Object arrays.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (string)parms[0]);
						return;
					case 1 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (DateTime)parms[1]);
						return;
					case 2 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						return;
					case 3 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					// The page insert receives seven values but binds five columns. Positions 3
					// and 5 are the null flags for the view and the time columns.
					case 4 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (DateTime)parms[1]);
						stmt.SetParameter(3, (short)parms[2]);
						// When a null flag is true, the column is bound as a typed SQL NULL, and
						// the value beside it is ignored.
						if ( (bool)parms[3] )
						{
							stmt.setNull( 4 , SqlDbType.NChar );
						}
						else
						{
							stmt.SetParameter(4, (string)parms[4]);
						}
						if ( (bool)parms[5] )
						{
							stmt.setNull( 5 , SqlDbType.DateTime );
						}
						else
						{
							stmt.SetParameter(5, (DateTime)parms[6]);
						}
						return;
					case 5 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 6 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 7 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 8 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					case 9 :
						stmt.SetParameter(1, (long)parms[0]);
						return;
					// The menu cursor takes no parameters, so nothing is bound.
					case 10 :
						return;
					case 11 :
						stmt.SetParameter(1, (short)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						return;
					case 12 :
						stmt.SetParameter(1, (short)parms[0]);
						stmt.SetParameter(2, (string)parms[1]);
						return;
					case 13 :
						stmt.SetParameter(1, (short)parms[0]);
						return;
					case 14 :
						stmt.SetParameter(1, (short)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						return;
					case 15 :
						stmt.SetParameter(1, (short)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (string)parms[2]);
						return;
			}
		}

	}

}
