using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class encuestasabc : GXProcedure
   {
      public encuestasabc( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsAuditoriasBI = context.GetDataStore("AuditoriasBI");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      public encuestasabc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsAuditoriasBI = this.context.GetDataStore("AuditoriasBI");
         dsDefault = this.context.GetDataStore("Default");
      }

      public void release( )
      {
      }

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
      }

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
                                ref DateTime aP19_EncuestaAsistencia )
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
         return AV8Proceso ;
      }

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
         objencuestasabc = new encuestasabc();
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
         objencuestasabc.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(executePrivateCatch,objencuestasabc);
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

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((encuestasabc)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         if ( StringUtil.StrCmp(AV8Proceso, context.GetMessage( "VERIFICAR", "")) == 0 )
         {
            if ( AV36EncuestaAdmId == 20 )
            {
               AV55GXLvl12 = 0;
               /* Using cursor P004J2 */
               pr_default.execute(0, new Object[] {AV36EncuestaAdmId, AV11ComplejoId, AV14EncuestaMes, AV35EncuestaAnio});
               while ( (pr_default.getStatus(0) != 101) )
               {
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
                  if ( StringUtil.StrCmp(StringUtil.Trim( A1955EncuestaFormularioId), context.GetMessage( "ECC", "")) == 0 )
                  {
                     AV55GXLvl12 = 1;
                     AV9EncuestaId = A1921EncuestaId;
                     AV12EncuestaFaltas = A1939EncuestaFaltas;
                     AV13EncuestaRetardos = A1940EncuestaRetardos;
                     AV10ProveedorId = A1920ProveedorId;
                     AV39EncuestaPresento = A2901EncuestaPresento;
                     AV38EncuestaAsistencia = A2902EncuestaAsistencia;
                     AV17EncuestaNotas = StringUtil.Trim( A1923EncuestaNotas);
                  }
                  pr_default.readNext(0);
               }
               pr_default.close(0);
               if ( AV55GXLvl12 == 0 )
               {
                  AV9EncuestaId = 0;
               }
            }
            else
            {
               AV56GXLvl31 = 0;
               /* Using cursor P004J3 */
               pr_default.execute(1, new Object[] {AV36EncuestaAdmId, AV11ComplejoId, AV19FormularioId, AV14EncuestaMes, AV35EncuestaAnio});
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
                  AV56GXLvl31 = 1;
                  AV9EncuestaId = A1921EncuestaId;
                  AV12EncuestaFaltas = A1939EncuestaFaltas;
                  AV13EncuestaRetardos = A1940EncuestaRetardos;
                  AV10ProveedorId = A1920ProveedorId;
                  AV39EncuestaPresento = A2901EncuestaPresento;
                  AV38EncuestaAsistencia = A2902EncuestaAsistencia;
                  AV17EncuestaNotas = StringUtil.Trim( A1923EncuestaNotas);
                  pr_default.readNext(1);
               }
               pr_default.close(1);
               if ( AV56GXLvl31 == 0 )
               {
                  AV9EncuestaId = 0;
               }
            }
         }
         else if ( StringUtil.StrCmp(AV8Proceso, context.GetMessage( "ALTA", "")) == 0 )
         {
            if ( AV9EncuestaId == 0 )
            {
               /* Using cursor P004J4 */
               pr_default.execute(2);
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A1948EncuestaRolId = P004J4_A1948EncuestaRolId[0];
                  n1948EncuestaRolId = P004J4_n1948EncuestaRolId[0];
                  A1921EncuestaId = P004J4_A1921EncuestaId[0];
                  AV9EncuestaId = A1921EncuestaId;
                  break;
               }
               pr_default.close(2);
               AV9EncuestaId = (long)(AV9EncuestaId+1);
               /* Using cursor P004J5 */
               pr_default.execute(3, new Object[] {AV19FormularioId});
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A611FormularioId = P004J5_A611FormularioId[0];
                  A603FormularioDescripcion = P004J5_A603FormularioDescripcion[0];
                  n603FormularioDescripcion = P004J5_n603FormularioDescripcion[0];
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
                  pr_default.close(4);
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
                  AV29TotalAreas = 0;
                  /* Using cursor P004J7 */
                  pr_default.execute(5, new Object[] {A611FormularioId});
                  while ( (pr_default.getStatus(5) != 101) )
                  {
                     A574FormularioArea = P004J7_A574FormularioArea[0];
                     A575FormularioAreaDescripcion = P004J7_A575FormularioAreaDescripcion[0];
                     n575FormularioAreaDescripcion = P004J7_n575FormularioAreaDescripcion[0];
                     A598FormularioAreaValor = P004J7_A598FormularioAreaValor[0];
                     n598FormularioAreaValor = P004J7_n598FormularioAreaValor[0];
                     A578FormularioAreaOrden = P004J7_A578FormularioAreaOrden[0];
                     n578FormularioAreaOrden = P004J7_n578FormularioAreaOrden[0];
                     AV29TotalAreas = (short)(AV29TotalAreas+1);
                     A1921EncuestaId = AV9EncuestaId;
                     A1924EAreaId = StringUtil.Trim( A574FormularioArea);
                     A1925EArea = StringUtil.Trim( A575FormularioAreaDescripcion);
                     n1925EArea = false;
                     A1926EAreaValor = A598FormularioAreaValor;
                     n1926EAreaValor = false;
                     A1927EAreaObtenido = 0;
                     n1927EAreaObtenido = false;
                     /* Using cursor P004J8 */
                     pr_default.execute(6, new Object[] {A1921EncuestaId, A1924EAreaId, n1925EArea, A1925EArea, n1926EAreaValor, A1926EAreaValor, n1927EAreaObtenido, A1927EAreaObtenido});
                     pr_default.close(6);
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
                     AV28TotalPreguntas = 0;
                     /* Using cursor P004J9 */
                     pr_default.execute(7, new Object[] {A611FormularioId, A574FormularioArea});
                     while ( (pr_default.getStatus(7) != 101) )
                     {
                        A579FormularioAreaReactivo = P004J9_A579FormularioAreaReactivo[0];
                        A585FormularioAreaReactivoDescripcion = P004J9_A585FormularioAreaReactivoDescripcion[0];
                        n585FormularioAreaReactivoDescripcion = P004J9_n585FormularioAreaReactivoDescripcion[0];
                        A1914FormularioAreaReactivoMostrar = P004J9_A1914FormularioAreaReactivoMostrar[0];
                        n1914FormularioAreaReactivoMostrar = P004J9_n1914FormularioAreaReactivoMostrar[0];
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
                        /* Using cursor P004J10 */
                        pr_default.execute(8, new Object[] {A1921EncuestaId, A1924EAreaId, A1928EAPreguntaId, n1929EAPregunta, A1929EAPregunta, n1930EAPreguntaValor, A1930EAPreguntaValor, n1931EAPreguntaObtenido, A1931EAPreguntaObtenido});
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
                        pr_default.readNext(7);
                     }
                     pr_default.close(7);
                     /* Using cursor P004J11 */
                     pr_default.execute(9, new Object[] {n1957EAreaPreguntas, AV28TotalPreguntas, AV9EncuestaId, AV21FormularioArea});
                     pr_default.close(9);
                     pr_default.readNext(5);
                  }
                  pr_default.close(5);
                  /* Using cursor P004J12 */
                  pr_default.execute(10, new Object[] {AV9EncuestaId, A611FormularioId});
                  while ( (pr_default.getStatus(10) != 101) )
                  {
                     A1944EncuestaAdmId = P004J12_A1944EncuestaAdmId[0];
                     A1921EncuestaId = P004J12_A1921EncuestaId[0];
                     A1958EncuestaAreas = P004J12_A1958EncuestaAreas[0];
                     n1958EncuestaAreas = P004J12_n1958EncuestaAreas[0];
                     A1958EncuestaAreas = AV29TotalAreas;
                     n1958EncuestaAreas = false;
                     /* Using cursor P004J13 */
                     pr_default.execute(11, new Object[] {n1958EncuestaAreas, A1958EncuestaAreas, A1921EncuestaId});
                     pr_default.close(11);
                     break;
                  }
                  pr_default.close(10);
                  pr_default.readNext(3);
               }
               pr_default.close(3);
               if ( ( AV36EncuestaAdmId == 12 ) || ( AV36EncuestaAdmId == 13 ) || ( AV36EncuestaAdmId == 14 ) || ( AV36EncuestaAdmId == 15 ) || ( AV36EncuestaAdmId == 16 ) )
               {
                  /* Using cursor P004J14 */
                  pr_default.execute(12, new Object[] {AV11ComplejoId});
                  while ( (pr_default.getStatus(12) != 101) )
                  {
                     A293ComplejoMarcaEstatus = P004J14_A293ComplejoMarcaEstatus[0];
                     n293ComplejoMarcaEstatus = P004J14_n293ComplejoMarcaEstatus[0];
                     A803MarcaId = P004J14_A803MarcaId[0];
                     A288ComplejoId = P004J14_A288ComplejoId[0];
                     if ( StringUtil.StrCmp(StringUtil.Trim( A293ComplejoMarcaEstatus), context.GetMessage( "ACTIVO", "")) == 0 )
                     {
                        AV47AltaMarcaId = StringUtil.Trim( A803MarcaId);
                     }
                     pr_default.readNext(12);
                  }
                  pr_default.close(12);
                  /* Using cursor P004J15 */
                  pr_default.execute(13, new Object[] {AV47AltaMarcaId, AV19FormularioId});
                  while ( (pr_default.getStatus(13) != 101) )
                  {
                     A803MarcaId = P004J15_A803MarcaId[0];
                     A2810MarcaPrendaId = P004J15_A2810MarcaPrendaId[0];
                     A2811MarcaPrendaDescripcion = P004J15_A2811MarcaPrendaDescripcion[0];
                     n2811MarcaPrendaDescripcion = P004J15_n2811MarcaPrendaDescripcion[0];
                     A3230MarcaPrendaTipo = P004J15_A3230MarcaPrendaTipo[0];
                     n3230MarcaPrendaTipo = P004J15_n3230MarcaPrendaTipo[0];
                     AV44MarcaPrendaId = A2810MarcaPrendaId;
                     A288ComplejoId = StringUtil.Trim( AV11ComplejoId);
                     A2798CinePrendaId = A2810MarcaPrendaId;
                     A2799CinePrendaDescripcion = StringUtil.Trim( A2811MarcaPrendaDescripcion);
                     n2799CinePrendaDescripcion = false;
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
                     pr_default.close(14);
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
                     while ( (pr_default.getStatus(15) != 101) )
                     {
                        A2812MarcaPrendaTipoId = P004J17_A2812MarcaPrendaTipoId[0];
                        A2833MarcaPrendaTipoClase = P004J17_A2833MarcaPrendaTipoClase[0];
                        n2833MarcaPrendaTipoClase = P004J17_n2833MarcaPrendaTipoClase[0];
                        A2813MarcaPrendaTipoDescripcion = P004J17_A2813MarcaPrendaTipoDescripcion[0];
                        n2813MarcaPrendaTipoDescripcion = P004J17_n2813MarcaPrendaTipoDescripcion[0];
                        A2832MarcaPrendaTipoEstatus = P004J17_A2832MarcaPrendaTipoEstatus[0];
                        n2832MarcaPrendaTipoEstatus = P004J17_n2832MarcaPrendaTipoEstatus[0];
                        A288ComplejoId = StringUtil.Trim( AV11ComplejoId);
                        A2798CinePrendaId = A2810MarcaPrendaId;
                        A2801CinePmodeloId = A2812MarcaPrendaTipoId;
                        A2834CinePmodeloClase = StringUtil.Trim( A2833MarcaPrendaTipoClase);
                        n2834CinePmodeloClase = false;
                        A2802CinePmodeloDescripcion = StringUtil.Trim( A2813MarcaPrendaTipoDescripcion);
                        n2802CinePmodeloDescripcion = false;
                        A2803CinePmodeloTotal = 0;
                        n2803CinePmodeloTotal = false;
                        n2803CinePmodeloTotal = true;
                        /* Using cursor P004J18 */
                        pr_default.execute(16, new Object[] {A288ComplejoId, A2798CinePrendaId, A2801CinePmodeloId, n2834CinePmodeloClase, A2834CinePmodeloClase, n2802CinePmodeloDescripcion, A2802CinePmodeloDescripcion, n2803CinePmodeloTotal, A2803CinePmodeloTotal});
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
                        pr_default.readNext(15);
                     }
                     pr_default.close(15);
                     pr_default.readNext(13);
                  }
                  pr_default.close(13);
               }
            }
            else
            {
               /* Using cursor P004J19 */
               pr_default.execute(17, new Object[] {AV10ProveedorId, AV11ComplejoId, n1939EncuestaFaltas, AV12EncuestaFaltas, n1940EncuestaRetardos, AV13EncuestaRetardos, n1922EncuestaMes, AV14EncuestaMes, n1923EncuestaNotas, AV17EncuestaNotas, n1948EncuestaRolId, AV18EncuestaRolId, AV9EncuestaId});
               pr_default.close(17);
            }
         }
         else if ( StringUtil.StrCmp(AV8Proceso, context.GetMessage( "ALTARESPUESTA", "")) == 0 )
         {
            /* Using cursor P004J20 */
            pr_default.execute(18, new Object[] {AV19FormularioId, AV21FormularioArea, AV22FormularioAreaReactivo, AV23RespuestaId});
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
               AV31RespuestaDescripcion = A1174RespuestaDescripcion;
               AV24RespuestaValor = A1182RespuestaValor;
               pr_default.readNext(18);
            }
            pr_default.close(18);
            /* Using cursor P004J21 */
            pr_default.execute(19, new Object[] {AV9EncuestaId, AV21FormularioArea, AV22FormularioAreaReactivo});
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
               A1932EAPRespuestaId = AV23RespuestaId;
               n1932EAPRespuestaId = false;
               A1933EAPRespuesta = AV31RespuestaDescripcion;
               n1933EAPRespuesta = false;
               A1930EAPreguntaValor = AV24RespuestaValor;
               n1930EAPreguntaValor = false;
               if ( AV36EncuestaAdmId == 20 )
               {
                  A1931EAPreguntaObtenido = (decimal)(AV12EncuestaFaltas);
                  n1931EAPreguntaObtenido = false;
               }
               else
               {
                  A1931EAPreguntaObtenido = 0;
                  n1931EAPreguntaObtenido = false;
               }
               A1977EAPRespuestaAdicional = AV32EAPRespuestaAdicional;
               n1977EAPRespuestaAdicional = false;
               /* Using cursor P004J22 */
               pr_default.execute(20, new Object[] {n1932EAPRespuestaId, A1932EAPRespuestaId, n1933EAPRespuesta, A1933EAPRespuesta, n1930EAPreguntaValor, A1930EAPreguntaValor, n1931EAPreguntaObtenido, A1931EAPreguntaObtenido, n1977EAPRespuestaAdicional, A1977EAPRespuestaAdicional, A1921EncuestaId, A1924EAreaId, A1928EAPreguntaId});
               pr_default.close(20);
               pr_default.readNext(19);
            }
            pr_default.close(19);
         }
         else if ( StringUtil.StrCmp(AV8Proceso, context.GetMessage( "BAJA", "")) == 0 )
         {
            /* Using cursor P004J23 */
            pr_default.execute(21, new Object[] {AV9EncuestaId});
            while ( (pr_default.getStatus(21) != 101) )
            {
               A1921EncuestaId = P004J23_A1921EncuestaId[0];
               /* Using cursor P004J24 */
               pr_default.execute(22, new Object[] {A1921EncuestaId});
               while ( (pr_default.getStatus(22) != 101) )
               {
                  A1924EAreaId = P004J24_A1924EAreaId[0];
                  A1927EAreaObtenido = P004J24_A1927EAreaObtenido[0];
                  n1927EAreaObtenido = P004J24_n1927EAreaObtenido[0];
                  /* Using cursor P004J25 */
                  pr_default.execute(23, new Object[] {A1921EncuestaId, A1924EAreaId});
                  pr_default.close(23);
                  /* Using cursor P004J26 */
                  pr_default.execute(24, new Object[] {A1921EncuestaId, A1924EAreaId});
                  pr_default.close(24);
                  pr_default.readNext(22);
               }
               pr_default.close(22);
               /* Using cursor P004J27 */
               pr_default.execute(25, new Object[] {A1921EncuestaId});
               pr_default.close(25);
               break;
            }
            pr_default.close(21);
         }
         else if ( StringUtil.StrCmp(AV8Proceso, context.GetMessage( "FINALIZAR", "")) == 0 )
         {
            AV16EncuestaFin = DateTimeUtil.ServerNow( context, "DEFAULT");
            if ( ( AV36EncuestaAdmId == 12 ) || ( AV36EncuestaAdmId == 13 ) || ( AV36EncuestaAdmId == 14 ) || ( AV36EncuestaAdmId == 15 ) || ( AV36EncuestaAdmId == 16 ) )
            {
               /* Using cursor P004J28 */
               pr_default.execute(26, new Object[] {n1954EncuestaFin, AV16EncuestaFin, AV9EncuestaId});
               pr_default.close(26);
            }
            else
            {
               /* Using cursor P004J29 */
               pr_default.execute(27, new Object[] {AV10ProveedorId, AV11ComplejoId, n1939EncuestaFaltas, AV12EncuestaFaltas, n1940EncuestaRetardos, AV13EncuestaRetardos, n1922EncuestaMes, AV14EncuestaMes, n1923EncuestaNotas, AV17EncuestaNotas, n1948EncuestaRolId, AV18EncuestaRolId, n1954EncuestaFin, AV16EncuestaFin, n2901EncuestaPresento, AV39EncuestaPresento, n2902EncuestaAsistencia, AV38EncuestaAsistencia, AV9EncuestaId});
               pr_default.close(27);
               AV25ValorFormulario = 0;
               AV26ValorArea = 0;
               /* Using cursor P004J30 */
               pr_default.execute(28, new Object[] {AV9EncuestaId});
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
                     AV30PonderadoArea = (decimal)(A1957EAreaPreguntas*100);
                     AV27ValorPregunta = 0;
                     /* Using cursor P004J32 */
                     pr_default.execute(30, new Object[] {A1921EncuestaId, A1924EAreaId});
                     c1930EAPreguntaValor = P004J32_A1930EAPreguntaValor[0];
                     n1930EAPreguntaValor = P004J32_n1930EAPreguntaValor[0];
                     pr_default.close(30);
                     AV27ValorPregunta = (decimal)(AV27ValorPregunta+c1930EAPreguntaValor);
                     if ( AV30PonderadoArea != Convert.ToDecimal( 0) )
                     {
                        A1927EAreaObtenido = (decimal)(A1926EAreaValor*AV27ValorPregunta/ (decimal)(AV30PonderadoArea));
                        n1927EAreaObtenido = false;
                        AV25ValorFormulario = (decimal)(AV25ValorFormulario+(A1926EAreaValor*AV27ValorPregunta/ (decimal)(AV30PonderadoArea)));
                     }
                     else
                     {
                        A1927EAreaObtenido = 0;
                        n1927EAreaObtenido = false;
                        AV25ValorFormulario = (decimal)(AV25ValorFormulario+0);
                     }
                     /* Using cursor P004J33 */
                     pr_default.execute(31, new Object[] {n1927EAreaObtenido, A1927EAreaObtenido, A1921EncuestaId, A1924EAreaId});
                     pr_default.close(31);
                     pr_default.readNext(29);
                  }
                  pr_default.close(29);
                  A1959EncuestaObtenido = AV25ValorFormulario;
                  n1959EncuestaObtenido = false;
                  /* Using cursor P004J34 */
                  pr_default.execute(32, new Object[] {n1959EncuestaObtenido, A1959EncuestaObtenido, A1921EncuestaId});
                  pr_default.close(32);
                  break;
               }
               pr_default.close(28);
            }
         }
         else if ( StringUtil.StrCmp(StringUtil.Trim( AV8Proceso), context.GetMessage( "PermitirEncuesta", "")) == 0 )
         {
            if ( StringUtil.StrCmp(StringUtil.Trim( AV23RespuestaId), context.GetMessage( "NO", "")) == 0 )
            {
               /* Using cursor P004J35 */
               pr_default.execute(33, new Object[] {AV11ComplejoId, AV9EncuestaId});
               while ( (pr_default.getStatus(33) != 101) )
               {
                  A1981CineEncuestaId = P004J35_A1981CineEncuestaId[0];
                  A288ComplejoId = P004J35_A288ComplejoId[0];
                  /* Using cursor P004J36 */
                  pr_default.execute(34, new Object[] {A288ComplejoId, A1981CineEncuestaId});
                  pr_default.close(34);
                  /* Using cursor P004J37 */
                  pr_default.execute(35, new Object[] {A288ComplejoId, A1981CineEncuestaId});
                  pr_default.close(35);
                  pr_default.readNext(33);
               }
               pr_default.close(33);
            }
            else
            {
               /* Using cursor P004J38 */
               pr_default.execute(36, new Object[] {AV11ComplejoId, AV9EncuestaId});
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
               A288ComplejoId = StringUtil.Trim( AV11ComplejoId);
               A1981CineEncuestaId = AV9EncuestaId;
               A2789CineEncuestaEstatus = true;
               n2789CineEncuestaEstatus = false;
               /* Using cursor P004J41 */
               pr_default.execute(39, new Object[] {A288ComplejoId, A1981CineEncuestaId, n2789CineEncuestaEstatus, A2789CineEncuestaEstatus});
               pr_default.close(39);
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
               A288ComplejoId = StringUtil.Trim( AV11ComplejoId);
               A1981CineEncuestaId = AV9EncuestaId;
               A2672CineEncProvId = AV10ProveedorId;
               /* Using cursor P004J42 */
               pr_default.execute(40, new Object[] {A288ComplejoId, A1981CineEncuestaId, A2672CineEncProvId});
               pr_default.close(40);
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
            AV25ValorFormulario = 0;
            AV26ValorArea = 0;
            /* Using cursor P004J43 */
            pr_default.execute(41, new Object[] {AV9EncuestaId});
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
                  AV30PonderadoArea = (decimal)(A1957EAreaPreguntas*100);
                  AV27ValorPregunta = 0;
                  /* Using cursor P004J45 */
                  pr_default.execute(43, new Object[] {A1921EncuestaId, A1924EAreaId});
                  c1930EAPreguntaValor = P004J45_A1930EAPreguntaValor[0];
                  n1930EAPreguntaValor = P004J45_n1930EAPreguntaValor[0];
                  pr_default.close(43);
                  AV27ValorPregunta = (decimal)(AV27ValorPregunta+c1930EAPreguntaValor);
                  if ( AV30PonderadoArea != Convert.ToDecimal( 0) )
                  {
                     A1927EAreaObtenido = (decimal)(A1926EAreaValor*AV27ValorPregunta/ (decimal)(AV30PonderadoArea));
                     n1927EAreaObtenido = false;
                     AV25ValorFormulario = (decimal)(AV25ValorFormulario+(A1926EAreaValor*AV27ValorPregunta/ (decimal)(AV30PonderadoArea)));
                  }
                  else
                  {
                     A1927EAreaObtenido = 0;
                     n1927EAreaObtenido = false;
                     AV25ValorFormulario = (decimal)(AV25ValorFormulario+0);
                  }
                  /* Using cursor P004J46 */
                  pr_default.execute(44, new Object[] {n1927EAreaObtenido, A1927EAreaObtenido, A1921EncuestaId, A1924EAreaId});
                  pr_default.close(44);
                  pr_default.readNext(42);
               }
               pr_default.close(42);
               A1959EncuestaObtenido = AV25ValorFormulario;
               n1959EncuestaObtenido = false;
               /* Using cursor P004J47 */
               pr_default.execute(45, new Object[] {n1959EncuestaObtenido, A1959EncuestaObtenido, A1921EncuestaId});
               pr_default.close(45);
               break;
            }
            pr_default.close(41);
            GX_msglist.addItem( context.GetMessage( "Se ha actualizado la encuesta ", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV9EncuestaId), 10, 0))+context.GetMessage( " R ", "")+AV25ValorFormulario.ToString());
         }
         else if ( StringUtil.StrCmp(AV8Proceso, context.GetMessage( "ProveedorAlta", "")) == 0 )
         {
            if ( AV10ProveedorId == 0 )
            {
               /* Using cursor P004J48 */
               pr_default.execute(46);
               while ( (pr_default.getStatus(46) != 101) )
               {
                  A1920ProveedorId = P004J48_A1920ProveedorId[0];
                  AV10ProveedorId = A1920ProveedorId;
                  break;
               }
               pr_default.close(46);
               AV10ProveedorId = (short)(AV10ProveedorId+1);
            }
            A1920ProveedorId = AV10ProveedorId;
            A1941ProveedorDescripcion = StringUtil.Trim( AV17EncuestaNotas);
            n1941ProveedorDescripcion = false;
            A1951ProveedorTipo = StringUtil.Trim( AV19FormularioId);
            n1951ProveedorTipo = false;
            A1942ProveedorAlta = DateTimeUtil.ServerNow( context, "DEFAULT");
            n1942ProveedorAlta = false;
            A1943ProveedorAltaUsuario = context.GetMessage( "USRDEMO", "");
            n1943ProveedorAltaUsuario = false;
            A2724ProveedorEstatus = context.GetMessage( "ACTIVO", "");
            n2724ProveedorEstatus = false;
            /* Using cursor P004J49 */
            pr_default.execute(47, new Object[] {A1920ProveedorId, n1941ProveedorDescripcion, A1941ProveedorDescripcion, n1942ProveedorAlta, A1942ProveedorAlta, n1943ProveedorAltaUsuario, A1943ProveedorAltaUsuario, n1951ProveedorTipo, A1951ProveedorTipo, n2724ProveedorEstatus, A2724ProveedorEstatus});
            pr_default.close(47);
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
            AV37RegistroUsado = context.GetMessage( "NO", "");
            /* Using cursor P004J51 */
            pr_default.execute(49, new Object[] {AV10ProveedorId});
            while ( (pr_default.getStatus(49) != 101) )
            {
               A1920ProveedorId = P004J51_A1920ProveedorId[0];
               A1959EncuestaObtenido = P004J51_A1959EncuestaObtenido[0];
               n1959EncuestaObtenido = P004J51_n1959EncuestaObtenido[0];
               A1921EncuestaId = P004J51_A1921EncuestaId[0];
               AV37RegistroUsado = context.GetMessage( "SI", "");
               break;
            }
            pr_default.close(49);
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
               while ( (pr_default.getStatus(51) != 101) )
               {
                  A1920ProveedorId = P004J53_A1920ProveedorId[0];
                  A2724ProveedorEstatus = P004J53_A2724ProveedorEstatus[0];
                  n2724ProveedorEstatus = P004J53_n2724ProveedorEstatus[0];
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
               AV9EncuestaId = A1921EncuestaId;
               pr_default.readNext(53);
            }
            pr_default.close(53);
            if ( AV9EncuestaId == 0 )
            {
               /* Using cursor P004J56 */
               pr_default.execute(54, new Object[] {AV11ComplejoId});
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
               while ( (pr_default.getStatus(56) != 101) )
               {
                  A1948EncuestaRolId = P004J58_A1948EncuestaRolId[0];
                  n1948EncuestaRolId = P004J58_n1948EncuestaRolId[0];
                  A1921EncuestaId = P004J58_A1921EncuestaId[0];
                  AV9EncuestaId = A1921EncuestaId;
                  break;
               }
               pr_default.close(56);
               AV9EncuestaId = (long)(AV9EncuestaId+1);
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
               A1923EncuestaNotas = "";
               n1923EncuestaNotas = false;
               n1923EncuestaNotas = true;
               A1948EncuestaRolId = AV18EncuestaRolId;
               n1948EncuestaRolId = false;
               A1955EncuestaFormularioId = AV19FormularioId;
               n1955EncuestaFormularioId = false;
               A1956EncuestaFormulario = AV51EncuestaAdmDescripcion;
               n1956EncuestaFormulario = false;
               A2901EncuestaPresento = "";
               n2901EncuestaPresento = false;
               n2901EncuestaPresento = true;
               A2902EncuestaAsistencia = AV38EncuestaAsistencia;
               n2902EncuestaAsistencia = false;
               /* Using cursor P004J59 */
               pr_default.execute(57, new Object[] {A1921EncuestaId, A1944EncuestaAdmId, A1920ProveedorId, A288ComplejoId, n1939EncuestaFaltas, A1939EncuestaFaltas, n1940EncuestaRetardos, A1940EncuestaRetardos, n1922EncuestaMes, A1922EncuestaMes, n1982EncuestaAnio, A1982EncuestaAnio, n1953EncuestaInicio, A1953EncuestaInicio, n1954EncuestaFin, A1954EncuestaFin, n1923EncuestaNotas, A1923EncuestaNotas, n1948EncuestaRolId, A1948EncuestaRolId, n1955EncuestaFormularioId, A1955EncuestaFormularioId, n1956EncuestaFormulario, A1956EncuestaFormulario, n2901EncuestaPresento, A2901EncuestaPresento, n2902EncuestaAsistencia, A2902EncuestaAsistencia});
               pr_default.close(57);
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
            pr_default.close(62);
         }
         else if ( StringUtil.StrCmp(AV8Proceso, context.GetMessage( "ActivarEncuesta", "")) == 0 )
         {
            /* Using cursor P004J65 */
            pr_default.execute(63, new Object[] {AV36EncuestaAdmId});
            while ( (pr_default.getStatus(63) != 101) )
            {
               A1944EncuestaAdmId = P004J65_A1944EncuestaAdmId[0];
               A3231EncuestaAdmEstatus = P004J65_A3231EncuestaAdmEstatus[0];
               n3231EncuestaAdmEstatus = P004J65_n3231EncuestaAdmEstatus[0];
               A1945EncuestaAdmDel = P004J65_A1945EncuestaAdmDel[0];
               n1945EncuestaAdmDel = P004J65_n1945EncuestaAdmDel[0];
               A1946EncuestaAdmAl = P004J65_A1946EncuestaAdmAl[0];
               n1946EncuestaAdmAl = P004J65_n1946EncuestaAdmAl[0];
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
               A1945EncuestaAdmDel = DateTimeUtil.ResetTime( AV15EncuestaInicio);
               n1945EncuestaAdmDel = false;
               A1946EncuestaAdmAl = DateTimeUtil.ResetTime( AV16EncuestaFin);
               n1946EncuestaAdmAl = false;
               /* Using cursor P004J66 */
               pr_default.execute(64, new Object[] {n3231EncuestaAdmEstatus, A3231EncuestaAdmEstatus, n1945EncuestaAdmDel, A1945EncuestaAdmDel, n1946EncuestaAdmAl, A1946EncuestaAdmAl, A1944EncuestaAdmId});
               pr_default.close(64);
               break;
            }
            pr_default.close(63);
            /* Using cursor P004J67 */
            pr_default.execute(65);
            while ( (pr_default.getStatus(65) != 101) )
            {
               A288ComplejoId = P004J67_A288ComplejoId[0];
               A2743ComplejoIdBase = P004J67_A2743ComplejoIdBase[0];
               n2743ComplejoIdBase = P004J67_n2743ComplejoIdBase[0];
               A310ComplejoRegionPais = P004J67_A310ComplejoRegionPais[0];
               A282ComplejoEstatus = P004J67_A282ComplejoEstatus[0];
               n282ComplejoEstatus = P004J67_n282ComplejoEstatus[0];
               if ( StringUtil.StrCmp(StringUtil.Trim( A282ComplejoEstatus), context.GetMessage( "ACTIVO", "")) == 0 )
               {
                  if ( StringUtil.StrCmp(StringUtil.Trim( A310ComplejoRegionPais), context.GetMessage( "MX", "")) == 0 )
                  {
                     if ( StringUtil.StrCmp(StringUtil.Trim( A288ComplejoId), context.GetMessage( "1020033", "")) == 0 )
                     {
                        W288ComplejoId = A288ComplejoId;
                        A288ComplejoId = StringUtil.Trim( A288ComplejoId);
                        A1981CineEncuestaId = AV36EncuestaAdmId;
                        A2789CineEncuestaEstatus = true;
                        n2789CineEncuestaEstatus = false;
                        /* Using cursor P004J68 */
                        pr_default.execute(66, new Object[] {A288ComplejoId, A1981CineEncuestaId, n2789CineEncuestaEstatus, A2789CineEncuestaEstatus});
                        pr_default.close(66);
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
            while ( (pr_default.getStatus(68) != 101) )
            {
               A1921EncuestaId = P004J70_A1921EncuestaId[0];
               A1954EncuestaFin = P004J70_A1954EncuestaFin[0];
               n1954EncuestaFin = P004J70_n1954EncuestaFin[0];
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
            pr_default.close(70);
         }
         else if ( StringUtil.StrCmp(AV8Proceso, context.GetMessage( "AltaCortesias", "")) == 0 )
         {
            if ( AV9EncuestaId == 0 )
            {
               /* Using cursor P004J73 */
               pr_default.execute(71);
               while ( (pr_default.getStatus(71) != 101) )
               {
                  A1948EncuestaRolId = P004J73_A1948EncuestaRolId[0];
                  n1948EncuestaRolId = P004J73_n1948EncuestaRolId[0];
                  A1921EncuestaId = P004J73_A1921EncuestaId[0];
                  AV9EncuestaId = A1921EncuestaId;
                  break;
               }
               pr_default.close(71);
               AV9EncuestaId = (long)(AV9EncuestaId+1);
               /* Using cursor P004J74 */
               pr_default.execute(72);
               while ( (pr_default.getStatus(72) != 101) )
               {
                  A611FormularioId = P004J74_A611FormularioId[0];
                  A603FormularioDescripcion = P004J74_A603FormularioDescripcion[0];
                  n603FormularioDescripcion = P004J74_n603FormularioDescripcion[0];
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
                     AV29TotalAreas = 0;
                     /* Using cursor P004J76 */
                     pr_default.execute(74, new Object[] {A611FormularioId});
                     while ( (pr_default.getStatus(74) != 101) )
                     {
                        A574FormularioArea = P004J76_A574FormularioArea[0];
                        A575FormularioAreaDescripcion = P004J76_A575FormularioAreaDescripcion[0];
                        n575FormularioAreaDescripcion = P004J76_n575FormularioAreaDescripcion[0];
                        A598FormularioAreaValor = P004J76_A598FormularioAreaValor[0];
                        n598FormularioAreaValor = P004J76_n598FormularioAreaValor[0];
                        A578FormularioAreaOrden = P004J76_A578FormularioAreaOrden[0];
                        n578FormularioAreaOrden = P004J76_n578FormularioAreaOrden[0];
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
                           A611FormularioId = W611FormularioId;
                           pr_default.readNext(76);
                        }
                        pr_default.close(76);
                        /* Using cursor P004J80 */
                        pr_default.execute(78, new Object[] {n1957EAreaPreguntas, AV28TotalPreguntas, AV9EncuestaId, AV21FormularioArea});
                        pr_default.close(78);
                        A611FormularioId = W611FormularioId;
                        pr_default.readNext(74);
                     }
                     pr_default.close(74);
                     /* Using cursor P004J81 */
                     pr_default.execute(79, new Object[] {AV9EncuestaId, A611FormularioId});
                     while ( (pr_default.getStatus(79) != 101) )
                     {
                        A1944EncuestaAdmId = P004J81_A1944EncuestaAdmId[0];
                        A1921EncuestaId = P004J81_A1921EncuestaId[0];
                        A1958EncuestaAreas = P004J81_A1958EncuestaAreas[0];
                        n1958EncuestaAreas = P004J81_n1958EncuestaAreas[0];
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
               pr_default.close(81);
            }
         }
         else if ( StringUtil.StrCmp(AV8Proceso, context.GetMessage( "FinalizarCortesia", "")) == 0 )
         {
            /* Using cursor P004J84 */
            pr_default.execute(82, new Object[] {AV9EncuestaId});
            while ( (pr_default.getStatus(82) != 101) )
            {
               A1921EncuestaId = P004J84_A1921EncuestaId[0];
               A1954EncuestaFin = P004J84_A1954EncuestaFin[0];
               n1954EncuestaFin = P004J84_n1954EncuestaFin[0];
               A1955EncuestaFormularioId = P004J84_A1955EncuestaFormularioId[0];
               n1955EncuestaFormularioId = P004J84_n1955EncuestaFormularioId[0];
               A1954EncuestaFin = DateTimeUtil.ServerNow( context, "DEFAULT");
               n1954EncuestaFin = false;
               A1955EncuestaFormularioId = context.GetMessage( "ECC", "");
               n1955EncuestaFormularioId = false;
               /* Using cursor P004J85 */
               pr_default.execute(83, new Object[] {n1931EAPreguntaObtenido, (decimal)(AV13EncuestaRetardos), n1933EAPRespuesta, AV32EAPRespuestaAdicional, AV9EncuestaId, AV21FormularioArea, AV22FormularioAreaReactivo});
               pr_default.close(83);
               /* Using cursor P004J86 */
               pr_default.execute(84, new Object[] {n1954EncuestaFin, A1954EncuestaFin, n1955EncuestaFormularioId, A1955EncuestaFormularioId, A1921EncuestaId});
               pr_default.close(84);
               break;
            }
            pr_default.close(82);
         }
         else if ( StringUtil.StrCmp(AV8Proceso, context.GetMessage( "EncuestaBorrar", "")) == 0 )
         {
            /* Using cursor P004J87 */
            pr_default.execute(85, new Object[] {AV9EncuestaId});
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
                  pr_default.close(87);
                  /* Using cursor P004J90 */
                  pr_default.execute(88, new Object[] {A1921EncuestaId, A1924EAreaId});
                  pr_default.close(88);
                  pr_default.readNext(86);
               }
               pr_default.close(86);
               /* Using cursor P004J91 */
               pr_default.execute(89, new Object[] {A1921EncuestaId});
               pr_default.close(89);
               GX_msglist.addItem( context.GetMessage( "se borro ", "")+AV9EncuestaId.ToString());
               break;
            }
            pr_default.close(85);
         }
         else
         {
            GX_msglist.addItem( context.GetMessage( "No se reconoce el proceso", ""));
         }
         cleanup();
      }

      protected void cleanup( )
      {
         this.context.CommitDataStores("EncuestasAbc");
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         scmdbuf = "";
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
         GXt_char1 = "";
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

      private short AV36EncuestaAdmId ;
      private short AV10ProveedorId ;
      private short AV12EncuestaFaltas ;
      private short AV13EncuestaRetardos ;
      private short AV14EncuestaMes ;
      private short AV35EncuestaAnio ;
      private short AV22FormularioAreaReactivo ;
      private short AV55GXLvl12 ;
      private short A1982EncuestaAnio ;
      private short A1922EncuestaMes ;
      private short A1944EncuestaAdmId ;
      private short A1939EncuestaFaltas ;
      private short A1940EncuestaRetardos ;
      private short A1920ProveedorId ;
      private short AV56GXLvl31 ;
      private short AV29TotalAreas ;
      private short AV28TotalPreguntas ;
      private short A579FormularioAreaReactivo ;
      private short A1928EAPreguntaId ;
      private short A1957EAreaPreguntas ;
      private short A1958EncuestaAreas ;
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
      private long AV9EncuestaId ;
      private long AV33UsuarioId ;
      private long A1921EncuestaId ;
      private long A578FormularioAreaOrden ;
      private long A2826CinePrendaPermitido ;
      private long A2803CinePmodeloTotal ;
      private long A1981CineEncuestaId ;
      private long A2672CineEncProvId ;
      private long A3252CinePmodeloNecesidad ;
      private decimal A598FormularioAreaValor ;
      private decimal A1926EAreaValor ;
      private decimal A1927EAreaObtenido ;
      private decimal A1930EAPreguntaValor ;
      private decimal A1931EAPreguntaObtenido ;
      private decimal A1182RespuestaValor ;
      private decimal AV24RespuestaValor ;
      private decimal AV25ValorFormulario ;
      private decimal AV26ValorArea ;
      private decimal A1959EncuestaObtenido ;
      private decimal AV30PonderadoArea ;
      private decimal AV27ValorPregunta ;
      private decimal c1930EAPreguntaValor ;
      private string AV11ComplejoId ;
      private string AV39EncuestaPresento ;
      private string scmdbuf ;
      private string A288ComplejoId ;
      private string A2901EncuestaPresento ;
      private string Gx_emsg ;
      private string AV37RegistroUsado ;
      private string A310ComplejoRegionPais ;
      private string W288ComplejoId ;
      private string GXt_char1 ;
      private DateTime AV15EncuestaInicio ;
      private DateTime AV16EncuestaFin ;
      private DateTime A1953EncuestaInicio ;
      private DateTime A1954EncuestaFin ;
      private DateTime A1942ProveedorAlta ;
      private DateTime AV38EncuestaAsistencia ;
      private DateTime A2902EncuestaAsistencia ;
      private DateTime A1945EncuestaAdmDel ;
      private DateTime A1946EncuestaAdmAl ;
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
      private bool A2789CineEncuestaEstatus ;
      private bool n2789CineEncuestaEstatus ;
      private bool n1941ProveedorDescripcion ;
      private bool n1951ProveedorTipo ;
      private bool n1942ProveedorAlta ;
      private bool n1943ProveedorAltaUsuario ;
      private bool n2724ProveedorEstatus ;
      private bool n2933EncuestaAdmDescripcion ;
      private bool n3252CinePmodeloNecesidad ;
      private bool A3231EncuestaAdmEstatus ;
      private bool n3231EncuestaAdmEstatus ;
      private bool n1945EncuestaAdmDel ;
      private bool n1946EncuestaAdmAl ;
      private bool AV48EncuestaAdmEstatus ;
      private bool n2743ComplejoIdBase ;
      private bool n282ComplejoEstatus ;
      private string AV17EncuestaNotas ;
      private string A1923EncuestaNotas ;
      private string A585FormularioAreaReactivoDescripcion ;
      private string A1174RespuestaDescripcion ;
      private string AV31RespuestaDescripcion ;
      private string AV18EncuestaRolId ;
      private string AV19FormularioId ;
      private string AV21FormularioArea ;
      private string AV23RespuestaId ;
      private string AV32EAPRespuestaAdicional ;
      private string AV8Proceso ;
      private string A1955EncuestaFormularioId ;
      private string A1948EncuestaRolId ;
      private string A611FormularioId ;
      private string A603FormularioDescripcion ;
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
      private string AV42MarcaId ;
      private string A2933EncuestaAdmDescripcion ;
      private string AV51EncuestaAdmDescripcion ;
      private string A2743ComplejoIdBase ;
      private string A282ComplejoEstatus ;
      private string W611FormularioId ;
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
      private IDataStoreProvider pr_default ;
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
      private string[] P004J4_A1948EncuestaRolId ;
      private bool[] P004J4_n1948EncuestaRolId ;
      private long[] P004J4_A1921EncuestaId ;
      private string[] P004J5_A611FormularioId ;
      private string[] P004J5_A603FormularioDescripcion ;
      private bool[] P004J5_n603FormularioDescripcion ;
      private string[] P004J7_A611FormularioId ;
      private string[] P004J7_A574FormularioArea ;
      private string[] P004J7_A575FormularioAreaDescripcion ;
      private bool[] P004J7_n575FormularioAreaDescripcion ;
      private decimal[] P004J7_A598FormularioAreaValor ;
      private bool[] P004J7_n598FormularioAreaValor ;
      private long[] P004J7_A578FormularioAreaOrden ;
      private bool[] P004J7_n578FormularioAreaOrden ;
      private string[] P004J9_A611FormularioId ;
      private string[] P004J9_A574FormularioArea ;
      private short[] P004J9_A579FormularioAreaReactivo ;
      private string[] P004J9_A585FormularioAreaReactivoDescripcion ;
      private bool[] P004J9_n585FormularioAreaReactivoDescripcion ;
      private string[] P004J9_A1914FormularioAreaReactivoMostrar ;
      private bool[] P004J9_n1914FormularioAreaReactivoMostrar ;
      private short[] P004J12_A1944EncuestaAdmId ;
      private string[] P004J12_A611FormularioId ;
      private long[] P004J12_A1921EncuestaId ;
      private short[] P004J12_A1958EncuestaAreas ;
      private bool[] P004J12_n1958EncuestaAreas ;
      private string[] P004J14_A293ComplejoMarcaEstatus ;
      private bool[] P004J14_n293ComplejoMarcaEstatus ;
      private string[] P004J14_A803MarcaId ;
      private string[] P004J14_A288ComplejoId ;
      private string[] P004J15_A803MarcaId ;
      private short[] P004J15_A2810MarcaPrendaId ;
      private string[] P004J15_A2811MarcaPrendaDescripcion ;
      private bool[] P004J15_n2811MarcaPrendaDescripcion ;
      private string[] P004J15_A3230MarcaPrendaTipo ;
      private bool[] P004J15_n3230MarcaPrendaTipo ;
      private string[] P004J17_A803MarcaId ;
      private short[] P004J17_A2810MarcaPrendaId ;
      private short[] P004J17_A2812MarcaPrendaTipoId ;
      private string[] P004J17_A2833MarcaPrendaTipoClase ;
      private bool[] P004J17_n2833MarcaPrendaTipoClase ;
      private string[] P004J17_A2813MarcaPrendaTipoDescripcion ;
      private bool[] P004J17_n2813MarcaPrendaTipoDescripcion ;
      private bool[] P004J17_A2832MarcaPrendaTipoEstatus ;
      private bool[] P004J17_n2832MarcaPrendaTipoEstatus ;
      private string[] P004J20_A1180RespuestaId ;
      private short[] P004J20_A579FormularioAreaReactivo ;
      private string[] P004J20_A574FormularioArea ;
      private string[] P004J20_A611FormularioId ;
      private string[] P004J20_A1174RespuestaDescripcion ;
      private bool[] P004J20_n1174RespuestaDescripcion ;
      private decimal[] P004J20_A1182RespuestaValor ;
      private bool[] P004J20_n1182RespuestaValor ;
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
      private long[] P004J23_A1921EncuestaId ;
      private long[] P004J24_A1921EncuestaId ;
      private string[] P004J24_A1924EAreaId ;
      private decimal[] P004J24_A1927EAreaObtenido ;
      private bool[] P004J24_n1927EAreaObtenido ;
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
      private long[] P004J35_A1981CineEncuestaId ;
      private string[] P004J35_A288ComplejoId ;
      private long[] P004J38_A1981CineEncuestaId ;
      private string[] P004J38_A288ComplejoId ;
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
      private short[] P004J48_A1920ProveedorId ;
      private short[] P004J51_A1920ProveedorId ;
      private decimal[] P004J51_A1959EncuestaObtenido ;
      private bool[] P004J51_n1959EncuestaObtenido ;
      private long[] P004J51_A1921EncuestaId ;
      private short[] P004J53_A1920ProveedorId ;
      private string[] P004J53_A2724ProveedorEstatus ;
      private bool[] P004J53_n2724ProveedorEstatus ;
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
      private short[] P004J65_A1944EncuestaAdmId ;
      private bool[] P004J65_A3231EncuestaAdmEstatus ;
      private bool[] P004J65_n3231EncuestaAdmEstatus ;
      private DateTime[] P004J65_A1945EncuestaAdmDel ;
      private bool[] P004J65_n1945EncuestaAdmDel ;
      private DateTime[] P004J65_A1946EncuestaAdmAl ;
      private bool[] P004J65_n1946EncuestaAdmAl ;
      private string[] P004J67_A288ComplejoId ;
      private string[] P004J67_A2743ComplejoIdBase ;
      private bool[] P004J67_n2743ComplejoIdBase ;
      private string[] P004J67_A310ComplejoRegionPais ;
      private string[] P004J67_A282ComplejoEstatus ;
      private bool[] P004J67_n282ComplejoEstatus ;
      private long[] P004J70_A1921EncuestaId ;
      private DateTime[] P004J70_A1954EncuestaFin ;
      private bool[] P004J70_n1954EncuestaFin ;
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
      private long[] P004J84_A1921EncuestaId ;
      private DateTime[] P004J84_A1954EncuestaFin ;
      private bool[] P004J84_n1954EncuestaFin ;
      private string[] P004J84_A1955EncuestaFormularioId ;
      private bool[] P004J84_n1955EncuestaFormularioId ;
      private long[] P004J87_A1921EncuestaId ;
      private long[] P004J88_A1921EncuestaId ;
      private string[] P004J88_A1924EAreaId ;
      private short[] P004J88_A1957EAreaPreguntas ;
      private bool[] P004J88_n1957EAreaPreguntas ;
   }

}
