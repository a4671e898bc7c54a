/*
 * Resets the state of the encuestas page handler and builds the data store it reads through.
 * String fields become "", date fields DateTime.MinValue, and grids, rows, columns, forms and
 * collections get new empty objects. Each H00CM buffer gets a one-element array, and these buffers
 * are handed to a DataStoreProvider grouped by cursor. The header and footer component slots then
 * get null components, the program name is set, the context error code is cleared, and a run of
 * edit controls is switched off. pr_default and the grid containers are created only here, so
 * initialize has to run before anything uses them.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	public partial class encuestas : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs in four stages that depend on each other. First, plain fields and result buffers
		/// are assigned. Second, pr_default is built from those buffers. Third, the web components
		/// and program name are set. Fourth, controls are disabled. The buffers must exist before
		/// pr_default is constructed, because the provider receives the array objects themselves.
		/// </summary>
		public override void initialize( )
		{
			// These fields get "" rather than keeping the null a string field starts with. String
			// code that runs before a real value arrives therefore sees an empty string and no
			// null reference.
			wcpOAV26Usuario = "";
			wcpOAV14Llave = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			// Zero until the user is found: datosgenerales records no access for it.
			AV28UsuarioId = 0;
			AV32TcPaisId = "";
			AV33TcPaisZonaId = "";
			AV133Evidencia = "";
			// DateTime.MinValue is the same value as default(DateTime), so the cast and the
			// explicit value change nothing compared with an unset field. They only make the "no
			// date" start value visible here.
			AV69FinalizadaDateTime = (DateTime)(DateTime.MinValue);
			AV139GrdEncuestaInicio = (DateTime)(DateTime.MinValue);
			AV39FormularioDescripcion = "";
			AV18Modificar = "";
			AV40RespuestaId = "";
			AV57FormularioArea = "";
			// This value is overwritten with "Encuestas" after the data store is built. Until that
			// assignment runs, the field is an empty string.
			AV151Pgmname = "";
			sDynURL = "";
			FormProcess = "";
			AV82SeleccionFormularioId = "";
			AV102BusquedaComplejoId = "";
			AV38FormularioId = "";
			AV41EncuestaNotas = "";
			A611FormularioId = "";
			A279ComplejoDescripcion = "";
			A1933EAPRespuesta = "";
			GX_FocusControl = "";
			sPrefix = "";
			// A new GXWebForm replaces whatever form object the field held. Page-level settings
			// applied later start from a fresh form.
			Form = new GXWebForm();
			// The Old… name and the …_Component name for each of the two component slots both
			// start as "". On a fresh handler these pairs hold equal values.
			OldWcencabezado = "";
			WebComp_Wcencabezado_Component = "";
			OldWcpie = "";
			WebComp_Wcpie_Component = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			edtFormularioAreaDescripcion_Internalname = "";
			A575FormularioAreaDescripcion = "";
			edtFormularioAreaNotas_Internalname = "";
			A1950FormularioAreaNotas = "";
			edtFormularioAreaReactivoDescripcion_Internalname = "";
			radavRespuestaid_Internalname = "";
			Ctrl_var_otrovarchar_Internalname = "";
			edtavFormularioareareactivo_Internalname = "";
			cmbavFormularioareareactivotipo_Internalname = "";
			edtavFormularioarea_Internalname = "";
			GXCCtl = "";
			Ctrl_var_otrovarchar_Font = "";
			Ctrl_var_otrovarchar_Borderstyle = "";
			Ctrl_var_otrovarchar_Coltitle = "";
			Ctrl_var_otrovarchar_Coltitlefont = "";
			A585FormularioAreaReactivoDescripcion = "";
			AV88FormularioAreaReactivoTipo = "";
			AV63OtroVarChar = "";
			edtEncuestaId_Internalname = "";
			edtEncuestaMes_Internalname = "";
			edtavEncuestaestado_Internalname = "";
			edtComplejoId_Internalname = "";
			edtavComplejodescripcion_Internalname = "";
			edtEncuestaObtenido_Internalname = "";
			edtEncuestaInicio_Internalname = "";
			edtEncuestaFin_Internalname = "";
			edtavCambiarestatus_Internalname = "";
			edtavEvidencia_Internalname = "";
			AV98EncuestaEstado = "";
			A288ComplejoId = "";
			AV61ComplejoDescripcion = "";
			A1953EncuestaInicio = (DateTime)(DateTime.MinValue);
			A1954EncuestaFin = (DateTime)(DateTime.MinValue);
			AV101CambiarEstatus = "";
			edtavMarcaprendadescripcion_Internalname = "";
			lblTextblock16_Internalname = "";
			lblTextblock17_Internalname = "";
			lblTxtinventario_Internalname = "";
			lblTextblock22_Internalname = "";
			lblTextblock18_Internalname = "";
			edtavMarcaprendaid_Internalname = "";
			AV104MarcaPrendaDescripcion = "";
			edtavPrendaid_Internalname = "";
			edtavMarcaprendatipoid_Internalname = "";
			edtavMarcaprendatipoclase_Internalname = "";
			edtavMarcaprendatipodescripcion_Internalname = "";
			edtavCinepmodelototal_Internalname = "";
			edtavCinepmodelonecesidad_Internalname = "";
			edtavCinepmodeloinventario_Internalname = "";
			AV108MarcaPrendaTipoClase = "";
			AV109MarcaPrendaTipoDescripcion = "";
			edtavGrdanioservicio_Internalname = "";
			edtavGrdmesservicio_Internalname = "";
			edtavGrdcatencuestaadmid_Internalname = "";
			edtavGrdformularioid_Internalname = "";
			edtavFormulariodescripcion_Internalname = "";
			edtavGrdencuestaadmproveedor_Internalname = "";
			edtavGrdencuestainicio_Internalname = "";
			edtavFinalizadadatetime_Internalname = "";
			edtavModificar_Internalname = "";
			AV75GrdFormularioId = "";
			AV74GrdEncuestaAdmProveedor = "";
			AV99ConsultaEstatus = "";
			scmdbuf = "";
			// Each H00CM buffer is an array of length one, so it holds a single value for its
			// column. String buffers are seeded with "", numeric ones with 0 and bool ones with
			// false. These exact array objects are passed to pr_default further down, so replacing
			// one after construction would leave the provider holding the old array.
			H00CM2_A876PaisId = new string[] {""} ;
			H00CM2_A861PaisDescripcion = new string[] {""} ;
			AV29UsuarioIdioma = "";
			// Two empty GxStringCollection objects are created here. They start with no entries
			// each time initialize runs.
			gxdynajaxctrlcodr = new GxStringCollection();
			gxdynajaxctrldescr = new GxStringCollection();
			gxwrpcisep = "";
			H00CM3_A1653TcPaisId = new string[] {""} ;
			H00CM3_A1651TcPaisDescripcion = new string[] {""} ;
			// Bool arrays whose names start with n sit right after the value array that carries
			// the same number, here 1651. They are listed beside it in the same inner array given
			// to the provider.
			H00CM3_n1651TcPaisDescripcion = new bool[] {false} ;
			// new long[1] gives one element already equal to 0, so no initializer list is needed
			// for numeric buffers. The same holds for the short, decimal and long arrays below.
			H00CM3_A1799UsuarioId = new long[1] ;
			H00CM4_A1656TcPaisZonaId = new string[] {""} ;
			H00CM4_A1654TcPaisZonaDescripcion = new string[] {""} ;
			H00CM4_n1654TcPaisZonaDescripcion = new bool[] {false} ;
			H00CM4_A1799UsuarioId = new long[1] ;
			H00CM4_A1658TcPaisZonaPaisId = new string[] {""} ;
			H00CM5_A1661TcRegionId = new short[1] ;
			H00CM5_A1659TcRegionDescripcion = new string[] {""} ;
			H00CM5_n1659TcRegionDescripcion = new bool[] {false} ;
			H00CM5_A1799UsuarioId = new long[1] ;
			H00CM5_A1662TcRegionPaisId = new string[] {""} ;
			H00CM5_A1664TcRegionZonaId = new string[] {""} ;
			AV35TcComplejoId = "";
			H00CM6_A1633TcComplejoMarcaId = new string[] {""} ;
			H00CM6_A1630TcComplejoId = new string[] {""} ;
			H00CM6_A1628TcComplejoDescripcion = new string[] {""} ;
			H00CM6_n1628TcComplejoDescripcion = new bool[] {false} ;
			H00CM6_A1799UsuarioId = new long[1] ;
			H00CM6_A1634TcComplejoPaisId = new string[] {""} ;
			H00CM6_n1634TcComplejoPaisId = new bool[] {false} ;
			H00CM6_A1636TcComplejoRegionId = new short[1] ;
			H00CM6_A1637TcComplejoZonaId = new string[] {""} ;
			H00CM6_n1637TcComplejoZonaId = new bool[] {false} ;
			// All seven grid containers receive the handler's context, the same object later given
			// to DataStoreProvider and set through context.Gx_err. A new container replaces any
			// earlier one, so grid content from a previous run is not kept.
			GrdconsultaContainer = new GXWebGrid( context);
			GrdcatalogoContainer = new GXWebGrid( context);
			GrdpreguntasContainer = new GXWebGrid( context);
			GrdencuestaContainer = new GXWebGrid( context);
			GrdencuestaprendasContainer = new GXWebGrid( context);
			GrdarticulosContainer = new GXWebGrid( context);
			GrdnotasContainer = new GXWebGrid( context);
			H00CM7_A1921EncuestaId = new long[1] ;
			H00CM7_A1955EncuestaFormularioId = new string[] {""} ;
			H00CM7_n1955EncuestaFormularioId = new bool[] {false} ;
			H00CM7_A1944EncuestaAdmId = new short[1] ;
			H00CM7_A279ComplejoDescripcion = new string[] {""} ;
			H00CM7_n279ComplejoDescripcion = new bool[] {false} ;
			H00CM7_A1982EncuestaAnio = new short[1] ;
			H00CM7_n1982EncuestaAnio = new bool[] {false} ;
			// DateTime buffers are seeded with DateTime.MinValue, which equals default(DateTime).
			// A row that never writes this slot leaves it at the same start value as the scalar
			// date fields.
			H00CM7_A1954EncuestaFin = new DateTime[] {DateTime.MinValue} ;
			H00CM7_n1954EncuestaFin = new bool[] {false} ;
			H00CM7_A1953EncuestaInicio = new DateTime[] {DateTime.MinValue} ;
			H00CM7_n1953EncuestaInicio = new bool[] {false} ;
			// A decimal array of length one starts at 0m. This buffer has its own n-prefixed bool
			// array right after it.
			H00CM7_A1959EncuestaObtenido = new decimal[1] ;
			H00CM7_n1959EncuestaObtenido = new bool[] {false} ;
			H00CM7_A288ComplejoId = new string[] {""} ;
			H00CM7_A1922EncuestaMes = new short[1] ;
			H00CM7_n1922EncuestaMes = new bool[] {false} ;
			A1955EncuestaFormularioId = "";
			A574FormularioArea = "";
			H00CM8_A611FormularioId = new string[] {""} ;
			H00CM8_A574FormularioArea = new string[] {""} ;
			H00CM8_A579FormularioAreaReactivo = new short[1] ;
			H00CM8_A585FormularioAreaReactivoDescripcion = new string[] {""} ;
			H00CM8_n585FormularioAreaReactivoDescripcion = new bool[] {false} ;
			H00CM9_A611FormularioId = new string[] {""} ;
			H00CM9_A574FormularioArea = new string[] {""} ;
			H00CM9_A578FormularioAreaOrden = new long[1] ;
			H00CM9_n578FormularioAreaOrden = new bool[] {false} ;
			H00CM9_A575FormularioAreaDescripcion = new string[] {""} ;
			H00CM9_n575FormularioAreaDescripcion = new bool[] {false} ;
			H00CM10_A1949FormularioAreaNotasId = new long[1] ;
			H00CM10_A611FormularioId = new string[] {""} ;
			H00CM10_A574FormularioArea = new string[] {""} ;
			H00CM10_A1950FormularioAreaNotas = new string[] {""} ;
			H00CM10_n1950FormularioAreaNotas = new bool[] {false} ;
			AV62DetalleReporte = "";
			AV89EncuestaPresento = "";
			AV87EncuestaDate = (DateTime)(DateTime.MinValue);
			AV25RolId = "";
			AV27UsuarioAlias = "";
			AV44EncuestaAdmProveedor = "";
			AV55EncuestaFin = (DateTime)(DateTime.MinValue);
			AV43ComplejoId = "";
			AV83ActualizacionDate = (DateTime)(DateTime.MinValue);
			AV111MarcaId = "";
			Ctrl_var_encuestanotas_Font = "";
			Ctrl_var_encuestanotas_Borderstyle = "";
			Ctrl_var_encuestanotas_Coltitle = "";
			Ctrl_var_encuestanotas_Coltitlefont = "";
			AV8Dia = (DateTime)(DateTime.MinValue);
			AV9DiaHora = (DateTime)(DateTime.MinValue);
			AV143Nueva = "";
			imgNueva_Internalname = "";
			AV37EncuestaEstatus = "";
			imgEncuestaestatus_Internalname = "";
			bttBtncancelar_Jsonclick = "";
			bttBtncancelar1_Jsonclick = "";
			H00CM11_A1763UsuarioAlias = new string[] {""} ;
			H00CM11_n1763UsuarioAlias = new bool[] {false} ;
			H00CM11_A1799UsuarioId = new long[1] ;
			H00CM11_A1252RolId = new string[] {""} ;
			H00CM11_A1801UsuarioIdioma = new string[] {""} ;
			H00CM11_n1801UsuarioIdioma = new bool[] {false} ;
			A1763UsuarioAlias = "";
			A1252RolId = "";
			A1801UsuarioIdioma = "";
			AV36UsuarioPaginaVista = "";
			AV12EsGerenteZona = "";
			AV11EsGerenteRegional = "";
			AV19PaisId = "";
			AV20PaisZonaId = "";
			AV13Gerente = 0;
			// The menu collection is created empty. It is given the item type name and namespace
			// strings it uses to identify its elements. Any menu entries must be added after
			// initialize, since nothing is added here.
			AV16MenuDataCollection = new GxObjectCollection( context, "JSCookMenuItem", "CineAudita", "SdtJSCookMenuItem", "GeneXus.Programs");
			AV50InicioDate = (DateTime)(DateTime.MinValue);
			AV51FinDate = (DateTime)(DateTime.MinValue);
			AV80SeleccionDate = (DateTime)(DateTime.MinValue);
			AV136CookieEcuestaAdmId = "";
			H00CM12_A1924EAreaId = new string[] {""} ;
			H00CM12_A1928EAPreguntaId = new short[1] ;
			H00CM12_A1921EncuestaId = new long[1] ;
			H00CM12_A1933EAPRespuesta = new string[] {""} ;
			H00CM12_n1933EAPRespuesta = new bool[] {false} ;
			AV135RutaCortesias = "";
			AV86ExisteProveedor = "";
			AV54EncuestaInicio = (DateTime)(DateTime.MinValue);
			// A new GXWindow object replaces the previous one. Window settings begin from that
			// object's own defaults on each initialize.
			AV131Window = new GXWindow();
			AV56EncuestaRolId = "";
			AV60Finalizada = "";
			AV145MarcaIdSeleccion = "";
			H00CM13_A353ConfiguracionId = new short[1] ;
			H00CM13_A1979ConfiguracionEncuestaReinicio = new short[1] ;
			H00CM13_n1979ConfiguracionEncuestaReinicio = new bool[] {false} ;
			AV66FechaActualDate = (DateTime)(DateTime.MinValue);
			H00CM14_A288ComplejoId = new string[] {""} ;
			H00CM14_A43Administrador = new long[1] ;
			H00CM15_A288ComplejoId = new string[] {""} ;
			H00CM15_A293ComplejoMarcaEstatus = new string[] {""} ;
			H00CM15_n293ComplejoMarcaEstatus = new bool[] {false} ;
			H00CM15_A803MarcaId = new string[] {""} ;
			A293ComplejoMarcaEstatus = "";
			A803MarcaId = "";
			H00CM16_A1944EncuestaAdmId = new short[1] ;
			H00CM16_A603FormularioDescripcion = new string[] {""} ;
			H00CM16_n603FormularioDescripcion = new bool[] {false} ;
			H00CM16_A611FormularioId = new string[] {""} ;
			A603FormularioDescripcion = "";
			H00CM17_A1944EncuestaAdmId = new short[1] ;
			H00CM17_A603FormularioDescripcion = new string[] {""} ;
			H00CM17_n603FormularioDescripcion = new bool[] {false} ;
			H00CM17_A611FormularioId = new string[] {""} ;
			H00CM18_A1944EncuestaAdmId = new short[1] ;
			H00CM18_A603FormularioDescripcion = new string[] {""} ;
			H00CM18_n603FormularioDescripcion = new bool[] {false} ;
			H00CM18_A611FormularioId = new string[] {""} ;
			H00CM19_A2789CineEncuestaEstatus = new bool[] {false} ;
			H00CM19_n2789CineEncuestaEstatus = new bool[] {false} ;
			H00CM19_A1981CineEncuestaId = new long[1] ;
			H00CM19_A288ComplejoId = new string[] {""} ;
			AV70AplicaEncuesta = "";
			H00CM20_A1921EncuestaId = new long[1] ;
			H00CM20_A1944EncuestaAdmId = new short[1] ;
			H00CM20_A288ComplejoId = new string[] {""} ;
			H00CM20_A1953EncuestaInicio = new DateTime[] {DateTime.MinValue} ;
			H00CM20_n1953EncuestaInicio = new bool[] {false} ;
			H00CM20_A1954EncuestaFin = new DateTime[] {DateTime.MinValue} ;
			H00CM20_n1954EncuestaFin = new bool[] {false} ;
			H00CM20_A1922EncuestaMes = new short[1] ;
			H00CM20_n1922EncuestaMes = new bool[] {false} ;
			H00CM20_A1982EncuestaAnio = new short[1] ;
			H00CM20_n1982EncuestaAnio = new bool[] {false} ;
			AV91EncuestaAnteriorRealizada = "";
			H00CM21_A1951ProveedorTipo = new string[] {""} ;
			H00CM21_n1951ProveedorTipo = new bool[] {false} ;
			H00CM21_A1941ProveedorDescripcion = new string[] {""} ;
			H00CM21_n1941ProveedorDescripcion = new bool[] {false} ;
			H00CM21_A1920ProveedorId = new short[1] ;
			A1951ProveedorTipo = "";
			A1941ProveedorDescripcion = "";
			H00CM22_A1981CineEncuestaId = new long[1] ;
			H00CM22_A288ComplejoId = new string[] {""} ;
			H00CM22_A2672CineEncProvId = new long[1] ;
			H00CM23_A1920ProveedorId = new short[1] ;
			H00CM23_A1941ProveedorDescripcion = new string[] {""} ;
			H00CM23_n1941ProveedorDescripcion = new bool[] {false} ;
			H00CM24_A293ComplejoMarcaEstatus = new string[] {""} ;
			H00CM24_n293ComplejoMarcaEstatus = new bool[] {false} ;
			H00CM24_A803MarcaId = new string[] {""} ;
			H00CM24_A288ComplejoId = new string[] {""} ;
			H00CM25_A1944EncuestaAdmId = new short[1] ;
			H00CM25_A1952EncuestaAdmProveedor = new string[] {""} ;
			H00CM25_n1952EncuestaAdmProveedor = new bool[] {false} ;
			H00CM25_A603FormularioDescripcion = new string[] {""} ;
			H00CM25_n603FormularioDescripcion = new bool[] {false} ;
			H00CM25_A611FormularioId = new string[] {""} ;
			H00CM25_A3231EncuestaAdmEstatus = new bool[] {false} ;
			H00CM25_n3231EncuestaAdmEstatus = new bool[] {false} ;
			H00CM25_A1946EncuestaAdmAl = new DateTime[] {DateTime.MinValue} ;
			H00CM25_n1946EncuestaAdmAl = new bool[] {false} ;
			H00CM25_A1945EncuestaAdmDel = new DateTime[] {DateTime.MinValue} ;
			H00CM25_n1945EncuestaAdmDel = new bool[] {false} ;
			A1952EncuestaAdmProveedor = "";
			A1946EncuestaAdmAl = (DateTime)(DateTime.MinValue);
			A1945EncuestaAdmDel = (DateTime)(DateTime.MinValue);
			H00CM26_A3231EncuestaAdmEstatus = new bool[] {false} ;
			H00CM26_n3231EncuestaAdmEstatus = new bool[] {false} ;
			H00CM26_A1944EncuestaAdmId = new short[1] ;
			H00CM26_A603FormularioDescripcion = new string[] {""} ;
			H00CM26_n603FormularioDescripcion = new bool[] {false} ;
			H00CM26_A1952EncuestaAdmProveedor = new string[] {""} ;
			H00CM26_n1952EncuestaAdmProveedor = new bool[] {false} ;
			H00CM26_A611FormularioId = new string[] {""} ;
			H00CM26_A1946EncuestaAdmAl = new DateTime[] {DateTime.MinValue} ;
			H00CM26_n1946EncuestaAdmAl = new bool[] {false} ;
			H00CM26_A1945EncuestaAdmDel = new DateTime[] {DateTime.MinValue} ;
			H00CM26_n1945EncuestaAdmDel = new bool[] {false} ;
			H00CM27_A611FormularioId = new string[] {""} ;
			H00CM27_A574FormularioArea = new string[] {""} ;
			H00CM27_A579FormularioAreaReactivo = new short[1] ;
			H00CM27_A1174RespuestaDescripcion = new string[] {""} ;
			H00CM27_n1174RespuestaDescripcion = new bool[] {false} ;
			H00CM27_A1180RespuestaId = new string[] {""} ;
			H00CM27_A1181RespuestaOrden = new long[1] ;
			H00CM27_n1181RespuestaOrden = new bool[] {false} ;
			A1174RespuestaDescripcion = "";
			A1180RespuestaId = "";
			H00CM28_A1928EAPreguntaId = new short[1] ;
			H00CM28_A1924EAreaId = new string[] {""} ;
			H00CM28_A1921EncuestaId = new long[1] ;
			H00CM28_A1932EAPRespuestaId = new string[] {""} ;
			H00CM28_n1932EAPRespuestaId = new bool[] {false} ;
			H00CM28_A1977EAPRespuestaAdicional = new string[] {""} ;
			H00CM28_n1977EAPRespuestaAdicional = new bool[] {false} ;
			A1924EAreaId = "";
			A1932EAPRespuestaId = "";
			A1977EAPRespuestaAdicional = "";
			H00CM29_A1928EAPreguntaId = new short[1] ;
			H00CM29_A1924EAreaId = new string[] {""} ;
			H00CM29_A1921EncuestaId = new long[1] ;
			H00CM29_A1931EAPreguntaObtenido = new decimal[1] ;
			H00CM29_n1931EAPreguntaObtenido = new bool[] {false} ;
			H00CM30_A803MarcaId = new string[] {""} ;
			H00CM30_A3230MarcaPrendaTipo = new string[] {""} ;
			H00CM30_n3230MarcaPrendaTipo = new bool[] {false} ;
			H00CM30_A2811MarcaPrendaDescripcion = new string[] {""} ;
			H00CM30_n2811MarcaPrendaDescripcion = new bool[] {false} ;
			H00CM30_A2810MarcaPrendaId = new short[1] ;
			A3230MarcaPrendaTipo = "";
			A2811MarcaPrendaDescripcion = "";
			H00CM31_A803MarcaId = new string[] {""} ;
			H00CM31_A2810MarcaPrendaId = new short[1] ;
			H00CM31_A2812MarcaPrendaTipoId = new short[1] ;
			H00CM31_A2833MarcaPrendaTipoClase = new string[] {""} ;
			H00CM31_n2833MarcaPrendaTipoClase = new bool[] {false} ;
			H00CM31_A2813MarcaPrendaTipoDescripcion = new string[] {""} ;
			H00CM31_n2813MarcaPrendaTipoDescripcion = new bool[] {false} ;
			A2833MarcaPrendaTipoClase = "";
			A2813MarcaPrendaTipoDescripcion = "";
			H00CM32_A2801CinePmodeloId = new short[1] ;
			H00CM32_A2798CinePrendaId = new short[1] ;
			H00CM32_A288ComplejoId = new string[] {""} ;
			H00CM32_A2803CinePmodeloTotal = new long[1] ;
			H00CM32_n2803CinePmodeloTotal = new bool[] {false} ;
			H00CM32_A3252CinePmodeloNecesidad = new long[1] ;
			H00CM32_n3252CinePmodeloNecesidad = new bool[] {false} ;
			sStyleString = "";
			ClassString = "";
			StyleString = "";
			TempTags = "";
			lblMensaje_Jsonclick = "";
			lblTxttituloprenda_Jsonclick = "";
			lblTxtarriba_Jsonclick = "";
			// Column objects are created fresh for each grid. A column set up while rendering one
			// grid is never shared with another grid.
			GrdencuestaprendasColumn = new GXWebColumn();
			lblTxtabajo_Jsonclick = "";
			bttButton3_Jsonclick = "";
			bttButton2_Jsonclick = "";
			GrdencuestaColumn = new GXWebColumn();
			bttButton1_Jsonclick = "";
			bttBtnguardafinalizar_Jsonclick = "";
			lblTextblock5_Jsonclick = "";
			lblTextblock9_Jsonclick = "";
			lblTextblock10_Jsonclick = "";
			lblTextblock12_Jsonclick = "";
			lblTextblock13_Jsonclick = "";
			lblTextblock6_Jsonclick = "";
			lblTxtproveedor_Jsonclick = "";
			lblTxttituloencuesta_Jsonclick = "";
			lblTxtdetalle_Jsonclick = "";
			lblTextblock19_Jsonclick = "";
			lblTextblock20_Jsonclick = "";
			bttButton4_Jsonclick = "";
			subGrdcatalogo_Linesclass = "";
			GrdcatalogoColumn = new GXWebColumn();
			subGrdconsulta_Linesclass = "";
			GXt_char8 = "";
			GrdconsultaColumn = new GXWebColumn();
			bttBtnactualizar_Jsonclick = "";
			bttBtndescarga_Jsonclick = "";
			lblTextblock14_Jsonclick = "";
			lblTextblock15_Jsonclick = "";
			lblTextblock7_Jsonclick = "";
			lblTextblock8_Jsonclick = "";
			lblTextblock11_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			lblTextblock4_Jsonclick = "";
			lblTxttitulo_Jsonclick = "";
			// Two separate msglist objects are created. Messages placed in one are not seen
			// through the other.
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			// Row objects for each grid are created here alongside the containers. A row still
			// points to whatever was built before only if code holds an older reference.
			GrdconsultaRow = new GXWebRow();
			ROClassString = "";
			GrdcatalogoRow = new GXWebRow();
			GrdpreguntasRow = new GXWebRow();
			subGrdpreguntas_Linesclass = "";
			GXt_char9 = "";
			GrdnotasRow = new GXWebRow();
			subGrdnotas_Linesclass = "";
			GrdencuestaRow = new GXWebRow();
			subGrdencuesta_Linesclass = "";
			GrdpreguntasColumn = new GXWebColumn();
			GrdnotasColumn = new GXWebColumn();
			GrdarticulosRow = new GXWebRow();
			subGrdarticulos_Linesclass = "";
			GrdencuestaprendasRow = new GXWebRow();
			subGrdencuestaprendas_Linesclass = "";
			lblTextblock16_Jsonclick = "";
			lblTextblock17_Jsonclick = "";
			lblTxtinventario_Jsonclick = "";
			lblTextblock22_Jsonclick = "";
			lblTextblock18_Jsonclick = "";
			GrdarticulosColumn = new GXWebColumn();
			// isValidOutput starts as an empty GxUnknownObjectCollection. Nothing is added to it
			// in this method.
			isValidOutput = new GxUnknownObjectCollection();
			// The outer Object[][] has 31 entries, one per buffer group from H00CM2 to H00CM32 in
			// that order. Each inner Object[] lists one group's arrays in a fixed sequence. For
			// example, the H00CM7 entry carries 17 arrays split over two lines, and the H00CM20
			// entry carries 11. Because Object[] carries no names, the match between an entry and
			// its cursor, and between an array and its column, is positional. Inserting, removing
			// or reordering an array shifts every slot after it.
			pr_default = new DataStoreProvider(context, new encuestas__default(),
				new Object[][] {
					new Object[] {
					H00CM2_A876PaisId, H00CM2_A861PaisDescripcion
					}
					, new Object[] {
					H00CM3_A1653TcPaisId, H00CM3_A1651TcPaisDescripcion, H00CM3_n1651TcPaisDescripcion, H00CM3_A1799UsuarioId
					}
					, new Object[] {
					H00CM4_A1656TcPaisZonaId, H00CM4_A1654TcPaisZonaDescripcion, H00CM4_n1654TcPaisZonaDescripcion, H00CM4_A1799UsuarioId, H00CM4_A1658TcPaisZonaPaisId
					}
					, new Object[] {
					H00CM5_A1661TcRegionId, H00CM5_A1659TcRegionDescripcion, H00CM5_n1659TcRegionDescripcion, H00CM5_A1799UsuarioId, H00CM5_A1662TcRegionPaisId, H00CM5_A1664TcRegionZonaId
					}
					, new Object[] {
					H00CM6_A1633TcComplejoMarcaId, H00CM6_A1630TcComplejoId, H00CM6_A1628TcComplejoDescripcion, H00CM6_n1628TcComplejoDescripcion, H00CM6_A1799UsuarioId, H00CM6_A1634TcComplejoPaisId, H00CM6_n1634TcComplejoPaisId, H00CM6_A1636TcComplejoRegionId, H00CM6_A1637TcComplejoZonaId, H00CM6_n1637TcComplejoZonaId
					}
					, new Object[] {
					H00CM7_A1921EncuestaId, H00CM7_A1955EncuestaFormularioId, H00CM7_n1955EncuestaFormularioId, H00CM7_A1944EncuestaAdmId, H00CM7_A279ComplejoDescripcion, H00CM7_n279ComplejoDescripcion, H00CM7_A1982EncuestaAnio, H00CM7_n1982EncuestaAnio, H00CM7_A1954EncuestaFin, H00CM7_n1954EncuestaFin,
					H00CM7_A1953EncuestaInicio, H00CM7_n1953EncuestaInicio, H00CM7_A1959EncuestaObtenido, H00CM7_n1959EncuestaObtenido, H00CM7_A288ComplejoId, H00CM7_A1922EncuestaMes, H00CM7_n1922EncuestaMes
					}
					, new Object[] {
					H00CM8_A611FormularioId, H00CM8_A574FormularioArea, H00CM8_A579FormularioAreaReactivo, H00CM8_A585FormularioAreaReactivoDescripcion, H00CM8_n585FormularioAreaReactivoDescripcion
					}
					, new Object[] {
					H00CM9_A611FormularioId, H00CM9_A574FormularioArea, H00CM9_A578FormularioAreaOrden, H00CM9_n578FormularioAreaOrden, H00CM9_A575FormularioAreaDescripcion, H00CM9_n575FormularioAreaDescripcion
					}
					, new Object[] {
					H00CM10_A1949FormularioAreaNotasId, H00CM10_A611FormularioId, H00CM10_A574FormularioArea, H00CM10_A1950FormularioAreaNotas, H00CM10_n1950FormularioAreaNotas
					}
					, new Object[] {
					H00CM11_A1763UsuarioAlias, H00CM11_n1763UsuarioAlias, H00CM11_A1799UsuarioId, H00CM11_A1252RolId, H00CM11_A1801UsuarioIdioma, H00CM11_n1801UsuarioIdioma
					}
					, new Object[] {
					H00CM12_A1924EAreaId, H00CM12_A1928EAPreguntaId, H00CM12_A1921EncuestaId, H00CM12_A1933EAPRespuesta, H00CM12_n1933EAPRespuesta
					}
					, new Object[] {
					H00CM13_A353ConfiguracionId, H00CM13_A1979ConfiguracionEncuestaReinicio, H00CM13_n1979ConfiguracionEncuestaReinicio
					}
					, new Object[] {
					H00CM14_A288ComplejoId, H00CM14_A43Administrador
					}
					, new Object[] {
					H00CM15_A288ComplejoId, H00CM15_A293ComplejoMarcaEstatus, H00CM15_n293ComplejoMarcaEstatus, H00CM15_A803MarcaId
					}
					, new Object[] {
					H00CM16_A1944EncuestaAdmId, H00CM16_A603FormularioDescripcion, H00CM16_n603FormularioDescripcion, H00CM16_A611FormularioId
					}
					, new Object[] {
					H00CM17_A1944EncuestaAdmId, H00CM17_A603FormularioDescripcion, H00CM17_n603FormularioDescripcion, H00CM17_A611FormularioId
					}
					, new Object[] {
					H00CM18_A1944EncuestaAdmId, H00CM18_A603FormularioDescripcion, H00CM18_n603FormularioDescripcion, H00CM18_A611FormularioId
					}
					, new Object[] {
					H00CM19_A2789CineEncuestaEstatus, H00CM19_n2789CineEncuestaEstatus, H00CM19_A1981CineEncuestaId, H00CM19_A288ComplejoId
					}
					, new Object[] {
					H00CM20_A1921EncuestaId, H00CM20_A1944EncuestaAdmId, H00CM20_A288ComplejoId, H00CM20_A1953EncuestaInicio, H00CM20_n1953EncuestaInicio, H00CM20_A1954EncuestaFin, H00CM20_n1954EncuestaFin, H00CM20_A1922EncuestaMes, H00CM20_n1922EncuestaMes, H00CM20_A1982EncuestaAnio,
					H00CM20_n1982EncuestaAnio
					}
					, new Object[] {
					H00CM21_A1951ProveedorTipo, H00CM21_n1951ProveedorTipo, H00CM21_A1941ProveedorDescripcion, H00CM21_n1941ProveedorDescripcion, H00CM21_A1920ProveedorId
					}
					, new Object[] {
					H00CM22_A1981CineEncuestaId, H00CM22_A288ComplejoId, H00CM22_A2672CineEncProvId
					}
					, new Object[] {
					H00CM23_A1920ProveedorId, H00CM23_A1941ProveedorDescripcion, H00CM23_n1941ProveedorDescripcion
					}
					, new Object[] {
					H00CM24_A293ComplejoMarcaEstatus, H00CM24_n293ComplejoMarcaEstatus, H00CM24_A803MarcaId, H00CM24_A288ComplejoId
					}
					, new Object[] {
					H00CM25_A1944EncuestaAdmId, H00CM25_A1952EncuestaAdmProveedor, H00CM25_n1952EncuestaAdmProveedor, H00CM25_A603FormularioDescripcion, H00CM25_n603FormularioDescripcion, H00CM25_A611FormularioId, H00CM25_A3231EncuestaAdmEstatus, H00CM25_n3231EncuestaAdmEstatus, H00CM25_A1946EncuestaAdmAl, H00CM25_n1946EncuestaAdmAl,
					H00CM25_A1945EncuestaAdmDel, H00CM25_n1945EncuestaAdmDel
					}
					, new Object[] {
					H00CM26_A3231EncuestaAdmEstatus, H00CM26_n3231EncuestaAdmEstatus, H00CM26_A1944EncuestaAdmId, H00CM26_A603FormularioDescripcion, H00CM26_n603FormularioDescripcion, H00CM26_A1952EncuestaAdmProveedor, H00CM26_n1952EncuestaAdmProveedor, H00CM26_A611FormularioId, H00CM26_A1946EncuestaAdmAl, H00CM26_n1946EncuestaAdmAl,
					H00CM26_A1945EncuestaAdmDel, H00CM26_n1945EncuestaAdmDel
					}
					, new Object[] {
					H00CM27_A611FormularioId, H00CM27_A574FormularioArea, H00CM27_A579FormularioAreaReactivo, H00CM27_A1174RespuestaDescripcion, H00CM27_n1174RespuestaDescripcion, H00CM27_A1180RespuestaId, H00CM27_A1181RespuestaOrden, H00CM27_n1181RespuestaOrden
					}
					, new Object[] {
					H00CM28_A1928EAPreguntaId, H00CM28_A1924EAreaId, H00CM28_A1921EncuestaId, H00CM28_A1932EAPRespuestaId, H00CM28_n1932EAPRespuestaId, H00CM28_A1977EAPRespuestaAdicional, H00CM28_n1977EAPRespuestaAdicional
					}
					, new Object[] {
					H00CM29_A1928EAPreguntaId, H00CM29_A1924EAreaId, H00CM29_A1921EncuestaId, H00CM29_A1931EAPreguntaObtenido, H00CM29_n1931EAPreguntaObtenido
					}
					, new Object[] {
					H00CM30_A803MarcaId, H00CM30_A3230MarcaPrendaTipo, H00CM30_n3230MarcaPrendaTipo, H00CM30_A2811MarcaPrendaDescripcion, H00CM30_n2811MarcaPrendaDescripcion, H00CM30_A2810MarcaPrendaId
					}
					, new Object[] {
					H00CM31_A803MarcaId, H00CM31_A2810MarcaPrendaId, H00CM31_A2812MarcaPrendaTipoId, H00CM31_A2833MarcaPrendaTipoClase, H00CM31_n2833MarcaPrendaTipoClase, H00CM31_A2813MarcaPrendaTipoDescripcion, H00CM31_n2813MarcaPrendaTipoDescripcion
					}
					, new Object[] {
					H00CM32_A2801CinePmodeloId, H00CM32_A2798CinePrendaId, H00CM32_A288ComplejoId, H00CM32_A2803CinePmodeloTotal, H00CM32_n2803CinePmodeloTotal, H00CM32_A3252CinePmodeloNecesidad, H00CM32_n3252CinePmodeloNecesidad
					}
				}
			);
			// Both component slots get a GXNullWebComponent instead of staying null. Code that
			// reaches the header or footer slot before a real component is chosen still finds an
			// object.
			WebComp_Wcencabezado = new GeneXus.Http.GXNullWebComponent();
			WebComp_Wcpie = new GeneXus.Http.GXNullWebComponent();
			// The program name is fixed to "Encuestas" here, after the data store has been built.
			// It replaces the "" assigned earlier in this method.
			AV151Pgmname = "Encuestas";
			/* GeneXus formulas. */
			AV151Pgmname = "Encuestas";
			// The shared context's error code is reset to 0 at the end of setup. An error value
			// left from earlier work on that context is not read as a failure of this page.
			context.Gx_err = 0;
			// An Enabled value of 0 switches each of these edit controls off from the start. These
			// values change only if later code sets them again.
			edtavComplejodescripcion_Enabled = 0;
			edtavGrdanioservicio_Enabled = 0;
			edtavGrdmesservicio_Enabled = 0;
			edtavGrdcatencuestaadmid_Enabled = 0;
			edtavGrdformularioid_Enabled = 0;
			edtavFormulariodescripcion_Enabled = 0;
			edtavGrdencuestaadmproveedor_Enabled = 0;
			edtavGrdencuestainicio_Enabled = 0;
			edtavFinalizadadatetime_Enabled = 0;
			edtavFormularioarea_Enabled = 0;
			edtavMarcaprendadescripcion_Enabled = 0;
			edtavMarcaprendaid_Enabled = 0;
			edtavPrendaid_Enabled = 0;
			edtavMarcaprendatipoid_Enabled = 0;
			edtavMarcaprendatipoclase_Enabled = 0;
			edtavMarcaprendatipodescripcion_Enabled = 0;
			edtavLlave_Enabled = 0;
			edtavUsuario_Enabled = 0;
			edtavRolid_Enabled = 0;
			// Unlike the neighbouring int fields, this line sets a property on the
			// dynavUsuarioidioma object, which is not created in this method. That object must
			// already exist when initialize runs, or this assignment throws a
			// NullReferenceException.
			dynavUsuarioidioma.Enabled = 0;
			edtavUsuarioalias_Enabled = 0;
			edtavFormularioid_Enabled = 0;
			edtavEncuestaadmproveedor_Enabled = 0;
			edtavEncuestaid_Enabled = 0;
			edtavEncuestaadmid_Enabled = 0;
			edtavEncuestafin_Enabled = 0;
			edtavComplejoid_Enabled = 0;
			edtavActualizaciondate_Enabled = 0;
			edtavMesservicioseleccion_Enabled = 0;
			edtavAnioservicioseleccion_Enabled = 0;
			// This is the last control disabled here. After this line every field listed above has
			// a defined value, and pr_default holds references to all H00CM buffers.
			edtavMarcaid_Enabled = 0;
		}

	}
}
