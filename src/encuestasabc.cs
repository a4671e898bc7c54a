/*
 * Runs one survey-maintenance procedure on the GeneXus runtime. The caller passes about twenty
 * survey, form, supplier and complex values plus a process name, and executePrivate runs the
 * single branch whose message text matches that name. Each branch reads and writes the Encuesta,
 * EncuestaArea, EncuestaAreaPregunta, Proveedor, EncuestaAdm, CineEncuesta, CinePrenda and
 * CinePmodelo tables through numbered cursors. Every entry point copies its arguments into AV
 * fields, calls initialize to allocate one-row result buffers and build the DataStoreProvider,
 * runs executePrivate, and copies the fields back. Each cursor number is a position in the
 * CursorDef array of encuestasabc__default, whose getResults fills the buffers and whose
 * setParameters binds values and NULLs; cleanup commits the whole branch at once.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Data;
namespace GeneXus.Programs {
   /// <summary>
   /// Keeps every input, working value and cursor buffer as instance fields, so one object serves
   /// one run. A-prefixed fields mirror the current row's columns and are also the values bound for
   /// writes; the matching n-prefixed booleans say whether that column is null; AV fields carry the
   /// caller's values; the P004J arrays are the buffers the data store fills. initialize resets the
   /// string and date working fields but not the numeric A fields or the n flags, so a reused
   /// instance starts a second run with the first run's flags.
   /// </summary>
   public class encuestasabc : GXProcedure
   {
      /// <summary>
      /// Stand-alone constructor: creates its own GxContext, loads the configured data stores and
      /// sets IsMain, which makes cleanup close the connections after committing. executeSubmit
      /// builds its background copy with this constructor, so that copy never shares the caller's
      /// connection or transaction.
      /// </summary>
      public encuestasabc( )
      {
         context = new GxContext(  );
         // Loading the data stores comes first because the two GetDataStore calls below look them
         // up by name in this fresh context.
         DataStoreUtil.LoadDataStores( context);
         dsAuditoriasBI = context.GetDataStore("AuditoriasBI");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      /// <summary>
      /// Constructor for a call from another program: it keeps the caller's context, so the
      /// connections and the open transaction stay the caller's. IsMain false stops cleanup from
      /// closing those connections, although cleanup still commits the data stores.
      /// </summary>
      public encuestasabc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         // Both stores are looked up by name on the shared context; the cursors themselves run
         // through pr_default, which initialize creates later.
         dsAuditoriasBI = this.context.GetDataStore("AuditoriasBI");
         dsDefault = this.context.GetDataStore("Default");
      }

      /// <summary>
      /// Holds no resources between calls; cursors are closed inside executePrivate and connections
      /// in cleanup, so nothing is left to free here.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point: copies all 21 ref arguments into fields, runs initialize and
      /// executePrivate on this instance, then writes every field back. Only some branches change
      /// fields: VERIFICAR fills the survey id and its values, ALTA, AltaUniformes and
      /// AltaCortesias can assign a new survey id, and ProveedorAlta can assign a new supplier id.
      /// Callers therefore read results from the same variables they passed in; the other fields
      /// come back as they went in.
      /// </summary>
      public void execute( ref long aP0_EncuestaId ,
                           ref short aP1_EncuestaAdmId ,
                           ref short aP2_ProveedorId ,
                           ref string aP3_ComplejoId ,
                           ref short aP4_EncuestaFaltas ,
                           ref short aP5_EncuestaRetardos ,
                           ref short aP6_EncuestaMes ,
                           ref short aP7_EncuestaAnio ,
                           ref DateTime aP8_EncuestaInicio ,
                           ref DateTime aP9_EncuestaFin ,
                           ref string aP10_EncuestaNotas ,
                           ref string aP11_EncuestaRolId ,
                           ref string aP12_FormularioId ,
                           ref string aP13_FormularioArea ,
                           ref short aP14_FormularioAreaReactivo ,
                           ref string aP15_RespuestaId ,
                           ref string aP16_EAPRespuestaAdicional ,
                           ref long aP17_UsuarioId ,
                           ref string aP18_EncuestaPresento ,
                           ref DateTime aP19_EncuestaAsistencia ,
                           ref string aP20_Proceso )
      {
         // Arguments are stored before initialize runs; initialize resets only working fields and
         // buffers, none of these inputs, so the values reach executePrivate intact.
         this.AV9EncuestaId = aP0_EncuestaId;
         this.AV36EncuestaAdmId = aP1_EncuestaAdmId;
         this.AV10ProveedorId = aP2_ProveedorId;
         this.AV11ComplejoId = aP3_ComplejoId;
         this.AV12EncuestaFaltas = aP4_EncuestaFaltas;
         this.AV13EncuestaRetardos = aP5_EncuestaRetardos;
         this.AV14EncuestaMes = aP6_EncuestaMes;
         this.AV35EncuestaAnio = aP7_EncuestaAnio;
         this.AV15EncuestaInicio = aP8_EncuestaInicio;
         this.AV16EncuestaFin = aP9_EncuestaFin;
         this.AV17EncuestaNotas = aP10_EncuestaNotas;
         this.AV18EncuestaRolId = aP11_EncuestaRolId;
         this.AV19FormularioId = aP12_FormularioId;
         this.AV21FormularioArea = aP13_FormularioArea;
         this.AV22FormularioAreaReactivo = aP14_FormularioAreaReactivo;
         this.AV23RespuestaId = aP15_RespuestaId;
         this.AV32EAPRespuestaAdicional = aP16_EAPRespuestaAdicional;
         this.AV33UsuarioId = aP17_UsuarioId;
         this.AV39EncuestaPresento = aP18_EncuestaPresento;
         this.AV38EncuestaAsistencia = aP19_EncuestaAsistencia;
         this.AV8Proceso = aP20_Proceso;
         // initialize must precede executePrivate: it allocates the P004J buffers and creates
         // pr_default, which every cursor call in executePrivate goes through.
         initialize();
         // All database work and the commit happen inside executePrivate, which ends with cleanup,
         // so by the copy-back below the writes are already committed.
         executePrivate();
         // Every field is copied back, including ones no branch alters, so each ref argument ends
         // with the procedure's final state; for example after VERIFICAR with no match
         // aP0_EncuestaId becomes 0.
         aP0_EncuestaId=this.AV9EncuestaId;
         aP1_EncuestaAdmId=this.AV36EncuestaAdmId;
         aP2_ProveedorId=this.AV10ProveedorId;
         aP3_ComplejoId=this.AV11ComplejoId;
         aP4_EncuestaFaltas=this.AV12EncuestaFaltas;
         aP5_EncuestaRetardos=this.AV13EncuestaRetardos;
         aP6_EncuestaMes=this.AV14EncuestaMes;
         aP7_EncuestaAnio=this.AV35EncuestaAnio;
         aP8_EncuestaInicio=this.AV15EncuestaInicio;
         aP9_EncuestaFin=this.AV16EncuestaFin;
         aP10_EncuestaNotas=this.AV17EncuestaNotas;
         aP11_EncuestaRolId=this.AV18EncuestaRolId;
         aP12_FormularioId=this.AV19FormularioId;
         aP13_FormularioArea=this.AV21FormularioArea;
         aP14_FormularioAreaReactivo=this.AV22FormularioAreaReactivo;
         aP15_RespuestaId=this.AV23RespuestaId;
         aP16_EAPRespuestaAdicional=this.AV32EAPRespuestaAdicional;
         aP17_UsuarioId=this.AV33UsuarioId;
         aP18_EncuestaPresento=this.AV39EncuestaPresento;
         aP19_EncuestaAsistencia=this.AV38EncuestaAsistencia;
         aP20_Proceso=this.AV8Proceso;
      }

      /// <summary>
      /// Same flow as execute, except the process name is taken by value and returned. No branch
      /// assigns AV8Proceso, so the returned string is the one passed in, and the assignment to the
      /// by-value aP20_Proceso at the end has no effect outside.
      /// </summary>
      public string executeUdp( ref long aP0_EncuestaId ,
                                ref short aP1_EncuestaAdmId ,
                                ref short aP2_ProveedorId ,
                                ref string aP3_ComplejoId ,
                                ref short aP4_EncuestaFaltas ,
                                ref short aP5_EncuestaRetardos ,
                                ref short aP6_EncuestaMes ,
                                ref short aP7_EncuestaAnio ,
                                ref DateTime aP8_EncuestaInicio ,
                                ref DateTime aP9_EncuestaFin ,
                                ref string aP10_EncuestaNotas ,
                                ref string aP11_EncuestaRolId ,
                                ref string aP12_FormularioId ,
                                ref string aP13_FormularioArea ,
                                ref short aP14_FormularioAreaReactivo ,
                                ref string aP15_RespuestaId ,
                                ref string aP16_EAPRespuestaAdicional ,
                                ref long aP17_UsuarioId ,
                                ref string aP18_EncuestaPresento ,
                                ref DateTime aP19_EncuestaAsistencia ,
                                string aP20_Proceso )
      {
         this.AV9EncuestaId = aP0_EncuestaId;
         this.AV36EncuestaAdmId = aP1_EncuestaAdmId;
         this.AV10ProveedorId = aP2_ProveedorId;
         this.AV11ComplejoId = aP3_ComplejoId;
         this.AV12EncuestaFaltas = aP4_EncuestaFaltas;
         this.AV13EncuestaRetardos = aP5_EncuestaRetardos;
         this.AV14EncuestaMes = aP6_EncuestaMes;
         this.AV35EncuestaAnio = aP7_EncuestaAnio;
         this.AV15EncuestaInicio = aP8_EncuestaInicio;
         this.AV16EncuestaFin = aP9_EncuestaFin;
         this.AV17EncuestaNotas = aP10_EncuestaNotas;
         this.AV18EncuestaRolId = aP11_EncuestaRolId;
         this.AV19FormularioId = aP12_FormularioId;
         this.AV21FormularioArea = aP13_FormularioArea;
         this.AV22FormularioAreaReactivo = aP14_FormularioAreaReactivo;
         this.AV23RespuestaId = aP15_RespuestaId;
         this.AV32EAPRespuestaAdicional = aP16_EAPRespuestaAdicional;
         this.AV33UsuarioId = aP17_UsuarioId;
         this.AV39EncuestaPresento = aP18_EncuestaPresento;
         this.AV38EncuestaAsistencia = aP19_EncuestaAsistencia;
         this.AV8Proceso = aP20_Proceso;
         // Same ordering rule as in execute: buffers and the provider must exist before the branch
         // runs.
         initialize();
         executePrivate();
         aP0_EncuestaId=this.AV9EncuestaId;
         aP1_EncuestaAdmId=this.AV36EncuestaAdmId;
         aP2_ProveedorId=this.AV10ProveedorId;
         aP3_ComplejoId=this.AV11ComplejoId;
         aP4_EncuestaFaltas=this.AV12EncuestaFaltas;
         aP5_EncuestaRetardos=this.AV13EncuestaRetardos;
         aP6_EncuestaMes=this.AV14EncuestaMes;
         aP7_EncuestaAnio=this.AV35EncuestaAnio;
         aP8_EncuestaInicio=this.AV15EncuestaInicio;
         aP9_EncuestaFin=this.AV16EncuestaFin;
         aP10_EncuestaNotas=this.AV17EncuestaNotas;
         aP11_EncuestaRolId=this.AV18EncuestaRolId;
         aP12_FormularioId=this.AV19FormularioId;
         aP13_FormularioArea=this.AV21FormularioArea;
         aP14_FormularioAreaReactivo=this.AV22FormularioAreaReactivo;
         aP15_RespuestaId=this.AV23RespuestaId;
         aP16_EAPRespuestaAdicional=this.AV32EAPRespuestaAdicional;
         aP17_UsuarioId=this.AV33UsuarioId;
         aP18_EncuestaPresento=this.AV39EncuestaPresento;
         aP19_EncuestaAsistencia=this.AV38EncuestaAsistencia;
         aP20_Proceso=this.AV8Proceso;
         // Returns the process name unchanged; passing BAJA, for example, returns BAJA whether or
         // not any row was deleted.
         return AV8Proceso ;
      }

      /// <summary>
      /// Asynchronous entry point: builds a separate encuestasabc with its own context, copies the
      /// arguments into that copy, initializes it on this thread and queues its executePrivate on
      /// the thread pool, then returns without waiting. The copy commits and closes its own
      /// connections in its own cleanup, independent of any transaction the caller holds.
      /// </summary>
      public void executeSubmit( ref long aP0_EncuestaId ,
                                 ref short aP1_EncuestaAdmId ,
                                 ref short aP2_ProveedorId ,
                                 ref string aP3_ComplejoId ,
                                 ref short aP4_EncuestaFaltas ,
                                 ref short aP5_EncuestaRetardos ,
                                 ref short aP6_EncuestaMes ,
                                 ref short aP7_EncuestaAnio ,
                                 ref DateTime aP8_EncuestaInicio ,
                                 ref DateTime aP9_EncuestaFin ,
                                 ref string aP10_EncuestaNotas ,
                                 ref string aP11_EncuestaRolId ,
                                 ref string aP12_FormularioId ,
                                 ref string aP13_FormularioArea ,
                                 ref short aP14_FormularioAreaReactivo ,
                                 ref string aP15_RespuestaId ,
                                 ref string aP16_EAPRespuestaAdicional ,
                                 ref long aP17_UsuarioId ,
                                 ref string aP18_EncuestaPresento ,
                                 ref DateTime aP19_EncuestaAsistencia ,
                                 ref string aP20_Proceso )
      {
         encuestasabc objencuestasabc;
         // The parameterless constructor gives the copy a fresh GxContext and IsMain true, so its
         // work never joins the caller's transaction.
         objencuestasabc = new encuestasabc();
         // Arguments go straight into the copy's fields; this instance's fields are left
         // untouched.
         objencuestasabc.AV9EncuestaId = aP0_EncuestaId;
         objencuestasabc.AV36EncuestaAdmId = aP1_EncuestaAdmId;
         objencuestasabc.AV10ProveedorId = aP2_ProveedorId;
         objencuestasabc.AV11ComplejoId = aP3_ComplejoId;
         objencuestasabc.AV12EncuestaFaltas = aP4_EncuestaFaltas;
         objencuestasabc.AV13EncuestaRetardos = aP5_EncuestaRetardos;
         objencuestasabc.AV14EncuestaMes = aP6_EncuestaMes;
         objencuestasabc.AV35EncuestaAnio = aP7_EncuestaAnio;
         objencuestasabc.AV15EncuestaInicio = aP8_EncuestaInicio;
         objencuestasabc.AV16EncuestaFin = aP9_EncuestaFin;
         objencuestasabc.AV17EncuestaNotas = aP10_EncuestaNotas;
         objencuestasabc.AV18EncuestaRolId = aP11_EncuestaRolId;
         objencuestasabc.AV19FormularioId = aP12_FormularioId;
         objencuestasabc.AV21FormularioArea = aP13_FormularioArea;
         objencuestasabc.AV22FormularioAreaReactivo = aP14_FormularioAreaReactivo;
         objencuestasabc.AV23RespuestaId = aP15_RespuestaId;
         objencuestasabc.AV32EAPRespuestaAdicional = aP16_EAPRespuestaAdicional;
         objencuestasabc.AV33UsuarioId = aP17_UsuarioId;
         objencuestasabc.AV39EncuestaPresento = aP18_EncuestaPresento;
         objencuestasabc.AV38EncuestaAsistencia = aP19_EncuestaAsistencia;
         objencuestasabc.AV8Proceso = aP20_Proceso;
         // initialize runs here, before queuing, so the copy's buffers and provider exist before
         // the worker thread starts executePrivate.
         objencuestasabc.initialize();
         // The copy is passed as the work item's state; executePrivateCatch casts it back and runs
         // it, so any exception from the background run shows up on the pool thread, not here.
         System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,objencuestasabc);
         // These ref arguments are assigned from this instance's own fields, not from the queued
         // copy, so they carry nothing from the background run; each receives whatever this object
         // held before the call.
         aP0_EncuestaId=this.AV9EncuestaId;
         aP1_EncuestaAdmId=this.AV36EncuestaAdmId;
         aP2_ProveedorId=this.AV10ProveedorId;
         aP3_ComplejoId=this.AV11ComplejoId;
         aP4_EncuestaFaltas=this.AV12EncuestaFaltas;
         aP5_EncuestaRetardos=this.AV13EncuestaRetardos;
         aP6_EncuestaMes=this.AV14EncuestaMes;
         aP7_EncuestaAnio=this.AV35EncuestaAnio;
         aP8_EncuestaInicio=this.AV15EncuestaInicio;
         aP9_EncuestaFin=this.AV16EncuestaFin;
         aP10_EncuestaNotas=this.AV17EncuestaNotas;
         aP11_EncuestaRolId=this.AV18EncuestaRolId;
         aP12_FormularioId=this.AV19FormularioId;
         aP13_FormularioArea=this.AV21FormularioArea;
         aP14_FormularioAreaReactivo=this.AV22FormularioAreaReactivo;
         aP15_RespuestaId=this.AV23RespuestaId;
         aP16_EAPRespuestaAdicional=this.AV32EAPRespuestaAdicional;
         aP17_UsuarioId=this.AV33UsuarioId;
         aP18_EncuestaPresento=this.AV39EncuestaPresento;
         aP19_EncuestaAsistencia=this.AV38EncuestaAsistencia;
         aP20_Proceso=this.AV8Proceso;
      }

      /// <summary>
      /// Worker body for executeSubmit: runs executePrivate on the queued copy and, if it throws,
      /// writes the exception to the event log under the name Design before rethrowing it on the
      /// pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((encuestasabc)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The log entry is written first because the rethrow below leaves this method and
            // nothing here catches it afterwards.
            GXUtil.SaveToEventLog( "Design", e);
            throw e ;
         }
      }

      /// <summary>
      /// Dispatches on the process name: each else-if compares AV8Proceso with the text of one
      /// message key using StringUtil.StrCmp, where 0 means equal, and only the first match runs.
      /// An unknown name only adds a message to GX_msglist. Only the PermitirEncuesta test trims
      /// AV8Proceso first, so a name with trailing spaces can match that branch and no other. Every
      /// path falls through to cleanup, which commits all writes of the branch together.
      /// </summary>
      private void executePrivate( )
      {
         // VERIFICAR looks up an existing survey for the admin id, complex, month and year and
         // returns its id, faults, delays, supplier, presence, attendance and trimmed notes
         // through the fields. When nothing qualifies AV9EncuestaId ends as 0 and the other
         // outputs keep the caller's values.
         if ( StringUtil.StrCmp(AV8Proceso, context.GetMessage( "VERIFICAR", "")) == 0 )
         {
            // Admin id 20 searches without the form id and filters the form in code below; every
            // other admin id lets query P004J3 filter by AV19FormularioId instead.
            if ( AV36EncuestaAdmId == 20 )
            {
               // AV55GXLvl12 acts as the found flag for this loop: it becomes 1 on the first
               // accepted row, and if it stays 0 the survey id is cleared after the loop.
               AV55GXLvl12 = 0;
               /* Using cursor P004J2 */
               pr_default.execute(0, new Object[] {AV36EncuestaAdmId, AV11ComplejoId, AV14EncuestaMes, AV35EncuestaAnio});
               // Loops until getStatus returns 101, the status on which every read loop in this
               // method stops; the parameters were bound in prmP004J2 order: admin id, complex,
               // month, year.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  // Copies the buffered row into the A fields; each n flag records whether the
                  // column just before it came back null.
                  A1955EncuestaFormularioId = P004J2_A1955EncuestaFormularioId[0];
                  n1955EncuestaFormularioId = P004J2_n1955EncuestaFormularioId[0];
                  A1982EncuestaAnio = P004J2_A1982EncuestaAnio[0];
                  n1982EncuestaAnio = P004J2_n1982EncuestaAnio[0];
                  A1922EncuestaMes = P004J2_A1922EncuestaMes[0];
                  n1922EncuestaMes = P004J2_n1922EncuestaMes[0];
                  A1944EncuestaAdmId = P004J2_A1944EncuestaAdmId[0];
                  A288ComplejoId = P004J2_A288ComplejoId[0];
                  A1921EncuestaId = P004J2_A1921EncuestaId[0];
                  A1939EncuestaFaltas = P004J2_A1939EncuestaFaltas[0];
                  n1939EncuestaFaltas = P004J2_n1939EncuestaFaltas[0];
                  A1940EncuestaRetardos = P004J2_A1940EncuestaRetardos[0];
                  n1940EncuestaRetardos = P004J2_n1940EncuestaRetardos[0];
                  A1920ProveedorId = P004J2_A1920ProveedorId[0];
                  A2901EncuestaPresento = P004J2_A2901EncuestaPresento[0];
                  n2901EncuestaPresento = P004J2_n2901EncuestaPresento[0];
                  A2902EncuestaAsistencia = P004J2_A2902EncuestaAsistencia[0];
                  n2902EncuestaAsistencia = P004J2_n2902EncuestaAsistencia[0];
                  A1923EncuestaNotas = P004J2_A1923EncuestaNotas[0];
                  n1923EncuestaNotas = P004J2_n1923EncuestaNotas[0];
                  // Only rows whose trimmed form id equals the text of message ECC are accepted;
                  // other rows are read past without touching the outputs. Rows come ordered by
                  // EncuestaId, so with rows 41 (form ECC) and 42 (another form) the outputs end
                  // with survey 41, while two ECC rows 41 and 44 end with 44.
                  if ( StringUtil.StrCmp(StringUtil.Trim( A1955EncuestaFormularioId), context.GetMessage( "ECC", "")) == 0 )
                  {
                     AV55GXLvl12 = 1;
                     // Each accepted row overwrites the outputs, so the last accepted row in
                     // EncuestaId order is the one returned.
                     AV9EncuestaId = A1921EncuestaId;
                     AV12EncuestaFaltas = A1939EncuestaFaltas;
                     AV13EncuestaRetardos = A1940EncuestaRetardos;
                     AV10ProveedorId = A1920ProveedorId;
                     AV39EncuestaPresento = A2901EncuestaPresento;
                     AV38EncuestaAsistencia = A2902EncuestaAsistencia;
                     // Notes are returned trimmed; the other values are copied as read, including
                     // values whose null flag is set.
                     AV17EncuestaNotas = StringUtil.Trim( A1923EncuestaNotas);
                  }
                  // readNext advances the cursor and refills the buffers; the loop depends on it
                  // to reach status 101.
                  pr_default.readNext(0);
               }
               // The cursor is closed before the found check so it is released whether or not any
               // row qualified.
               pr_default.close(0);
               // No accepted row: only the id is reset to 0; faults, delays, supplier, presence,
               // attendance and notes keep the values the caller passed in.
               if ( AV55GXLvl12 == 0 )
               {
                  AV9EncuestaId = 0;
               }
            }
            else
            {
               // Same search as above, but P004J3 also filters by form id in the query (admin id,
               // complex, form id, month, year), so every returned row is accepted and AV56GXLvl31
               // plays the found-flag role.
               AV56GXLvl31 = 0;
               /* Using cursor P004J3 */
               pr_default.execute(1, new Object[] {AV36EncuestaAdmId, AV11ComplejoId, AV19FormularioId, AV14EncuestaMes, AV35EncuestaAnio});
               // Stops on status 101 like the other read loops; with no matching survey the body
               // never runs and the flag stays 0.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A1955EncuestaFormularioId = P004J3_A1955EncuestaFormularioId[0];
                  n1955EncuestaFormularioId = P004J3_n1955EncuestaFormularioId[0];
                  A1982EncuestaAnio = P004J3_A1982EncuestaAnio[0];
                  n1982EncuestaAnio = P004J3_n1982EncuestaAnio[0];
                  A1922EncuestaMes = P004J3_A1922EncuestaMes[0];
                  n1922EncuestaMes = P004J3_n1922EncuestaMes[0];
                  A1944EncuestaAdmId = P004J3_A1944EncuestaAdmId[0];
                  A288ComplejoId = P004J3_A288ComplejoId[0];
                  A1921EncuestaId = P004J3_A1921EncuestaId[0];
                  A1939EncuestaFaltas = P004J3_A1939EncuestaFaltas[0];
                  n1939EncuestaFaltas = P004J3_n1939EncuestaFaltas[0];
                  A1940EncuestaRetardos = P004J3_A1940EncuestaRetardos[0];
                  n1940EncuestaRetardos = P004J3_n1940EncuestaRetardos[0];
                  A1920ProveedorId = P004J3_A1920ProveedorId[0];
                  A2901EncuestaPresento = P004J3_A2901EncuestaPresento[0];
                  n2901EncuestaPresento = P004J3_n2901EncuestaPresento[0];
                  A2902EncuestaAsistencia = P004J3_A2902EncuestaAsistencia[0];
                  n2902EncuestaAsistencia = P004J3_n2902EncuestaAsistencia[0];
                  A1923EncuestaNotas = P004J3_A1923EncuestaNotas[0];
                  n1923EncuestaNotas = P004J3_n1923EncuestaNotas[0];
                  // Every row sets the flag and overwrites the outputs, so with several matches
                  // the highest EncuestaId wins because of the ORDER BY EncuestaId.
                  AV56GXLvl31 = 1;
                  AV9EncuestaId = A1921EncuestaId;
                  AV12EncuestaFaltas = A1939EncuestaFaltas;
                  AV13EncuestaRetardos = A1940EncuestaRetardos;
                  AV10ProveedorId = A1920ProveedorId;
                  AV39EncuestaPresento = A2901EncuestaPresento;
                  AV38EncuestaAsistencia = A2902EncuestaAsistencia;
                  // Notes are trimmed here as in the admin-id-20 path, so both paths return the
                  // same shape of value.
                  AV17EncuestaNotas = StringUtil.Trim( A1923EncuestaNotas);
                  pr_default.readNext(1);
               }
               pr_default.close(1);
               // Not found leaves AV9EncuestaId as 0 and every other output as the caller passed
               // it.
               if ( AV56GXLvl31 == 0 )
               {
                  AV9EncuestaId = 0;
               }
            }
         }
         else if ( StringUtil.StrCmp(AV8Proceso, context.GetMessage( "ALTA", "")) == 0 )
         {
            // ALTA creates a survey when AV9EncuestaId is 0: it assigns the next id, copies the
            // form's areas and questions into EncuestaArea and EncuestaAreaPregunta, records the
            // question count per area and the area count per survey, and for admin ids 12 to 16
            // seeds the complex's garment tables. A nonzero id instead updates that survey's
            // header fields through P004J19.
            if ( AV9EncuestaId == 0 )
            {
               /* Using cursor P004J4 */
               pr_default.execute(2);
               // P004J4 returns surveys ordered by EncuestaId descending, and the loop breaks
               // after the first row, so it reads only the highest existing id.
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A1948EncuestaRolId = P004J4_A1948EncuestaRolId[0];
                  n1948EncuestaRolId = P004J4_n1948EncuestaRolId[0];
                  A1921EncuestaId = P004J4_A1921EncuestaId[0];
                  AV9EncuestaId = A1921EncuestaId;
                  break;
               }
               pr_default.close(2);
               // Next id is highest plus one: with ids up to 57 the new survey is 58. With an
               // empty table the loop never runs, the id is still 0 and becomes 1.
               AV9EncuestaId = AV9EncuestaId+1;
               /* Using cursor P004J5 */
               pr_default.execute(3, new Object[] {AV19FormularioId});
               // P004J5 looks the form up by AV19FormularioId. If no form matches, the loop body
               // never runs, so no survey, area or question row is written, yet AV9EncuestaId
               // still holds the computed id when it is copied back.
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A611FormularioId = P004J5_A611FormularioId[0];
                  A603FormularioDescripcion = P004J5_A603FormularioDescripcion[0];
                  n603FormularioDescripcion = P004J5_n603FormularioDescripcion[0];
                  // The form's description is kept in AV20FormularioDescripcion and stored on the
                  // survey row as EncuestaFormulario.
                  AV20FormularioDescripcion = A603FormularioDescripcion;
                  // The new row uses the computed id and the caller's admin id, supplier, complex,
                  // faults, delays, month, year, notes, role, presence and attendance.
                  A1921EncuestaId = AV9EncuestaId;
                  A1944EncuestaAdmId = AV36EncuestaAdmId;
                  A1920ProveedorId = AV10ProveedorId;
                  A288ComplejoId = AV11ComplejoId;
                  A1939EncuestaFaltas = AV12EncuestaFaltas;
                  // Clearing each null flag makes setParameters bind the paired value instead of
                  // NULL; the four key columns have no flag and are always bound.
                  n1939EncuestaFaltas = false;
                  A1940EncuestaRetardos = AV13EncuestaRetardos;
                  n1940EncuestaRetardos = false;
                  A1922EncuestaMes = AV14EncuestaMes;
                  n1922EncuestaMes = false;
                  A1982EncuestaAnio = AV35EncuestaAnio;
                  n1982EncuestaAnio = false;
                  // Start time is taken from the server clock at insert time, not from the
                  // caller's AV15EncuestaInicio.
                  A1953EncuestaInicio = DateTimeUtil.ServerNow( context, "DEFAULT");
                  n1953EncuestaInicio = false;
                  // End time is DateTime.MinValue with its null flag false, so it is bound as that
                  // value rather than as NULL; FINALIZAR later overwrites it.
                  A1954EncuestaFin = DateTime.MinValue;
                  n1954EncuestaFin = false;
                  A1923EncuestaNotas = AV17EncuestaNotas;
                  n1923EncuestaNotas = false;
                  A1948EncuestaRolId = AV18EncuestaRolId;
                  n1948EncuestaRolId = false;
                  A1955EncuestaFormularioId = AV19FormularioId;
                  n1955EncuestaFormularioId = false;
                  A1956EncuestaFormulario = AV20FormularioDescripcion;
                  n1956EncuestaFormulario = false;
                  A2901EncuestaPresento = AV39EncuestaPresento;
                  n2901EncuestaPresento = false;
                  A2902EncuestaAsistencia = AV38EncuestaAsistencia;
                  n2902EncuestaAsistencia = false;
                  /* Using cursor P004J6 */
                  pr_default.execute(4, new Object[] {A1921EncuestaId, A1944EncuestaAdmId, A1920ProveedorId, A288ComplejoId, n1939EncuestaFaltas, A1939EncuestaFaltas, n1940EncuestaRetardos, A1940EncuestaRetardos, n1922EncuestaMes, A1922EncuestaMes, n1982EncuestaAnio, A1982EncuestaAnio, n1953EncuestaInicio, A1953EncuestaInicio, n1954EncuestaFin, A1954EncuestaFin, n1923EncuestaNotas, A1923EncuestaNotas, n1948EncuestaRolId, A1948EncuestaRolId, n1955EncuestaFormularioId, A1955EncuestaFormularioId, n1956EncuestaFormulario, A1956EncuestaFormulario, n2901EncuestaPresento, A2901EncuestaPresento, n2902EncuestaAsistencia, A2902EncuestaAsistencia});
                  // The insert runs once per form row; its parameters follow prmP004J6's order,
                  // with flag and value pairs for the twelve nullable columns.
                  pr_default.close(4);
                  // Status 1 after the insert is reported through Gx_err and the GXM_noupdate text
                  // in Gx_emsg; the branch then goes on with the areas either way, and a later
                  // successful write clears both again.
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
                  // AV29TotalAreas counts the areas copied for this form; it is stored in
                  // EncuestaAreas once the area loop ends.
                  AV29TotalAreas = 0;
                  /* Using cursor P004J7 */
                  pr_default.execute(5, new Object[] {A611FormularioId});
                  // Areas arrive in FormularioAreaOrden order; each becomes one EncuestaArea row
                  // keyed by survey id and trimmed area id.
                  while ( (pr_default.getStatus(5) != 101) )
                  {
                     A574FormularioArea = P004J7_A574FormularioArea[0];
                     A575FormularioAreaDescripcion = P004J7_A575FormularioAreaDescripcion[0];
                     n575FormularioAreaDescripcion = P004J7_n575FormularioAreaDescripcion[0];
                     A598FormularioAreaValor = P004J7_A598FormularioAreaValor[0];
                     n598FormularioAreaValor = P004J7_n598FormularioAreaValor[0];
                     A578FormularioAreaOrden = P004J7_A578FormularioAreaOrden[0];
                     n578FormularioAreaOrden = P004J7_n578FormularioAreaOrden[0];
                     // The counter is a short, so it holds up to 32767 areas.
                     AV29TotalAreas = (short)(AV29TotalAreas+1);
                     A1921EncuestaId = AV9EncuestaId;
                     // Area id and description are trimmed before storing, so later per-area
                     // statements must use the trimmed id too, as the P004J11 call below does.
                     A1924EAreaId = StringUtil.Trim( A574FormularioArea);
                     A1925EArea = StringUtil.Trim( A575FormularioAreaDescripcion);
                     n1925EArea = false;
                     // The area's weight is copied as EAreaValor, and EAreaObtenido starts at 0
                     // until FINALIZAR or ACTUALIZARRESULTADO computes it.
                     A1926EAreaValor = A598FormularioAreaValor;
                     n1926EAreaValor = false;
                     A1927EAreaObtenido = 0;
                     n1927EAreaObtenido = false;
                     /* Using cursor P004J8 */
                     pr_default.execute(6, new Object[] {A1921EncuestaId, A1924EAreaId, n1925EArea, A1925EArea, n1926EAreaValor, A1926EAreaValor, n1927EAreaObtenido, A1927EAreaObtenido});
                     // Inserts the area with parameters in prmP004J8 order: survey id, area id,
                     // then flag and value pairs for description, weight and obtained score.
                     pr_default.close(6);
                     // Same status-1 handling as the survey insert; questions are still copied for
                     // this area afterwards.
                     if ( (pr_default.getStatus(6) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                     // Question counter for this area; it becomes EAreaPreguntas, the count the
                     // scoring branches multiply by 100 to form the divisor.
                     AV28TotalPreguntas = 0;
                     /* Using cursor P004J9 */
                     pr_default.execute(7, new Object[] {A611FormularioId, A574FormularioArea});
                     // Questions of the current area in FormularioAreaReactivo order; each becomes
                     // an EncuestaAreaPregunta row with value 0 and obtained score 0, to be filled
                     // by ALTARESPUESTA.
                     while ( (pr_default.getStatus(7) != 101) )
                     {
                        A579FormularioAreaReactivo = P004J9_A579FormularioAreaReactivo[0];
                        A585FormularioAreaReactivoDescripcion = P004J9_A585FormularioAreaReactivoDescripcion[0];
                        n585FormularioAreaReactivoDescripcion = P004J9_n585FormularioAreaReactivoDescripcion[0];
                        A1914FormularioAreaReactivoMostrar = P004J9_A1914FormularioAreaReactivoMostrar[0];
                        n1914FormularioAreaReactivoMostrar = P004J9_n1914FormularioAreaReactivoMostrar[0];
                        AV28TotalPreguntas = (short)(AV28TotalPreguntas+1);
                        // AV21FormularioArea ends holding the last area that had at least one
                        // question, and that value is copied back to the caller.
                        AV21FormularioArea = StringUtil.Trim( A574FormularioArea);
                        A1921EncuestaId = AV9EncuestaId;
                        A1924EAreaId = StringUtil.Trim( A574FormularioArea);
                        // The question id is the form's reactivo number, so ALTARESPUESTA can
                        // later find this row by survey id, area id and that number.
                        A1928EAPreguntaId = A579FormularioAreaReactivo;
                        A1929EAPregunta = A585FormularioAreaReactivoDescripcion;
                        n1929EAPregunta = false;
                        A1930EAPreguntaValor = 0;
                        n1930EAPreguntaValor = false;
                        A1931EAPreguntaObtenido = 0;
                        n1931EAPreguntaObtenido = false;
                        /* Using cursor P004J10 */
                        pr_default.execute(8, new Object[] {A1921EncuestaId, A1924EAreaId, A1928EAPreguntaId, n1929EAPregunta, A1929EAPregunta, n1930EAPreguntaValor, A1930EAPreguntaValor, n1931EAPreguntaObtenido, A1931EAPreguntaObtenido});
                        // Inserts the question with parameters in prmP004J10 order: survey, area,
                        // question id, then flag and value pairs for text, value and obtained
                        // score.
                        pr_default.close(8);
                        if ( (pr_default.getStatus(8) == 1) )
                        {
                           context.Gx_err = 1;
                           Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                        }
                        else
                        {
                           context.Gx_err = 0;
                           Gx_emsg = "";
                        }
                        // Next question of the same area; the outer area cursor keeps its position
                        // while this inner one runs.
                        pr_default.readNext(7);
                     }
                     // The question cursor is closed before the count is written so the next area
                     // can reopen it with new parameters.
                     pr_default.close(7);
                     /* Using cursor P004J11 */
                     pr_default.execute(9, new Object[] {n1957EAreaPreguntas, AV28TotalPreguntas, AV9EncuestaId, StringUtil.Trim( A574FormularioArea)});
                     // Stores the question count on the area row through P004J11, e.g. an area
                     // with 5 questions gets EAreaPreguntas 5. The null flag n1957EAreaPreguntas
                     // is not set in this branch, so it is passed as the field holds it, false on
                     // a fresh instance, which binds the count.
                     pr_default.close(9);
                     // Moves to the next area only after its questions and count are written.
                     pr_default.readNext(5);
                  }
                  // All areas of the form are copied at this point, so AV29TotalAreas holds the
                  // final area count.
                  pr_default.close(5);
                  /* Using cursor P004J12 */
                  pr_default.execute(10, new Object[] {AV9EncuestaId, A611FormularioId});
                  // P004J12 rereads the new survey joined to its EncuestaAdm row with an update
                  // lock and only returns it when that admin row's FormularioId equals the form
                  // being copied; otherwise EncuestaAreas is not written.
                  while ( (pr_default.getStatus(10) != 101) )
                  {
                     A1944EncuestaAdmId = P004J12_A1944EncuestaAdmId[0];
                     A1921EncuestaId = P004J12_A1921EncuestaId[0];
                     A1958EncuestaAreas = P004J12_A1958EncuestaAreas[0];
                     n1958EncuestaAreas = P004J12_n1958EncuestaAreas[0];
                     // The area count replaces the value just read; a form with 4 areas stores 4,
                     // with its null flag cleared so it is bound.
                     A1958EncuestaAreas = AV29TotalAreas;
                     n1958EncuestaAreas = false;
                     /* Using cursor P004J13 */
                     pr_default.execute(11, new Object[] {n1958EncuestaAreas, A1958EncuestaAreas, A1921EncuestaId});
                     // Writes EncuestaAreas through P004J13: flag and value pair first, then the
                     // survey id key.
                     pr_default.close(11);
                     // Only the first joined row is used; the lookup is by survey id.
                     break;
                  }
                  pr_default.close(10);
                  // Next form row; the nested cursors for areas, questions and the count update
                  // were all closed above, so they can be reopened for it.
                  pr_default.readNext(3);
               }
               pr_default.close(3);
               // Admin ids 12 through 16 also seed the complex's garment catalogue from its active
               // brand.
               if ( ( AV36EncuestaAdmId == 12 ) || ( AV36EncuestaAdmId == 13 ) || ( AV36EncuestaAdmId == 14 ) || ( AV36EncuestaAdmId == 15 ) || ( AV36EncuestaAdmId == 16 ) )
               {
                  /* Using cursor P004J14 */
                  pr_default.execute(12, new Object[] {AV11ComplejoId});
                  // Scans every brand link of the complex in MarcaId order; AV47AltaMarcaId keeps
                  // the last one whose trimmed status equals the text of ACTIVO. If none is active
                  // it keeps the value initialize gave it.
                  while ( (pr_default.getStatus(12) != 101) )
                  {
                     A293ComplejoMarcaEstatus = P004J14_A293ComplejoMarcaEstatus[0];
                     n293ComplejoMarcaEstatus = P004J14_n293ComplejoMarcaEstatus[0];
                     A803MarcaId = P004J14_A803MarcaId[0];
                     A288ComplejoId = P004J14_A288ComplejoId[0];
                     // Status is trimmed before comparing, so padding in the stored value does not
                     // stop a match.
                     if ( StringUtil.StrCmp(StringUtil.Trim( A293ComplejoMarcaEstatus), context.GetMessage( "ACTIVO", "")) == 0 )
                     {
                        AV47AltaMarcaId = StringUtil.Trim( A803MarcaId);
                     }
                     pr_default.readNext(12);
                  }
                  // The brand loop must finish before the garment query because that query is
                  // parameterized by the chosen brand.
                  pr_default.close(12);
                  /* Using cursor P004J15 */
                  pr_default.execute(13, new Object[] {AV47AltaMarcaId, AV19FormularioId});
                  // P004J15 selects the brand's garments whose MarcaPrendaTipo equals
                  // AV19FormularioId; each becomes a CinePrenda row for the complex.
                  while ( (pr_default.getStatus(13) != 101) )
                  {
                     A803MarcaId = P004J15_A803MarcaId[0];
                     A2810MarcaPrendaId = P004J15_A2810MarcaPrendaId[0];
                     A2811MarcaPrendaDescripcion = P004J15_A2811MarcaPrendaDescripcion[0];
                     n2811MarcaPrendaDescripcion = P004J15_n2811MarcaPrendaDescripcion[0];
                     A3230MarcaPrendaTipo = P004J15_A3230MarcaPrendaTipo[0];
                     n3230MarcaPrendaTipo = P004J15_n3230MarcaPrendaTipo[0];
                     AV44MarcaPrendaId = A2810MarcaPrendaId;
                     // Complex id is trimmed for the key, while the survey row above stored
                     // AV11ComplejoId as passed.
                     A288ComplejoId = StringUtil.Trim( AV11ComplejoId);
                     A2798CinePrendaId = A2810MarcaPrendaId;
                     A2799CinePrendaDescripcion = StringUtil.Trim( A2811MarcaPrendaDescripcion);
                     n2799CinePrendaDescripcion = false;
                     // Permitido, Estatus and Info1 receive placeholder values, but each null flag
                     // is set false and then true, so setParameters binds NULL for all three and
                     // only the key and description are stored.
                     A2826CinePrendaPermitido = 0;
                     n2826CinePrendaPermitido = false;
                     n2826CinePrendaPermitido = true;
                     A2878CinePrendaEstatus = false;
                     n2878CinePrendaEstatus = false;
                     n2878CinePrendaEstatus = true;
                     A2925CinePrendaInfo1 = "";
                     n2925CinePrendaInfo1 = false;
                     n2925CinePrendaInfo1 = true;
                     /* Using cursor P004J16 */
                     pr_default.execute(14, new Object[] {A288ComplejoId, A2798CinePrendaId, n2799CinePrendaDescripcion, A2799CinePrendaDescripcion, n2826CinePrendaPermitido, A2826CinePrendaPermitido, n2878CinePrendaEstatus, A2878CinePrendaEstatus, n2925CinePrendaInfo1, A2925CinePrendaInfo1});
                     // Inserts the CinePrenda row with parameters in prmP004J16 order: complex,
                     // garment id, then flag and value pairs for description, permitted count,
                     // status and info.
                     pr_default.close(14);
                     // Status 1 is reported as GXM_noupdate, and the models of that garment are
                     // still processed below.
                     if ( (pr_default.getStatus(14) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                     /* Using cursor P004J17 */
                     pr_default.execute(15, new Object[] {A803MarcaId, A2810MarcaPrendaId});
                     // P004J17 selects the garment's models from MarcaPrendaTipo; each becomes a
                     // CinePmodelo row under the same complex and garment id.
                     while ( (pr_default.getStatus(15) != 101) )
                     {
                        A2812MarcaPrendaTipoId = P004J17_A2812MarcaPrendaTipoId[0];
                        A2833MarcaPrendaTipoClase = P004J17_A2833MarcaPrendaTipoClase[0];
                        n2833MarcaPrendaTipoClase = P004J17_n2833MarcaPrendaTipoClase[0];
                        A2813MarcaPrendaTipoDescripcion = P004J17_A2813MarcaPrendaTipoDescripcion[0];
                        n2813MarcaPrendaTipoDescripcion = P004J17_n2813MarcaPrendaTipoDescripcion[0];
                        A2832MarcaPrendaTipoEstatus = P004J17_A2832MarcaPrendaTipoEstatus[0];
                        n2832MarcaPrendaTipoEstatus = P004J17_n2832MarcaPrendaTipoEstatus[0];
                        // Complex and garment ids are reassigned per model because the key must
                        // match the CinePrenda row created just before.
                        A288ComplejoId = StringUtil.Trim( AV11ComplejoId);
                        A2798CinePrendaId = A2810MarcaPrendaId;
                        A2801CinePmodeloId = A2812MarcaPrendaTipoId;
                        A2834CinePmodeloClase = StringUtil.Trim( A2833MarcaPrendaTipoClase);
                        n2834CinePmodeloClase = false;
                        A2802CinePmodeloDescripcion = StringUtil.Trim( A2813MarcaPrendaTipoDescripcion);
                        n2802CinePmodeloDescripcion = false;
                        // Total is set to 0 and then its null flag to true, so CinePmodeloTotal is
                        // stored as NULL; class and description are trimmed and bound.
                        A2803CinePmodeloTotal = 0;
                        n2803CinePmodeloTotal = false;
                        n2803CinePmodeloTotal = true;
                        /* Using cursor P004J18 */
                        pr_default.execute(16, new Object[] {A288ComplejoId, A2798CinePrendaId, A2801CinePmodeloId, n2834CinePmodeloClase, A2834CinePmodeloClase, n2802CinePmodeloDescripcion, A2802CinePmodeloDescripcion, n2803CinePmodeloTotal, A2803CinePmodeloTotal});
                        // Inserts the model with parameters in prmP004J18 order: complex, garment,
                        // model id, then flag and value pairs for class, description and total.
                        pr_default.close(16);
                        if ( (pr_default.getStatus(16) == 1) )
                        {
                           context.Gx_err = 1;
                           Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                        }
                        else
                        {
                           context.Gx_err = 0;
                           Gx_emsg = "";
                        }
                        // Next model of the current garment; the garment cursor keeps its position
                        // meanwhile.
                        pr_default.readNext(15);
                     }
                     pr_default.close(15);
                     // Next garment of the brand, after its models are done.
                     pr_default.readNext(13);
                  }
                  pr_default.close(13);
               }
            }
            else
            {
               /* Using cursor P004J19 */
               pr_default.execute(17, new Object[] {AV10ProveedorId, AV11ComplejoId, n1939EncuestaFaltas, AV12EncuestaFaltas, n1940EncuestaRetardos, AV13EncuestaRetardos, n1922EncuestaMes, AV14EncuestaMes, n1923EncuestaNotas, AV17EncuestaNotas, n1948EncuestaRolId, AV18EncuestaRolId, AV9EncuestaId});
               // Existing survey (nonzero id): P004J19 updates supplier, complex, faults, delays,
               // month, notes and role by survey id. The null flags passed are not set in this
               // branch, so they carry whatever the fields hold, false on a fresh instance; year,
               // form, presence and attendance are not touched.
               pr_default.close(17);
            }
         }
         else if ( StringUtil.StrCmp(AV8Proceso, context.GetMessage( "ALTARESPUESTA", "")) == 0 )
         {
            /* Using cursor P004J20 */
            pr_default.execute(18, new Object[] {AV19FormularioId, AV21FormularioArea, AV22FormularioAreaReactivo, AV23RespuestaId});
            // ALTARESPUESTA records one answer: P004J20 looks up the answer's description and
            // value for the given form, area, question and answer id, then P004J21 finds that
            // survey's question row and rewrites its answer columns.
            while ( (pr_default.getStatus(18) != 101) )
            {
               A1180RespuestaId = P004J20_A1180RespuestaId[0];
               A579FormularioAreaReactivo = P004J20_A579FormularioAreaReactivo[0];
               A574FormularioArea = P004J20_A574FormularioArea[0];
               A611FormularioId = P004J20_A611FormularioId[0];
               A1174RespuestaDescripcion = P004J20_A1174RespuestaDescripcion[0];
               n1174RespuestaDescripcion = P004J20_n1174RespuestaDescripcion[0];
               A1182RespuestaValor = P004J20_A1182RespuestaValor[0];
               n1182RespuestaValor = P004J20_n1182RespuestaValor[0];
               // With several matching rows the last one read sets both values; with none,
               // AV31RespuestaDescripcion keeps its value from initialize and AV24RespuestaValor
               // keeps what it held, 0 on a fresh instance.
               AV31RespuestaDescripcion = A1174RespuestaDescripcion;
               AV24RespuestaValor = A1182RespuestaValor;
               pr_default.readNext(18);
            }
            // The answer lookup is closed before the question row is locked for update.
            pr_default.close(18);
            /* Using cursor P004J21 */
            pr_default.execute(19, new Object[] {AV9EncuestaId, AV21FormularioArea, AV22FormularioAreaReactivo});
            // P004J21 selects the survey's question row by survey id, area id and question number
            // with an update lock; with no such row nothing is written.
            while ( (pr_default.getStatus(19) != 101) )
            {
               A1928EAPreguntaId = P004J21_A1928EAPreguntaId[0];
               A1924EAreaId = P004J21_A1924EAreaId[0];
               A1921EncuestaId = P004J21_A1921EncuestaId[0];
               A1932EAPRespuestaId = P004J21_A1932EAPRespuestaId[0];
               n1932EAPRespuestaId = P004J21_n1932EAPRespuestaId[0];
               A1933EAPRespuesta = P004J21_A1933EAPRespuesta[0];
               n1933EAPRespuesta = P004J21_n1933EAPRespuesta[0];
               A1930EAPreguntaValor = P004J21_A1930EAPreguntaValor[0];
               n1930EAPreguntaValor = P004J21_n1930EAPreguntaValor[0];
               A1931EAPreguntaObtenido = P004J21_A1931EAPreguntaObtenido[0];
               n1931EAPreguntaObtenido = P004J21_n1931EAPreguntaObtenido[0];
               A1977EAPRespuestaAdicional = P004J21_A1977EAPRespuestaAdicional[0];
               n1977EAPRespuestaAdicional = P004J21_n1977EAPRespuestaAdicional[0];
               // Answer id, answer text and value are written with their null flags cleared;
               // EAPreguntaValor is the number the scoring branches add up per area.
               A1932EAPRespuestaId = AV23RespuestaId;
               n1932EAPRespuestaId = false;
               A1933EAPRespuesta = AV31RespuestaDescripcion;
               n1933EAPRespuesta = false;
               A1930EAPreguntaValor = AV24RespuestaValor;
               n1930EAPreguntaValor = false;
               // For admin id 20 the obtained score is the caller's faults count, e.g. 3 faults
               // give 3; for any other admin id it is 0.
               if ( AV36EncuestaAdmId == 20 )
               {
                  // The short faults count is cast to decimal to fit the Decimal(10,2) column.
                  A1931EAPreguntaObtenido = (decimal)(AV12EncuestaFaltas);
                  n1931EAPreguntaObtenido = false;
               }
               else
               {
                  A1931EAPreguntaObtenido = 0;
                  n1931EAPreguntaObtenido = false;
               }
               // The extra answer text is stored as passed, with its null flag cleared.
               A1977EAPRespuestaAdicional = AV32EAPRespuestaAdicional;
               n1977EAPRespuestaAdicional = false;
               /* Using cursor P004J22 */
               pr_default.execute(20, new Object[] {n1932EAPRespuestaId, A1932EAPRespuestaId, n1933EAPRespuesta, A1933EAPRespuesta, n1930EAPreguntaValor, A1930EAPreguntaValor, n1931EAPreguntaObtenido, A1931EAPreguntaObtenido, n1977EAPRespuestaAdicional, A1977EAPRespuestaAdicional, A1921EncuestaId, A1924EAreaId, A1928EAPreguntaId});
               // Updates the question row through P004J22: five flag and value pairs, then survey
               // id, area id and question id as the key.
               pr_default.close(20);
               pr_default.readNext(19);
            }
            pr_default.close(19);
         }
         else if ( StringUtil.StrCmp(AV8Proceso, context.GetMessage( "BAJA", "")) == 0 )
         {
            /* Using cursor P004J23 */
            pr_default.execute(21, new Object[] {AV9EncuestaId});
            // BAJA deletes one survey child-first: for each of its areas the questions go first,
            // then the area, and last the survey row. P004J23 locks the survey; if no row has that
            // id nothing is deleted.
            while ( (pr_default.getStatus(21) != 101) )
            {
               // The locked survey's id drives both the area loop and the final delete.
               A1921EncuestaId = P004J23_A1921EncuestaId[0];
               /* Using cursor P004J24 */
               pr_default.execute(22, new Object[] {A1921EncuestaId});
               // Areas come from P004J24 in EAreaId order under an update lock.
               while ( (pr_default.getStatus(22) != 101) )
               {
                  A1924EAreaId = P004J24_A1924EAreaId[0];
                  A1927EAreaObtenido = P004J24_A1927EAreaObtenido[0];
                  n1927EAreaObtenido = P004J24_n1927EAreaObtenido[0];
                  /* Using cursor P004J25 */
                  pr_default.execute(23, new Object[] {A1921EncuestaId, A1924EAreaId});
                  // Deletes the area's questions through P004J25 before the area itself.
                  pr_default.close(23);
                  /* Using cursor P004J26 */
                  pr_default.execute(24, new Object[] {A1921EncuestaId, A1924EAreaId});
                  // Then deletes the area row through P004J26, keyed by survey id and area id.
                  pr_default.close(24);
                  pr_default.readNext(22);
               }
               pr_default.close(22);
               /* Using cursor P004J27 */
               pr_default.execute(25, new Object[] {A1921EncuestaId});
               // With all areas gone, P004J27 deletes the survey row.
               pr_default.close(25);
               // The survey lookup is by id, so only the first row is handled.
               break;
            }
            pr_default.close(21);
         }
         else if ( StringUtil.StrCmp(AV8Proceso, context.GetMessage( "FINALIZAR", "")) == 0 )
         {
            // FINALIZAR closes a survey: it stamps the end time from the server clock, and outside
            // admin ids 12 to 16 it also rewrites the header and recomputes every area's score and
            // the survey total.
            AV16EncuestaFin = DateTimeUtil.ServerNow( context, "DEFAULT");
            // Admin ids 12 to 16 only get the end time; no score is computed for them.
            if ( ( AV36EncuestaAdmId == 12 ) || ( AV36EncuestaAdmId == 13 ) || ( AV36EncuestaAdmId == 14 ) || ( AV36EncuestaAdmId == 15 ) || ( AV36EncuestaAdmId == 16 ) )
            {
               /* Using cursor P004J28 */
               pr_default.execute(26, new Object[] {n1954EncuestaFin, AV16EncuestaFin, AV9EncuestaId});
               // P004J28 writes EncuestaFin by survey id. n1954EncuestaFin is not set in this
               // branch, so the flag passed is the field's current value, false on a fresh
               // instance, which binds the time.
               pr_default.close(26);
            }
            else
            {
               /* Using cursor P004J29 */
               pr_default.execute(27, new Object[] {AV10ProveedorId, AV11ComplejoId, n1939EncuestaFaltas, AV12EncuestaFaltas, n1940EncuestaRetardos, AV13EncuestaRetardos, n1922EncuestaMes, AV14EncuestaMes, n1923EncuestaNotas, AV17EncuestaNotas, n1948EncuestaRolId, AV18EncuestaRolId, n1954EncuestaFin, AV16EncuestaFin, n2901EncuestaPresento, AV39EncuestaPresento, n2902EncuestaAsistencia, AV38EncuestaAsistencia, AV9EncuestaId});
               // P004J29 rewrites supplier, complex, faults, delays, month, notes, role, end time,
               // presence and attendance from the caller's values; the null flags again come from
               // whatever the fields hold.
               pr_default.close(27);
               // AV25ValorFormulario accumulates the survey total over all areas and must start at
               // 0 for each run.
               AV25ValorFormulario = 0;
               AV26ValorArea = 0;
               /* Using cursor P004J30 */
               pr_default.execute(28, new Object[] {AV9EncuestaId});
               // Locks the survey row through P004J30; only the first row is used because the
               // lookup is by id.
               while ( (pr_default.getStatus(28) != 101) )
               {
                  A1921EncuestaId = P004J30_A1921EncuestaId[0];
                  A1954EncuestaFin = P004J30_A1954EncuestaFin[0];
                  n1954EncuestaFin = P004J30_n1954EncuestaFin[0];
                  A1959EncuestaObtenido = P004J30_A1959EncuestaObtenido[0];
                  n1959EncuestaObtenido = P004J30_n1959EncuestaObtenido[0];
                  /* Using cursor P004J31 */
                  pr_default.execute(29, new Object[] {A1921EncuestaId});
                  while ( (pr_default.getStatus(29) != 101) )
                  {
                     A1924EAreaId = P004J31_A1924EAreaId[0];
                     A1927EAreaObtenido = P004J31_A1927EAreaObtenido[0];
                     n1927EAreaObtenido = P004J31_n1927EAreaObtenido[0];
                     A1957EAreaPreguntas = P004J31_A1957EAreaPreguntas[0];
                     n1957EAreaPreguntas = P004J31_n1957EAreaPreguntas[0];
                     A1926EAreaValor = P004J31_A1926EAreaValor[0];
                     n1926EAreaValor = P004J31_n1926EAreaValor[0];
                     // Divisor for the area: its question count times 100, e.g. 4 questions give
                     // 400.
                     AV30PonderadoArea = (decimal)(A1957EAreaPreguntas*100);
                     AV27ValorPregunta = 0;
                     /* Using cursor P004J32 */
                     pr_default.execute(30, new Object[] {A1921EncuestaId, A1924EAreaId});
                     // P004J32 sums EAPreguntaValor over the area's questions; a SUM without GROUP
                     // BY returns exactly one row, so its buffer is read without a status loop.
                     c1930EAPreguntaValor = P004J32_A1930EAPreguntaValor[0];
                     n1930EAPreguntaValor = P004J32_n1930EAPreguntaValor[0];
                     pr_default.close(30);
                     // AV27ValorPregunta was reset to 0 above, so it now holds just this area's
                     // sum.
                     AV27ValorPregunta = AV27ValorPregunta+c1930EAPreguntaValor;
                     // Guards the division: an area with no questions scores 0. Example: weight
                     // 30, 4 questions, values summing to 320 give 30 × 320 / 400 = 24, which is
                     // also added to the survey total.
                     if ( AV30PonderadoArea != Convert.ToDecimal( 0) )
                     {
                        // Score is weight times the summed answer values over questions times 100,
                        // kept as decimal.
                        A1927EAreaObtenido = A1926EAreaValor*AV27ValorPregunta/ AV30PonderadoArea;
                        n1927EAreaObtenido = false;
                        AV25ValorFormulario = AV25ValorFormulario+(A1926EAreaValor*AV27ValorPregunta/ AV30PonderadoArea);
                     }
                     else
                     {
                        // Zero divisor: the area's stored score is reset to 0 and the total is
                        // unchanged.
                        A1927EAreaObtenido = 0;
                        n1927EAreaObtenido = false;
                        AV25ValorFormulario = AV25ValorFormulario+0;
                     }
                     /* Using cursor P004J33 */
                     pr_default.execute(31, new Object[] {n1927EAreaObtenido, A1927EAreaObtenido, A1921EncuestaId, A1924EAreaId});
                     // P004J33 writes the area score with its null flag cleared, keyed by survey
                     // id and area id.
                     pr_default.close(31);
                     pr_default.readNext(29);
                  }
                  pr_default.close(29);
                  // Survey total is the sum of the area scores, e.g. areas scoring 24 and 45.5
                  // give 69.5.
                  A1959EncuestaObtenido = AV25ValorFormulario;
                  n1959EncuestaObtenido = false;
                  /* Using cursor P004J34 */
                  pr_default.execute(32, new Object[] {n1959EncuestaObtenido, A1959EncuestaObtenido, A1921EncuestaId});
                  // P004J34 stores the total on the survey row; only the first locked row is
                  // handled.
                  pr_default.close(32);
                  break;
               }
               pr_default.close(28);
            }
         }
         else if ( StringUtil.StrCmp(StringUtil.Trim( AV8Proceso), context.GetMessage( "PermitirEncuesta", "")) == 0 )
         {
            // PermitirEncuesta compares the trimmed answer id with the text of NO. NO removes the
            // complex's CineEncuesta row for this survey with its supplier links; any other answer
            // removes them too and then inserts a fresh enabled row linked to the caller's
            // supplier.
            if ( StringUtil.StrCmp(StringUtil.Trim( AV23RespuestaId), context.GetMessage( "NO", "")) == 0 )
            {
               /* Using cursor P004J35 */
               pr_default.execute(33, new Object[] {AV11ComplejoId, AV9EncuestaId});
               // P004J35 locks the CineEncuesta rows of this complex and survey id.
               while ( (pr_default.getStatus(33) != 101) )
               {
                  A1981CineEncuestaId = P004J35_A1981CineEncuestaId[0];
                  A288ComplejoId = P004J35_A288ComplejoId[0];
                  /* Using cursor P004J36 */
                  pr_default.execute(34, new Object[] {A288ComplejoId, A1981CineEncuestaId});
                  // Supplier links in CineEncuestaProveedor are deleted before their CineEncuesta
                  // row.
                  pr_default.close(34);
                  /* Using cursor P004J37 */
                  pr_default.execute(35, new Object[] {A288ComplejoId, A1981CineEncuestaId});
                  // Then the CineEncuesta row itself is deleted.
                  pr_default.close(35);
                  pr_default.readNext(33);
               }
               pr_default.close(33);
            }
            else
            {
               /* Using cursor P004J38 */
               pr_default.execute(36, new Object[] {AV11ComplejoId, AV9EncuestaId});
               // The same delete runs before the insert, so a second PermitirEncuesta with a
               // non-NO answer replaces the rows instead of repeating the insert on an existing
               // key.
               while ( (pr_default.getStatus(36) != 101) )
               {
                  A1981CineEncuestaId = P004J38_A1981CineEncuestaId[0];
                  A288ComplejoId = P004J38_A288ComplejoId[0];
                  /* Using cursor P004J39 */
                  pr_default.execute(37, new Object[] {A288ComplejoId, A1981CineEncuestaId});
                  pr_default.close(37);
                  /* Using cursor P004J40 */
                  pr_default.execute(38, new Object[] {A288ComplejoId, A1981CineEncuestaId});
                  pr_default.close(38);
                  pr_default.readNext(36);
               }
               pr_default.close(36);
               // Key is the trimmed complex id and the survey id; status true marks the row
               // enabled.
               A288ComplejoId = StringUtil.Trim( AV11ComplejoId);
               A1981CineEncuestaId = AV9EncuestaId;
               A2789CineEncuestaEstatus = true;
               n2789CineEncuestaEstatus = false;
               /* Using cursor P004J41 */
               pr_default.execute(39, new Object[] {A288ComplejoId, A1981CineEncuestaId, n2789CineEncuestaEstatus, A2789CineEncuestaEstatus});
               pr_default.close(39);
               // Status 1 is reported as GXM_noupdate, and the supplier link is still attempted
               // below.
               if ( (pr_default.getStatus(39) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               // Links the caller's supplier; the short supplier id is widened to fit the Int64
               // column.
               A288ComplejoId = StringUtil.Trim( AV11ComplejoId);
               A1981CineEncuestaId = AV9EncuestaId;
               A2672CineEncProvId = AV10ProveedorId;
               /* Using cursor P004J42 */
               pr_default.execute(40, new Object[] {A288ComplejoId, A1981CineEncuestaId, A2672CineEncProvId});
               pr_default.close(40);
               // Same status-1 reporting; Gx_err and Gx_emsg keep only this last insert's outcome.
               if ( (pr_default.getStatus(40) == 1) )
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
         else if ( StringUtil.StrCmp(AV8Proceso, context.GetMessage( "ACTUALIZARRESULTADO", "")) == 0 )
         {
            // ACTUALIZARRESULTADO recomputes every area score and the survey total exactly as
            // FINALIZAR does, without touching the header or end time, then adds a message with
            // the id and total.
            AV25ValorFormulario = 0;
            AV26ValorArea = 0;
            /* Using cursor P004J43 */
            pr_default.execute(41, new Object[] {AV9EncuestaId});
            // Locks the survey through P004J43; with no survey the loop is skipped and the message
            // reports a total of 0.
            while ( (pr_default.getStatus(41) != 101) )
            {
               A1921EncuestaId = P004J43_A1921EncuestaId[0];
               A1954EncuestaFin = P004J43_A1954EncuestaFin[0];
               n1954EncuestaFin = P004J43_n1954EncuestaFin[0];
               A1959EncuestaObtenido = P004J43_A1959EncuestaObtenido[0];
               n1959EncuestaObtenido = P004J43_n1959EncuestaObtenido[0];
               /* Using cursor P004J44 */
               pr_default.execute(42, new Object[] {A1921EncuestaId});
               while ( (pr_default.getStatus(42) != 101) )
               {
                  A1924EAreaId = P004J44_A1924EAreaId[0];
                  A1927EAreaObtenido = P004J44_A1927EAreaObtenido[0];
                  n1927EAreaObtenido = P004J44_n1927EAreaObtenido[0];
                  A1957EAreaPreguntas = P004J44_A1957EAreaPreguntas[0];
                  n1957EAreaPreguntas = P004J44_n1957EAreaPreguntas[0];
                  A1926EAreaValor = P004J44_A1926EAreaValor[0];
                  n1926EAreaValor = P004J44_n1926EAreaValor[0];
                  // Same divisor as FINALIZAR: e.g. 5 questions give 500, so weight 20 with values
                  // summing to 400 scores 16.
                  AV30PonderadoArea = (decimal)(A1957EAreaPreguntas*100);
                  AV27ValorPregunta = 0;
                  /* Using cursor P004J45 */
                  pr_default.execute(43, new Object[] {A1921EncuestaId, A1924EAreaId});
                  // Single-row SUM of the area's question values from P004J45.
                  c1930EAPreguntaValor = P004J45_A1930EAPreguntaValor[0];
                  n1930EAPreguntaValor = P004J45_n1930EAPreguntaValor[0];
                  pr_default.close(43);
                  AV27ValorPregunta = AV27ValorPregunta+c1930EAPreguntaValor;
                  // Zero-question areas score 0 instead of dividing by zero.
                  if ( AV30PonderadoArea != Convert.ToDecimal( 0) )
                  {
                     A1927EAreaObtenido = A1926EAreaValor*AV27ValorPregunta/ AV30PonderadoArea;
                     n1927EAreaObtenido = false;
                     AV25ValorFormulario = AV25ValorFormulario+(A1926EAreaValor*AV27ValorPregunta/ AV30PonderadoArea);
                  }
                  else
                  {
                     A1927EAreaObtenido = 0;
                     n1927EAreaObtenido = false;
                     AV25ValorFormulario = AV25ValorFormulario+0;
                  }
                  /* Using cursor P004J46 */
                  pr_default.execute(44, new Object[] {n1927EAreaObtenido, A1927EAreaObtenido, A1921EncuestaId, A1924EAreaId});
                  // P004J46 stores the recomputed area score.
                  pr_default.close(44);
                  pr_default.readNext(42);
               }
               pr_default.close(42);
               // Total of all area scores, stored by P004J47 with its null flag cleared.
               A1959EncuestaObtenido = AV25ValorFormulario;
               n1959EncuestaObtenido = false;
               /* Using cursor P004J47 */
               pr_default.execute(45, new Object[] {n1959EncuestaObtenido, A1959EncuestaObtenido, A1921EncuestaId});
               pr_default.close(45);
               break;
            }
            pr_default.close(41);
            // The message joins the text of the key, the survey id formatted to 10 digits with no
            // decimals and trimmed, the text of key R and the total; for survey 58 the id part
            // reads just 58.
            GX_msglist.addItem( context.GetMessage( "Se ha actualizado la encuesta ", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV9EncuestaId), 10, 0))+context.GetMessage( " R ", "")+AV25ValorFormulario.ToString());
         }
         else if ( StringUtil.StrCmp(AV8Proceso, context.GetMessage( "ProveedorAlta", "")) == 0 )
         {
            // ProveedorAlta creates or refreshes a supplier: a 0 id gets the next id, then a
            // Proveedor row is inserted; if that insert reports status 1, the row with the same id
            // gets the new description and type instead.
            if ( AV10ProveedorId == 0 )
            {
               /* Using cursor P004J48 */
               pr_default.execute(46);
               // P004J48 reads supplier ids descending, and the break keeps only the highest.
               while ( (pr_default.getStatus(46) != 101) )
               {
                  A1920ProveedorId = P004J48_A1920ProveedorId[0];
                  AV10ProveedorId = A1920ProveedorId;
                  break;
               }
               pr_default.close(46);
               // Next id is highest plus one, cast back to short: a highest id of 41 gives 42, no
               // suppliers gives 1, and 32767 would wrap to -32768.
               AV10ProveedorId = (short)(AV10ProveedorId+1);
            }
            // A nonzero caller id is used as given, so the same call can target an existing
            // supplier.
            A1920ProveedorId = AV10ProveedorId;
            // Description is taken from the notes argument and the type from the form id argument,
            // both trimmed.
            A1941ProveedorDescripcion = StringUtil.Trim( AV17EncuestaNotas);
            n1941ProveedorDescripcion = false;
            A1951ProveedorTipo = StringUtil.Trim( AV19FormularioId);
            n1951ProveedorTipo = false;
            // Registration time comes from the server clock.
            A1942ProveedorAlta = DateTimeUtil.ServerNow( context, "DEFAULT");
            n1942ProveedorAlta = false;
            // The user recorded is the text of message USRDEMO, not the AV33UsuarioId argument.
            A1943ProveedorAltaUsuario = context.GetMessage( "USRDEMO", "");
            n1943ProveedorAltaUsuario = false;
            // Every new supplier starts with the text of ACTIVO as its status.
            A2724ProveedorEstatus = context.GetMessage( "ACTIVO", "");
            n2724ProveedorEstatus = false;
            /* Using cursor P004J49 */
            pr_default.execute(47, new Object[] {A1920ProveedorId, n1941ProveedorDescripcion, A1941ProveedorDescripcion, n1942ProveedorAlta, A1942ProveedorAlta, n1943ProveedorAltaUsuario, A1943ProveedorAltaUsuario, n1951ProveedorTipo, A1951ProveedorTipo, n2724ProveedorEstatus, A2724ProveedorEstatus});
            // P004J49 binds the id, then flag and value pairs for description, time, user, type
            // and status.
            pr_default.close(47);
            // On status 1 the existing row is updated through P004J50 with the untrimmed notes and
            // form id.
            if ( (pr_default.getStatus(47) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               /* Using cursor P004J50 */
               pr_default.execute(48, new Object[] {AV17EncuestaNotas, AV19FormularioId, A1920ProveedorId});
               pr_default.close(48);
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         else if ( StringUtil.StrCmp(AV8Proceso, context.GetMessage( "ProveedorEstatus", "")) == 0 )
         {
            // ProveedorEstatus deletes a supplier no survey references, otherwise flips its
            // status. AV37RegistroUsado starts as the text of NO.
            AV37RegistroUsado = context.GetMessage( "NO", "");
            /* Using cursor P004J51 */
            pr_default.execute(49, new Object[] {AV10ProveedorId});
            // P004J51 reads one survey of this supplier, if any; the first row suffices to mark it
            // as in use.
            while ( (pr_default.getStatus(49) != 101) )
            {
               A1920ProveedorId = P004J51_A1920ProveedorId[0];
               A1959EncuestaObtenido = P004J51_A1959EncuestaObtenido[0];
               n1959EncuestaObtenido = P004J51_n1959EncuestaObtenido[0];
               A1921EncuestaId = P004J51_A1921EncuestaId[0];
               // Any survey found marks the supplier as used, so it is never deleted.
               AV37RegistroUsado = context.GetMessage( "SI", "");
               break;
            }
            pr_default.close(49);
            // Unused supplier: P004J52 deletes it.
            if ( StringUtil.StrCmp(AV37RegistroUsado, context.GetMessage( "NO", "")) == 0 )
            {
               /* Using cursor P004J52 */
               pr_default.execute(50, new Object[] {AV10ProveedorId});
               pr_default.close(50);
            }
            else
            {
               /* Using cursor P004J53 */
               pr_default.execute(51, new Object[] {AV10ProveedorId});
               // Used supplier: P004J53 locks its row so the read and the status write below act
               // on the same value.
               while ( (pr_default.getStatus(51) != 101) )
               {
                  A1920ProveedorId = P004J53_A1920ProveedorId[0];
                  A2724ProveedorEstatus = P004J53_A2724ProveedorEstatus[0];
                  n2724ProveedorEstatus = P004J53_n2724ProveedorEstatus[0];
                  // Trimmed ACTIVO becomes INACTIVO, and any other status becomes ACTIVO.
                  if ( StringUtil.StrCmp(StringUtil.Trim( A2724ProveedorEstatus), context.GetMessage( "ACTIVO", "")) == 0 )
                  {
                     A2724ProveedorEstatus = context.GetMessage( "INACTIVO", "");
                     n2724ProveedorEstatus = false;
                  }
                  else
                  {
                     A2724ProveedorEstatus = context.GetMessage( "ACTIVO", "");
                     n2724ProveedorEstatus = false;
                  }
                  /* Using cursor P004J54 */
                  pr_default.execute(52, new Object[] {n2724ProveedorEstatus, A2724ProveedorEstatus, A1920ProveedorId});
                  // P004J54 writes the new status, then the loop stops because the lookup is by
                  // id.
                  pr_default.close(52);
                  break;
               }
               pr_default.close(51);
            }
         }
         else if ( StringUtil.StrCmp(AV8Proceso, context.GetMessage( "AltaUniformes", "")) == 0 )
         {
            /* Using cursor P004J55 */
            pr_default.execute(53, new Object[] {AV36EncuestaAdmId, AV11ComplejoId, AV19FormularioId, AV14EncuestaMes, AV35EncuestaAnio});
            // AltaUniformes makes sure a uniforms survey exists for admin id, complex, form, month
            // and year. The last match in EncuestaId order sets AV9EncuestaId; with no match the
            // caller's value stays.
            while ( (pr_default.getStatus(53) != 101) )
            {
               A1955EncuestaFormularioId = P004J55_A1955EncuestaFormularioId[0];
               n1955EncuestaFormularioId = P004J55_n1955EncuestaFormularioId[0];
               A1982EncuestaAnio = P004J55_A1982EncuestaAnio[0];
               n1982EncuestaAnio = P004J55_n1982EncuestaAnio[0];
               A1922EncuestaMes = P004J55_A1922EncuestaMes[0];
               n1922EncuestaMes = P004J55_n1922EncuestaMes[0];
               A1944EncuestaAdmId = P004J55_A1944EncuestaAdmId[0];
               A288ComplejoId = P004J55_A288ComplejoId[0];
               A1921EncuestaId = P004J55_A1921EncuestaId[0];
               // Each matching row overwrites the id, so the highest matching EncuestaId is kept.
               AV9EncuestaId = A1921EncuestaId;
               pr_default.readNext(53);
            }
            pr_default.close(53);
            // A survey is created only when no match was found and the caller passed 0; a nonzero
            // id with no match creates nothing. No areas or questions are copied in this branch.
            if ( AV9EncuestaId == 0 )
            {
               /* Using cursor P004J56 */
               pr_default.execute(54, new Object[] {AV11ComplejoId});
               // Picks the complex's active brand as in ALTA; AV42MarcaId keeps the last ACTIVO
               // one in MarcaId order.
               while ( (pr_default.getStatus(54) != 101) )
               {
                  A293ComplejoMarcaEstatus = P004J56_A293ComplejoMarcaEstatus[0];
                  n293ComplejoMarcaEstatus = P004J56_n293ComplejoMarcaEstatus[0];
                  A803MarcaId = P004J56_A803MarcaId[0];
                  A288ComplejoId = P004J56_A288ComplejoId[0];
                  if ( StringUtil.StrCmp(StringUtil.Trim( A293ComplejoMarcaEstatus), context.GetMessage( "ACTIVO", "")) == 0 )
                  {
                     AV42MarcaId = StringUtil.Trim( A803MarcaId);
                  }
                  pr_default.readNext(54);
               }
               pr_default.close(54);
               /* Using cursor P004J57 */
               pr_default.execute(55, new Object[] {AV36EncuestaAdmId});
               // P004J57 reads the admin record; its trimmed description becomes the survey's
               // EncuestaFormulario, where ALTA stores a form description instead.
               while ( (pr_default.getStatus(55) != 101) )
               {
                  A1944EncuestaAdmId = P004J57_A1944EncuestaAdmId[0];
                  A2933EncuestaAdmDescripcion = P004J57_A2933EncuestaAdmDescripcion[0];
                  n2933EncuestaAdmDescripcion = P004J57_n2933EncuestaAdmDescripcion[0];
                  AV51EncuestaAdmDescripcion = StringUtil.Trim( A2933EncuestaAdmDescripcion);
                  break;
               }
               pr_default.close(55);
               /* Using cursor P004J58 */
               pr_default.execute(56);
               // Highest existing survey id, first row of a descending read.
               while ( (pr_default.getStatus(56) != 101) )
               {
                  A1948EncuestaRolId = P004J58_A1948EncuestaRolId[0];
                  n1948EncuestaRolId = P004J58_n1948EncuestaRolId[0];
                  A1921EncuestaId = P004J58_A1921EncuestaId[0];
                  AV9EncuestaId = A1921EncuestaId;
                  break;
               }
               pr_default.close(56);
               // New id is highest plus one, e.g. 57 becomes 58; with no surveys it becomes 1.
               AV9EncuestaId = AV9EncuestaId+1;
               A1921EncuestaId = AV9EncuestaId;
               A1944EncuestaAdmId = AV36EncuestaAdmId;
               A1920ProveedorId = AV10ProveedorId;
               A288ComplejoId = AV11ComplejoId;
               A1939EncuestaFaltas = AV12EncuestaFaltas;
               n1939EncuestaFaltas = false;
               A1940EncuestaRetardos = AV13EncuestaRetardos;
               n1940EncuestaRetardos = false;
               A1922EncuestaMes = AV14EncuestaMes;
               n1922EncuestaMes = false;
               A1982EncuestaAnio = AV35EncuestaAnio;
               n1982EncuestaAnio = false;
               // Start is the server time; the end time is bound as DateTime.MinValue because its
               // null flag is false.
               A1953EncuestaInicio = DateTimeUtil.ServerNow( context, "DEFAULT");
               n1953EncuestaInicio = false;
               A1954EncuestaFin = DateTime.MinValue;
               n1954EncuestaFin = false;
               // Notes and presence are sent as NULL because their flags end true; faults, delays,
               // month, year, role and attendance come from the caller.
               A1923EncuestaNotas = "";
               n1923EncuestaNotas = false;
               n1923EncuestaNotas = true;
               A1948EncuestaRolId = AV18EncuestaRolId;
               n1948EncuestaRolId = false;
               A1955EncuestaFormularioId = AV19FormularioId;
               n1955EncuestaFormularioId = false;
               // Stores the admin description read above; if the admin record is missing, this is
               // whatever AV51EncuestaAdmDescripcion held, the initialize value on a fresh
               // instance.
               A1956EncuestaFormulario = AV51EncuestaAdmDescripcion;
               n1956EncuestaFormulario = false;
               A2901EncuestaPresento = "";
               n2901EncuestaPresento = false;
               n2901EncuestaPresento = true;
               A2902EncuestaAsistencia = AV38EncuestaAsistencia;
               n2902EncuestaAsistencia = false;
               /* Using cursor P004J59 */
               pr_default.execute(57, new Object[] {A1921EncuestaId, A1944EncuestaAdmId, A1920ProveedorId, A288ComplejoId, n1939EncuestaFaltas, A1939EncuestaFaltas, n1940EncuestaRetardos, A1940EncuestaRetardos, n1922EncuestaMes, A1922EncuestaMes, n1982EncuestaAnio, A1982EncuestaAnio, n1953EncuestaInicio, A1953EncuestaInicio, n1954EncuestaFin, A1954EncuestaFin, n1923EncuestaNotas, A1923EncuestaNotas, n1948EncuestaRolId, A1948EncuestaRolId, n1955EncuestaFormularioId, A1955EncuestaFormularioId, n1956EncuestaFormulario, A1956EncuestaFormulario, n2901EncuestaPresento, A2901EncuestaPresento, n2902EncuestaAsistencia, A2902EncuestaAsistencia});
               // Inserts through P004J59, whose parameters mirror the ALTA insert P004J6.
               pr_default.close(57);
               // Status 1 is reported as GXM_noupdate, and the garment seeding below runs either
               // way.
               if ( (pr_default.getStatus(57) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               /* Using cursor P004J60 */
               pr_default.execute(58, new Object[] {AV42MarcaId, AV19FormularioId});
               // Same garment seeding as ALTA, keyed by the brand in AV42MarcaId and the form id
               // as garment type; each garment becomes a CinePrenda row.
               while ( (pr_default.getStatus(58) != 101) )
               {
                  A803MarcaId = P004J60_A803MarcaId[0];
                  A2810MarcaPrendaId = P004J60_A2810MarcaPrendaId[0];
                  A2811MarcaPrendaDescripcion = P004J60_A2811MarcaPrendaDescripcion[0];
                  n2811MarcaPrendaDescripcion = P004J60_n2811MarcaPrendaDescripcion[0];
                  A3230MarcaPrendaTipo = P004J60_A3230MarcaPrendaTipo[0];
                  n3230MarcaPrendaTipo = P004J60_n3230MarcaPrendaTipo[0];
                  AV44MarcaPrendaId = A2810MarcaPrendaId;
                  A288ComplejoId = StringUtil.Trim( AV11ComplejoId);
                  A2798CinePrendaId = A2810MarcaPrendaId;
                  A2799CinePrendaDescripcion = StringUtil.Trim( A2811MarcaPrendaDescripcion);
                  n2799CinePrendaDescripcion = false;
                  // Permitido, Estatus and Info1 end with their null flags true, so they are
                  // stored as NULL.
                  A2826CinePrendaPermitido = 0;
                  n2826CinePrendaPermitido = false;
                  n2826CinePrendaPermitido = true;
                  A2878CinePrendaEstatus = false;
                  n2878CinePrendaEstatus = false;
                  n2878CinePrendaEstatus = true;
                  A2925CinePrendaInfo1 = "";
                  n2925CinePrendaInfo1 = false;
                  n2925CinePrendaInfo1 = true;
                  /* Using cursor P004J61 */
                  pr_default.execute(59, new Object[] {A288ComplejoId, A2798CinePrendaId, n2799CinePrendaDescripcion, A2799CinePrendaDescripcion, n2826CinePrendaPermitido, A2826CinePrendaPermitido, n2878CinePrendaEstatus, A2878CinePrendaEstatus, n2925CinePrendaInfo1, A2925CinePrendaInfo1});
                  pr_default.close(59);
                  if ( (pr_default.getStatus(59) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  /* Using cursor P004J62 */
                  pr_default.execute(60, new Object[] {A803MarcaId, A2810MarcaPrendaId});
                  // Models of each garment become CinePmodelo rows under the complex and garment
                  // id.
                  while ( (pr_default.getStatus(60) != 101) )
                  {
                     A2812MarcaPrendaTipoId = P004J62_A2812MarcaPrendaTipoId[0];
                     A2833MarcaPrendaTipoClase = P004J62_A2833MarcaPrendaTipoClase[0];
                     n2833MarcaPrendaTipoClase = P004J62_n2833MarcaPrendaTipoClase[0];
                     A2813MarcaPrendaTipoDescripcion = P004J62_A2813MarcaPrendaTipoDescripcion[0];
                     n2813MarcaPrendaTipoDescripcion = P004J62_n2813MarcaPrendaTipoDescripcion[0];
                     A2832MarcaPrendaTipoEstatus = P004J62_A2832MarcaPrendaTipoEstatus[0];
                     n2832MarcaPrendaTipoEstatus = P004J62_n2832MarcaPrendaTipoEstatus[0];
                     A288ComplejoId = StringUtil.Trim( AV11ComplejoId);
                     A2798CinePrendaId = A2810MarcaPrendaId;
                     A2801CinePmodeloId = A2812MarcaPrendaTipoId;
                     A2834CinePmodeloClase = StringUtil.Trim( A2833MarcaPrendaTipoClase);
                     n2834CinePmodeloClase = false;
                     A2802CinePmodeloDescripcion = StringUtil.Trim( A2813MarcaPrendaTipoDescripcion);
                     n2802CinePmodeloDescripcion = false;
                     // CinePmodeloTotal is stored as NULL because its flag ends true.
                     A2803CinePmodeloTotal = 0;
                     n2803CinePmodeloTotal = false;
                     n2803CinePmodeloTotal = true;
                     /* Using cursor P004J63 */
                     pr_default.execute(61, new Object[] {A288ComplejoId, A2798CinePrendaId, A2801CinePmodeloId, n2834CinePmodeloClase, A2834CinePmodeloClase, n2802CinePmodeloDescripcion, A2802CinePmodeloDescripcion, n2803CinePmodeloTotal, A2803CinePmodeloTotal});
                     pr_default.close(61);
                     if ( (pr_default.getStatus(61) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                     pr_default.readNext(60);
                  }
                  pr_default.close(60);
                  pr_default.readNext(58);
               }
               pr_default.close(58);
            }
         }
         else if ( StringUtil.StrCmp(AV8Proceso, context.GetMessage( "ActualizarUniformes", "")) == 0 )
         {
            /* Using cursor P004J64 */
            pr_default.execute(62, new Object[] {n2803CinePmodeloTotal, (long)(AV10ProveedorId), n3252CinePmodeloNecesidad, (long)(AV12EncuestaFaltas), AV11ComplejoId, AV9EncuestaId, AV36EncuestaAdmId});
            // ActualizarUniformes reuses the generic arguments: per setParameters case 62,
            // CinePmodeloTotal gets AV10ProveedorId and CinePmodeloNecesidad gets
            // AV12EncuestaFaltas, keyed by complex AV11ComplejoId, garment AV9EncuestaId and model
            // AV36EncuestaAdmId. Passing 12 and 3 for garment 5, model 2 sets total 12 and need 3
            // on that row. The two null flags come from fields this branch does not set.
            pr_default.close(62);
         }
         else if ( StringUtil.StrCmp(AV8Proceso, context.GetMessage( "ActivarEncuesta", "")) == 0 )
         {
            /* Using cursor P004J65 */
            pr_default.execute(63, new Object[] {AV36EncuestaAdmId});
            // ActivarEncuesta toggles the admin record's active status, saves its date range, then
            // creates or updates one complex's CineEncuesta row for that admin id. P004J65 locks
            // the admin row and only the first row is used.
            while ( (pr_default.getStatus(63) != 101) )
            {
               A1944EncuestaAdmId = P004J65_A1944EncuestaAdmId[0];
               A3231EncuestaAdmEstatus = P004J65_A3231EncuestaAdmEstatus[0];
               n3231EncuestaAdmEstatus = P004J65_n3231EncuestaAdmEstatus[0];
               A1945EncuestaAdmDel = P004J65_A1945EncuestaAdmDel[0];
               n1945EncuestaAdmDel = P004J65_n1945EncuestaAdmDel[0];
               A1946EncuestaAdmAl = P004J65_A1946EncuestaAdmAl[0];
               n1946EncuestaAdmAl = P004J65_n1946EncuestaAdmAl[0];
               // The status flips: true becomes false and false becomes true, and
               // AV48EncuestaAdmEstatus keeps the new value for the complex update below. With no
               // admin row AV48 keeps its previous value, false on a fresh instance.
               if ( A3231EncuestaAdmEstatus )
               {
                  A3231EncuestaAdmEstatus = false;
                  n3231EncuestaAdmEstatus = false;
                  AV48EncuestaAdmEstatus = false;
               }
               else
               {
                  A3231EncuestaAdmEstatus = true;
                  n3231EncuestaAdmEstatus = false;
                  AV48EncuestaAdmEstatus = true;
               }
               // ResetTime drops the time part, so the caller's start and end become date bounds
               // Del and Al.
               A1945EncuestaAdmDel = DateTimeUtil.ResetTime( AV15EncuestaInicio);
               n1945EncuestaAdmDel = false;
               A1946EncuestaAdmAl = DateTimeUtil.ResetTime( AV16EncuestaFin);
               n1946EncuestaAdmAl = false;
               /* Using cursor P004J66 */
               pr_default.execute(64, new Object[] {n3231EncuestaAdmEstatus, A3231EncuestaAdmEstatus, n1945EncuestaAdmDel, A1945EncuestaAdmDel, n1946EncuestaAdmAl, A1946EncuestaAdmAl, A1944EncuestaAdmId});
               pr_default.close(64);
               break;
            }
            // The admin cursor is released before the scan over all complexes starts.
            pr_default.close(63);
            /* Using cursor P004J67 */
            pr_default.execute(65);
            // Scans every complex in id order; only one that is active, in country MX and with the
            // fixed id tested below gets a row.
            while ( (pr_default.getStatus(65) != 101) )
            {
               A288ComplejoId = P004J67_A288ComplejoId[0];
               A2743ComplejoIdBase = P004J67_A2743ComplejoIdBase[0];
               n2743ComplejoIdBase = P004J67_n2743ComplejoIdBase[0];
               A310ComplejoRegionPais = P004J67_A310ComplejoRegionPais[0];
               A282ComplejoEstatus = P004J67_A282ComplejoEstatus[0];
               n282ComplejoEstatus = P004J67_n282ComplejoEstatus[0];
               // Status is trimmed and compared with the text of ACTIVO.
               if ( StringUtil.StrCmp(StringUtil.Trim( A282ComplejoEstatus), context.GetMessage( "ACTIVO", "")) == 0 )
               {
                  // Country is read as a fixed 3-character value and trimmed before comparing.
                  if ( StringUtil.StrCmp(StringUtil.Trim( A310ComplejoRegionPais), context.GetMessage( "MX", "")) == 0 )
                  {
                     // The trimmed id must equal the text of message key 1020033, so at most one
                     // complex qualifies.
                     if ( StringUtil.StrCmp(StringUtil.Trim( A288ComplejoId), context.GetMessage( "1020033", "")) == 0 )
                     {
                        // W288ComplejoId saves the id as read so it can be restored after the
                        // insert, which uses the trimmed form.
                        W288ComplejoId = A288ComplejoId;
                        A288ComplejoId = StringUtil.Trim( A288ComplejoId);
                        // The admin id, not a survey id, is used as CineEncuestaId here.
                        A1981CineEncuestaId = AV36EncuestaAdmId;
                        // A fresh insert always stores true, whatever value the toggle above
                        // produced.
                        A2789CineEncuestaEstatus = true;
                        n2789CineEncuestaEstatus = false;
                        /* Using cursor P004J68 */
                        pr_default.execute(66, new Object[] {A288ComplejoId, A1981CineEncuestaId, n2789CineEncuestaEstatus, A2789CineEncuestaEstatus});
                        pr_default.close(66);
                        // On status 1 the existing CineEncuesta row gets the toggled status
                        // through P004J69 instead.
                        if ( (pr_default.getStatus(66) == 1) )
                        {
                           context.Gx_err = 1;
                           Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                           /* Using cursor P004J69 */
                           pr_default.execute(67, new Object[] {n2789CineEncuestaEstatus, AV48EncuestaAdmEstatus, A288ComplejoId, A1981CineEncuestaId});
                           pr_default.close(67);
                        }
                        else
                        {
                           context.Gx_err = 0;
                           Gx_emsg = "";
                        }
                        // Restores the id as read before moving to the next complex.
                        A288ComplejoId = W288ComplejoId;
                     }
                  }
               }
               pr_default.readNext(65);
            }
            pr_default.close(65);
         }
         else if ( StringUtil.StrCmp(AV8Proceso, context.GetMessage( "EncuestaCineActivar", "")) == 0 )
         {
            /* Using cursor P004J70 */
            pr_default.execute(68, new Object[] {AV9EncuestaId});
            // EncuestaCineActivar reopens a survey: P004J70 locks it by id and only the first row
            // is used.
            while ( (pr_default.getStatus(68) != 101) )
            {
               A1921EncuestaId = P004J70_A1921EncuestaId[0];
               A1954EncuestaFin = P004J70_A1954EncuestaFin[0];
               n1954EncuestaFin = P004J70_n1954EncuestaFin[0];
               // End time is set to MinValue, but its null flag ends true, so EncuestaFin is
               // written as NULL.
               A1954EncuestaFin = DateTime.MinValue;
               n1954EncuestaFin = false;
               n1954EncuestaFin = true;
               /* Using cursor P004J71 */
               pr_default.execute(69, new Object[] {n1954EncuestaFin, A1954EncuestaFin, A1921EncuestaId});
               pr_default.close(69);
               break;
            }
            pr_default.close(68);
         }
         else if ( StringUtil.StrCmp(AV8Proceso, context.GetMessage( "GuardarFechas", "")) == 0 )
         {
            /* Using cursor P004J72 */
            pr_default.execute(70, new Object[] {n1945EncuestaAdmDel, DateTimeUtil.ResetTime( AV15EncuestaInicio), n1946EncuestaAdmAl, DateTimeUtil.ResetTime( AV16EncuestaFin), AV36EncuestaAdmId});
            // GuardarFechas saves only the admin record's date range, time parts removed, without
            // toggling its status; the null flags n1945 and n1946 are passed as the fields hold
            // them.
            pr_default.close(70);
         }
         else if ( StringUtil.StrCmp(AV8Proceso, context.GetMessage( "AltaCortesias", "")) == 0 )
         {
            // AltaCortesias works like ALTA, but when AV9EncuestaId is 0 it scans all forms and
            // copies only the one whose trimmed id equals the text of ECC, whatever
            // AV19FormularioId says; the survey row still records AV19FormularioId as its form id.
            // A nonzero id updates the header through P004J83.
            if ( AV9EncuestaId == 0 )
            {
               /* Using cursor P004J73 */
               pr_default.execute(71);
               // Highest existing survey id, first row of a descending read.
               while ( (pr_default.getStatus(71) != 101) )
               {
                  A1948EncuestaRolId = P004J73_A1948EncuestaRolId[0];
                  n1948EncuestaRolId = P004J73_n1948EncuestaRolId[0];
                  A1921EncuestaId = P004J73_A1921EncuestaId[0];
                  AV9EncuestaId = A1921EncuestaId;
                  break;
               }
               pr_default.close(71);
               // Next id is highest plus one; with no surveys it becomes 1.
               AV9EncuestaId = AV9EncuestaId+1;
               /* Using cursor P004J74 */
               pr_default.execute(72);
               // P004J74 reads every form in id order; all but the one matching ECC are skipped.
               while ( (pr_default.getStatus(72) != 101) )
               {
                  A611FormularioId = P004J74_A611FormularioId[0];
                  A603FormularioDescripcion = P004J74_A603FormularioDescripcion[0];
                  n603FormularioDescripcion = P004J74_n603FormularioDescripcion[0];
                  // Only the trimmed ECC form is copied; if none exists, no row is written but
                  // AV9EncuestaId still holds the new id on return.
                  if ( StringUtil.StrCmp(StringUtil.Trim( A611FormularioId), context.GetMessage( "ECC", "")) == 0 )
                  {
                     AV20FormularioDescripcion = A603FormularioDescripcion;
                     A1921EncuestaId = AV9EncuestaId;
                     A1944EncuestaAdmId = AV36EncuestaAdmId;
                     A1920ProveedorId = AV10ProveedorId;
                     A288ComplejoId = AV11ComplejoId;
                     A1939EncuestaFaltas = AV12EncuestaFaltas;
                     n1939EncuestaFaltas = false;
                     A1940EncuestaRetardos = AV13EncuestaRetardos;
                     n1940EncuestaRetardos = false;
                     A1922EncuestaMes = AV14EncuestaMes;
                     n1922EncuestaMes = false;
                     A1982EncuestaAnio = AV35EncuestaAnio;
                     n1982EncuestaAnio = false;
                     A1953EncuestaInicio = DateTimeUtil.ServerNow( context, "DEFAULT");
                     n1953EncuestaInicio = false;
                     A1954EncuestaFin = DateTime.MinValue;
                     n1954EncuestaFin = false;
                     A1923EncuestaNotas = AV17EncuestaNotas;
                     n1923EncuestaNotas = false;
                     A1948EncuestaRolId = AV18EncuestaRolId;
                     n1948EncuestaRolId = false;
                     // The survey's form id comes from the caller, while its areas come from the
                     // ECC form.
                     A1955EncuestaFormularioId = AV19FormularioId;
                     n1955EncuestaFormularioId = false;
                     A1956EncuestaFormulario = AV20FormularioDescripcion;
                     n1956EncuestaFormulario = false;
                     A2901EncuestaPresento = AV39EncuestaPresento;
                     n2901EncuestaPresento = false;
                     A2902EncuestaAsistencia = AV38EncuestaAsistencia;
                     n2902EncuestaAsistencia = false;
                     /* Using cursor P004J75 */
                     pr_default.execute(73, new Object[] {A1921EncuestaId, A1944EncuestaAdmId, A1920ProveedorId, A288ComplejoId, n1939EncuestaFaltas, A1939EncuestaFaltas, n1940EncuestaRetardos, A1940EncuestaRetardos, n1922EncuestaMes, A1922EncuestaMes, n1982EncuestaAnio, A1982EncuestaAnio, n1953EncuestaInicio, A1953EncuestaInicio, n1954EncuestaFin, A1954EncuestaFin, n1923EncuestaNotas, A1923EncuestaNotas, n1948EncuestaRolId, A1948EncuestaRolId, n1955EncuestaFormularioId, A1955EncuestaFormularioId, n1956EncuestaFormulario, A1956EncuestaFormulario, n2901EncuestaPresento, A2901EncuestaPresento, n2902EncuestaAsistencia, A2902EncuestaAsistencia});
                     // Same insert and status-1 reporting as ALTA, through P004J75.
                     pr_default.close(73);
                     if ( (pr_default.getStatus(73) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                     // Area counter for EncuestaAreas, at most 32767 as a short.
                     AV29TotalAreas = 0;
                     /* Using cursor P004J76 */
                     pr_default.execute(74, new Object[] {A611FormularioId});
                     // Areas of the ECC form in FormularioAreaOrden order, each inserted as an
                     // EncuestaArea row.
                     while ( (pr_default.getStatus(74) != 101) )
                     {
                        A574FormularioArea = P004J76_A574FormularioArea[0];
                        A575FormularioAreaDescripcion = P004J76_A575FormularioAreaDescripcion[0];
                        n575FormularioAreaDescripcion = P004J76_n575FormularioAreaDescripcion[0];
                        A598FormularioAreaValor = P004J76_A598FormularioAreaValor[0];
                        n598FormularioAreaValor = P004J76_n598FormularioAreaValor[0];
                        A578FormularioAreaOrden = P004J76_A578FormularioAreaOrden[0];
                        n578FormularioAreaOrden = P004J76_n578FormularioAreaOrden[0];
                        // W611FormularioId saves the form id so it can be restored after each
                        // question and area, keeping the later P004J81 filter on the form being
                        // copied.
                        W611FormularioId = A611FormularioId;
                        AV29TotalAreas = (short)(AV29TotalAreas+1);
                        A1921EncuestaId = AV9EncuestaId;
                        A1924EAreaId = StringUtil.Trim( A574FormularioArea);
                        A1925EArea = StringUtil.Trim( A575FormularioAreaDescripcion);
                        n1925EArea = false;
                        A1926EAreaValor = A598FormularioAreaValor;
                        n1926EAreaValor = false;
                        A1927EAreaObtenido = 0;
                        n1927EAreaObtenido = false;
                        /* Using cursor P004J77 */
                        pr_default.execute(75, new Object[] {A1921EncuestaId, A1924EAreaId, n1925EArea, A1925EArea, n1926EAreaValor, A1926EAreaValor, n1927EAreaObtenido, A1927EAreaObtenido});
                        pr_default.close(75);
                        if ( (pr_default.getStatus(75) == 1) )
                        {
                           context.Gx_err = 1;
                           Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                        }
                        else
                        {
                           context.Gx_err = 0;
                           Gx_emsg = "";
                        }
                        AV28TotalPreguntas = 0;
                        /* Using cursor P004J78 */
                        pr_default.execute(76, new Object[] {A611FormularioId, A574FormularioArea});
                        // Questions of the area, each inserted with value and obtained score 0.
                        while ( (pr_default.getStatus(76) != 101) )
                        {
                           A579FormularioAreaReactivo = P004J78_A579FormularioAreaReactivo[0];
                           A585FormularioAreaReactivoDescripcion = P004J78_A585FormularioAreaReactivoDescripcion[0];
                           n585FormularioAreaReactivoDescripcion = P004J78_n585FormularioAreaReactivoDescripcion[0];
                           A1914FormularioAreaReactivoMostrar = P004J78_A1914FormularioAreaReactivoMostrar[0];
                           n1914FormularioAreaReactivoMostrar = P004J78_n1914FormularioAreaReactivoMostrar[0];
                           W611FormularioId = A611FormularioId;
                           AV28TotalPreguntas = (short)(AV28TotalPreguntas+1);
                           AV21FormularioArea = StringUtil.Trim( A574FormularioArea);
                           A1921EncuestaId = AV9EncuestaId;
                           A1924EAreaId = StringUtil.Trim( A574FormularioArea);
                           A1928EAPreguntaId = A579FormularioAreaReactivo;
                           A1929EAPregunta = A585FormularioAreaReactivoDescripcion;
                           n1929EAPregunta = false;
                           A1930EAPreguntaValor = 0;
                           n1930EAPreguntaValor = false;
                           A1931EAPreguntaObtenido = 0;
                           n1931EAPreguntaObtenido = false;
                           /* Using cursor P004J79 */
                           pr_default.execute(77, new Object[] {A1921EncuestaId, A1924EAreaId, A1928EAPreguntaId, n1929EAPregunta, A1929EAPregunta, n1930EAPreguntaValor, A1930EAPreguntaValor, n1931EAPreguntaObtenido, A1931EAPreguntaObtenido});
                           pr_default.close(77);
                           if ( (pr_default.getStatus(77) == 1) )
                           {
                              context.Gx_err = 1;
                              Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                           }
                           else
                           {
                              context.Gx_err = 0;
                              Gx_emsg = "";
                           }
                           // Restores the saved form id after each question row.
                           A611FormularioId = W611FormularioId;
                           pr_default.readNext(76);
                        }
                        pr_default.close(76);
                        /* Using cursor P004J80 */
                        pr_default.execute(78, new Object[] {n1957EAreaPreguntas, AV28TotalPreguntas, AV9EncuestaId, StringUtil.Trim( A574FormularioArea)});
                        // Stores the area's question count; the null flag comes from the field as
                        // in ALTA.
                        pr_default.close(78);
                        A611FormularioId = W611FormularioId;
                        pr_default.readNext(74);
                     }
                     pr_default.close(74);
                     /* Using cursor P004J81 */
                     pr_default.execute(79, new Object[] {AV9EncuestaId, A611FormularioId});
                     // Stores the area count only if the survey's admin record names this same ECC
                     // form; P004J81 locks the survey row while reading.
                     while ( (pr_default.getStatus(79) != 101) )
                     {
                        A1944EncuestaAdmId = P004J81_A1944EncuestaAdmId[0];
                        A1921EncuestaId = P004J81_A1921EncuestaId[0];
                        A1958EncuestaAreas = P004J81_A1958EncuestaAreas[0];
                        n1958EncuestaAreas = P004J81_n1958EncuestaAreas[0];
                        // Area count overwrites the read value, e.g. 6 areas store 6.
                        A1958EncuestaAreas = AV29TotalAreas;
                        n1958EncuestaAreas = false;
                        /* Using cursor P004J82 */
                        pr_default.execute(80, new Object[] {n1958EncuestaAreas, A1958EncuestaAreas, A1921EncuestaId});
                        pr_default.close(80);
                        break;
                     }
                     pr_default.close(79);
                  }
                  pr_default.readNext(72);
               }
               pr_default.close(72);
            }
            else
            {
               /* Using cursor P004J83 */
               pr_default.execute(81, new Object[] {AV10ProveedorId, AV11ComplejoId, n1939EncuestaFaltas, AV12EncuestaFaltas, n1940EncuestaRetardos, AV13EncuestaRetardos, n1922EncuestaMes, AV14EncuestaMes, n1923EncuestaNotas, AV17EncuestaNotas, n1948EncuestaRolId, AV18EncuestaRolId, AV9EncuestaId});
               // Nonzero id: P004J83 rewrites supplier, complex, faults, delays, month, notes and
               // role; the null flags come from fields not set in this branch.
               pr_default.close(81);
            }
         }
         else if ( StringUtil.StrCmp(AV8Proceso, context.GetMessage( "FinalizarCortesia", "")) == 0 )
         {
            /* Using cursor P004J84 */
            pr_default.execute(82, new Object[] {AV9EncuestaId});
            // FinalizarCortesia closes a courtesy survey: it stamps the end time, sets the form id
            // to the text of ECC, and writes the caller's delays count and extra answer text into
            // one question picked by survey id, AV21FormularioArea and AV22FormularioAreaReactivo.
            while ( (pr_default.getStatus(82) != 101) )
            {
               A1921EncuestaId = P004J84_A1921EncuestaId[0];
               A1954EncuestaFin = P004J84_A1954EncuestaFin[0];
               n1954EncuestaFin = P004J84_n1954EncuestaFin[0];
               A1955EncuestaFormularioId = P004J84_A1955EncuestaFormularioId[0];
               n1955EncuestaFormularioId = P004J84_n1955EncuestaFormularioId[0];
               // End time comes from the server clock with its null flag cleared.
               A1954EncuestaFin = DateTimeUtil.ServerNow( context, "DEFAULT");
               n1954EncuestaFin = false;
               // The form id is rewritten to the text of ECC whatever it held before.
               A1955EncuestaFormularioId = context.GetMessage( "ECC", "");
               n1955EncuestaFormularioId = false;
               /* Using cursor P004J85 */
               pr_default.execute(83, new Object[] {n1931EAPreguntaObtenido, (decimal)(AV13EncuestaRetardos), n1933EAPRespuesta, AV32EAPRespuestaAdicional, AV9EncuestaId, AV21FormularioArea, AV22FormularioAreaReactivo});
               // P004J85 stores the delays, converted to decimal (2 delays store 2), as
               // EAPreguntaObtenido and the extra text as EAPRespuesta; both null flags come from
               // fields not set here.
               pr_default.close(83);
               /* Using cursor P004J86 */
               pr_default.execute(84, new Object[] {n1954EncuestaFin, A1954EncuestaFin, n1955EncuestaFormularioId, A1955EncuestaFormularioId, A1921EncuestaId});
               // P004J86 then writes the end time and form id on the survey row; only the first
               // locked row is handled.
               pr_default.close(84);
               break;
            }
            pr_default.close(82);
         }
         else if ( StringUtil.StrCmp(AV8Proceso, context.GetMessage( "EncuestaBorrar", "")) == 0 )
         {
            /* Using cursor P004J87 */
            pr_default.execute(85, new Object[] {AV9EncuestaId});
            // EncuestaBorrar repeats BAJA's child-first delete, questions then areas then the
            // survey, and then adds a message with the deleted id; with no such survey, no message
            // is added.
            while ( (pr_default.getStatus(85) != 101) )
            {
               A1921EncuestaId = P004J87_A1921EncuestaId[0];
               /* Using cursor P004J88 */
               pr_default.execute(86, new Object[] {A1921EncuestaId});
               while ( (pr_default.getStatus(86) != 101) )
               {
                  A1924EAreaId = P004J88_A1924EAreaId[0];
                  A1957EAreaPreguntas = P004J88_A1957EAreaPreguntas[0];
                  n1957EAreaPreguntas = P004J88_n1957EAreaPreguntas[0];
                  /* Using cursor P004J89 */
                  pr_default.execute(87, new Object[] {A1921EncuestaId, A1924EAreaId});
                  // Questions of the area go first through P004J89.
                  pr_default.close(87);
                  /* Using cursor P004J90 */
                  pr_default.execute(88, new Object[] {A1921EncuestaId, A1924EAreaId});
                  // Then the area row through P004J90.
                  pr_default.close(88);
                  pr_default.readNext(86);
               }
               pr_default.close(86);
               /* Using cursor P004J91 */
               pr_default.execute(89, new Object[] {A1921EncuestaId});
               // Finally the survey row through P004J91.
               pr_default.close(89);
               // The message joins the text of key se borro with the id.
               GX_msglist.addItem( context.GetMessage( "se borro ", "")+AV9EncuestaId.ToString());
               break;
            }
            pr_default.close(85);
         }
         else
         {
            // Unknown process names change no data; only this message is added before cleanup.
            GX_msglist.addItem( context.GetMessage( "No se reconoce el proceso", ""));
         }
         // Runs for every branch, including the unknown name, so the commit below always follows
         // the branch's writes.
         cleanup();
      }

      /// <summary>
      /// Commits the data stores under the name EncuestasAbc, so all inserts, updates and deletes
      /// of the branch become durable together; if an exception escapes executePrivate first, this
      /// commit is not reached. A main instance then closes its connections, and exitApplication
      /// runs in every case.
      /// </summary>
      protected void cleanup( )
      {
         this.context.CommitDataStores("EncuestasAbc");
         CloseOpenCursors();
         // Only an instance that created its own context closes the connections; one built with
         // the caller's context leaves them open for the caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Every branch closes its cursors as it goes, so nothing is left open for this method to
      /// handle.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the string and date working fields, allocates a one-element array for every column
      /// each reading cursor returns, and passes them to a new DataStoreProvider in cursor-number
      /// order. Numeric A fields and n flags are not reset here.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         // Each buffer holds exactly one value: getResults writes the current row into element 0,
         // and executePrivate copies it out after each execute or readNext.
         P004J2_A1955EncuestaFormularioId = new string[] {""} ;
         P004J2_n1955EncuestaFormularioId = new bool[] {false} ;
         P004J2_A1982EncuestaAnio = new short[1] ;
         P004J2_n1982EncuestaAnio = new bool[] {false} ;
         P004J2_A1922EncuestaMes = new short[1] ;
         P004J2_n1922EncuestaMes = new bool[] {false} ;
         P004J2_A1944EncuestaAdmId = new short[1] ;
         P004J2_A288ComplejoId = new string[] {""} ;
         P004J2_A1921EncuestaId = new long[1] ;
         P004J2_A1939EncuestaFaltas = new short[1] ;
         P004J2_n1939EncuestaFaltas = new bool[] {false} ;
         P004J2_A1940EncuestaRetardos = new short[1] ;
         P004J2_n1940EncuestaRetardos = new bool[] {false} ;
         P004J2_A1920ProveedorId = new short[1] ;
         P004J2_A2901EncuestaPresento = new string[] {""} ;
         P004J2_n2901EncuestaPresento = new bool[] {false} ;
         P004J2_A2902EncuestaAsistencia = new DateTime[] {DateTime.MinValue} ;
         P004J2_n2902EncuestaAsistencia = new bool[] {false} ;
         P004J2_A1923EncuestaNotas = new string[] {""} ;
         P004J2_n1923EncuestaNotas = new bool[] {false} ;
         // Key strings start from the value set here so a branch that never reads a row still
         // binds a string rather than null.
         A1955EncuestaFormularioId = "";
         A288ComplejoId = "";
         A2901EncuestaPresento = "";
         A2902EncuestaAsistencia = DateTime.MinValue;
         A1923EncuestaNotas = "";
         P004J3_A1955EncuestaFormularioId = new string[] {""} ;
         P004J3_n1955EncuestaFormularioId = new bool[] {false} ;
         P004J3_A1982EncuestaAnio = new short[1] ;
         P004J3_n1982EncuestaAnio = new bool[] {false} ;
         P004J3_A1922EncuestaMes = new short[1] ;
         P004J3_n1922EncuestaMes = new bool[] {false} ;
         P004J3_A1944EncuestaAdmId = new short[1] ;
         P004J3_A288ComplejoId = new string[] {""} ;
         P004J3_A1921EncuestaId = new long[1] ;
         P004J3_A1939EncuestaFaltas = new short[1] ;
         P004J3_n1939EncuestaFaltas = new bool[] {false} ;
         P004J3_A1940EncuestaRetardos = new short[1] ;
         P004J3_n1940EncuestaRetardos = new bool[] {false} ;
         P004J3_A1920ProveedorId = new short[1] ;
         P004J3_A2901EncuestaPresento = new string[] {""} ;
         P004J3_n2901EncuestaPresento = new bool[] {false} ;
         P004J3_A2902EncuestaAsistencia = new DateTime[] {DateTime.MinValue} ;
         P004J3_n2902EncuestaAsistencia = new bool[] {false} ;
         P004J3_A1923EncuestaNotas = new string[] {""} ;
         P004J3_n1923EncuestaNotas = new bool[] {false} ;
         P004J4_A1948EncuestaRolId = new string[] {""} ;
         P004J4_n1948EncuestaRolId = new bool[] {false} ;
         P004J4_A1921EncuestaId = new long[1] ;
         A1948EncuestaRolId = "";
         P004J5_A611FormularioId = new string[] {""} ;
         P004J5_A603FormularioDescripcion = new string[] {""} ;
         P004J5_n603FormularioDescripcion = new bool[] {false} ;
         A611FormularioId = "";
         A603FormularioDescripcion = "";
         AV20FormularioDescripcion = "";
         // Dates start at DateTime.MinValue, the same value the insert branches use for an open
         // end time.
         A1953EncuestaInicio = (DateTime)(DateTime.MinValue);
         A1954EncuestaFin = (DateTime)(DateTime.MinValue);
         A1956EncuestaFormulario = "";
         Gx_emsg = "";
         P004J7_A611FormularioId = new string[] {""} ;
         P004J7_A574FormularioArea = new string[] {""} ;
         P004J7_A575FormularioAreaDescripcion = new string[] {""} ;
         P004J7_n575FormularioAreaDescripcion = new bool[] {false} ;
         P004J7_A598FormularioAreaValor = new decimal[1] ;
         P004J7_n598FormularioAreaValor = new bool[] {false} ;
         P004J7_A578FormularioAreaOrden = new long[1] ;
         P004J7_n578FormularioAreaOrden = new bool[] {false} ;
         A574FormularioArea = "";
         A575FormularioAreaDescripcion = "";
         A1924EAreaId = "";
         A1925EArea = "";
         P004J9_A611FormularioId = new string[] {""} ;
         P004J9_A574FormularioArea = new string[] {""} ;
         P004J9_A579FormularioAreaReactivo = new short[1] ;
         P004J9_A585FormularioAreaReactivoDescripcion = new string[] {""} ;
         P004J9_n585FormularioAreaReactivoDescripcion = new bool[] {false} ;
         P004J9_A1914FormularioAreaReactivoMostrar = new string[] {""} ;
         P004J9_n1914FormularioAreaReactivoMostrar = new bool[] {false} ;
         A585FormularioAreaReactivoDescripcion = "";
         A1914FormularioAreaReactivoMostrar = "";
         A1929EAPregunta = "";
         P004J12_A1944EncuestaAdmId = new short[1] ;
         P004J12_A611FormularioId = new string[] {""} ;
         P004J12_A1921EncuestaId = new long[1] ;
         P004J12_A1958EncuestaAreas = new short[1] ;
         P004J12_n1958EncuestaAreas = new bool[] {false} ;
         P004J14_A293ComplejoMarcaEstatus = new string[] {""} ;
         P004J14_n293ComplejoMarcaEstatus = new bool[] {false} ;
         P004J14_A803MarcaId = new string[] {""} ;
         P004J14_A288ComplejoId = new string[] {""} ;
         A293ComplejoMarcaEstatus = "";
         A803MarcaId = "";
         AV47AltaMarcaId = "";
         P004J15_A803MarcaId = new string[] {""} ;
         P004J15_A2810MarcaPrendaId = new short[1] ;
         P004J15_A2811MarcaPrendaDescripcion = new string[] {""} ;
         P004J15_n2811MarcaPrendaDescripcion = new bool[] {false} ;
         P004J15_A3230MarcaPrendaTipo = new string[] {""} ;
         P004J15_n3230MarcaPrendaTipo = new bool[] {false} ;
         A2811MarcaPrendaDescripcion = "";
         A3230MarcaPrendaTipo = "";
         A2799CinePrendaDescripcion = "";
         A2925CinePrendaInfo1 = "";
         P004J17_A803MarcaId = new string[] {""} ;
         P004J17_A2810MarcaPrendaId = new short[1] ;
         P004J17_A2812MarcaPrendaTipoId = new short[1] ;
         P004J17_A2833MarcaPrendaTipoClase = new string[] {""} ;
         P004J17_n2833MarcaPrendaTipoClase = new bool[] {false} ;
         P004J17_A2813MarcaPrendaTipoDescripcion = new string[] {""} ;
         P004J17_n2813MarcaPrendaTipoDescripcion = new bool[] {false} ;
         P004J17_A2832MarcaPrendaTipoEstatus = new bool[] {false} ;
         P004J17_n2832MarcaPrendaTipoEstatus = new bool[] {false} ;
         A2833MarcaPrendaTipoClase = "";
         A2813MarcaPrendaTipoDescripcion = "";
         A2834CinePmodeloClase = "";
         A2802CinePmodeloDescripcion = "";
         P004J20_A1180RespuestaId = new string[] {""} ;
         P004J20_A579FormularioAreaReactivo = new short[1] ;
         P004J20_A574FormularioArea = new string[] {""} ;
         P004J20_A611FormularioId = new string[] {""} ;
         P004J20_A1174RespuestaDescripcion = new string[] {""} ;
         P004J20_n1174RespuestaDescripcion = new bool[] {false} ;
         P004J20_A1182RespuestaValor = new decimal[1] ;
         P004J20_n1182RespuestaValor = new bool[] {false} ;
         A1180RespuestaId = "";
         A1174RespuestaDescripcion = "";
         AV31RespuestaDescripcion = "";
         P004J21_A1928EAPreguntaId = new short[1] ;
         P004J21_A1924EAreaId = new string[] {""} ;
         P004J21_A1921EncuestaId = new long[1] ;
         P004J21_A1932EAPRespuestaId = new string[] {""} ;
         P004J21_n1932EAPRespuestaId = new bool[] {false} ;
         P004J21_A1933EAPRespuesta = new string[] {""} ;
         P004J21_n1933EAPRespuesta = new bool[] {false} ;
         P004J21_A1930EAPreguntaValor = new decimal[1] ;
         P004J21_n1930EAPreguntaValor = new bool[] {false} ;
         P004J21_A1931EAPreguntaObtenido = new decimal[1] ;
         P004J21_n1931EAPreguntaObtenido = new bool[] {false} ;
         P004J21_A1977EAPRespuestaAdicional = new string[] {""} ;
         P004J21_n1977EAPRespuestaAdicional = new bool[] {false} ;
         A1932EAPRespuestaId = "";
         A1933EAPRespuesta = "";
         A1977EAPRespuestaAdicional = "";
         P004J23_A1921EncuestaId = new long[1] ;
         P004J24_A1921EncuestaId = new long[1] ;
         P004J24_A1924EAreaId = new string[] {""} ;
         P004J24_A1927EAreaObtenido = new decimal[1] ;
         P004J24_n1927EAreaObtenido = new bool[] {false} ;
         P004J30_A1921EncuestaId = new long[1] ;
         P004J30_A1954EncuestaFin = new DateTime[] {DateTime.MinValue} ;
         P004J30_n1954EncuestaFin = new bool[] {false} ;
         P004J30_A1959EncuestaObtenido = new decimal[1] ;
         P004J30_n1959EncuestaObtenido = new bool[] {false} ;
         P004J31_A1921EncuestaId = new long[1] ;
         P004J31_A1924EAreaId = new string[] {""} ;
         P004J31_A1927EAreaObtenido = new decimal[1] ;
         P004J31_n1927EAreaObtenido = new bool[] {false} ;
         P004J31_A1957EAreaPreguntas = new short[1] ;
         P004J31_n1957EAreaPreguntas = new bool[] {false} ;
         P004J31_A1926EAreaValor = new decimal[1] ;
         P004J31_n1926EAreaValor = new bool[] {false} ;
         P004J32_A1930EAPreguntaValor = new decimal[1] ;
         P004J32_n1930EAPreguntaValor = new bool[] {false} ;
         P004J35_A1981CineEncuestaId = new long[1] ;
         P004J35_A288ComplejoId = new string[] {""} ;
         P004J38_A1981CineEncuestaId = new long[1] ;
         P004J38_A288ComplejoId = new string[] {""} ;
         P004J43_A1921EncuestaId = new long[1] ;
         P004J43_A1954EncuestaFin = new DateTime[] {DateTime.MinValue} ;
         P004J43_n1954EncuestaFin = new bool[] {false} ;
         P004J43_A1959EncuestaObtenido = new decimal[1] ;
         P004J43_n1959EncuestaObtenido = new bool[] {false} ;
         P004J44_A1921EncuestaId = new long[1] ;
         P004J44_A1924EAreaId = new string[] {""} ;
         P004J44_A1927EAreaObtenido = new decimal[1] ;
         P004J44_n1927EAreaObtenido = new bool[] {false} ;
         P004J44_A1957EAreaPreguntas = new short[1] ;
         P004J44_n1957EAreaPreguntas = new bool[] {false} ;
         P004J44_A1926EAreaValor = new decimal[1] ;
         P004J44_n1926EAreaValor = new bool[] {false} ;
         P004J45_A1930EAPreguntaValor = new decimal[1] ;
         P004J45_n1930EAPreguntaValor = new bool[] {false} ;
         P004J48_A1920ProveedorId = new short[1] ;
         A1941ProveedorDescripcion = "";
         A1951ProveedorTipo = "";
         A1942ProveedorAlta = DateTime.MinValue;
         A1943ProveedorAltaUsuario = "";
         A2724ProveedorEstatus = "";
         AV37RegistroUsado = "";
         P004J51_A1920ProveedorId = new short[1] ;
         P004J51_A1959EncuestaObtenido = new decimal[1] ;
         P004J51_n1959EncuestaObtenido = new bool[] {false} ;
         P004J51_A1921EncuestaId = new long[1] ;
         P004J53_A1920ProveedorId = new short[1] ;
         P004J53_A2724ProveedorEstatus = new string[] {""} ;
         P004J53_n2724ProveedorEstatus = new bool[] {false} ;
         P004J55_A1955EncuestaFormularioId = new string[] {""} ;
         P004J55_n1955EncuestaFormularioId = new bool[] {false} ;
         P004J55_A1982EncuestaAnio = new short[1] ;
         P004J55_n1982EncuestaAnio = new bool[] {false} ;
         P004J55_A1922EncuestaMes = new short[1] ;
         P004J55_n1922EncuestaMes = new bool[] {false} ;
         P004J55_A1944EncuestaAdmId = new short[1] ;
         P004J55_A288ComplejoId = new string[] {""} ;
         P004J55_A1921EncuestaId = new long[1] ;
         P004J56_A293ComplejoMarcaEstatus = new string[] {""} ;
         P004J56_n293ComplejoMarcaEstatus = new bool[] {false} ;
         P004J56_A803MarcaId = new string[] {""} ;
         P004J56_A288ComplejoId = new string[] {""} ;
         AV42MarcaId = "";
         P004J57_A1944EncuestaAdmId = new short[1] ;
         P004J57_A2933EncuestaAdmDescripcion = new string[] {""} ;
         P004J57_n2933EncuestaAdmDescripcion = new bool[] {false} ;
         A2933EncuestaAdmDescripcion = "";
         AV51EncuestaAdmDescripcion = "";
         P004J58_A1948EncuestaRolId = new string[] {""} ;
         P004J58_n1948EncuestaRolId = new bool[] {false} ;
         P004J58_A1921EncuestaId = new long[1] ;
         P004J60_A803MarcaId = new string[] {""} ;
         P004J60_A2810MarcaPrendaId = new short[1] ;
         P004J60_A2811MarcaPrendaDescripcion = new string[] {""} ;
         P004J60_n2811MarcaPrendaDescripcion = new bool[] {false} ;
         P004J60_A3230MarcaPrendaTipo = new string[] {""} ;
         P004J60_n3230MarcaPrendaTipo = new bool[] {false} ;
         P004J62_A803MarcaId = new string[] {""} ;
         P004J62_A2810MarcaPrendaId = new short[1] ;
         P004J62_A2812MarcaPrendaTipoId = new short[1] ;
         P004J62_A2833MarcaPrendaTipoClase = new string[] {""} ;
         P004J62_n2833MarcaPrendaTipoClase = new bool[] {false} ;
         P004J62_A2813MarcaPrendaTipoDescripcion = new string[] {""} ;
         P004J62_n2813MarcaPrendaTipoDescripcion = new bool[] {false} ;
         P004J62_A2832MarcaPrendaTipoEstatus = new bool[] {false} ;
         P004J62_n2832MarcaPrendaTipoEstatus = new bool[] {false} ;
         P004J65_A1944EncuestaAdmId = new short[1] ;
         P004J65_A3231EncuestaAdmEstatus = new bool[] {false} ;
         P004J65_n3231EncuestaAdmEstatus = new bool[] {false} ;
         P004J65_A1945EncuestaAdmDel = new DateTime[] {DateTime.MinValue} ;
         P004J65_n1945EncuestaAdmDel = new bool[] {false} ;
         P004J65_A1946EncuestaAdmAl = new DateTime[] {DateTime.MinValue} ;
         P004J65_n1946EncuestaAdmAl = new bool[] {false} ;
         A1945EncuestaAdmDel = DateTime.MinValue;
         A1946EncuestaAdmAl = DateTime.MinValue;
         P004J67_A288ComplejoId = new string[] {""} ;
         P004J67_A2743ComplejoIdBase = new string[] {""} ;
         P004J67_n2743ComplejoIdBase = new bool[] {false} ;
         P004J67_A310ComplejoRegionPais = new string[] {""} ;
         P004J67_A282ComplejoEstatus = new string[] {""} ;
         P004J67_n282ComplejoEstatus = new bool[] {false} ;
         A2743ComplejoIdBase = "";
         A310ComplejoRegionPais = "";
         A282ComplejoEstatus = "";
         W288ComplejoId = "";
         P004J70_A1921EncuestaId = new long[1] ;
         P004J70_A1954EncuestaFin = new DateTime[] {DateTime.MinValue} ;
         P004J70_n1954EncuestaFin = new bool[] {false} ;
         P004J73_A1948EncuestaRolId = new string[] {""} ;
         P004J73_n1948EncuestaRolId = new bool[] {false} ;
         P004J73_A1921EncuestaId = new long[1] ;
         P004J74_A611FormularioId = new string[] {""} ;
         P004J74_A603FormularioDescripcion = new string[] {""} ;
         P004J74_n603FormularioDescripcion = new bool[] {false} ;
         P004J76_A611FormularioId = new string[] {""} ;
         P004J76_A574FormularioArea = new string[] {""} ;
         P004J76_A575FormularioAreaDescripcion = new string[] {""} ;
         P004J76_n575FormularioAreaDescripcion = new bool[] {false} ;
         P004J76_A598FormularioAreaValor = new decimal[1] ;
         P004J76_n598FormularioAreaValor = new bool[] {false} ;
         P004J76_A578FormularioAreaOrden = new long[1] ;
         P004J76_n578FormularioAreaOrden = new bool[] {false} ;
         W611FormularioId = "";
         P004J78_A611FormularioId = new string[] {""} ;
         P004J78_A574FormularioArea = new string[] {""} ;
         P004J78_A579FormularioAreaReactivo = new short[1] ;
         P004J78_A585FormularioAreaReactivoDescripcion = new string[] {""} ;
         P004J78_n585FormularioAreaReactivoDescripcion = new bool[] {false} ;
         P004J78_A1914FormularioAreaReactivoMostrar = new string[] {""} ;
         P004J78_n1914FormularioAreaReactivoMostrar = new bool[] {false} ;
         P004J81_A1944EncuestaAdmId = new short[1] ;
         P004J81_A611FormularioId = new string[] {""} ;
         P004J81_A1921EncuestaId = new long[1] ;
         P004J81_A1958EncuestaAreas = new short[1] ;
         P004J81_n1958EncuestaAreas = new bool[] {false} ;
         P004J84_A1921EncuestaId = new long[1] ;
         P004J84_A1954EncuestaFin = new DateTime[] {DateTime.MinValue} ;
         P004J84_n1954EncuestaFin = new bool[] {false} ;
         P004J84_A1955EncuestaFormularioId = new string[] {""} ;
         P004J84_n1955EncuestaFormularioId = new bool[] {false} ;
         P004J87_A1921EncuestaId = new long[1] ;
         P004J88_A1921EncuestaId = new long[1] ;
         P004J88_A1924EAreaId = new string[] {""} ;
         P004J88_A1957EAreaPreguntas = new short[1] ;
         P004J88_n1957EAreaPreguntas = new bool[] {false} ;
         // The outer array is indexed by cursor number and must line up with
         // encuestasabc__default.getCursors; write cursors get an empty entry because they return
         // no columns. Inside each entry the order must match the buf indexes used for that cursor
         // in getResults.
         pr_default = new DataStoreProvider(context, new encuestasabc__default(),
            new Object[][] {
                new Object[] {
               P004J2_A1955EncuestaFormularioId, P004J2_n1955EncuestaFormularioId, P004J2_A1982EncuestaAnio, P004J2_n1982EncuestaAnio, P004J2_A1922EncuestaMes, P004J2_n1922EncuestaMes, P004J2_A1944EncuestaAdmId, P004J2_A288ComplejoId, P004J2_A1921EncuestaId, P004J2_A1939EncuestaFaltas,
               P004J2_n1939EncuestaFaltas, P004J2_A1940EncuestaRetardos, P004J2_n1940EncuestaRetardos, P004J2_A1920ProveedorId, P004J2_A2901EncuestaPresento, P004J2_n2901EncuestaPresento, P004J2_A2902EncuestaAsistencia, P004J2_n2902EncuestaAsistencia, P004J2_A1923EncuestaNotas, P004J2_n1923EncuestaNotas
               }
               , new Object[] {
               P004J3_A1955EncuestaFormularioId, P004J3_n1955EncuestaFormularioId, P004J3_A1982EncuestaAnio, P004J3_n1982EncuestaAnio, P004J3_A1922EncuestaMes, P004J3_n1922EncuestaMes, P004J3_A1944EncuestaAdmId, P004J3_A288ComplejoId, P004J3_A1921EncuestaId, P004J3_A1939EncuestaFaltas,
               P004J3_n1939EncuestaFaltas, P004J3_A1940EncuestaRetardos, P004J3_n1940EncuestaRetardos, P004J3_A1920ProveedorId, P004J3_A2901EncuestaPresento, P004J3_n2901EncuestaPresento, P004J3_A2902EncuestaAsistencia, P004J3_n2902EncuestaAsistencia, P004J3_A1923EncuestaNotas, P004J3_n1923EncuestaNotas
               }
               , new Object[] {
               P004J4_A1948EncuestaRolId, P004J4_n1948EncuestaRolId, P004J4_A1921EncuestaId
               }
               , new Object[] {
               P004J5_A611FormularioId, P004J5_A603FormularioDescripcion, P004J5_n603FormularioDescripcion
               }
               , new Object[] {
               }
               , new Object[] {
               P004J7_A611FormularioId, P004J7_A574FormularioArea, P004J7_A575FormularioAreaDescripcion, P004J7_n575FormularioAreaDescripcion, P004J7_A598FormularioAreaValor, P004J7_n598FormularioAreaValor, P004J7_A578FormularioAreaOrden, P004J7_n578FormularioAreaOrden
               }
               , new Object[] {
               }
               , new Object[] {
               P004J9_A611FormularioId, P004J9_A574FormularioArea, P004J9_A579FormularioAreaReactivo, P004J9_A585FormularioAreaReactivoDescripcion, P004J9_n585FormularioAreaReactivoDescripcion, P004J9_A1914FormularioAreaReactivoMostrar, P004J9_n1914FormularioAreaReactivoMostrar
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P004J12_A1944EncuestaAdmId, P004J12_A611FormularioId, P004J12_A1921EncuestaId, P004J12_A1958EncuestaAreas, P004J12_n1958EncuestaAreas
               }
               , new Object[] {
               }
               , new Object[] {
               P004J14_A293ComplejoMarcaEstatus, P004J14_n293ComplejoMarcaEstatus, P004J14_A803MarcaId, P004J14_A288ComplejoId
               }
               , new Object[] {
               P004J15_A803MarcaId, P004J15_A2810MarcaPrendaId, P004J15_A2811MarcaPrendaDescripcion, P004J15_n2811MarcaPrendaDescripcion, P004J15_A3230MarcaPrendaTipo, P004J15_n3230MarcaPrendaTipo
               }
               , new Object[] {
               }
               , new Object[] {
               P004J17_A803MarcaId, P004J17_A2810MarcaPrendaId, P004J17_A2812MarcaPrendaTipoId, P004J17_A2833MarcaPrendaTipoClase, P004J17_n2833MarcaPrendaTipoClase, P004J17_A2813MarcaPrendaTipoDescripcion, P004J17_n2813MarcaPrendaTipoDescripcion, P004J17_A2832MarcaPrendaTipoEstatus, P004J17_n2832MarcaPrendaTipoEstatus
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P004J20_A1180RespuestaId, P004J20_A579FormularioAreaReactivo, P004J20_A574FormularioArea, P004J20_A611FormularioId, P004J20_A1174RespuestaDescripcion, P004J20_n1174RespuestaDescripcion, P004J20_A1182RespuestaValor, P004J20_n1182RespuestaValor
               }
               , new Object[] {
               P004J21_A1928EAPreguntaId, P004J21_A1924EAreaId, P004J21_A1921EncuestaId, P004J21_A1932EAPRespuestaId, P004J21_n1932EAPRespuestaId, P004J21_A1933EAPRespuesta, P004J21_n1933EAPRespuesta, P004J21_A1930EAPreguntaValor, P004J21_n1930EAPreguntaValor, P004J21_A1931EAPreguntaObtenido,
               P004J21_n1931EAPreguntaObtenido, P004J21_A1977EAPRespuestaAdicional, P004J21_n1977EAPRespuestaAdicional
               }
               , new Object[] {
               }
               , new Object[] {
               P004J23_A1921EncuestaId
               }
               , new Object[] {
               P004J24_A1921EncuestaId, P004J24_A1924EAreaId, P004J24_A1927EAreaObtenido, P004J24_n1927EAreaObtenido
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P004J30_A1921EncuestaId, P004J30_A1954EncuestaFin, P004J30_n1954EncuestaFin, P004J30_A1959EncuestaObtenido, P004J30_n1959EncuestaObtenido
               }
               , new Object[] {
               P004J31_A1921EncuestaId, P004J31_A1924EAreaId, P004J31_A1927EAreaObtenido, P004J31_n1927EAreaObtenido, P004J31_A1957EAreaPreguntas, P004J31_n1957EAreaPreguntas, P004J31_A1926EAreaValor, P004J31_n1926EAreaValor
               }
               , new Object[] {
               P004J32_A1930EAPreguntaValor, P004J32_n1930EAPreguntaValor
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P004J35_A1981CineEncuestaId, P004J35_A288ComplejoId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P004J38_A1981CineEncuestaId, P004J38_A288ComplejoId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P004J43_A1921EncuestaId, P004J43_A1954EncuestaFin, P004J43_n1954EncuestaFin, P004J43_A1959EncuestaObtenido, P004J43_n1959EncuestaObtenido
               }
               , new Object[] {
               P004J44_A1921EncuestaId, P004J44_A1924EAreaId, P004J44_A1927EAreaObtenido, P004J44_n1927EAreaObtenido, P004J44_A1957EAreaPreguntas, P004J44_n1957EAreaPreguntas, P004J44_A1926EAreaValor, P004J44_n1926EAreaValor
               }
               , new Object[] {
               P004J45_A1930EAPreguntaValor, P004J45_n1930EAPreguntaValor
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P004J48_A1920ProveedorId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P004J51_A1920ProveedorId, P004J51_A1959EncuestaObtenido, P004J51_n1959EncuestaObtenido, P004J51_A1921EncuestaId
               }
               , new Object[] {
               }
               , new Object[] {
               P004J53_A1920ProveedorId, P004J53_A2724ProveedorEstatus, P004J53_n2724ProveedorEstatus
               }
               , new Object[] {
               }
               , new Object[] {
               P004J55_A1955EncuestaFormularioId, P004J55_n1955EncuestaFormularioId, P004J55_A1982EncuestaAnio, P004J55_n1982EncuestaAnio, P004J55_A1922EncuestaMes, P004J55_n1922EncuestaMes, P004J55_A1944EncuestaAdmId, P004J55_A288ComplejoId, P004J55_A1921EncuestaId
               }
               , new Object[] {
               P004J56_A293ComplejoMarcaEstatus, P004J56_n293ComplejoMarcaEstatus, P004J56_A803MarcaId, P004J56_A288ComplejoId
               }
               , new Object[] {
               P004J57_A1944EncuestaAdmId, P004J57_A2933EncuestaAdmDescripcion, P004J57_n2933EncuestaAdmDescripcion
               }
               , new Object[] {
               P004J58_A1948EncuestaRolId, P004J58_n1948EncuestaRolId, P004J58_A1921EncuestaId
               }
               , new Object[] {
               }
               , new Object[] {
               P004J60_A803MarcaId, P004J60_A2810MarcaPrendaId, P004J60_A2811MarcaPrendaDescripcion, P004J60_n2811MarcaPrendaDescripcion, P004J60_A3230MarcaPrendaTipo, P004J60_n3230MarcaPrendaTipo
               }
               , new Object[] {
               }
               , new Object[] {
               P004J62_A803MarcaId, P004J62_A2810MarcaPrendaId, P004J62_A2812MarcaPrendaTipoId, P004J62_A2833MarcaPrendaTipoClase, P004J62_n2833MarcaPrendaTipoClase, P004J62_A2813MarcaPrendaTipoDescripcion, P004J62_n2813MarcaPrendaTipoDescripcion, P004J62_A2832MarcaPrendaTipoEstatus, P004J62_n2832MarcaPrendaTipoEstatus
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P004J65_A1944EncuestaAdmId, P004J65_A3231EncuestaAdmEstatus, P004J65_n3231EncuestaAdmEstatus, P004J65_A1945EncuestaAdmDel, P004J65_n1945EncuestaAdmDel, P004J65_A1946EncuestaAdmAl, P004J65_n1946EncuestaAdmAl
               }
               , new Object[] {
               }
               , new Object[] {
               P004J67_A288ComplejoId, P004J67_A2743ComplejoIdBase, P004J67_n2743ComplejoIdBase, P004J67_A310ComplejoRegionPais, P004J67_A282ComplejoEstatus, P004J67_n282ComplejoEstatus
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P004J70_A1921EncuestaId, P004J70_A1954EncuestaFin, P004J70_n1954EncuestaFin
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P004J73_A1948EncuestaRolId, P004J73_n1948EncuestaRolId, P004J73_A1921EncuestaId
               }
               , new Object[] {
               P004J74_A611FormularioId, P004J74_A603FormularioDescripcion, P004J74_n603FormularioDescripcion
               }
               , new Object[] {
               }
               , new Object[] {
               P004J76_A611FormularioId, P004J76_A574FormularioArea, P004J76_A575FormularioAreaDescripcion, P004J76_n575FormularioAreaDescripcion, P004J76_A598FormularioAreaValor, P004J76_n598FormularioAreaValor, P004J76_A578FormularioAreaOrden, P004J76_n578FormularioAreaOrden
               }
               , new Object[] {
               }
               , new Object[] {
               P004J78_A611FormularioId, P004J78_A574FormularioArea, P004J78_A579FormularioAreaReactivo, P004J78_A585FormularioAreaReactivoDescripcion, P004J78_n585FormularioAreaReactivoDescripcion, P004J78_A1914FormularioAreaReactivoMostrar, P004J78_n1914FormularioAreaReactivoMostrar
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P004J81_A1944EncuestaAdmId, P004J81_A611FormularioId, P004J81_A1921EncuestaId, P004J81_A1958EncuestaAreas, P004J81_n1958EncuestaAreas
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P004J84_A1921EncuestaId, P004J84_A1954EncuestaFin, P004J84_n1954EncuestaFin, P004J84_A1955EncuestaFormularioId, P004J84_n1955EncuestaFormularioId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P004J87_A1921EncuestaId
               }
               , new Object[] {
               P004J88_A1921EncuestaId, P004J88_A1924EAreaId, P004J88_A1957EAreaPreguntas, P004J88_n1957EAreaPreguntas
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Caller arguments kept as AV fields so executePrivate and the copy-back share them;
      /// AV36EncuestaAdmId also picks special cases in several branches, value 20 in VERIFICAR and
      /// ALTARESPUESTA and values 12 to 16 in ALTA and FINALIZAR.
      /// </summary>
      private short AV36EncuestaAdmId ;
      private short AV10ProveedorId ;
      private short AV12EncuestaFaltas ;
      private short AV13EncuestaRetardos ;
      private short AV14EncuestaMes ;
      private short AV35EncuestaAnio ;
      private short AV22FormularioAreaReactivo ;
      /// <summary>
      /// Found flag of the admin-id-20 loop of VERIFICAR: 0 until a row with the ECC form is
      /// accepted.
      /// </summary>
      private short AV55GXLvl12 ;
      /// <summary>
      /// Current-row mirrors of short columns, also used as the values bound for inserts and
      /// updates.
      /// </summary>
      private short A1982EncuestaAnio ;
      private short A1922EncuestaMes ;
      private short A1944EncuestaAdmId ;
      private short A1939EncuestaFaltas ;
      private short A1940EncuestaRetardos ;
      private short A1920ProveedorId ;
      /// <summary>
      /// Found flag of the form-filtered VERIFICAR loop.
      /// </summary>
      private short AV56GXLvl31 ;
      /// <summary>
      /// Counters written as EncuestaAreas and EAreaPreguntas during ALTA and AltaCortesias; as
      /// shorts they hold at most 32767.
      /// </summary>
      private short AV29TotalAreas ;
      private short AV28TotalPreguntas ;
      /// <summary>
      /// Question number read from the form and reused as EAPreguntaId when the question row is
      /// created.
      /// </summary>
      private short A579FormularioAreaReactivo ;
      private short A1928EAPreguntaId ;
      /// <summary>
      /// Question count read back per area; the scoring branches multiply it by 100 to get the
      /// divisor.
      /// </summary>
      private short A1957EAreaPreguntas ;
      private short A1958EncuestaAreas ;
      /// <summary>
      /// Garment and model ids read from the brand tables and copied into the CinePrenda and
      /// CinePmodelo keys.
      /// </summary>
      private short A2810MarcaPrendaId ;
      private short AV44MarcaPrendaId ;
      private short A2798CinePrendaId ;
      private short A2812MarcaPrendaTipoId ;
      private short A2801CinePmodeloId ;
      private int GX_INS245 ;
      private int GX_INS246 ;
      private int GX_INS247 ;
      private int GX_INS583 ;
      private int GX_INS608 ;
      private int GX_INS250 ;
      private int GX_INS548 ;
      private int GX_INS234 ;
      /// <summary>
      /// Survey id: an input for most branches and the output of VERIFICAR, ALTA, AltaUniformes and
      /// AltaCortesias when they find or assign an id.
      /// </summary>
      private long AV9EncuestaId ;
      private long AV33UsuarioId ;
      /// <summary>
      /// Survey id of the current row, or the id bound for writes; long to match the Int64 column.
      /// </summary>
      private long A1921EncuestaId ;
      private long A578FormularioAreaOrden ;
      /// <summary>
      /// Permitted count and model total, bound as NULL by the seeding branches.
      /// </summary>
      private long A2826CinePrendaPermitido ;
      private long A2803CinePmodeloTotal ;
      /// <summary>
      /// CineEncuesta key; PermitirEncuesta sets it to the survey id and ActivarEncuesta to the
      /// admin id.
      /// </summary>
      private long A1981CineEncuestaId ;
      private long A2672CineEncProvId ;
      private long A3252CinePmodeloNecesidad ;
      /// <summary>
      /// Weights and scores read or written by the scoring branches, all Decimal(10,2) columns.
      /// </summary>
      private decimal A598FormularioAreaValor ;
      private decimal A1926EAreaValor ;
      private decimal A1927EAreaObtenido ;
      private decimal A1930EAPreguntaValor ;
      private decimal A1931EAPreguntaObtenido ;
      private decimal A1182RespuestaValor ;
      /// <summary>
      /// Value of the answer found by ALTARESPUESTA, written as EAPreguntaValor.
      /// </summary>
      private decimal AV24RespuestaValor ;
      /// <summary>
      /// Running survey total in FINALIZAR and ACTUALIZARRESULTADO, reset to 0 before the area
      /// loop.
      /// </summary>
      private decimal AV25ValorFormulario ;
      private decimal AV26ValorArea ;
      private decimal A1959EncuestaObtenido ;
      /// <summary>
      /// Per-area temporaries: the divisor from question count times 100 and the summed answer
      /// values, both reset for each area.
      /// </summary>
      private decimal AV30PonderadoArea ;
      private decimal AV27ValorPregunta ;
      /// <summary>
      /// SUM returned by P004J32 or P004J45 for one area.
      /// </summary>
      private decimal c1930EAPreguntaValor ;
      /// <summary>
      /// Complex id passed by the caller; branches trim it before using it as a CinePrenda,
      /// CinePmodelo or CineEncuesta key, but the survey inserts store it as passed.
      /// </summary>
      private string AV11ComplejoId ;
      private string AV39EncuestaPresento ;
      private string scmdbuf ;
      private string A288ComplejoId ;
      private string A2901EncuestaPresento ;
      /// <summary>
      /// Holds the GXM_noupdate text after a status-1 insert and is cleared after a successful one,
      /// so only the last insert's outcome remains.
      /// </summary>
      private string Gx_emsg ;
      /// <summary>
      /// Used-supplier marker for ProveedorEstatus, holding the text of either NO or SI.
      /// </summary>
      private string AV37RegistroUsado ;
      private string A310ComplejoRegionPais ;
      /// <summary>
      /// Saved copy of the complex id for ActivarEncuesta, restored after each insert.
      /// </summary>
      private string W288ComplejoId ;
      /// <summary>
      /// Caller's start and end; ActivarEncuesta and GuardarFechas strip their time parts, and
      /// FINALIZAR replaces the end with the server time.
      /// </summary>
      private DateTime AV15EncuestaInicio ;
      private DateTime AV16EncuestaFin ;
      /// <summary>
      /// Values bound for a new survey's start and end; the end is MinValue on insert.
      /// </summary>
      private DateTime A1953EncuestaInicio ;
      private DateTime A1954EncuestaFin ;
      private DateTime A1942ProveedorAlta ;
      /// <summary>
      /// Caller's attendance date, bound to a Date column.
      /// </summary>
      private DateTime AV38EncuestaAsistencia ;
      private DateTime A2902EncuestaAsistencia ;
      /// <summary>
      /// Admin date range written by ActivarEncuesta.
      /// </summary>
      private DateTime A1945EncuestaAdmDel ;
      private DateTime A1946EncuestaAdmAl ;
      /// <summary>
      /// n-prefixed flags: true means the paired column is null, both when getResults reads a row
      /// and when setParameters binds a value.
      /// </summary>
      private bool n1955EncuestaFormularioId ;
      private bool n1982EncuestaAnio ;
      private bool n1922EncuestaMes ;
      private bool n1939EncuestaFaltas ;
      private bool n1940EncuestaRetardos ;
      private bool n2901EncuestaPresento ;
      private bool n2902EncuestaAsistencia ;
      private bool n1923EncuestaNotas ;
      private bool n1948EncuestaRolId ;
      private bool n603FormularioDescripcion ;
      private bool n1953EncuestaInicio ;
      private bool n1954EncuestaFin ;
      private bool n1956EncuestaFormulario ;
      private bool n575FormularioAreaDescripcion ;
      private bool n598FormularioAreaValor ;
      private bool n578FormularioAreaOrden ;
      private bool n1925EArea ;
      private bool n1926EAreaValor ;
      private bool n1927EAreaObtenido ;
      private bool n585FormularioAreaReactivoDescripcion ;
      private bool n1914FormularioAreaReactivoMostrar ;
      private bool n1929EAPregunta ;
      private bool n1930EAPreguntaValor ;
      private bool n1931EAPreguntaObtenido ;
      private bool n1957EAreaPreguntas ;
      private bool n1958EncuestaAreas ;
      private bool n293ComplejoMarcaEstatus ;
      private bool n2811MarcaPrendaDescripcion ;
      private bool n3230MarcaPrendaTipo ;
      private bool n2799CinePrendaDescripcion ;
      private bool n2826CinePrendaPermitido ;
      /// <summary>
      /// Boolean column values, not null flags, despite sitting among them: garment status, model
      /// status, CineEncuesta status and admin status.
      /// </summary>
      private bool A2878CinePrendaEstatus ;
      private bool n2878CinePrendaEstatus ;
      private bool n2925CinePrendaInfo1 ;
      private bool n2833MarcaPrendaTipoClase ;
      private bool n2813MarcaPrendaTipoDescripcion ;
      private bool A2832MarcaPrendaTipoEstatus ;
      private bool n2832MarcaPrendaTipoEstatus ;
      private bool n2834CinePmodeloClase ;
      private bool n2802CinePmodeloDescripcion ;
      private bool n2803CinePmodeloTotal ;
      private bool n1174RespuestaDescripcion ;
      private bool n1182RespuestaValor ;
      private bool n1932EAPRespuestaId ;
      private bool n1933EAPRespuesta ;
      private bool n1977EAPRespuestaAdicional ;
      private bool n1959EncuestaObtenido ;
      /// <summary>
      /// CineEncuesta status bound by PermitirEncuesta and ActivarEncuesta; new rows always get
      /// true.
      /// </summary>
      private bool A2789CineEncuestaEstatus ;
      private bool n2789CineEncuestaEstatus ;
      private bool n1941ProveedorDescripcion ;
      private bool n1951ProveedorTipo ;
      private bool n1942ProveedorAlta ;
      private bool n1943ProveedorAltaUsuario ;
      private bool n2724ProveedorEstatus ;
      private bool n2933EncuestaAdmDescripcion ;
      private bool n3252CinePmodeloNecesidad ;
      /// <summary>
      /// Admin status read by ActivarEncuesta and flipped before being written back.
      /// </summary>
      private bool A3231EncuestaAdmEstatus ;
      private bool n3231EncuestaAdmEstatus ;
      private bool n1945EncuestaAdmDel ;
      private bool n1946EncuestaAdmAl ;
      /// <summary>
      /// The flipped admin status, reused to update an existing CineEncuesta row in
      /// ActivarEncuesta.
      /// </summary>
      private bool AV48EncuestaAdmEstatus ;
      private bool n2743ComplejoIdBase ;
      private bool n282ComplejoEstatus ;
      /// <summary>
      /// Notes: the caller's value, the survey insert value, and the supplier description in
      /// ProveedorAlta.
      /// </summary>
      private string AV17EncuestaNotas ;
      private string A1923EncuestaNotas ;
      private string A585FormularioAreaReactivoDescripcion ;
      private string A1174RespuestaDescripcion ;
      private string AV31RespuestaDescripcion ;
      private string AV18EncuestaRolId ;
      /// <summary>
      /// Caller's form id; it also serves as the garment type filter and as the supplier type in
      /// ProveedorAlta.
      /// </summary>
      private string AV19FormularioId ;
      /// <summary>
      /// Area argument; ALTA and AltaCortesias overwrite it with the last copied area, and
      /// ALTARESPUESTA and FinalizarCortesia use it as a key.
      /// </summary>
      private string AV21FormularioArea ;
      /// <summary>
      /// Answer id argument; PermitirEncuesta compares it with the text of NO.
      /// </summary>
      private string AV23RespuestaId ;
      private string AV32EAPRespuestaAdicional ;
      /// <summary>
      /// Process name chosen by the caller; no branch assigns it.
      /// </summary>
      private string AV8Proceso ;
      private string A1955EncuestaFormularioId ;
      private string A1948EncuestaRolId ;
      private string A611FormularioId ;
      private string A603FormularioDescripcion ;
      /// <summary>
      /// Description of the form being copied, stored as EncuestaFormulario on the new survey.
      /// </summary>
      private string AV20FormularioDescripcion ;
      private string A1956EncuestaFormulario ;
      private string A574FormularioArea ;
      private string A575FormularioAreaDescripcion ;
      private string A1924EAreaId ;
      private string A1925EArea ;
      private string A1914FormularioAreaReactivoMostrar ;
      private string A1929EAPregunta ;
      private string A293ComplejoMarcaEstatus ;
      private string A803MarcaId ;
      /// <summary>
      /// Active brand chosen in ALTA for the garment seeding; the last ACTIVO link in MarcaId order
      /// wins.
      /// </summary>
      private string AV47AltaMarcaId ;
      private string A2811MarcaPrendaDescripcion ;
      private string A3230MarcaPrendaTipo ;
      private string A2799CinePrendaDescripcion ;
      private string A2925CinePrendaInfo1 ;
      private string A2833MarcaPrendaTipoClase ;
      private string A2813MarcaPrendaTipoDescripcion ;
      private string A2834CinePmodeloClase ;
      private string A2802CinePmodeloDescripcion ;
      private string A1180RespuestaId ;
      private string A1932EAPRespuestaId ;
      private string A1933EAPRespuesta ;
      private string A1977EAPRespuestaAdicional ;
      private string A1941ProveedorDescripcion ;
      private string A1951ProveedorTipo ;
      private string A1943ProveedorAltaUsuario ;
      private string A2724ProveedorEstatus ;
      /// <summary>
      /// Active brand chosen in AltaUniformes, picked the same way.
      /// </summary>
      private string AV42MarcaId ;
      private string A2933EncuestaAdmDescripcion ;
      /// <summary>
      /// Trimmed admin description used as EncuestaFormulario by AltaUniformes.
      /// </summary>
      private string AV51EncuestaAdmDescripcion ;
      private string A2743ComplejoIdBase ;
      private string A282ComplejoEstatus ;
      /// <summary>
      /// Saved form id in AltaCortesias, restored after each question and area.
      /// </summary>
      private string W611FormularioId ;
      /// <summary>
      /// Named data stores looked up in both constructors; all cursor work goes through pr_default.
      /// </summary>
      private IGxDataStore dsAuditoriasBI ;
      private IGxDataStore dsDefault ;
      private long aP0_EncuestaId ;
      private short aP1_EncuestaAdmId ;
      private short aP2_ProveedorId ;
      private string aP3_ComplejoId ;
      private short aP4_EncuestaFaltas ;
      private short aP5_EncuestaRetardos ;
      private short aP6_EncuestaMes ;
      private short aP7_EncuestaAnio ;
      private DateTime aP8_EncuestaInicio ;
      private DateTime aP9_EncuestaFin ;
      private string aP10_EncuestaNotas ;
      private string aP11_EncuestaRolId ;
      private string aP12_FormularioId ;
      private string aP13_FormularioArea ;
      private short aP14_FormularioAreaReactivo ;
      private string aP15_RespuestaId ;
      private string aP16_EAPRespuestaAdicional ;
      private long aP17_UsuarioId ;
      private string aP18_EncuestaPresento ;
      private DateTime aP19_EncuestaAsistencia ;
      private string aP20_Proceso ;
      /// <summary>
      /// Runs every cursor by number; created in initialize with the buffer table and the
      /// encuestasabc__default helper.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Buffers of P004J2 in the column order of its SELECT; getResults case 0 fills element 0 of
      /// each.
      /// </summary>
      private string[] P004J2_A1955EncuestaFormularioId ;
      private bool[] P004J2_n1955EncuestaFormularioId ;
      private short[] P004J2_A1982EncuestaAnio ;
      private bool[] P004J2_n1982EncuestaAnio ;
      private short[] P004J2_A1922EncuestaMes ;
      private bool[] P004J2_n1922EncuestaMes ;
      private short[] P004J2_A1944EncuestaAdmId ;
      private string[] P004J2_A288ComplejoId ;
      private long[] P004J2_A1921EncuestaId ;
      private short[] P004J2_A1939EncuestaFaltas ;
      private bool[] P004J2_n1939EncuestaFaltas ;
      private short[] P004J2_A1940EncuestaRetardos ;
      private bool[] P004J2_n1940EncuestaRetardos ;
      private short[] P004J2_A1920ProveedorId ;
      private string[] P004J2_A2901EncuestaPresento ;
      private bool[] P004J2_n2901EncuestaPresento ;
      private DateTime[] P004J2_A2902EncuestaAsistencia ;
      private bool[] P004J2_n2902EncuestaAsistencia ;
      private string[] P004J2_A1923EncuestaNotas ;
      private bool[] P004J2_n1923EncuestaNotas ;
      /// <summary>
      /// Buffers of P004J3, the same layout as P004J2 because both select the same columns.
      /// </summary>
      private string[] P004J3_A1955EncuestaFormularioId ;
      private bool[] P004J3_n1955EncuestaFormularioId ;
      private short[] P004J3_A1982EncuestaAnio ;
      private bool[] P004J3_n1982EncuestaAnio ;
      private short[] P004J3_A1922EncuestaMes ;
      private bool[] P004J3_n1922EncuestaMes ;
      private short[] P004J3_A1944EncuestaAdmId ;
      private string[] P004J3_A288ComplejoId ;
      private long[] P004J3_A1921EncuestaId ;
      private short[] P004J3_A1939EncuestaFaltas ;
      private bool[] P004J3_n1939EncuestaFaltas ;
      private short[] P004J3_A1940EncuestaRetardos ;
      private bool[] P004J3_n1940EncuestaRetardos ;
      private short[] P004J3_A1920ProveedorId ;
      private string[] P004J3_A2901EncuestaPresento ;
      private bool[] P004J3_n2901EncuestaPresento ;
      private DateTime[] P004J3_A2902EncuestaAsistencia ;
      private bool[] P004J3_n2902EncuestaAsistencia ;
      private string[] P004J3_A1923EncuestaNotas ;
      private bool[] P004J3_n1923EncuestaNotas ;
      /// <summary>
      /// Buffers of P004J4, role and survey id of the highest survey.
      /// </summary>
      private string[] P004J4_A1948EncuestaRolId ;
      private bool[] P004J4_n1948EncuestaRolId ;
      private long[] P004J4_A1921EncuestaId ;
      /// <summary>
      /// Buffers of P004J5, the form looked up by id in ALTA.
      /// </summary>
      private string[] P004J5_A611FormularioId ;
      private string[] P004J5_A603FormularioDescripcion ;
      private bool[] P004J5_n603FormularioDescripcion ;
      /// <summary>
      /// Buffers of P004J7, one form area per row, in area order.
      /// </summary>
      private string[] P004J7_A611FormularioId ;
      private string[] P004J7_A574FormularioArea ;
      private string[] P004J7_A575FormularioAreaDescripcion ;
      private bool[] P004J7_n575FormularioAreaDescripcion ;
      private decimal[] P004J7_A598FormularioAreaValor ;
      private bool[] P004J7_n598FormularioAreaValor ;
      private long[] P004J7_A578FormularioAreaOrden ;
      private bool[] P004J7_n578FormularioAreaOrden ;
      /// <summary>
      /// Buffers of P004J9, one question of an area per row.
      /// </summary>
      private string[] P004J9_A611FormularioId ;
      private string[] P004J9_A574FormularioArea ;
      private short[] P004J9_A579FormularioAreaReactivo ;
      private string[] P004J9_A585FormularioAreaReactivoDescripcion ;
      private bool[] P004J9_n585FormularioAreaReactivoDescripcion ;
      private string[] P004J9_A1914FormularioAreaReactivoMostrar ;
      private bool[] P004J9_n1914FormularioAreaReactivoMostrar ;
      /// <summary>
      /// Buffers of P004J12, the survey joined to its admin record.
      /// </summary>
      private short[] P004J12_A1944EncuestaAdmId ;
      private string[] P004J12_A611FormularioId ;
      private long[] P004J12_A1921EncuestaId ;
      private short[] P004J12_A1958EncuestaAreas ;
      private bool[] P004J12_n1958EncuestaAreas ;
      /// <summary>
      /// Buffers of P004J14, brand links of a complex.
      /// </summary>
      private string[] P004J14_A293ComplejoMarcaEstatus ;
      private bool[] P004J14_n293ComplejoMarcaEstatus ;
      private string[] P004J14_A803MarcaId ;
      private string[] P004J14_A288ComplejoId ;
      /// <summary>
      /// Buffers of P004J15, garments of a brand for one type.
      /// </summary>
      private string[] P004J15_A803MarcaId ;
      private short[] P004J15_A2810MarcaPrendaId ;
      private string[] P004J15_A2811MarcaPrendaDescripcion ;
      private bool[] P004J15_n2811MarcaPrendaDescripcion ;
      private string[] P004J15_A3230MarcaPrendaTipo ;
      private bool[] P004J15_n3230MarcaPrendaTipo ;
      /// <summary>
      /// Buffers of P004J17, models of one garment.
      /// </summary>
      private string[] P004J17_A803MarcaId ;
      private short[] P004J17_A2810MarcaPrendaId ;
      private short[] P004J17_A2812MarcaPrendaTipoId ;
      private string[] P004J17_A2833MarcaPrendaTipoClase ;
      private bool[] P004J17_n2833MarcaPrendaTipoClase ;
      private string[] P004J17_A2813MarcaPrendaTipoDescripcion ;
      private bool[] P004J17_n2813MarcaPrendaTipoDescripcion ;
      private bool[] P004J17_A2832MarcaPrendaTipoEstatus ;
      private bool[] P004J17_n2832MarcaPrendaTipoEstatus ;
      /// <summary>
      /// Buffers of P004J20, the answer chosen in ALTARESPUESTA.
      /// </summary>
      private string[] P004J20_A1180RespuestaId ;
      private short[] P004J20_A579FormularioAreaReactivo ;
      private string[] P004J20_A574FormularioArea ;
      private string[] P004J20_A611FormularioId ;
      private string[] P004J20_A1174RespuestaDescripcion ;
      private bool[] P004J20_n1174RespuestaDescripcion ;
      private decimal[] P004J20_A1182RespuestaValor ;
      private bool[] P004J20_n1182RespuestaValor ;
      /// <summary>
      /// Buffers of P004J21, the question row updated with the answer.
      /// </summary>
      private short[] P004J21_A1928EAPreguntaId ;
      private string[] P004J21_A1924EAreaId ;
      private long[] P004J21_A1921EncuestaId ;
      private string[] P004J21_A1932EAPRespuestaId ;
      private bool[] P004J21_n1932EAPRespuestaId ;
      private string[] P004J21_A1933EAPRespuesta ;
      private bool[] P004J21_n1933EAPRespuesta ;
      private decimal[] P004J21_A1930EAPreguntaValor ;
      private bool[] P004J21_n1930EAPreguntaValor ;
      private decimal[] P004J21_A1931EAPreguntaObtenido ;
      private bool[] P004J21_n1931EAPreguntaObtenido ;
      private string[] P004J21_A1977EAPRespuestaAdicional ;
      private bool[] P004J21_n1977EAPRespuestaAdicional ;
      /// <summary>
      /// Buffers of the BAJA reads, the survey id and its areas.
      /// </summary>
      private long[] P004J23_A1921EncuestaId ;
      private long[] P004J24_A1921EncuestaId ;
      private string[] P004J24_A1924EAreaId ;
      private decimal[] P004J24_A1927EAreaObtenido ;
      private bool[] P004J24_n1927EAreaObtenido ;
      /// <summary>
      /// Buffers of the FINALIZAR reads: the survey row, its areas with counts and weights, and the
      /// per-area SUM.
      /// </summary>
      private long[] P004J30_A1921EncuestaId ;
      private DateTime[] P004J30_A1954EncuestaFin ;
      private bool[] P004J30_n1954EncuestaFin ;
      private decimal[] P004J30_A1959EncuestaObtenido ;
      private bool[] P004J30_n1959EncuestaObtenido ;
      private long[] P004J31_A1921EncuestaId ;
      private string[] P004J31_A1924EAreaId ;
      private decimal[] P004J31_A1927EAreaObtenido ;
      private bool[] P004J31_n1927EAreaObtenido ;
      private short[] P004J31_A1957EAreaPreguntas ;
      private bool[] P004J31_n1957EAreaPreguntas ;
      private decimal[] P004J31_A1926EAreaValor ;
      private bool[] P004J31_n1926EAreaValor ;
      private decimal[] P004J32_A1930EAPreguntaValor ;
      private bool[] P004J32_n1930EAPreguntaValor ;
      /// <summary>
      /// Buffers of the CineEncuesta reads of PermitirEncuesta.
      /// </summary>
      private long[] P004J35_A1981CineEncuestaId ;
      private string[] P004J35_A288ComplejoId ;
      private long[] P004J38_A1981CineEncuestaId ;
      private string[] P004J38_A288ComplejoId ;
      /// <summary>
      /// Buffers of the ACTUALIZARRESULTADO reads, the same layout as the FINALIZAR reads.
      /// </summary>
      private long[] P004J43_A1921EncuestaId ;
      private DateTime[] P004J43_A1954EncuestaFin ;
      private bool[] P004J43_n1954EncuestaFin ;
      private decimal[] P004J43_A1959EncuestaObtenido ;
      private bool[] P004J43_n1959EncuestaObtenido ;
      private long[] P004J44_A1921EncuestaId ;
      private string[] P004J44_A1924EAreaId ;
      private decimal[] P004J44_A1927EAreaObtenido ;
      private bool[] P004J44_n1927EAreaObtenido ;
      private short[] P004J44_A1957EAreaPreguntas ;
      private bool[] P004J44_n1957EAreaPreguntas ;
      private decimal[] P004J44_A1926EAreaValor ;
      private bool[] P004J44_n1926EAreaValor ;
      private decimal[] P004J45_A1930EAPreguntaValor ;
      private bool[] P004J45_n1930EAPreguntaValor ;
      /// <summary>
      /// Buffer of P004J48, the highest supplier id.
      /// </summary>
      private short[] P004J48_A1920ProveedorId ;
      /// <summary>
      /// Buffers of P004J51, one survey of the supplier.
      /// </summary>
      private short[] P004J51_A1920ProveedorId ;
      private decimal[] P004J51_A1959EncuestaObtenido ;
      private bool[] P004J51_n1959EncuestaObtenido ;
      private long[] P004J51_A1921EncuestaId ;
      /// <summary>
      /// Buffers of P004J53, the supplier's status.
      /// </summary>
      private short[] P004J53_A1920ProveedorId ;
      private string[] P004J53_A2724ProveedorEstatus ;
      private bool[] P004J53_n2724ProveedorEstatus ;
      /// <summary>
      /// Buffers of the AltaUniformes reads: existing survey, brand links, admin description and
      /// highest survey id.
      /// </summary>
      private string[] P004J55_A1955EncuestaFormularioId ;
      private bool[] P004J55_n1955EncuestaFormularioId ;
      private short[] P004J55_A1982EncuestaAnio ;
      private bool[] P004J55_n1982EncuestaAnio ;
      private short[] P004J55_A1922EncuestaMes ;
      private bool[] P004J55_n1922EncuestaMes ;
      private short[] P004J55_A1944EncuestaAdmId ;
      private string[] P004J55_A288ComplejoId ;
      private long[] P004J55_A1921EncuestaId ;
      private string[] P004J56_A293ComplejoMarcaEstatus ;
      private bool[] P004J56_n293ComplejoMarcaEstatus ;
      private string[] P004J56_A803MarcaId ;
      private string[] P004J56_A288ComplejoId ;
      private short[] P004J57_A1944EncuestaAdmId ;
      private string[] P004J57_A2933EncuestaAdmDescripcion ;
      private bool[] P004J57_n2933EncuestaAdmDescripcion ;
      private string[] P004J58_A1948EncuestaRolId ;
      private bool[] P004J58_n1948EncuestaRolId ;
      private long[] P004J58_A1921EncuestaId ;
      /// <summary>
      /// Buffers of the AltaUniformes garment and model reads.
      /// </summary>
      private string[] P004J60_A803MarcaId ;
      private short[] P004J60_A2810MarcaPrendaId ;
      private string[] P004J60_A2811MarcaPrendaDescripcion ;
      private bool[] P004J60_n2811MarcaPrendaDescripcion ;
      private string[] P004J60_A3230MarcaPrendaTipo ;
      private bool[] P004J60_n3230MarcaPrendaTipo ;
      private string[] P004J62_A803MarcaId ;
      private short[] P004J62_A2810MarcaPrendaId ;
      private short[] P004J62_A2812MarcaPrendaTipoId ;
      private string[] P004J62_A2833MarcaPrendaTipoClase ;
      private bool[] P004J62_n2833MarcaPrendaTipoClase ;
      private string[] P004J62_A2813MarcaPrendaTipoDescripcion ;
      private bool[] P004J62_n2813MarcaPrendaTipoDescripcion ;
      private bool[] P004J62_A2832MarcaPrendaTipoEstatus ;
      private bool[] P004J62_n2832MarcaPrendaTipoEstatus ;
      /// <summary>
      /// Buffers of P004J65, the admin record toggled by ActivarEncuesta.
      /// </summary>
      private short[] P004J65_A1944EncuestaAdmId ;
      private bool[] P004J65_A3231EncuestaAdmEstatus ;
      private bool[] P004J65_n3231EncuestaAdmEstatus ;
      private DateTime[] P004J65_A1945EncuestaAdmDel ;
      private bool[] P004J65_n1945EncuestaAdmDel ;
      private DateTime[] P004J65_A1946EncuestaAdmAl ;
      private bool[] P004J65_n1946EncuestaAdmAl ;
      /// <summary>
      /// Buffers of P004J67, every complex with its base id, country and status.
      /// </summary>
      private string[] P004J67_A288ComplejoId ;
      private string[] P004J67_A2743ComplejoIdBase ;
      private bool[] P004J67_n2743ComplejoIdBase ;
      private string[] P004J67_A310ComplejoRegionPais ;
      private string[] P004J67_A282ComplejoEstatus ;
      private bool[] P004J67_n282ComplejoEstatus ;
      /// <summary>
      /// Buffers of P004J70, the survey reopened by EncuestaCineActivar.
      /// </summary>
      private long[] P004J70_A1921EncuestaId ;
      private DateTime[] P004J70_A1954EncuestaFin ;
      private bool[] P004J70_n1954EncuestaFin ;
      /// <summary>
      /// Buffers of the AltaCortesias reads: highest survey id, all forms, areas, questions and the
      /// joined survey.
      /// </summary>
      private string[] P004J73_A1948EncuestaRolId ;
      private bool[] P004J73_n1948EncuestaRolId ;
      private long[] P004J73_A1921EncuestaId ;
      private string[] P004J74_A611FormularioId ;
      private string[] P004J74_A603FormularioDescripcion ;
      private bool[] P004J74_n603FormularioDescripcion ;
      private string[] P004J76_A611FormularioId ;
      private string[] P004J76_A574FormularioArea ;
      private string[] P004J76_A575FormularioAreaDescripcion ;
      private bool[] P004J76_n575FormularioAreaDescripcion ;
      private decimal[] P004J76_A598FormularioAreaValor ;
      private bool[] P004J76_n598FormularioAreaValor ;
      private long[] P004J76_A578FormularioAreaOrden ;
      private bool[] P004J76_n578FormularioAreaOrden ;
      private string[] P004J78_A611FormularioId ;
      private string[] P004J78_A574FormularioArea ;
      private short[] P004J78_A579FormularioAreaReactivo ;
      private string[] P004J78_A585FormularioAreaReactivoDescripcion ;
      private bool[] P004J78_n585FormularioAreaReactivoDescripcion ;
      private string[] P004J78_A1914FormularioAreaReactivoMostrar ;
      private bool[] P004J78_n1914FormularioAreaReactivoMostrar ;
      private short[] P004J81_A1944EncuestaAdmId ;
      private string[] P004J81_A611FormularioId ;
      private long[] P004J81_A1921EncuestaId ;
      private short[] P004J81_A1958EncuestaAreas ;
      private bool[] P004J81_n1958EncuestaAreas ;
      /// <summary>
      /// Buffers of P004J84, the survey closed by FinalizarCortesia.
      /// </summary>
      private long[] P004J84_A1921EncuestaId ;
      private DateTime[] P004J84_A1954EncuestaFin ;
      private bool[] P004J84_n1954EncuestaFin ;
      private string[] P004J84_A1955EncuestaFormularioId ;
      private bool[] P004J84_n1955EncuestaFormularioId ;
      /// <summary>
      /// Buffers of the EncuestaBorrar reads, the survey and its areas.
      /// </summary>
      private long[] P004J87_A1921EncuestaId ;
      private long[] P004J88_A1921EncuestaId ;
      private string[] P004J88_A1924EAreaId ;
      private short[] P004J88_A1957EAreaPreguntas ;
      private bool[] P004J88_n1957EAreaPreguntas ;
   }

   /// <summary>
   /// Supplies the SQL of every cursor and moves values in and out: getCursors wraps each CursorDef
   /// as a reading ForEachCursor or a writing UpdateCursor, getResults copies a row into the
   /// caller's buffers, and setParameters binds an Object[] to the placeholders. The case numbers
   /// of both switches are the cursor numbers executePrivate passes to pr_default.
   /// </summary>
   public class encuestasabc__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// No statements are prepared ahead of the cursors.
      /// </summary>
      public Object[][] getPrecmdLines( )
      {
         return new Object[][]{} ;
      }

      /// <summary>
      /// The position in this array is the number passed to pr_default.execute: position 4 is the
      /// survey insert P004J6 and position 30 the SUM P004J32. SELECTs are wrapped as ForEachCursor
      /// and INSERT, UPDATE and DELETE as UpdateCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // The definitions must exist before the array below indexes def.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new ForEachCursor(def[2])
          ,new ForEachCursor(def[3])
          ,new UpdateCursor(def[4])
          ,new ForEachCursor(def[5])
          ,new UpdateCursor(def[6])
          ,new ForEachCursor(def[7])
          ,new UpdateCursor(def[8])
          ,new UpdateCursor(def[9])
          ,new ForEachCursor(def[10])
          ,new UpdateCursor(def[11])
          ,new ForEachCursor(def[12])
          ,new ForEachCursor(def[13])
          ,new UpdateCursor(def[14])
          ,new ForEachCursor(def[15])
          ,new UpdateCursor(def[16])
          ,new UpdateCursor(def[17])
          ,new ForEachCursor(def[18])
          ,new ForEachCursor(def[19])
          ,new UpdateCursor(def[20])
          ,new ForEachCursor(def[21])
          ,new ForEachCursor(def[22])
          ,new UpdateCursor(def[23])
          ,new UpdateCursor(def[24])
          ,new UpdateCursor(def[25])
          ,new UpdateCursor(def[26])
          ,new UpdateCursor(def[27])
          ,new ForEachCursor(def[28])
          ,new ForEachCursor(def[29])
          ,new ForEachCursor(def[30])
          ,new UpdateCursor(def[31])
          ,new UpdateCursor(def[32])
          ,new ForEachCursor(def[33])
          ,new UpdateCursor(def[34])
          ,new UpdateCursor(def[35])
          ,new ForEachCursor(def[36])
          ,new UpdateCursor(def[37])
          ,new UpdateCursor(def[38])
          ,new UpdateCursor(def[39])
          ,new UpdateCursor(def[40])
          ,new ForEachCursor(def[41])
          ,new ForEachCursor(def[42])
          ,new ForEachCursor(def[43])
          ,new UpdateCursor(def[44])
          ,new UpdateCursor(def[45])
          ,new ForEachCursor(def[46])
          ,new UpdateCursor(def[47])
          ,new UpdateCursor(def[48])
          ,new ForEachCursor(def[49])
          ,new UpdateCursor(def[50])
          ,new ForEachCursor(def[51])
          ,new UpdateCursor(def[52])
          ,new ForEachCursor(def[53])
          ,new ForEachCursor(def[54])
          ,new ForEachCursor(def[55])
          ,new ForEachCursor(def[56])
          ,new UpdateCursor(def[57])
          ,new ForEachCursor(def[58])
          ,new UpdateCursor(def[59])
          ,new ForEachCursor(def[60])
          ,new UpdateCursor(def[61])
          ,new UpdateCursor(def[62])
          ,new ForEachCursor(def[63])
          ,new UpdateCursor(def[64])
          ,new ForEachCursor(def[65])
          ,new UpdateCursor(def[66])
          ,new UpdateCursor(def[67])
          ,new ForEachCursor(def[68])
          ,new UpdateCursor(def[69])
          ,new UpdateCursor(def[70])
          ,new ForEachCursor(def[71])
          ,new ForEachCursor(def[72])
          ,new UpdateCursor(def[73])
          ,new ForEachCursor(def[74])
          ,new UpdateCursor(def[75])
          ,new ForEachCursor(def[76])
          ,new UpdateCursor(def[77])
          ,new UpdateCursor(def[78])
          ,new ForEachCursor(def[79])
          ,new UpdateCursor(def[80])
          ,new UpdateCursor(def[81])
          ,new ForEachCursor(def[82])
          ,new UpdateCursor(def[83])
          ,new UpdateCursor(def[84])
          ,new ForEachCursor(def[85])
          ,new ForEachCursor(def[86])
          ,new UpdateCursor(def[87])
          ,new UpdateCursor(def[88])
          ,new UpdateCursor(def[89])
         };
      }

      /// <summary>
      /// Static, so built once by cursorDefinitions and then shared by every helper and instance.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds each statement's parameter list and then the CursorDef array in cursor-number
      /// order; adding an entry shifts every later number used in executePrivate, initialize,
      /// getResults and setParameters.
      /// </summary>
      private void cursorDefinitions( )
      {
         // The lock with the null check makes the array get built once; later calls just reuse
         // def.
         lock(this)
         {
            if ( def == null )
            {
               // Each prm array lists name, type, length and scale in the order of its statement's
               // placeholders; this one serves the VERIFICAR search without form id.
               Object[] prmP004J2;
               prmP004J2 = new Object[] {
               new ParDef("EncuestaAdmId",GXType.Int16,4,0) ,
               new ParDef("ComplejoId",GXType.NChar,15,0) ,
               new ParDef("EncuestaMes",GXType.Int16,4,0) ,
               new ParDef("EncuestaAnio",GXType.Int16,4,0)
               };
               // Adds the form id as the third placeholder, matching P004J3's WHERE clause.
               Object[] prmP004J3;
               prmP004J3 = new Object[] {
               new ParDef("EncuestaAdmId",GXType.Int16,4,0) ,
               new ParDef("ComplejoId",GXType.NChar,15,0) ,
               new ParDef("EncuestaFormularioId",GXType.NVarChar,50,0) ,
               new ParDef("EncuestaMes",GXType.Int16,4,0) ,
               new ParDef("EncuestaAnio",GXType.Int16,4,0)
               };
               // No parameters: the highest-id read takes none.
               Object[] prmP004J4;
               prmP004J4 = new Object[] {
               };
               Object[] prmP004J5;
               prmP004J5 = new Object[] {
               new ParDef("FormularioId",GXType.NVarChar,50,0)
               };
               // Sixteen parameters for the survey insert, one per column and placeholder of
               // P004J6; the same list is repeated for P004J59 and P004J75.
               Object[] prmP004J6;
               prmP004J6 = new Object[] {
               new ParDef("EncuestaId",GXType.Int64,10,0) ,
               new ParDef("EncuestaAdmId",GXType.Int16,4,0) ,
               new ParDef("ProveedorId",GXType.Int16,4,0) ,
               new ParDef("ComplejoId",GXType.NChar,15,0) ,
               new ParDef("EncuestaFaltas",GXType.Int16,4,0) ,
               new ParDef("EncuestaRetardos",GXType.Int16,4,0) ,
               new ParDef("EncuestaMes",GXType.Int16,4,0) ,
               new ParDef("EncuestaAnio",GXType.Int16,4,0) ,
               new ParDef("EncuestaInicio",GXType.DateTime,8,5) ,
               new ParDef("EncuestaFin",GXType.DateTime,8,5) ,
               new ParDef("EncuestaNotas",GXType.NVarChar,500,0) ,
               new ParDef("EncuestaRolId",GXType.NVarChar,30,0) ,
               new ParDef("EncuestaFormularioId",GXType.NVarChar,50,0) ,
               new ParDef("EncuestaFormulario",GXType.NVarChar,100,0) ,
               new ParDef("EncuestaPresento",GXType.NChar,2,0) ,
               new ParDef("EncuestaAsistencia",GXType.Date,8,0)
               };
               // Form id filter for the area read.
               Object[] prmP004J7;
               prmP004J7 = new Object[] {
               new ParDef("FormularioId",GXType.NVarChar,50,0)
               };
               // Parameters of the area insert: key survey id and area id, then description,
               // weight and obtained score.
               Object[] prmP004J8;
               prmP004J8 = new Object[] {
               new ParDef("EncuestaId",GXType.Int64,10,0) ,
               new ParDef("EAreaId",GXType.NVarChar,100,0) ,
               new ParDef("EArea",GXType.NVarChar,150,0) ,
               new ParDef("EAreaValor",GXType.Decimal,10,2) ,
               new ParDef("EAreaObtenido",GXType.Decimal,10,2)
               };
               // Form id and area filter for the question read.
               Object[] prmP004J9;
               prmP004J9 = new Object[] {
               new ParDef("FormularioId",GXType.NVarChar,50,0) ,
               new ParDef("FormularioArea",GXType.NVarChar,100,0)
               };
               // Parameters of the question insert: survey, area and question id, then text, value
               // and obtained score.
               Object[] prmP004J10;
               prmP004J10 = new Object[] {
               new ParDef("EncuestaId",GXType.Int64,10,0) ,
               new ParDef("EAreaId",GXType.NVarChar,100,0) ,
               new ParDef("EAPreguntaId",GXType.Int16,4,0) ,
               new ParDef("EAPregunta",GXType.NVarChar,500,0) ,
               new ParDef("EAPreguntaValor",GXType.Decimal,10,2) ,
               new ParDef("EAPreguntaObtenido",GXType.Decimal,10,2)
               };
               // Question count first, then the key, matching the order of the UPDATE's
               // placeholders.
               Object[] prmP004J11;
               prmP004J11 = new Object[] {
               new ParDef("EAreaPreguntas",GXType.Int16,4,0) ,
               new ParDef("EncuestaId",GXType.Int64,10,0) ,
               new ParDef("EAreaId",GXType.NVarChar,100,0)
               };
               // Survey id and form id for the joined survey read.
               Object[] prmP004J12;
               prmP004J12 = new Object[] {
               new ParDef("EncuestaId",GXType.Int64,10,0) ,
               new ParDef("FormularioId",GXType.NVarChar,50,0)
               };
               // Area count followed by the survey id key.
               Object[] prmP004J13;
               prmP004J13 = new Object[] {
               new ParDef("EncuestaAreas",GXType.Int16,4,0) ,
               new ParDef("EncuestaId",GXType.Int64,10,0)
               };
               // Complex id for the brand-link read, a fixed 15-character value.
               Object[] prmP004J14;
               prmP004J14 = new Object[] {
               new ParDef("ComplejoId",GXType.NChar,15,0)
               };
               // Brand and garment type filters; executePrivate passes the form id as the type.
               Object[] prmP004J15;
               prmP004J15 = new Object[] {
               new ParDef("MarcaId",GXType.NVarChar,20,0) ,
               new ParDef("MarcaPrendaTipo",GXType.NVarChar,50,0)
               };
               // Parameters of the CinePrenda insert.
               Object[] prmP004J16;
               prmP004J16 = new Object[] {
               new ParDef("ComplejoId",GXType.NChar,15,0) ,
               new ParDef("CinePrendaId",GXType.Int16,4,0) ,
               new ParDef("CinePrendaDescripcion",GXType.NVarChar,80,0) ,
               new ParDef("CinePrendaPermitido",GXType.Int64,10,0) ,
               new ParDef("CinePrendaEstatus",GXType.Boolean,4,0) ,
               new ParDef("CinePrendaInfo1",GXType.NVarChar,100,0)
               };
               Object[] prmP004J17;
               prmP004J17 = new Object[] {
               new ParDef("MarcaId",GXType.NVarChar,20,0) ,
               new ParDef("MarcaPrendaId",GXType.Int16,4,0)
               };
               // Parameters of the CinePmodelo insert.
               Object[] prmP004J18;
               prmP004J18 = new Object[] {
               new ParDef("ComplejoId",GXType.NChar,15,0) ,
               new ParDef("CinePrendaId",GXType.Int16,4,0) ,
               new ParDef("CinePmodeloId",GXType.Int16,4,0) ,
               new ParDef("CinePmodeloClase",GXType.NVarChar,80,0) ,
               new ParDef("CinePmodeloDescripcion",GXType.NVarChar,80,0) ,
               new ParDef("CinePmodeloTotal",GXType.Int64,10,0)
               };
               // Header update of ALTA; the year is not among the updated columns.
               Object[] prmP004J19;
               prmP004J19 = new Object[] {
               new ParDef("ProveedorId",GXType.Int16,4,0) ,
               new ParDef("ComplejoId",GXType.NChar,15,0) ,
               new ParDef("EncuestaFaltas",GXType.Int16,4,0) ,
               new ParDef("EncuestaRetardos",GXType.Int16,4,0) ,
               new ParDef("EncuestaMes",GXType.Int16,4,0) ,
               new ParDef("EncuestaNotas",GXType.NVarChar,500,0) ,
               new ParDef("EncuestaRolId",GXType.NVarChar,30,0) ,
               new ParDef("EncuestaId",GXType.Int64,10,0)
               };
               // Four-part key of the answer lookup.
               Object[] prmP004J20;
               prmP004J20 = new Object[] {
               new ParDef("FormularioId",GXType.NVarChar,50,0) ,
               new ParDef("FormularioArea",GXType.NVarChar,100,0) ,
               new ParDef("FormularioAreaReactivo",GXType.Int16,4,0) ,
               new ParDef("RespuestaId",GXType.NVarChar,20,0)
               };
               Object[] prmP004J21;
               prmP004J21 = new Object[] {
               new ParDef("EncuestaId",GXType.Int64,10,0) ,
               new ParDef("EAreaId",GXType.NVarChar,100,0) ,
               new ParDef("EAPreguntaId",GXType.Int16,4,0)
               };
               // Five answer columns, then the three-part question key.
               Object[] prmP004J22;
               prmP004J22 = new Object[] {
               new ParDef("EAPRespuestaId",GXType.NVarChar,20,0) ,
               new ParDef("EAPRespuesta",GXType.NVarChar,250,0) ,
               new ParDef("EAPreguntaValor",GXType.Decimal,10,2) ,
               new ParDef("EAPreguntaObtenido",GXType.Decimal,10,2) ,
               new ParDef("EAPRespuestaAdicional",GXType.NVarChar,500,0) ,
               new ParDef("EncuestaId",GXType.Int64,10,0) ,
               new ParDef("EAreaId",GXType.NVarChar,100,0) ,
               new ParDef("EAPreguntaId",GXType.Int16,4,0)
               };
               Object[] prmP004J23;
               prmP004J23 = new Object[] {
               new ParDef("EncuestaId",GXType.Int64,10,0)
               };
               Object[] prmP004J24;
               prmP004J24 = new Object[] {
               new ParDef("EncuestaId",GXType.Int64,10,0)
               };
               Object[] prmP004J25;
               prmP004J25 = new Object[] {
               new ParDef("EncuestaId",GXType.Int64,10,0) ,
               new ParDef("EAreaId",GXType.NVarChar,100,0)
               };
               Object[] prmP004J26;
               prmP004J26 = new Object[] {
               new ParDef("EncuestaId",GXType.Int64,10,0) ,
               new ParDef("EAreaId",GXType.NVarChar,100,0)
               };
               Object[] prmP004J27;
               prmP004J27 = new Object[] {
               new ParDef("EncuestaId",GXType.Int64,10,0)
               };
               // End time followed by the survey id key.
               Object[] prmP004J28;
               prmP004J28 = new Object[] {
               new ParDef("EncuestaFin",GXType.DateTime,8,5) ,
               new ParDef("EncuestaId",GXType.Int64,10,0)
               };
               // FINALIZAR's header rewrite, adding end time, presence and attendance to the ALTA
               // update's columns.
               Object[] prmP004J29;
               prmP004J29 = new Object[] {
               new ParDef("ProveedorId",GXType.Int16,4,0) ,
               new ParDef("ComplejoId",GXType.NChar,15,0) ,
               new ParDef("EncuestaFaltas",GXType.Int16,4,0) ,
               new ParDef("EncuestaRetardos",GXType.Int16,4,0) ,
               new ParDef("EncuestaMes",GXType.Int16,4,0) ,
               new ParDef("EncuestaNotas",GXType.NVarChar,500,0) ,
               new ParDef("EncuestaRolId",GXType.NVarChar,30,0) ,
               new ParDef("EncuestaFin",GXType.DateTime,8,5) ,
               new ParDef("EncuestaPresento",GXType.NChar,2,0) ,
               new ParDef("EncuestaAsistencia",GXType.Date,8,0) ,
               new ParDef("EncuestaId",GXType.Int64,10,0)
               };
               Object[] prmP004J30;
               prmP004J30 = new Object[] {
               new ParDef("EncuestaId",GXType.Int64,10,0)
               };
               Object[] prmP004J31;
               prmP004J31 = new Object[] {
               new ParDef("EncuestaId",GXType.Int64,10,0)
               };
               // Survey and area id for the per-area SUM.
               Object[] prmP004J32;
               prmP004J32 = new Object[] {
               new ParDef("EncuestaId",GXType.Int64,10,0) ,
               new ParDef("EAreaId",GXType.NVarChar,100,0)
               };
               // Area score followed by its two-part key.
               Object[] prmP004J33;
               prmP004J33 = new Object[] {
               new ParDef("EAreaObtenido",GXType.Decimal,10,2) ,
               new ParDef("EncuestaId",GXType.Int64,10,0) ,
               new ParDef("EAreaId",GXType.NVarChar,100,0)
               };
               // Survey total followed by the survey id.
               Object[] prmP004J34;
               prmP004J34 = new Object[] {
               new ParDef("EncuestaObtenido",GXType.Decimal,10,2) ,
               new ParDef("EncuestaId",GXType.Int64,10,0)
               };
               // Complex and CineEncuesta id, used by the read and both deletes in
               // PermitirEncuesta.
               Object[] prmP004J35;
               prmP004J35 = new Object[] {
               new ParDef("ComplejoId",GXType.NChar,15,0) ,
               new ParDef("CineEncuestaId",GXType.Int64,10,0)
               };
               Object[] prmP004J36;
               prmP004J36 = new Object[] {
               new ParDef("ComplejoId",GXType.NChar,15,0) ,
               new ParDef("CineEncuestaId",GXType.Int64,10,0)
               };
               Object[] prmP004J37;
               prmP004J37 = new Object[] {
               new ParDef("ComplejoId",GXType.NChar,15,0) ,
               new ParDef("CineEncuestaId",GXType.Int64,10,0)
               };
               Object[] prmP004J38;
               prmP004J38 = new Object[] {
               new ParDef("ComplejoId",GXType.NChar,15,0) ,
               new ParDef("CineEncuestaId",GXType.Int64,10,0)
               };
               Object[] prmP004J39;
               prmP004J39 = new Object[] {
               new ParDef("ComplejoId",GXType.NChar,15,0) ,
               new ParDef("CineEncuestaId",GXType.Int64,10,0)
               };
               Object[] prmP004J40;
               prmP004J40 = new Object[] {
               new ParDef("ComplejoId",GXType.NChar,15,0) ,
               new ParDef("CineEncuestaId",GXType.Int64,10,0)
               };
               // Parameters of the CineEncuesta insert with its status.
               Object[] prmP004J41;
               prmP004J41 = new Object[] {
               new ParDef("ComplejoId",GXType.NChar,15,0) ,
               new ParDef("CineEncuestaId",GXType.Int64,10,0) ,
               new ParDef("CineEncuestaEstatus",GXType.Boolean,4,0)
               };
               // Parameters of the supplier link insert; the supplier id is declared Int64.
               Object[] prmP004J42;
               prmP004J42 = new Object[] {
               new ParDef("ComplejoId",GXType.NChar,15,0) ,
               new ParDef("CineEncuestaId",GXType.Int64,10,0) ,
               new ParDef("CineEncProvId",GXType.Int64,10,0)
               };
               Object[] prmP004J43;
               prmP004J43 = new Object[] {
               new ParDef("EncuestaId",GXType.Int64,10,0)
               };
               Object[] prmP004J44;
               prmP004J44 = new Object[] {
               new ParDef("EncuestaId",GXType.Int64,10,0)
               };
               Object[] prmP004J45;
               prmP004J45 = new Object[] {
               new ParDef("EncuestaId",GXType.Int64,10,0) ,
               new ParDef("EAreaId",GXType.NVarChar,100,0)
               };
               Object[] prmP004J46;
               prmP004J46 = new Object[] {
               new ParDef("EAreaObtenido",GXType.Decimal,10,2) ,
               new ParDef("EncuestaId",GXType.Int64,10,0) ,
               new ParDef("EAreaId",GXType.NVarChar,100,0)
               };
               Object[] prmP004J47;
               prmP004J47 = new Object[] {
               new ParDef("EncuestaObtenido",GXType.Decimal,10,2) ,
               new ParDef("EncuestaId",GXType.Int64,10,0)
               };
               // No parameters: the highest supplier id read takes none.
               Object[] prmP004J48;
               prmP004J48 = new Object[] {
               };
               // Parameters of the supplier insert.
               Object[] prmP004J49;
               prmP004J49 = new Object[] {
               new ParDef("ProveedorId",GXType.Int16,4,0) ,
               new ParDef("ProveedorDescripcion",GXType.NVarChar,100,0) ,
               new ParDef("ProveedorAlta",GXType.DateTime,8,5) ,
               new ParDef("ProveedorAltaUsuario",GXType.NVarChar,30,0) ,
               new ParDef("ProveedorTipo",GXType.NVarChar,50,0) ,
               new ParDef("ProveedorEstatus",GXType.NVarChar,20,0)
               };
               // Description and type, then the supplier id key, for the fallback update.
               Object[] prmP004J50;
               prmP004J50 = new Object[] {
               new ParDef("ProveedorDescripcion",GXType.NVarChar,100,0) ,
               new ParDef("ProveedorTipo",GXType.NVarChar,50,0) ,
               new ParDef("ProveedorId",GXType.Int16,4,0)
               };
               // Supplier id for the in-use check.
               Object[] prmP004J51;
               prmP004J51 = new Object[] {
               new ParDef("ProveedorId",GXType.Int16,4,0)
               };
               Object[] prmP004J52;
               prmP004J52 = new Object[] {
               new ParDef("ProveedorId",GXType.Int16,4,0)
               };
               Object[] prmP004J53;
               prmP004J53 = new Object[] {
               new ParDef("ProveedorId",GXType.Int16,4,0)
               };
               // New status followed by the supplier id.
               Object[] prmP004J54;
               prmP004J54 = new Object[] {
               new ParDef("ProveedorEstatus",GXType.NVarChar,20,0) ,
               new ParDef("ProveedorId",GXType.Int16,4,0)
               };
               // Five-part search key of AltaUniformes.
               Object[] prmP004J55;
               prmP004J55 = new Object[] {
               new ParDef("EncuestaAdmId",GXType.Int16,4,0) ,
               new ParDef("ComplejoId",GXType.NChar,15,0) ,
               new ParDef("EncuestaFormularioId",GXType.NVarChar,50,0) ,
               new ParDef("EncuestaMes",GXType.Int16,4,0) ,
               new ParDef("EncuestaAnio",GXType.Int16,4,0)
               };
               Object[] prmP004J56;
               prmP004J56 = new Object[] {
               new ParDef("ComplejoId",GXType.NChar,15,0)
               };
               Object[] prmP004J57;
               prmP004J57 = new Object[] {
               new ParDef("EncuestaAdmId",GXType.Int16,4,0)
               };
               Object[] prmP004J58;
               prmP004J58 = new Object[] {
               };
               // Same sixteen survey columns as the ALTA insert.
               Object[] prmP004J59;
               prmP004J59 = new Object[] {
               new ParDef("EncuestaId",GXType.Int64,10,0) ,
               new ParDef("EncuestaAdmId",GXType.Int16,4,0) ,
               new ParDef("ProveedorId",GXType.Int16,4,0) ,
               new ParDef("ComplejoId",GXType.NChar,15,0) ,
               new ParDef("EncuestaFaltas",GXType.Int16,4,0) ,
               new ParDef("EncuestaRetardos",GXType.Int16,4,0) ,
               new ParDef("EncuestaMes",GXType.Int16,4,0) ,
               new ParDef("EncuestaAnio",GXType.Int16,4,0) ,
               new ParDef("EncuestaInicio",GXType.DateTime,8,5) ,
               new ParDef("EncuestaFin",GXType.DateTime,8,5) ,
               new ParDef("EncuestaNotas",GXType.NVarChar,500,0) ,
               new ParDef("EncuestaRolId",GXType.NVarChar,30,0) ,
               new ParDef("EncuestaFormularioId",GXType.NVarChar,50,0) ,
               new ParDef("EncuestaFormulario",GXType.NVarChar,100,0) ,
               new ParDef("EncuestaPresento",GXType.NChar,2,0) ,
               new ParDef("EncuestaAsistencia",GXType.Date,8,0)
               };
               Object[] prmP004J60;
               prmP004J60 = new Object[] {
               new ParDef("MarcaId",GXType.NVarChar,20,0) ,
               new ParDef("MarcaPrendaTipo",GXType.NVarChar,50,0)
               };
               Object[] prmP004J61;
               prmP004J61 = new Object[] {
               new ParDef("ComplejoId",GXType.NChar,15,0) ,
               new ParDef("CinePrendaId",GXType.Int16,4,0) ,
               new ParDef("CinePrendaDescripcion",GXType.NVarChar,80,0) ,
               new ParDef("CinePrendaPermitido",GXType.Int64,10,0) ,
               new ParDef("CinePrendaEstatus",GXType.Boolean,4,0) ,
               new ParDef("CinePrendaInfo1",GXType.NVarChar,100,0)
               };
               Object[] prmP004J62;
               prmP004J62 = new Object[] {
               new ParDef("MarcaId",GXType.NVarChar,20,0) ,
               new ParDef("MarcaPrendaId",GXType.Int16,4,0)
               };
               Object[] prmP004J63;
               prmP004J63 = new Object[] {
               new ParDef("ComplejoId",GXType.NChar,15,0) ,
               new ParDef("CinePrendaId",GXType.Int16,4,0) ,
               new ParDef("CinePmodeloId",GXType.Int16,4,0) ,
               new ParDef("CinePmodeloClase",GXType.NVarChar,80,0) ,
               new ParDef("CinePmodeloDescripcion",GXType.NVarChar,80,0) ,
               new ParDef("CinePmodeloTotal",GXType.Int64,10,0)
               };
               // Column names of the totals update; ActualizarUniformes fills them from the
               // generic arguments.
               Object[] prmP004J64;
               prmP004J64 = new Object[] {
               new ParDef("CinePmodeloTotal",GXType.Int64,10,0) ,
               new ParDef("CinePmodeloNecesidad",GXType.Int64,10,0) ,
               new ParDef("ComplejoId",GXType.NChar,15,0) ,
               new ParDef("CinePrendaId",GXType.Int16,4,0) ,
               new ParDef("CinePmodeloId",GXType.Int16,4,0)
               };
               Object[] prmP004J65;
               prmP004J65 = new Object[] {
               new ParDef("EncuestaAdmId",GXType.Int16,4,0)
               };
               // Status and date range followed by the admin id.
               Object[] prmP004J66;
               prmP004J66 = new Object[] {
               new ParDef("EncuestaAdmEstatus",GXType.Boolean,4,0) ,
               new ParDef("EncuestaAdmDel",GXType.Date,8,0) ,
               new ParDef("EncuestaAdmAl",GXType.Date,8,0) ,
               new ParDef("EncuestaAdmId",GXType.Int16,4,0)
               };
               // No parameters: the complex scan reads every row.
               Object[] prmP004J67;
               prmP004J67 = new Object[] {
               };
               Object[] prmP004J68;
               prmP004J68 = new Object[] {
               new ParDef("ComplejoId",GXType.NChar,15,0) ,
               new ParDef("CineEncuestaId",GXType.Int64,10,0) ,
               new ParDef("CineEncuestaEstatus",GXType.Boolean,4,0)
               };
               // Status first, then the two-part key.
               Object[] prmP004J69;
               prmP004J69 = new Object[] {
               new ParDef("CineEncuestaEstatus",GXType.Boolean,4,0) ,
               new ParDef("ComplejoId",GXType.NChar,15,0) ,
               new ParDef("CineEncuestaId",GXType.Int64,10,0)
               };
               Object[] prmP004J70;
               prmP004J70 = new Object[] {
               new ParDef("EncuestaId",GXType.Int64,10,0)
               };
               // End time and survey id for reopening a survey.
               Object[] prmP004J71;
               prmP004J71 = new Object[] {
               new ParDef("EncuestaFin",GXType.DateTime,8,5) ,
               new ParDef("EncuestaId",GXType.Int64,10,0)
               };
               // Date range followed by the admin id.
               Object[] prmP004J72;
               prmP004J72 = new Object[] {
               new ParDef("EncuestaAdmDel",GXType.Date,8,0) ,
               new ParDef("EncuestaAdmAl",GXType.Date,8,0) ,
               new ParDef("EncuestaAdmId",GXType.Int16,4,0)
               };
               Object[] prmP004J73;
               prmP004J73 = new Object[] {
               };
               Object[] prmP004J74;
               prmP004J74 = new Object[] {
               };
               // Same sixteen survey columns as the ALTA insert.
               Object[] prmP004J75;
               prmP004J75 = new Object[] {
               new ParDef("EncuestaId",GXType.Int64,10,0) ,
               new ParDef("EncuestaAdmId",GXType.Int16,4,0) ,
               new ParDef("ProveedorId",GXType.Int16,4,0) ,
               new ParDef("ComplejoId",GXType.NChar,15,0) ,
               new ParDef("EncuestaFaltas",GXType.Int16,4,0) ,
               new ParDef("EncuestaRetardos",GXType.Int16,4,0) ,
               new ParDef("EncuestaMes",GXType.Int16,4,0) ,
               new ParDef("EncuestaAnio",GXType.Int16,4,0) ,
               new ParDef("EncuestaInicio",GXType.DateTime,8,5) ,
               new ParDef("EncuestaFin",GXType.DateTime,8,5) ,
               new ParDef("EncuestaNotas",GXType.NVarChar,500,0) ,
               new ParDef("EncuestaRolId",GXType.NVarChar,30,0) ,
               new ParDef("EncuestaFormularioId",GXType.NVarChar,50,0) ,
               new ParDef("EncuestaFormulario",GXType.NVarChar,100,0) ,
               new ParDef("EncuestaPresento",GXType.NChar,2,0) ,
               new ParDef("EncuestaAsistencia",GXType.Date,8,0)
               };
               Object[] prmP004J76;
               prmP004J76 = new Object[] {
               new ParDef("FormularioId",GXType.NVarChar,50,0)
               };
               Object[] prmP004J77;
               prmP004J77 = new Object[] {
               new ParDef("EncuestaId",GXType.Int64,10,0) ,
               new ParDef("EAreaId",GXType.NVarChar,100,0) ,
               new ParDef("EArea",GXType.NVarChar,150,0) ,
               new ParDef("EAreaValor",GXType.Decimal,10,2) ,
               new ParDef("EAreaObtenido",GXType.Decimal,10,2)
               };
               Object[] prmP004J78;
               prmP004J78 = new Object[] {
               new ParDef("FormularioId",GXType.NVarChar,50,0) ,
               new ParDef("FormularioArea",GXType.NVarChar,100,0)
               };
               Object[] prmP004J79;
               prmP004J79 = new Object[] {
               new ParDef("EncuestaId",GXType.Int64,10,0) ,
               new ParDef("EAreaId",GXType.NVarChar,100,0) ,
               new ParDef("EAPreguntaId",GXType.Int16,4,0) ,
               new ParDef("EAPregunta",GXType.NVarChar,500,0) ,
               new ParDef("EAPreguntaValor",GXType.Decimal,10,2) ,
               new ParDef("EAPreguntaObtenido",GXType.Decimal,10,2)
               };
               Object[] prmP004J80;
               prmP004J80 = new Object[] {
               new ParDef("EAreaPreguntas",GXType.Int16,4,0) ,
               new ParDef("EncuestaId",GXType.Int64,10,0) ,
               new ParDef("EAreaId",GXType.NVarChar,100,0)
               };
               Object[] prmP004J81;
               prmP004J81 = new Object[] {
               new ParDef("EncuestaId",GXType.Int64,10,0) ,
               new ParDef("FormularioId",GXType.NVarChar,50,0)
               };
               Object[] prmP004J82;
               prmP004J82 = new Object[] {
               new ParDef("EncuestaAreas",GXType.Int16,4,0) ,
               new ParDef("EncuestaId",GXType.Int64,10,0)
               };
               // Same header update as P004J19.
               Object[] prmP004J83;
               prmP004J83 = new Object[] {
               new ParDef("ProveedorId",GXType.Int16,4,0) ,
               new ParDef("ComplejoId",GXType.NChar,15,0) ,
               new ParDef("EncuestaFaltas",GXType.Int16,4,0) ,
               new ParDef("EncuestaRetardos",GXType.Int16,4,0) ,
               new ParDef("EncuestaMes",GXType.Int16,4,0) ,
               new ParDef("EncuestaNotas",GXType.NVarChar,500,0) ,
               new ParDef("EncuestaRolId",GXType.NVarChar,30,0) ,
               new ParDef("EncuestaId",GXType.Int64,10,0)
               };
               Object[] prmP004J84;
               prmP004J84 = new Object[] {
               new ParDef("EncuestaId",GXType.Int64,10,0)
               };
               // Obtained score and answer text, then the three-part question key.
               Object[] prmP004J85;
               prmP004J85 = new Object[] {
               new ParDef("EAPreguntaObtenido",GXType.Decimal,10,2) ,
               new ParDef("EAPRespuesta",GXType.NVarChar,250,0) ,
               new ParDef("EncuestaId",GXType.Int64,10,0) ,
               new ParDef("EAreaId",GXType.NVarChar,100,0) ,
               new ParDef("EAPreguntaId",GXType.Int16,4,0)
               };
               // End time and form id, then the survey id.
               Object[] prmP004J86;
               prmP004J86 = new Object[] {
               new ParDef("EncuestaFin",GXType.DateTime,8,5) ,
               new ParDef("EncuestaFormularioId",GXType.NVarChar,50,0) ,
               new ParDef("EncuestaId",GXType.Int64,10,0)
               };
               // Survey id for the EncuestaBorrar lookup.
               Object[] prmP004J87;
               prmP004J87 = new Object[] {
               new ParDef("EncuestaId",GXType.Int64,10,0)
               };
               Object[] prmP004J88;
               prmP004J88 = new Object[] {
               new ParDef("EncuestaId",GXType.Int64,10,0)
               };
               Object[] prmP004J89;
               prmP004J89 = new Object[] {
               new ParDef("EncuestaId",GXType.Int64,10,0) ,
               new ParDef("EAreaId",GXType.NVarChar,100,0)
               };
               Object[] prmP004J90;
               prmP004J90 = new Object[] {
               new ParDef("EncuestaId",GXType.Int64,10,0) ,
               new ParDef("EAreaId",GXType.NVarChar,100,0)
               };
               Object[] prmP004J91;
               prmP004J91 = new Object[] {
               new ParDef("EncuestaId",GXType.Int64,10,0)
               };
               // Entries appear in cursor-number order, from P004J2 at 0 to P004J91 at 89.
               def= new CursorDef[] {
                   new CursorDef("P004J2", "SELECT EncuestaFormularioId, EncuestaAnio, EncuestaMes, EncuestaAdmId, ComplejoId, EncuestaId, EncuestaFaltas, EncuestaRetardos, ProveedorId, EncuestaPresento, EncuestaAsistencia, EncuestaNotas FROM dbo.Encuesta WHERE EncuestaAdmId = ? and ComplejoId = ? and EncuestaMes = ? and EncuestaAnio = ? ORDER BY EncuestaId ",false, GxErrorMask.GX_NOMASK, false, this,prmP004J2,100, GxCacheFrequency.OFF ,false,false )
                   ,new CursorDef("P004J3", "SELECT EncuestaFormularioId, EncuestaAnio, EncuestaMes, EncuestaAdmId, ComplejoId, EncuestaId, EncuestaFaltas, EncuestaRetardos, ProveedorId, EncuestaPresento, EncuestaAsistencia, EncuestaNotas FROM dbo.Encuesta WHERE EncuestaAdmId = ? and ComplejoId = ? and EncuestaFormularioId = ? and EncuestaMes = ? and EncuestaAnio = ? ORDER BY EncuestaId ",false, GxErrorMask.GX_NOMASK, false, this,prmP004J3,100, GxCacheFrequency.OFF ,false,false )
                   ,new CursorDef("P004J4", "SELECT EncuestaRolId, EncuestaId FROM dbo.Encuesta ORDER BY EncuestaId DESC ",false, GxErrorMask.GX_NOMASK, false, this,prmP004J4,1, GxCacheFrequency.OFF ,false,false )
                   ,new CursorDef("P004J5", "SELECT FormularioId, FormularioDescripcion FROM dbo.Formulario WHERE FormularioId = ? ORDER BY FormularioId ",true, GxErrorMask.GX_NOMASK, false, this,prmP004J5,1, GxCacheFrequency.OFF ,false,false )
                   ,new CursorDef("P004J6", "INSERT INTO dbo.Encuesta(EncuestaId, EncuestaAdmId, ProveedorId, ComplejoId, EncuestaFaltas, EncuestaRetardos, EncuestaMes, EncuestaAnio, EncuestaInicio, EncuestaFin, EncuestaNotas, EncuestaRolId, EncuestaFormularioId, EncuestaFormulario, EncuestaPresento, EncuestaAsistencia) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP004J6)
                   ,new CursorDef("P004J7", "SELECT FormularioId, FormularioArea, FormularioAreaDescripcion, FormularioAreaValor, FormularioAreaOrden FROM dbo.FormularioArea WHERE FormularioId = ? ORDER BY FormularioId, FormularioAreaOrden ",true, GxErrorMask.GX_NOMASK, false, this,prmP004J7,100, GxCacheFrequency.OFF ,false,false )
                   ,new CursorDef("P004J8", "INSERT INTO dbo.EncuestaArea(EncuestaId, EAreaId, EArea, EAreaValor, EAreaObtenido) VALUES(?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP004J8)
                   ,new CursorDef("P004J9", "SELECT FormularioId, FormularioArea, FormularioAreaReactivo, FormularioAreaReactivoDescripcion, FormularioAreaReactivoMostrar FROM dbo.FormularioAreaReactivo WHERE FormularioId = ? and FormularioArea = ? ORDER BY FormularioId, FormularioArea, FormularioAreaReactivo ",true, GxErrorMask.GX_NOMASK, false, this,prmP004J9,100, GxCacheFrequency.OFF ,false,false )
                   ,new CursorDef("P004J10", "INSERT INTO dbo.EncuestaAreaPregunta(EncuestaId, EAreaId, EAPreguntaId, EAPregunta, EAPreguntaValor, EAPreguntaObtenido) VALUES(?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP004J10)
                   ,new CursorDef("P004J11", "UPDATE dbo.EncuestaArea SET EAreaPreguntas=?  WHERE EncuestaId = ? AND EAreaId = ?", GxErrorMask.GX_NOMASK,prmP004J11)
                   ,new CursorDef("P004J12", "SELECT T1.EncuestaAdmId, T2.FormularioId, T1.EncuestaId, T1.EncuestaAreas FROM (dbo.Encuesta T1 WITH (UPDLOCK) INNER JOIN dbo.EncuestaAdm T2 ON T2.EncuestaAdmId = T1.EncuestaAdmId) WHERE T1.EncuestaId = ? and T2.FormularioId = ? ORDER BY T1.EncuestaId ",true, GxErrorMask.GX_NOMASK, false, this,prmP004J12,1, GxCacheFrequency.OFF ,false,false )
                   ,new CursorDef("P004J13", "UPDATE dbo.Encuesta SET EncuestaAreas=?  WHERE EncuestaId = ?", GxErrorMask.GX_NOMASK,prmP004J13)
                   ,new CursorDef("P004J14", "SELECT ComplejoMarcaEstatus, MarcaId, ComplejoId FROM dbo.ComplejoMarca WHERE ComplejoId = ? ORDER BY ComplejoId, MarcaId ",false, GxErrorMask.GX_NOMASK, false, this,prmP004J14,100, GxCacheFrequency.OFF ,false,false )
                   ,new CursorDef("P004J15", "SELECT MarcaId, MarcaPrendaId, MarcaPrendaDescripcion, MarcaPrendaTipo FROM dbo.MarcaPrenda WHERE MarcaId = ? and MarcaPrendaTipo = ? ORDER BY MarcaId, MarcaPrendaId ",true, GxErrorMask.GX_NOMASK, false, this,prmP004J15,100, GxCacheFrequency.OFF ,false,false )
                   ,new CursorDef("P004J16", "INSERT INTO dbo.CinePrenda(ComplejoId, CinePrendaId, CinePrendaDescripcion, CinePrendaPermitido, CinePrendaEstatus, CinePrendaInfo1) VALUES(?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP004J16)
                   ,new CursorDef("P004J17", "SELECT MarcaId, MarcaPrendaId, MarcaPrendaTipoId, MarcaPrendaTipoClase, MarcaPrendaTipoDescripcion, MarcaPrendaTipoEstatus FROM dbo.MarcaPrendaTipo WHERE MarcaId = ? and MarcaPrendaId = ? ORDER BY MarcaId, MarcaPrendaId, MarcaPrendaTipoId ",true, GxErrorMask.GX_NOMASK, false, this,prmP004J17,100, GxCacheFrequency.OFF ,false,false )
                   ,new CursorDef("P004J18", "INSERT INTO dbo.CinePmodelo(ComplejoId, CinePrendaId, CinePmodeloId, CinePmodeloClase, CinePmodeloDescripcion, CinePmodeloTotal) VALUES(?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP004J18)
                   ,new CursorDef("P004J19", "UPDATE dbo.Encuesta SET ProveedorId=?, ComplejoId=?, EncuestaFaltas=?, EncuestaRetardos=?, EncuestaMes=?, EncuestaNotas=?, EncuestaRolId=?  WHERE EncuestaId = ?", GxErrorMask.GX_NOMASK,prmP004J19)
                   ,new CursorDef("P004J20", "SELECT RespuestaId, FormularioAreaReactivo, FormularioArea, FormularioId, RespuestaDescripcion, RespuestaValor FROM dbo.FormularioAreaReactivoRespuesta WHERE FormularioId = ? and FormularioArea = ? and FormularioAreaReactivo = ? and RespuestaId = ? ORDER BY FormularioId, FormularioArea, FormularioAreaReactivo, RespuestaId ",false, GxErrorMask.GX_NOMASK, false, this,prmP004J20,1, GxCacheFrequency.OFF ,false,false )
                   ,new CursorDef("P004J21", "SELECT EAPreguntaId, EAreaId, EncuestaId, EAPRespuestaId, EAPRespuesta, EAPreguntaValor, EAPreguntaObtenido, EAPRespuestaAdicional FROM dbo.EncuestaAreaPregunta WITH (UPDLOCK) WHERE EncuestaId = ? and EAreaId = ? and EAPreguntaId = ? ORDER BY EncuestaId, EAreaId, EAPreguntaId ",true, GxErrorMask.GX_NOMASK, false, this,prmP004J21,1, GxCacheFrequency.OFF ,false,false )
                   ,new CursorDef("P004J22", "UPDATE dbo.EncuestaAreaPregunta SET EAPRespuestaId=?, EAPRespuesta=?, EAPreguntaValor=?, EAPreguntaObtenido=?, EAPRespuestaAdicional=?  WHERE EncuestaId = ? AND EAreaId = ? AND EAPreguntaId = ?", GxErrorMask.GX_NOMASK,prmP004J22)
                   ,new CursorDef("P004J23", "SELECT EncuestaId FROM dbo.Encuesta WITH (UPDLOCK) WHERE EncuestaId = ? ORDER BY EncuestaId ",true, GxErrorMask.GX_NOMASK, false, this,prmP004J23,1, GxCacheFrequency.OFF ,false,false )
                   ,new CursorDef("P004J24", "SELECT EncuestaId, EAreaId, EAreaObtenido FROM dbo.EncuestaArea WITH (UPDLOCK) WHERE EncuestaId = ? ORDER BY EncuestaId, EAreaId ",true, GxErrorMask.GX_NOMASK, false, this,prmP004J24,100, GxCacheFrequency.OFF ,false,false )
                   ,new CursorDef("P004J25", "DELETE FROM dbo.EncuestaAreaPregunta  WHERE EncuestaId = ? AND EAreaId = ?", GxErrorMask.GX_NOMASK,prmP004J25)
                   ,new CursorDef("P004J26", "DELETE FROM dbo.EncuestaArea  WHERE EncuestaId = ? AND EAreaId = ?", GxErrorMask.GX_NOMASK,prmP004J26)
                   ,new CursorDef("P004J27", "DELETE FROM dbo.Encuesta  WHERE EncuestaId = ?", GxErrorMask.GX_NOMASK,prmP004J27)
                   ,new CursorDef("P004J28", "UPDATE dbo.Encuesta SET EncuestaFin=?  WHERE EncuestaId = ?", GxErrorMask.GX_NOMASK,prmP004J28)
                   ,new CursorDef("P004J29", "UPDATE dbo.Encuesta SET ProveedorId=?, ComplejoId=?, EncuestaFaltas=?, EncuestaRetardos=?, EncuestaMes=?, EncuestaNotas=?, EncuestaRolId=?, EncuestaFin=?, EncuestaPresento=?, EncuestaAsistencia=?  WHERE EncuestaId = ?", GxErrorMask.GX_NOMASK,prmP004J29)
                   ,new CursorDef("P004J30", "SELECT EncuestaId, EncuestaFin, EncuestaObtenido FROM dbo.Encuesta WITH (UPDLOCK) WHERE EncuestaId = ? ORDER BY EncuestaId ",true, GxErrorMask.GX_NOMASK, false, this,prmP004J30,1, GxCacheFrequency.OFF ,false,false )
                   ,new CursorDef("P004J31", "SELECT EncuestaId, EAreaId, EAreaObtenido, EAreaPreguntas, EAreaValor FROM dbo.EncuestaArea WITH (UPDLOCK) WHERE EncuestaId = ? ORDER BY EncuestaId, EAreaId ",true, GxErrorMask.GX_NOMASK, false, this,prmP004J31,100, GxCacheFrequency.OFF ,false,false )
                   ,new CursorDef("P004J32", "SELECT SUM(EAPreguntaValor) FROM dbo.EncuestaAreaPregunta WHERE EncuestaId = ? and EAreaId = ? ",false, GxErrorMask.GX_NOMASK, false, this,prmP004J32,1, GxCacheFrequency.OFF ,false,false )
                   ,new CursorDef("P004J33", "UPDATE dbo.EncuestaArea SET EAreaObtenido=?  WHERE EncuestaId = ? AND EAreaId = ?", GxErrorMask.GX_NOMASK,prmP004J33)
                   ,new CursorDef("P004J34", "UPDATE dbo.Encuesta SET EncuestaObtenido=?  WHERE EncuestaId = ?", GxErrorMask.GX_NOMASK,prmP004J34)
                   ,new CursorDef("P004J35", "SELECT CineEncuestaId, ComplejoId FROM dbo.CineEncuesta WITH (UPDLOCK) WHERE ComplejoId = ? and CineEncuestaId = ? ORDER BY ComplejoId, CineEncuestaId ",true, GxErrorMask.GX_NOMASK, false, this,prmP004J35,100, GxCacheFrequency.OFF ,false,false )
                   ,new CursorDef("P004J36", "DELETE FROM dbo.CineEncuestaProveedor  WHERE ComplejoId = ? AND CineEncuestaId = ?", GxErrorMask.GX_NOMASK,prmP004J36)
                   ,new CursorDef("P004J37", "DELETE FROM dbo.CineEncuesta  WHERE ComplejoId = ? AND CineEncuestaId = ?", GxErrorMask.GX_NOMASK,prmP004J37)
                   ,new CursorDef("P004J38", "SELECT CineEncuestaId, ComplejoId FROM dbo.CineEncuesta WITH (UPDLOCK) WHERE ComplejoId = ? and CineEncuestaId = ? ORDER BY ComplejoId, CineEncuestaId ",true, GxErrorMask.GX_NOMASK, false, this,prmP004J38,100, GxCacheFrequency.OFF ,false,false )
                   ,new CursorDef("P004J39", "DELETE FROM dbo.CineEncuestaProveedor  WHERE ComplejoId = ? AND CineEncuestaId = ?", GxErrorMask.GX_NOMASK,prmP004J39)
                   ,new CursorDef("P004J40", "DELETE FROM dbo.CineEncuesta  WHERE ComplejoId = ? AND CineEncuestaId = ?", GxErrorMask.GX_NOMASK,prmP004J40)
                   ,new CursorDef("P004J41", "INSERT INTO dbo.CineEncuesta(ComplejoId, CineEncuestaId, CineEncuestaEstatus) VALUES(?, ?, ?)", GxErrorMask.GX_NOMASK,prmP004J41)
                   ,new CursorDef("P004J42", "INSERT INTO dbo.CineEncuestaProveedor(ComplejoId, CineEncuestaId, CineEncProvId) VALUES(?, ?, ?)", GxErrorMask.GX_NOMASK,prmP004J42)
                   ,new CursorDef("P004J43", "SELECT EncuestaId, EncuestaFin, EncuestaObtenido FROM dbo.Encuesta WITH (UPDLOCK) WHERE EncuestaId = ? ORDER BY EncuestaId ",true, GxErrorMask.GX_NOMASK, false, this,prmP004J43,1, GxCacheFrequency.OFF ,false,false )
                   ,new CursorDef("P004J44", "SELECT EncuestaId, EAreaId, EAreaObtenido, EAreaPreguntas, EAreaValor FROM dbo.EncuestaArea WITH (UPDLOCK) WHERE EncuestaId = ? ORDER BY EncuestaId, EAreaId ",true, GxErrorMask.GX_NOMASK, false, this,prmP004J44,100, GxCacheFrequency.OFF ,false,false )
                   ,new CursorDef("P004J45", "SELECT SUM(EAPreguntaValor) FROM dbo.EncuestaAreaPregunta WHERE EncuestaId = ? and EAreaId = ? ",false, GxErrorMask.GX_NOMASK, false, this,prmP004J45,1, GxCacheFrequency.OFF ,false,false )
                   ,new CursorDef("P004J46", "UPDATE dbo.EncuestaArea SET EAreaObtenido=?  WHERE EncuestaId = ? AND EAreaId = ?", GxErrorMask.GX_NOMASK,prmP004J46)
                   ,new CursorDef("P004J47", "UPDATE dbo.Encuesta SET EncuestaObtenido=?  WHERE EncuestaId = ?", GxErrorMask.GX_NOMASK,prmP004J47)
                   ,new CursorDef("P004J48", "SELECT ProveedorId FROM dbo.Proveedor ORDER BY ProveedorId DESC ",false, GxErrorMask.GX_NOMASK, false, this,prmP004J48,1, GxCacheFrequency.OFF ,false,false )
                   ,new CursorDef("P004J49", "INSERT INTO dbo.Proveedor(ProveedorId, ProveedorDescripcion, ProveedorAlta, ProveedorAltaUsuario, ProveedorTipo, ProveedorEstatus) VALUES(?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP004J49)
                   ,new CursorDef("P004J50", "UPDATE dbo.Proveedor SET ProveedorDescripcion=?, ProveedorTipo=?  WHERE ProveedorId = ?", GxErrorMask.GX_NOMASK,prmP004J50)
                   ,new CursorDef("P004J51", "SELECT ProveedorId, EncuestaObtenido, EncuestaId FROM dbo.Encuesta WHERE ProveedorId = ? ORDER BY ProveedorId ",false, GxErrorMask.GX_NOMASK, false, this,prmP004J51,1, GxCacheFrequency.OFF ,false,false )
                   ,new CursorDef("P004J52", "DELETE FROM dbo.Proveedor  WHERE ProveedorId = ?", GxErrorMask.GX_NOMASK,prmP004J52)
                   ,new CursorDef("P004J53", "SELECT ProveedorId, ProveedorEstatus FROM dbo.Proveedor WITH (UPDLOCK) WHERE ProveedorId = ? ORDER BY ProveedorId ",true, GxErrorMask.GX_NOMASK, false, this,prmP004J53,1, GxCacheFrequency.OFF ,false,false )
                   ,new CursorDef("P004J54", "UPDATE dbo.Proveedor SET ProveedorEstatus=?  WHERE ProveedorId = ?", GxErrorMask.GX_NOMASK,prmP004J54)
                   ,new CursorDef("P004J55", "SELECT EncuestaFormularioId, EncuestaAnio, EncuestaMes, EncuestaAdmId, ComplejoId, EncuestaId FROM dbo.Encuesta WHERE EncuestaAdmId = ? and ComplejoId = ? and EncuestaFormularioId = ? and EncuestaMes = ? and EncuestaAnio = ? ORDER BY EncuestaId ",false, GxErrorMask.GX_NOMASK, false, this,prmP004J55,100, GxCacheFrequency.OFF ,false,false )
                   ,new CursorDef("P004J56", "SELECT ComplejoMarcaEstatus, MarcaId, ComplejoId FROM dbo.ComplejoMarca WHERE ComplejoId = ? ORDER BY ComplejoId, MarcaId ",false, GxErrorMask.GX_NOMASK, false, this,prmP004J56,100, GxCacheFrequency.OFF ,false,false )
                   ,new CursorDef("P004J57", "SELECT EncuestaAdmId, EncuestaAdmDescripcion FROM dbo.EncuestaAdm WHERE EncuestaAdmId = ? ORDER BY EncuestaAdmId ",false, GxErrorMask.GX_NOMASK, false, this,prmP004J57,1, GxCacheFrequency.OFF ,false,false )
                   ,new CursorDef("P004J58", "SELECT EncuestaRolId, EncuestaId FROM dbo.Encuesta ORDER BY EncuestaId DESC ",false, GxErrorMask.GX_NOMASK, false, this,prmP004J58,1, GxCacheFrequency.OFF ,false,false )
                   ,new CursorDef("P004J59", "INSERT INTO dbo.Encuesta(EncuestaId, EncuestaAdmId, ProveedorId, ComplejoId, EncuestaFaltas, EncuestaRetardos, EncuestaMes, EncuestaAnio, EncuestaInicio, EncuestaFin, EncuestaNotas, EncuestaRolId, EncuestaFormularioId, EncuestaFormulario, EncuestaPresento, EncuestaAsistencia) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP004J59)
                   ,new CursorDef("P004J60", "SELECT MarcaId, MarcaPrendaId, MarcaPrendaDescripcion, MarcaPrendaTipo FROM dbo.MarcaPrenda WHERE MarcaId = ? and MarcaPrendaTipo = ? ORDER BY MarcaId, MarcaPrendaId ",true, GxErrorMask.GX_NOMASK, false, this,prmP004J60,100, GxCacheFrequency.OFF ,false,false )
                   ,new CursorDef("P004J61", "INSERT INTO dbo.CinePrenda(ComplejoId, CinePrendaId, CinePrendaDescripcion, CinePrendaPermitido, CinePrendaEstatus, CinePrendaInfo1) VALUES(?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP004J61)
                   ,new CursorDef("P004J62", "SELECT MarcaId, MarcaPrendaId, MarcaPrendaTipoId, MarcaPrendaTipoClase, MarcaPrendaTipoDescripcion, MarcaPrendaTipoEstatus FROM dbo.MarcaPrendaTipo WHERE MarcaId = ? and MarcaPrendaId = ? ORDER BY MarcaId, MarcaPrendaId, MarcaPrendaTipoId ",true, GxErrorMask.GX_NOMASK, false, this,prmP004J62,100, GxCacheFrequency.OFF ,false,false )
                   ,new CursorDef("P004J63", "INSERT INTO dbo.CinePmodelo(ComplejoId, CinePrendaId, CinePmodeloId, CinePmodeloClase, CinePmodeloDescripcion, CinePmodeloTotal) VALUES(?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP004J63)
                   ,new CursorDef("P004J64", "UPDATE dbo.CinePmodelo SET CinePmodeloTotal=?, CinePmodeloNecesidad=?  WHERE ComplejoId = ? AND CinePrendaId = ? AND CinePmodeloId = ?", GxErrorMask.GX_NOMASK,prmP004J64)
                   ,new CursorDef("P004J65", "SELECT EncuestaAdmId, EncuestaAdmEstatus, EncuestaAdmDel, EncuestaAdmAl FROM dbo.EncuestaAdm WITH (UPDLOCK) WHERE EncuestaAdmId = ? ORDER BY EncuestaAdmId ",true, GxErrorMask.GX_NOMASK, false, this,prmP004J65,1, GxCacheFrequency.OFF ,false,false )
                   ,new CursorDef("P004J66", "UPDATE dbo.EncuestaAdm SET EncuestaAdmEstatus=?, EncuestaAdmDel=?, EncuestaAdmAl=?  WHERE EncuestaAdmId = ?", GxErrorMask.GX_NOMASK,prmP004J66)
                   ,new CursorDef("P004J67", "SELECT ComplejoId, ComplejoIdBase, ComplejoRegionPais, ComplejoEstatus FROM dbo.Complejo ORDER BY ComplejoId ",true, GxErrorMask.GX_NOMASK, false, this,prmP004J67,100, GxCacheFrequency.OFF ,false,false )
                   ,new CursorDef("P004J68", "INSERT INTO dbo.CineEncuesta(ComplejoId, CineEncuestaId, CineEncuestaEstatus) VALUES(?, ?, ?)", GxErrorMask.GX_NOMASK,prmP004J68)
                   ,new CursorDef("P004J69", "UPDATE dbo.CineEncuesta SET CineEncuestaEstatus=?  WHERE ComplejoId = ? AND CineEncuestaId = ?", GxErrorMask.GX_NOMASK,prmP004J69)
                   ,new CursorDef("P004J70", "SELECT EncuestaId, EncuestaFin FROM dbo.Encuesta WITH (UPDLOCK) WHERE EncuestaId = ? ORDER BY EncuestaId ",true, GxErrorMask.GX_NOMASK, false, this,prmP004J70,1, GxCacheFrequency.OFF ,false,false )
                   ,new CursorDef("P004J71", "UPDATE dbo.Encuesta SET EncuestaFin=?  WHERE EncuestaId = ?", GxErrorMask.GX_NOMASK,prmP004J71)
                   ,new CursorDef("P004J72", "UPDATE dbo.EncuestaAdm SET EncuestaAdmDel=?, EncuestaAdmAl=?  WHERE EncuestaAdmId = ?", GxErrorMask.GX_NOMASK,prmP004J72)
                   ,new CursorDef("P004J73", "SELECT EncuestaRolId, EncuestaId FROM dbo.Encuesta ORDER BY EncuestaId DESC ",false, GxErrorMask.GX_NOMASK, false, this,prmP004J73,1, GxCacheFrequency.OFF ,false,false )
                   ,new CursorDef("P004J74", "SELECT FormularioId, FormularioDescripcion FROM dbo.Formulario ORDER BY FormularioId ",true, GxErrorMask.GX_NOMASK, false, this,prmP004J74,100, GxCacheFrequency.OFF ,false,false )
                   ,new CursorDef("P004J75", "INSERT INTO dbo.Encuesta(EncuestaId, EncuestaAdmId, ProveedorId, ComplejoId, EncuestaFaltas, EncuestaRetardos, EncuestaMes, EncuestaAnio, EncuestaInicio, EncuestaFin, EncuestaNotas, EncuestaRolId, EncuestaFormularioId, EncuestaFormulario, EncuestaPresento, EncuestaAsistencia) VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP004J75)
                   ,new CursorDef("P004J76", "SELECT FormularioId, FormularioArea, FormularioAreaDescripcion, FormularioAreaValor, FormularioAreaOrden FROM dbo.FormularioArea WHERE FormularioId = ? ORDER BY FormularioId, FormularioAreaOrden ",true, GxErrorMask.GX_NOMASK, false, this,prmP004J76,100, GxCacheFrequency.OFF ,false,false )
                   ,new CursorDef("P004J77", "INSERT INTO dbo.EncuestaArea(EncuestaId, EAreaId, EArea, EAreaValor, EAreaObtenido) VALUES(?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP004J77)
                   ,new CursorDef("P004J78", "SELECT FormularioId, FormularioArea, FormularioAreaReactivo, FormularioAreaReactivoDescripcion, FormularioAreaReactivoMostrar FROM dbo.FormularioAreaReactivo WHERE FormularioId = ? and FormularioArea = ? ORDER BY FormularioId, FormularioArea, FormularioAreaReactivo ",true, GxErrorMask.GX_NOMASK, false, this,prmP004J78,100, GxCacheFrequency.OFF ,false,false )
                   ,new CursorDef("P004J79", "INSERT INTO dbo.EncuestaAreaPregunta(EncuestaId, EAreaId, EAPreguntaId, EAPregunta, EAPreguntaValor, EAPreguntaObtenido) VALUES(?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP004J79)
                   ,new CursorDef("P004J80", "UPDATE dbo.EncuestaArea SET EAreaPreguntas=?  WHERE EncuestaId = ? AND EAreaId = ?", GxErrorMask.GX_NOMASK,prmP004J80)
                   ,new CursorDef("P004J81", "SELECT T1.EncuestaAdmId, T2.FormularioId, T1.EncuestaId, T1.EncuestaAreas FROM (dbo.Encuesta T1 WITH (UPDLOCK) INNER JOIN dbo.EncuestaAdm T2 ON T2.EncuestaAdmId = T1.EncuestaAdmId) WHERE T1.EncuestaId = ? and T2.FormularioId = ? ORDER BY T1.EncuestaId ",true, GxErrorMask.GX_NOMASK, false, this,prmP004J81,1, GxCacheFrequency.OFF ,false,false )
                   ,new CursorDef("P004J82", "UPDATE dbo.Encuesta SET EncuestaAreas=?  WHERE EncuestaId = ?", GxErrorMask.GX_NOMASK,prmP004J82)
                   ,new CursorDef("P004J83", "UPDATE dbo.Encuesta SET ProveedorId=?, ComplejoId=?, EncuestaFaltas=?, EncuestaRetardos=?, EncuestaMes=?, EncuestaNotas=?, EncuestaRolId=?  WHERE EncuestaId = ?", GxErrorMask.GX_NOMASK,prmP004J83)
                   ,new CursorDef("P004J84", "SELECT EncuestaId, EncuestaFin, EncuestaFormularioId FROM dbo.Encuesta WITH (UPDLOCK) WHERE EncuestaId = ? ORDER BY EncuestaId ",true, GxErrorMask.GX_NOMASK, false, this,prmP004J84,1, GxCacheFrequency.OFF ,false,false )
                   ,new CursorDef("P004J85", "UPDATE dbo.EncuestaAreaPregunta SET EAPreguntaObtenido=?, EAPRespuesta=?  WHERE EncuestaId = ? AND EAreaId = ? AND EAPreguntaId = ?", GxErrorMask.GX_NOMASK,prmP004J85)
                   ,new CursorDef("P004J86", "UPDATE dbo.Encuesta SET EncuestaFin=?, EncuestaFormularioId=?  WHERE EncuestaId = ?", GxErrorMask.GX_NOMASK,prmP004J86)
                   ,new CursorDef("P004J87", "SELECT EncuestaId FROM dbo.Encuesta WITH (UPDLOCK) WHERE EncuestaId = ? ORDER BY EncuestaId ",true, GxErrorMask.GX_NOMASK, false, this,prmP004J87,1, GxCacheFrequency.OFF ,false,false )
                   ,new CursorDef("P004J88", "SELECT EncuestaId, EAreaId, EAreaPreguntas FROM dbo.EncuestaArea WITH (UPDLOCK) WHERE EncuestaId = ? ORDER BY EncuestaId, EAreaId ",true, GxErrorMask.GX_NOMASK, false, this,prmP004J88,100, GxCacheFrequency.OFF ,false,false )
                   ,new CursorDef("P004J89", "DELETE FROM dbo.EncuestaAreaPregunta  WHERE EncuestaId = ? AND EAreaId = ?", GxErrorMask.GX_NOMASK,prmP004J89)
                   ,new CursorDef("P004J90", "DELETE FROM dbo.EncuestaArea  WHERE EncuestaId = ? AND EAreaId = ?", GxErrorMask.GX_NOMASK,prmP004J90)
                   ,new CursorDef("P004J91", "DELETE FROM dbo.Encuesta  WHERE EncuestaId = ?", GxErrorMask.GX_NOMASK,prmP004J91)
               };
            }
         }
      }

      /// <summary>
      /// Copies the current row of a reading cursor into element 0 of the buffers registered for it
      /// in initialize, by column position; after each nullable column, wasNull stores its null
      /// flag in the next buffer. Write cursors have no case.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // P004J2: twelve columns into twenty buffers; complex id and presence are read as
               // fixed-length strings of 15 and 2.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull();
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull();
                  ((short[]) buf[4])[0] = rslt.getShort(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull();
                  ((short[]) buf[6])[0] = rslt.getShort(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 15);
                  ((long[]) buf[8])[0] = rslt.getLong(6);
                  ((short[]) buf[9])[0] = rslt.getShort(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull();
                  ((short[]) buf[11])[0] = rslt.getShort(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull();
                  ((short[]) buf[13])[0] = rslt.getShort(9);
                  ((string[]) buf[14])[0] = rslt.getString(10, 2);
                  ((bool[]) buf[15])[0] = rslt.wasNull();
                  ((DateTime[]) buf[16])[0] = rslt.getGXDate(11);
                  ((bool[]) buf[17])[0] = rslt.wasNull();
                  ((string[]) buf[18])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[19])[0] = rslt.wasNull();
                  // Each case returns at once; a cursor number with no case leaves the buffers as
                  // they were.
                  return;
               // Same layout as case 0 because P004J3 selects the same columns.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull();
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull();
                  ((short[]) buf[4])[0] = rslt.getShort(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull();
                  ((short[]) buf[6])[0] = rslt.getShort(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 15);
                  ((long[]) buf[8])[0] = rslt.getLong(6);
                  ((short[]) buf[9])[0] = rslt.getShort(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull();
                  ((short[]) buf[11])[0] = rslt.getShort(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull();
                  ((short[]) buf[13])[0] = rslt.getShort(9);
                  ((string[]) buf[14])[0] = rslt.getString(10, 2);
                  ((bool[]) buf[15])[0] = rslt.wasNull();
                  ((DateTime[]) buf[16])[0] = rslt.getGXDate(11);
                  ((bool[]) buf[17])[0] = rslt.wasNull();
                  ((string[]) buf[18])[0] = rslt.getVarchar(12);
                  ((bool[]) buf[19])[0] = rslt.wasNull();
                  return;
               // P004J4: role id with its null flag, then the survey id.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull();
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  return;
               // P004J5: form id, then description with its null flag.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull();
                  return;
               // Area rows: id, description, weight and order, the last three with null flags.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull();
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull();
                  ((long[]) buf[6])[0] = rslt.getLong(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull();
                  return;
               // Question rows: form, area, number, description and display flag.
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull();
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull();
                  return;
               // Column 2 is T2.FormularioId from the joined EncuestaAdm row.
               case 10 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull();
                  return;
               // Brand links: status with its null flag, brand id, and the complex id read at 15
               // characters.
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull();
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 15);
                  return;
               case 13 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull();
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull();
                  return;
               // Models: the status column is read with getBool into a bool buffer.
               case 15 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull();
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull();
                  ((bool[]) buf[7])[0] = rslt.getBool(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull();
                  return;
               // Answer lookup: description and value with their null flags.
               case 18 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull();
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull();
                  return;
               // Question row of the survey, thirteen buffers for eight columns.
               case 19 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull();
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull();
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull();
                  ((decimal[]) buf[9])[0] = rslt.getDecimal(7);
                  ((bool[]) buf[10])[0] = rslt.wasNull();
                  ((string[]) buf[11])[0] = rslt.getVarchar(8);
                  ((bool[]) buf[12])[0] = rslt.wasNull();
                  return;
               case 21 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               case 22 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull();
                  return;
               // Survey for FINALIZAR: the end time is read with getGXDateTime because the column
               // holds a time as well as a date.
               case 28 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull();
                  ((decimal[]) buf[3])[0] = rslt.getDecimal(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull();
                  return;
               // Areas for scoring: obtained score, question count and weight, each with its null
               // flag.
               case 29 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull();
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull();
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull();
                  return;
               // Single SUM column of P004J32 and its null flag.
               case 30 :
                  ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull();
                  return;
               // CineEncuesta id and the 15-character complex id.
               case 33 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 15);
                  return;
               case 36 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 15);
                  return;
               // Same layout as case 28, for ACTUALIZARRESULTADO.
               case 41 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull();
                  ((decimal[]) buf[3])[0] = rslt.getDecimal(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull();
                  return;
               // Same layout as case 29.
               case 42 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull();
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull();
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull();
                  return;
               // Single SUM column of P004J45.
               case 43 :
                  ((decimal[]) buf[0])[0] = rslt.getDecimal(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull();
                  return;
               // Highest supplier id.
               case 46 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               // Supplier id, survey total with its null flag, and survey id.
               case 49 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull();
                  ((long[]) buf[3])[0] = rslt.getLong(3);
                  return;
               // Supplier status with its null flag.
               case 51 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull();
                  return;
               // Existing survey for AltaUniformes: the first six columns of the VERIFICAR layout.
               case 53 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull();
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull();
                  ((short[]) buf[4])[0] = rslt.getShort(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull();
                  ((short[]) buf[6])[0] = rslt.getShort(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 15);
                  ((long[]) buf[8])[0] = rslt.getLong(6);
                  return;
               case 54 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull();
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 15);
                  return;
               case 55 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull();
                  return;
               case 56 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull();
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  return;
               case 58 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull();
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull();
                  return;
               case 60 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull();
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull();
                  ((bool[]) buf[7])[0] = rslt.getBool(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull();
                  return;
               // Admin record: boolean status, then two dates read with getGXDate.
               case 63 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull();
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull();
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull();
                  return;
               // Complexes: id read at 15 characters and country at 3, matching the fixed-length
               // columns that executePrivate trims before comparing.
               case 65 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 15);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull();
                  ((string[]) buf[3])[0] = rslt.getString(3, 3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull();
                  return;
               // Survey id and end time for reopening.
               case 68 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull();
                  return;
               case 71 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull();
                  ((long[]) buf[2])[0] = rslt.getLong(2);
                  return;
               case 72 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull();
                  return;
               // Same area layout as case 5.
               case 74 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull();
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull();
                  ((long[]) buf[6])[0] = rslt.getLong(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull();
                  return;
               // Same question layout as case 7.
               case 76 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull();
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[6])[0] = rslt.wasNull();
                  return;
               // Same joined layout as case 10.
               case 79 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((long[]) buf[2])[0] = rslt.getLong(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull();
                  return;
               // Survey with end time and form id, for FinalizarCortesia.
               case 82 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull();
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull();
                  return;
               case 85 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  return;
               // Areas with their question count, read before deletion.
               case 86 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull();
                  return;
         }
      }

      /// <summary>
      /// Binds parms, the Object[] given to pr_default.execute, to the statement's placeholders in
      /// order. For a nullable column the caller passes a flag followed by the value, so the parms
      /// index runs ahead of the placeholder number: in case 4, parms[4] decides whether
      /// placeholder 5 is NULL and parms[5] supplies its value. Each cast must match the type the
      /// caller put in that slot.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Four plain filters, one parms slot per placeholder.
               case 0 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (short)parms[3]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (short)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  return;
               // No placeholders to bind.
               case 2 :
                  return;
               case 3 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               // Survey insert: four keys bound directly, then twelve flag and value pairs for
               // placeholders 5 to 16, so parms holds 28 entries.
               case 4 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  if ( (bool)parms[4] )
                  {
                     // A true flag sends a typed NULL, and the paired value slot is skipped.
                     stmt.setNull( 5 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(5, (short)parms[5]);
                  }
                  if ( (bool)parms[6] )
                  {
                     stmt.setNull( 6 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(6, (short)parms[7]);
                  }
                  if ( (bool)parms[8] )
                  {
                     stmt.setNull( 7 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(7, (short)parms[9]);
                  }
                  if ( (bool)parms[10] )
                  {
                     stmt.setNull( 8 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(8, (short)parms[11]);
                  }
                  if ( (bool)parms[12] )
                  {
                     stmt.setNull( 9 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(9, (DateTime)parms[13]);
                  }
                  if ( (bool)parms[14] )
                  {
                     stmt.setNull( 10 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(10, (DateTime)parms[15]);
                  }
                  if ( (bool)parms[16] )
                  {
                     stmt.setNull( 11 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(11, (string)parms[17]);
                  }
                  if ( (bool)parms[18] )
                  {
                     stmt.setNull( 12 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(12, (string)parms[19]);
                  }
                  if ( (bool)parms[20] )
                  {
                     stmt.setNull( 13 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(13, (string)parms[21]);
                  }
                  if ( (bool)parms[22] )
                  {
                     stmt.setNull( 14 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(14, (string)parms[23]);
                  }
                  if ( (bool)parms[24] )
                  {
                     stmt.setNull( 15 , SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(15, (string)parms[25]);
                  }
                  if ( (bool)parms[26] )
                  {
                     stmt.setNull( 16 , SqlDbType.Date );
                  }
                  else
                  {
                     stmt.SetParameter(16, (DateTime)parms[27]);
                  }
                  return;
               case 5 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               // Area insert: two keys, then flag and value pairs for description, weight and
               // obtained score.
               case 6 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 3 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(3, (string)parms[3]);
                  }
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 4 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(4, (decimal)parms[5]);
                  }
                  if ( (bool)parms[6] )
                  {
                     stmt.setNull( 5 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(5, (decimal)parms[7]);
                  }
                  return;
               case 7 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               // Question insert: three keys, then three flag and value pairs.
               case 8 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull( 4 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(4, (string)parms[4]);
                  }
                  if ( (bool)parms[5] )
                  {
                     stmt.setNull( 5 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(5, (decimal)parms[6]);
                  }
                  if ( (bool)parms[7] )
                  {
                     stmt.setNull( 6 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(6, (decimal)parms[8]);
                  }
                  return;
               // Question count as a flag and value pair, then survey id and area id.
               case 9 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(1, (short)parms[1]);
                  }
                  stmt.SetParameter(2, (long)parms[2]);
                  stmt.SetParameter(3, (string)parms[3]);
                  return;
               case 10 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               // Area count as a flag and value pair, then survey id.
               case 11 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(1, (short)parms[1]);
                  }
                  stmt.SetParameter(2, (long)parms[2]);
                  return;
               case 12 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               case 13 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               // CinePrenda insert: complex and garment id, then four flag and value pairs ending
               // at parms[9].
               case 14 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 3 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(3, (string)parms[3]);
                  }
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 4 , SqlDbType.BigInt );
                  }
                  else
                  {
                     stmt.SetParameter(4, (long)parms[5]);
                  }
                  if ( (bool)parms[6] )
                  {
                     stmt.setNull( 5 , SqlDbType.Bit );
                  }
                  else
                  {
                     stmt.SetParameter(5, (bool)parms[7]);
                  }
                  if ( (bool)parms[8] )
                  {
                     stmt.setNull( 6 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(6, (string)parms[9]);
                  }
                  return;
               case 15 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
               // CinePmodelo insert: three keys, then class, description and total as flag and
               // value pairs.
               case 16 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull( 4 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(4, (string)parms[4]);
                  }
                  if ( (bool)parms[5] )
                  {
                     stmt.setNull( 5 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(5, (string)parms[6]);
                  }
                  if ( (bool)parms[7] )
                  {
                     stmt.setNull( 6 , SqlDbType.BigInt );
                  }
                  else
                  {
                     stmt.SetParameter(6, (long)parms[8]);
                  }
                  return;
               // Header update: supplier and complex, five flag and value pairs, then the survey
               // id from parms[12].
               case 17 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 3 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(3, (short)parms[3]);
                  }
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 4 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(4, (short)parms[5]);
                  }
                  if ( (bool)parms[6] )
                  {
                     stmt.setNull( 5 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(5, (short)parms[7]);
                  }
                  if ( (bool)parms[8] )
                  {
                     stmt.setNull( 6 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(6, (string)parms[9]);
                  }
                  if ( (bool)parms[10] )
                  {
                     stmt.setNull( 7 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(7, (string)parms[11]);
                  }
                  stmt.SetParameter(8, (long)parms[12]);
                  return;
               case 18 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  return;
               case 19 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  return;
               // Answer update: five flag and value pairs, then the three-part key from parms[10]
               // to parms[12].
               case 20 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(2, (string)parms[3]);
                  }
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 3 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(3, (decimal)parms[5]);
                  }
                  if ( (bool)parms[6] )
                  {
                     stmt.setNull( 4 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(4, (decimal)parms[7]);
                  }
                  if ( (bool)parms[8] )
                  {
                     stmt.setNull( 5 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(5, (string)parms[9]);
                  }
                  stmt.SetParameter(6, (long)parms[10]);
                  stmt.SetParameter(7, (string)parms[11]);
                  stmt.SetParameter(8, (short)parms[12]);
                  return;
               case 21 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               case 22 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               case 23 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               case 24 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               case 25 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               // End time as a flag and value pair, then the survey id.
               case 26 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(1, (DateTime)parms[1]);
                  }
                  stmt.SetParameter(2, (long)parms[2]);
                  return;
               // FINALIZAR header: two plain values, eight flag and value pairs, and the survey id
               // in parms[18] as placeholder 11.
               case 27 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 3 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(3, (short)parms[3]);
                  }
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 4 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(4, (short)parms[5]);
                  }
                  if ( (bool)parms[6] )
                  {
                     stmt.setNull( 5 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(5, (short)parms[7]);
                  }
                  if ( (bool)parms[8] )
                  {
                     stmt.setNull( 6 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(6, (string)parms[9]);
                  }
                  if ( (bool)parms[10] )
                  {
                     stmt.setNull( 7 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(7, (string)parms[11]);
                  }
                  if ( (bool)parms[12] )
                  {
                     stmt.setNull( 8 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(8, (DateTime)parms[13]);
                  }
                  if ( (bool)parms[14] )
                  {
                     stmt.setNull( 9 , SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(9, (string)parms[15]);
                  }
                  if ( (bool)parms[16] )
                  {
                     stmt.setNull( 10 , SqlDbType.Date );
                  }
                  else
                  {
                     stmt.SetParameter(10, (DateTime)parms[17]);
                  }
                  stmt.SetParameter(11, (long)parms[18]);
                  return;
               case 28 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               case 29 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               case 30 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               // Area score pair, then survey id and area id.
               case 31 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(1, (decimal)parms[1]);
                  }
                  stmt.SetParameter(2, (long)parms[2]);
                  stmt.SetParameter(3, (string)parms[3]);
                  return;
               // Survey total pair, then the survey id.
               case 32 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(1, (decimal)parms[1]);
                  }
                  stmt.SetParameter(2, (long)parms[2]);
                  return;
               case 33 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
               case 34 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
               case 35 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
               case 36 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
               case 37 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
               case 38 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
               // CineEncuesta insert: two keys and the status as a flag and value pair.
               case 39 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 3 , SqlDbType.Bit );
                  }
                  else
                  {
                     stmt.SetParameter(3, (bool)parms[3]);
                  }
                  return;
               // Supplier link: three plain values, the supplier id bound as long.
               case 40 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  stmt.SetParameter(3, (long)parms[2]);
                  return;
               case 41 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               case 42 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               case 43 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               case 44 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(1, (decimal)parms[1]);
                  }
                  stmt.SetParameter(2, (long)parms[2]);
                  stmt.SetParameter(3, (string)parms[3]);
                  return;
               case 45 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(1, (decimal)parms[1]);
                  }
                  stmt.SetParameter(2, (long)parms[2]);
                  return;
               case 46 :
                  return;
               // Supplier insert: the id, then five flag and value pairs.
               case 47 :
                  stmt.SetParameter(1, (short)parms[0]);
                  if ( (bool)parms[1] )
                  {
                     stmt.setNull( 2 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(2, (string)parms[2]);
                  }
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull( 3 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(3, (DateTime)parms[4]);
                  }
                  if ( (bool)parms[5] )
                  {
                     stmt.setNull( 4 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(4, (string)parms[6]);
                  }
                  if ( (bool)parms[7] )
                  {
                     stmt.setNull( 5 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(5, (string)parms[8]);
                  }
                  if ( (bool)parms[9] )
                  {
                     stmt.setNull( 6 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(6, (string)parms[10]);
                  }
                  return;
               // Fallback supplier update: description, type and id, all plain.
               case 48 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  return;
               case 49 :
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
               case 50 :
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
               case 51 :
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
               // Status pair, then supplier id.
               case 52 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(1, (string)parms[1]);
                  }
                  stmt.SetParameter(2, (short)parms[2]);
                  return;
               case 53 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (short)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  return;
               case 54 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               case 55 :
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
               case 56 :
                  return;
               // Same 28-slot layout as case 4, for the AltaUniformes insert.
               case 57 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 5 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(5, (short)parms[5]);
                  }
                  if ( (bool)parms[6] )
                  {
                     stmt.setNull( 6 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(6, (short)parms[7]);
                  }
                  if ( (bool)parms[8] )
                  {
                     stmt.setNull( 7 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(7, (short)parms[9]);
                  }
                  if ( (bool)parms[10] )
                  {
                     stmt.setNull( 8 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(8, (short)parms[11]);
                  }
                  if ( (bool)parms[12] )
                  {
                     stmt.setNull( 9 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(9, (DateTime)parms[13]);
                  }
                  if ( (bool)parms[14] )
                  {
                     stmt.setNull( 10 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(10, (DateTime)parms[15]);
                  }
                  if ( (bool)parms[16] )
                  {
                     stmt.setNull( 11 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(11, (string)parms[17]);
                  }
                  if ( (bool)parms[18] )
                  {
                     stmt.setNull( 12 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(12, (string)parms[19]);
                  }
                  if ( (bool)parms[20] )
                  {
                     stmt.setNull( 13 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(13, (string)parms[21]);
                  }
                  if ( (bool)parms[22] )
                  {
                     stmt.setNull( 14 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(14, (string)parms[23]);
                  }
                  if ( (bool)parms[24] )
                  {
                     stmt.setNull( 15 , SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(15, (string)parms[25]);
                  }
                  if ( (bool)parms[26] )
                  {
                     stmt.setNull( 16 , SqlDbType.Date );
                  }
                  else
                  {
                     stmt.SetParameter(16, (DateTime)parms[27]);
                  }
                  return;
               case 58 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               // Same layout as case 14.
               case 59 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 3 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(3, (string)parms[3]);
                  }
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 4 , SqlDbType.BigInt );
                  }
                  else
                  {
                     stmt.SetParameter(4, (long)parms[5]);
                  }
                  if ( (bool)parms[6] )
                  {
                     stmt.setNull( 5 , SqlDbType.Bit );
                  }
                  else
                  {
                     stmt.SetParameter(5, (bool)parms[7]);
                  }
                  if ( (bool)parms[8] )
                  {
                     stmt.setNull( 6 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(6, (string)parms[9]);
                  }
                  return;
               case 60 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
               // Same layout as case 16.
               case 61 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull( 4 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(4, (string)parms[4]);
                  }
                  if ( (bool)parms[5] )
                  {
                     stmt.setNull( 5 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(5, (string)parms[6]);
                  }
                  if ( (bool)parms[7] )
                  {
                     stmt.setNull( 6 , SqlDbType.BigInt );
                  }
                  else
                  {
                     stmt.SetParameter(6, (long)parms[8]);
                  }
                  return;
               // Totals update: parms[1] and parms[3] are the total and need, then complex,
               // garment as long from parms[5] and model as short from parms[6], matching the
               // slots ActualizarUniformes fills.
               case 62 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.BigInt );
                  }
                  else
                  {
                     stmt.SetParameter(1, (long)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , SqlDbType.BigInt );
                  }
                  else
                  {
                     stmt.SetParameter(2, (long)parms[3]);
                  }
                  stmt.SetParameter(3, (string)parms[4]);
                  stmt.SetParameter(4, (long)parms[5]);
                  stmt.SetParameter(5, (short)parms[6]);
                  return;
               case 63 :
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
               // Admin status and both dates as flag and value pairs, then the admin id.
               case 64 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Bit );
                  }
                  else
                  {
                     stmt.SetParameter(1, (bool)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , SqlDbType.Date );
                  }
                  else
                  {
                     stmt.SetParameter(2, (DateTime)parms[3]);
                  }
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 3 , SqlDbType.Date );
                  }
                  else
                  {
                     stmt.SetParameter(3, (DateTime)parms[5]);
                  }
                  stmt.SetParameter(4, (short)parms[6]);
                  return;
               case 65 :
                  return;
               // Same layout as case 39.
               case 66 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 3 , SqlDbType.Bit );
                  }
                  else
                  {
                     stmt.SetParameter(3, (bool)parms[3]);
                  }
                  return;
               // Status pair first, then complex and CineEncuesta id.
               case 67 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Bit );
                  }
                  else
                  {
                     stmt.SetParameter(1, (bool)parms[1]);
                  }
                  stmt.SetParameter(2, (string)parms[2]);
                  stmt.SetParameter(3, (long)parms[3]);
                  return;
               case 68 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               // End time pair and survey id; when the flag is true the column becomes NULL.
               case 69 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(1, (DateTime)parms[1]);
                  }
                  stmt.SetParameter(2, (long)parms[2]);
                  return;
               // Two date pairs, then the admin id.
               case 70 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Date );
                  }
                  else
                  {
                     stmt.SetParameter(1, (DateTime)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , SqlDbType.Date );
                  }
                  else
                  {
                     stmt.SetParameter(2, (DateTime)parms[3]);
                  }
                  stmt.SetParameter(3, (short)parms[4]);
                  return;
               case 71 :
                  return;
               case 72 :
                  return;
               // Same 28-slot layout as case 4, for the AltaCortesias insert.
               case 73 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 5 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(5, (short)parms[5]);
                  }
                  if ( (bool)parms[6] )
                  {
                     stmt.setNull( 6 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(6, (short)parms[7]);
                  }
                  if ( (bool)parms[8] )
                  {
                     stmt.setNull( 7 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(7, (short)parms[9]);
                  }
                  if ( (bool)parms[10] )
                  {
                     stmt.setNull( 8 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(8, (short)parms[11]);
                  }
                  if ( (bool)parms[12] )
                  {
                     stmt.setNull( 9 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(9, (DateTime)parms[13]);
                  }
                  if ( (bool)parms[14] )
                  {
                     stmt.setNull( 10 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(10, (DateTime)parms[15]);
                  }
                  if ( (bool)parms[16] )
                  {
                     stmt.setNull( 11 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(11, (string)parms[17]);
                  }
                  if ( (bool)parms[18] )
                  {
                     stmt.setNull( 12 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(12, (string)parms[19]);
                  }
                  if ( (bool)parms[20] )
                  {
                     stmt.setNull( 13 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(13, (string)parms[21]);
                  }
                  if ( (bool)parms[22] )
                  {
                     stmt.setNull( 14 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(14, (string)parms[23]);
                  }
                  if ( (bool)parms[24] )
                  {
                     stmt.setNull( 15 , SqlDbType.NChar );
                  }
                  else
                  {
                     stmt.SetParameter(15, (string)parms[25]);
                  }
                  if ( (bool)parms[26] )
                  {
                     stmt.setNull( 16 , SqlDbType.Date );
                  }
                  else
                  {
                     stmt.SetParameter(16, (DateTime)parms[27]);
                  }
                  return;
               case 74 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               // Same layout as case 6.
               case 75 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 3 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(3, (string)parms[3]);
                  }
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 4 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(4, (decimal)parms[5]);
                  }
                  if ( (bool)parms[6] )
                  {
                     stmt.setNull( 5 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(5, (decimal)parms[7]);
                  }
                  return;
               case 76 :
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               // Same layout as case 8.
               case 77 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull( 4 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(4, (string)parms[4]);
                  }
                  if ( (bool)parms[5] )
                  {
                     stmt.setNull( 5 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(5, (decimal)parms[6]);
                  }
                  if ( (bool)parms[7] )
                  {
                     stmt.setNull( 6 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(6, (decimal)parms[8]);
                  }
                  return;
               // Same layout as case 9.
               case 78 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(1, (short)parms[1]);
                  }
                  stmt.SetParameter(2, (long)parms[2]);
                  stmt.SetParameter(3, (string)parms[3]);
                  return;
               case 79 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               // Same layout as case 11.
               case 80 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(1, (short)parms[1]);
                  }
                  stmt.SetParameter(2, (long)parms[2]);
                  return;
               // Same layout as case 17.
               case 81 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 3 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(3, (short)parms[3]);
                  }
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 4 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(4, (short)parms[5]);
                  }
                  if ( (bool)parms[6] )
                  {
                     stmt.setNull( 5 , SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(5, (short)parms[7]);
                  }
                  if ( (bool)parms[8] )
                  {
                     stmt.setNull( 6 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(6, (string)parms[9]);
                  }
                  if ( (bool)parms[10] )
                  {
                     stmt.setNull( 7 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(7, (string)parms[11]);
                  }
                  stmt.SetParameter(8, (long)parms[12]);
                  return;
               case 82 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               // Obtained score and answer text pairs, then the three-part question key.
               case 83 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(1, (decimal)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(2, (string)parms[3]);
                  }
                  stmt.SetParameter(3, (long)parms[4]);
                  stmt.SetParameter(4, (string)parms[5]);
                  stmt.SetParameter(5, (short)parms[6]);
                  return;
               // End time and form id pairs, then the survey id.
               case 84 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.DateTime );
                  }
                  else
                  {
                     stmt.SetParameter(1, (DateTime)parms[1]);
                  }
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 2 , SqlDbType.NVarChar );
                  }
                  else
                  {
                     stmt.SetParameter(2, (string)parms[3]);
                  }
                  stmt.SetParameter(3, (long)parms[4]);
                  return;
               case 85 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               case 86 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
               case 87 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               case 88 :
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
               // Survey id for the final delete of EncuestaBorrar.
               case 89 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
         }
      }

   }

}
