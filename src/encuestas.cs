/*
 * Holds the state of the encuestas HTTP handler, a partial class that derives from GXHttpHandler
 * and implements the ASP.NET marker interface IRequiresSessionState, which gives a handler read
 * and write access to session state. The members are private fields grouped by type: shorts, ints,
 * longs, decimals, strings, DateTimes and bools, then web components, grids, rows, columns, form
 * controls, two data stores, a data store provider and message lists. Last come parallel arrays
 * whose names share an H00CM prefix and a group number. Many value fields and array columns sit
 * beside a bool of the same name with an n in place of the leading A, such as A1922EncuestaMes and
 * n1922EncuestaMes. No field has an initializer, so every one starts at its type's default: zero,
 * false, null or DateTime.MinValue.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
namespace GeneXus.Programs
{
	public partial class encuestas : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// With no initializer this starts false, and nGotPars and GxWebError below start at zero.
		/// </summary>
		private bool entryPointCalled;
		private short nGotPars;
		private short GxWebError;
		/// <summary>
		/// The country, zone and complex ids here are strings and start null, while AV34TcRegionId
		/// is a short and starts at zero. The same types recur in AV19PaisId, AV20PaisZonaId and
		/// AV21RegionId, and in the H00CM5 and H00CM6 region columns, which are short[] beside
		/// string[] country and zone columns.
		/// </summary>
		private string AV32TcPaisId;
		private string AV33TcPaisZonaId;
		private short AV34TcRegionId;
		private string AV35TcComplejoId;
		/// <summary>
		/// Each nRC_ counter is a short, one for each of the seven grid containers declared further
		/// down, so no value above 32767 fits in one without a cast.
		/// </summary>
		private short nRC_Grdconsulta;
		private short nRC_Grdcatalogo;
		/// <summary>
		/// The grid year and month are shorts. A four-digit year fits well inside the short range
		/// of -32768 to 32767.
		/// </summary>
		private short AV141GrdAnioServicio;
		private short AV140GrdMesServicio;
		private short AV72GrdCatEncuestaAdmId;
		private short nRC_Grdpreguntas;
		private short AV58FormularioAreaReactivo;
		private short nRC_Grdnotas;
		private short nRC_Grdencuesta;
		private short nRC_Grdarticulos;
		private short nRC_Grdencuestaprendas;
		private short initialized;
		private short AV76SeleccionMesServicio;
		private short AV77SeleccionAnioServicio;
		/// <summary>
		/// A1944EncuestaAdmId is a short, as are AV71EncuestaAdmId, AV72GrdCatEncuestaAdmId and the
		/// A1944EncuestaAdmId columns of H00CM7, H00CM16, H00CM17, H00CM18, H00CM20, H00CM25 and
		/// H00CM26. A value can therefore move between any of them without a conversion.
		/// </summary>
		private short A1944EncuestaAdmId;
		private short wbEnd;
		private short wbStart;
		/// <summary>
		/// A1922EncuestaMes and A1982EncuestaAnio each have an n-prefixed bool with the same
		/// number, and H00CM7 and H00CM20 declare matching short[] and bool[] columns for both.
		/// </summary>
		private short A1922EncuestaMes;
		private short AV105MarcaPrendaId;
		private short AV106PrendaId;
		private short AV107MarcaPrendaTipoId;
		private short nCmpId;
		private short nDonePA;
		private short AV45MesServicio;
		private short AV68AnioServicio;
		/// <summary>
		/// AV42ProveedorId and A1920ProveedorId are shorts, like the A1920ProveedorId columns of
		/// H00CM21 and H00CM23, and cmbavProveedorid is the combobox with the matching name.
		/// </summary>
		private short AV42ProveedorId;
		/// <summary>
		/// Absences and late arrivals are kept as shorts, and the comboboxes cmbavEncuestafaltas
		/// and cmbavEncuestaretardos carry the same names.
		/// </summary>
		private short AV47EncuestaFaltas;
		private short AV48EncuestaRetardos;
		private short A1982EncuestaAnio;
		private short A579FormularioAreaReactivo;
		private short AV71EncuestaAdmId;
		private short AV94MesServicioSeleccion;
		private short AV96AnioServicioSeleccion;
		private short AV21RegionId;
		private short AV79X;
		/// <summary>
		/// The previous month and year are shorts like the current service month and year, so
		/// arithmetic between them stays in short-compatible values.
		/// </summary>
		private short AV142MesAnterior;
		private short AV138AnioAnterior;
		/// <summary>
		/// Both label format values are shorts, while the same two labels also have string Caption,
		/// Internalname and Jsonclick fields.
		/// </summary>
		private short lblTxtarriba_Format;
		private short lblTxtabajo_Format;
		private short AV137Sesion;
		private short AV144AnioServicioSelecion;
		/// <summary>
		/// The restart setting exists as an A field with an n1979 companion bool and as an AV
		/// field, and H00CM13 returns it as short[] with a bool[] beside it.
		/// </summary>
		private short A1979ConfiguracionEncuestaReinicio;
		private short AV65ConfiguracionEncuestaReinicio;
		private short AV172GXLvl903;
		private short AV173GXLvl919;
		private short A1920ProveedorId;
		private short AV175GXLvl977;
		/// <summary>
		/// The GXt_ fields come as shorts (int11, int12), a long (int10) and strings (char8,
		/// char9). Only their types tell them apart here.
		/// </summary>
		private short GXt_int11;
		private short GXt_int12;
		/// <summary>
		/// The question id is a short, matching the A1928EAPreguntaId columns of H00CM12, H00CM28
		/// and H00CM29, which also carry an area id string and a long survey id.
		/// </summary>
		private short A1928EAPreguntaId;
		private short AV157GXLvl271;
		/// <summary>
		/// These four ids are shorts, matching the short[] columns of H00CM30, H00CM31 and H00CM32
		/// that share their names.
		/// </summary>
		private short A2810MarcaPrendaId;
		private short A2812MarcaPrendaTipoId;
		private short A2801CinePmodeloId;
		private short A2798CinePrendaId;
		/// <summary>
		/// Grid styling is kept per grid. All seven grids have Backcolorstyle, Backstyle,
		/// Allowcollapsing and Collapsed shorts. Borderwidth exists only for Grdencuestaprendas,
		/// Grdencuesta, Grdpreguntas, Grdnotas and Grdarticulos. Titlebackstyle exists only for
		/// Grdcatalogo and Grdconsulta, and Sortable only for Grdcatalogo.
		/// </summary>
		private short subGrdencuestaprendas_Backcolorstyle;
		private short subGrdencuestaprendas_Borderwidth;
		private short subGrdencuestaprendas_Allowcollapsing;
		private short subGrdencuestaprendas_Collapsed;
		private short subGrdencuesta_Backcolorstyle;
		private short subGrdencuesta_Borderwidth;
		private short subGrdencuesta_Allowcollapsing;
		private short subGrdencuesta_Collapsed;
		private short subGrdcatalogo_Backcolorstyle;
		private short subGrdcatalogo_Titlebackstyle;
		private short subGrdcatalogo_Sortable;
		private short subGrdcatalogo_Allowcollapsing;
		private short subGrdcatalogo_Collapsed;
		private short subGrdconsulta_Backcolorstyle;
		private short subGrdconsulta_Titlebackstyle;
		private short subGrdconsulta_Allowcollapsing;
		private short subGrdconsulta_Collapsed;
		private short nGXWrapped;
		private short subGrdconsulta_Backstyle;
		private short subGrdcatalogo_Backstyle;
		private short subGrdpreguntas_Backcolorstyle;
		private short subGrdpreguntas_Backstyle;
		private short subGrdnotas_Backcolorstyle;
		private short subGrdnotas_Backstyle;
		private short subGrdencuesta_Backstyle;
		private short subGrdpreguntas_Borderwidth;
		private short subGrdpreguntas_Allowcollapsing;
		private short subGrdpreguntas_Collapsed;
		private short subGrdnotas_Borderwidth;
		private short subGrdnotas_Allowcollapsing;
		private short subGrdnotas_Collapsed;
		private short subGrdarticulos_Backcolorstyle;
		private short subGrdarticulos_Backstyle;
		private short subGrdencuestaprendas_Backstyle;
		private short subGrdarticulos_Borderwidth;
		private short subGrdarticulos_Allowcollapsing;
		private short subGrdarticulos_Collapsed;
		/// <summary>
		/// wbTemp, wbEnd and wbStart are shorts, while the related wbLoad and wbErr further down
		/// are bools.
		/// </summary>
		private short wbTemp;
		/// <summary>
		/// Enabled and Visible states for edtav, tbl, lbl and cell controls are ints, not bools.
		/// They hold whatever integer is assigned, not only true or false.
		/// </summary>
		private int edtavCambiarestatus_Visible;
		private int edtavEvidencia_Visible;
		private int edtavComplejodescripcion_Enabled;
		private int edtavGrdanioservicio_Enabled;
		private int edtavGrdmesservicio_Enabled;
		private int edtavGrdcatencuestaadmid_Enabled;
		private int edtavGrdformularioid_Enabled;
		private int edtavFormulariodescripcion_Enabled;
		private int edtavGrdencuestaadmproveedor_Enabled;
		private int edtavGrdencuestainicio_Enabled;
		private int edtavFinalizadadatetime_Enabled;
		private int edtavFormularioarea_Enabled;
		private int edtavMarcaprendadescripcion_Enabled;
		private int edtavMarcaprendaid_Enabled;
		private int edtavPrendaid_Enabled;
		private int edtavMarcaprendatipoid_Enabled;
		private int edtavMarcaprendatipoclase_Enabled;
		private int edtavMarcaprendatipodescripcion_Enabled;
		private int edtavLlave_Enabled;
		private int edtavUsuario_Enabled;
		private int edtavRolid_Enabled;
		private int edtavUsuarioalias_Enabled;
		private int edtavFormularioid_Enabled;
		private int edtavEncuestaadmproveedor_Enabled;
		private int edtavEncuestaid_Enabled;
		private int edtavEncuestaadmid_Enabled;
		private int edtavEncuestafin_Enabled;
		private int edtavComplejoid_Enabled;
		private int edtavActualizaciondate_Enabled;
		private int edtavMesservicioseleccion_Enabled;
		private int edtavAnioservicioseleccion_Enabled;
		private int edtavMarcaid_Enabled;
		/// <summary>
		/// The notes control and the free-text control each have the same set of properties: Size,
		/// Rows, Maxlength, Fontsize, Fontcolor, Borderwidth, Bordercol and Coltitlecolor ints;
		/// Font, Innertext, Borderstyle, Coltitle, Coltitlefont and Internalname strings; and
		/// Ispassword, Fontbold, Usercontroliscolumn and Visible bools.
		/// </summary>
		private int Ctrl_var_encuestanotas_Size;
		private int Ctrl_var_encuestanotas_Rows;
		private int Ctrl_var_encuestanotas_Maxlength;
		private int Ctrl_var_encuestanotas_Fontsize;
		private int Ctrl_var_otrovarchar_Size;
		private int Ctrl_var_otrovarchar_Rows;
		private int Ctrl_var_otrovarchar_Maxlength;
		private int Ctrl_var_otrovarchar_Fontsize;
		private int Ctrl_var_otrovarchar_Fontcolor;
		private int Ctrl_var_otrovarchar_Borderwidth;
		private int Ctrl_var_otrovarchar_Bordercol;
		private int Ctrl_var_otrovarchar_Coltitlecolor;
		/// <summary>
		/// This index is an int, kept beside the two GxStringCollection fields gxdynajaxctrlcodr
		/// and gxdynajaxctrldescr declared later.
		/// </summary>
		private int gxdynajaxindex;
		/// <summary>
		/// Each of the seven grids has an Islastpage int.
		/// </summary>
		private int subGrdconsulta_Islastpage;
		private int subGrdcatalogo_Islastpage;
		private int subGrdpreguntas_Islastpage;
		private int subGrdencuesta_Islastpage;
		private int subGrdencuestaprendas_Islastpage;
		private int subGrdarticulos_Islastpage;
		private int subGrdnotas_Islastpage;
		/// <summary>
		/// Only Grdconsulta, Grdpreguntas, Grdencuesta and Grdnotas have first-record-on-page and
		/// current-record counters. Grdcatalogo, Grdarticulos and Grdencuestaprendas have neither.
		/// </summary>
		private int GRDCONSULTA_nFirstRecordOnPage;
		private int GRDCONSULTA_nCurrentRecord;
		private int GRDPREGUNTAS_nFirstRecordOnPage;
		private int GRDPREGUNTAS_nCurrentRecord;
		private int GRDENCUESTA_nFirstRecordOnPage;
		private int GRDENCUESTA_nCurrentRecord;
		private int GRDNOTAS_nFirstRecordOnPage;
		private int GRDNOTAS_nCurrentRecord;
		private int Ctrl_var_encuestanotas_Fontcolor;
		private int Ctrl_var_encuestanotas_Borderwidth;
		private int Ctrl_var_encuestanotas_Bordercol;
		private int Ctrl_var_encuestanotas_Coltitlecolor;
		/// <summary>
		/// Seventeen tables have a Visible int here, and each of them also has an Internalname
		/// string. Other tables, such as tblTbl_principal and tblTable1, have only an Internalname.
		/// </summary>
		private int tblTbldatosusuarios_Visible;
		private int tblTbl_variables_Visible;
		private int edtavEncuestaestado_Enabled;
		private int edtavCambiarestatus_Enabled;
		private int tblTblfiltros_Visible;
		private int tblTblprendas_Visible;
		private int tblTblcatalogo_Visible;
		private int tblTblencuesta_Visible;
		private int tblTbltitulo_Visible;
		private int tblTblacciones_Visible;
		private int tblTblacciones2_Visible;
		private int tblTblvigilancia_Visible;
		private int lblTxtproveedor_Visible;
		private int tblTblnuevaencuesta_Visible;
		private int tblTblpago_Visible;
		private int edtavFormularioareareactivo_Visible;
		private int edtavFormularioarea_Visible;
		private int tblTblotro_Visible;
		/// <summary>
		/// Unlike the short and long numbers around it, this value is an int, with a range of about
		/// plus or minus 2.1 billion.
		/// </summary>
		private int AV118ValorNumero;
		private int edtavMarcaprendaid_Visible;
		private int tblTblnecesidad_Visible;
		private int tblTblnecesidad2_Visible;
		private int tblTblcantidad_Visible;
		private int tblTblcantidad2_Visible;
		private int edtavCinepmodelototal_Enabled;
		private int edtavCinepmodelonecesidad_Enabled;
		private int edtavMarcaprendatipoid_Visible;
		private int edtavPrendaid_Visible;
		/// <summary>
		/// Three cells have a back-color int, each paired with an Internalname string.
		/// </summary>
		private int cellCell1_Backcolor;
		private int cellCell3_Backcolor;
		private int cellCell4_Backcolor;
		/// <summary>
		/// Selection and hovering colors exist for Grdencuestaprendas, Grdencuesta, Grdpreguntas,
		/// Grdnotas and Grdarticulos, not for Grdconsulta or Grdcatalogo.
		/// </summary>
		private int subGrdencuestaprendas_Selectioncolor;
		private int subGrdencuestaprendas_Hoveringcolor;
		/// <summary>
		/// Width ints exist for Grdencuesta, Grdcatalogo, Grdconsulta, Grdpreguntas and Grdnotas.
		/// Bordercolor exists only for Grdencuesta and Grdnotas.
		/// </summary>
		private int subGrdencuesta_Bordercolor;
		private int subGrdencuesta_Width;
		private int subGrdencuesta_Selectioncolor;
		private int subGrdencuesta_Hoveringcolor;
		/// <summary>
		/// Title back colors exist only for Grdcatalogo and Grdconsulta. Allbackcolor and Backcolor
		/// exist for all seven grids, and odd and even row colors only for Grdpreguntas and
		/// Grdnotas.
		/// </summary>
		private int subGrdcatalogo_Titlebackcolor;
		private int subGrdcatalogo_Allbackcolor;
		private int subGrdcatalogo_Width;
		private int subGrdconsulta_Titlebackcolor;
		private int subGrdconsulta_Allbackcolor;
		private int subGrdconsulta_Width;
		private int idxLst;
		private int subGrdconsulta_Backcolor;
		private int edtavEncuestaestado_Visible;
		private int edtavComplejodescripcion_Visible;
		private int subGrdcatalogo_Backcolor;
		private int edtavGrdanioservicio_Visible;
		private int edtavGrdmesservicio_Visible;
		private int edtavGrdcatencuestaadmid_Visible;
		private int edtavGrdformularioid_Visible;
		private int edtavFormulariodescripcion_Visible;
		private int edtavGrdencuestaadmproveedor_Visible;
		private int edtavGrdencuestainicio_Visible;
		private int edtavFinalizadadatetime_Visible;
		private int edtavModificar_Enabled;
		private int edtavModificar_Visible;
		private int subGrdpreguntas_Backcolor;
		private int subGrdpreguntas_Allbackcolor;
		private int edtavFormularioareareactivo_Enabled;
		private int subGrdnotas_Backcolor;
		private int subGrdnotas_Allbackcolor;
		private int subGrdencuesta_Backcolor;
		private int subGrdencuesta_Allbackcolor;
		private int subGrdpreguntas_Backcolorodd;
		private int subGrdpreguntas_Backcoloreven;
		private int subGrdpreguntas_Width;
		private int subGrdpreguntas_Selectioncolor;
		private int subGrdpreguntas_Hoveringcolor;
		private int subGrdnotas_Backcolorodd;
		private int subGrdnotas_Backcoloreven;
		private int subGrdnotas_Bordercolor;
		private int subGrdnotas_Width;
		private int subGrdnotas_Selectioncolor;
		private int subGrdnotas_Hoveringcolor;
		private int subGrdarticulos_Backcolor;
		private int subGrdarticulos_Allbackcolor;
		private int edtavMarcaprendatipoclase_Visible;
		private int edtavMarcaprendatipodescripcion_Visible;
		private int edtavCinepmodelototal_Visible;
		private int edtavCinepmodelonecesidad_Visible;
		private int edtavCinepmodeloinventario_Enabled;
		private int edtavCinepmodeloinventario_Visible;
		private int subGrdencuestaprendas_Backcolor;
		private int subGrdencuestaprendas_Allbackcolor;
		private int edtavMarcaprendadescripcion_Visible;
		private int subGrdarticulos_Selectioncolor;
		private int subGrdarticulos_Hoveringcolor;
		/// <summary>
		/// User ids are longs. AV28UsuarioId, A1799UsuarioId and the A1799UsuarioId columns of
		/// H00CM3, H00CM4, H00CM5, H00CM6 and H00CM11 share this type.
		/// </summary>
		private long AV28UsuarioId;
		/// <summary>
		/// The survey id is a long, as are AV52EncuestaId and the EncuestaId columns of H00CM7,
		/// H00CM12, H00CM20, H00CM28 and H00CM29.
		/// </summary>
		private long A1921EncuestaId;
		/// <summary>
		/// Total, need and inventory exist as AV longs. Only total and need have A fields with
		/// n-prefixed bools, and H00CM32 declares long[] and bool[] columns for those same two.
		/// </summary>
		private long AV110CinePmodeloTotal;
		private long AV146CinePmodeloNecesidad;
		private long AV147CinePmodeloInventario;
		/// <summary>
		/// Both ordering values are longs with n companions, and H00CM9 and H00CM27 return them as
		/// long[] beside bool[].
		/// </summary>
		private long A578FormularioAreaOrden;
		private long AV52EncuestaId;
		private long A1799UsuarioId;
		/// <summary>
		/// AV13Gerente and A43Administrador are longs. H00CM14 returns A43Administrador as long[]
		/// beside a string[] complex id.
		/// </summary>
		private long AV13Gerente;
		private long A43Administrador;
		/// <summary>
		/// These two ids are longs and appear as long[] columns in H00CM19 and H00CM22, each beside
		/// a string[] complex id.
		/// </summary>
		private long A1981CineEncuestaId;
		private long A2672CineEncProvId;
		private long GXt_int10;
		private long A1181RespuestaOrden;
		private long A2803CinePmodeloTotal;
		private long A3252CinePmodeloNecesidad;
		/// <summary>
		/// Scores are decimals, which are base ten. For example, 0.1 plus 0.2 gives exactly 0.3 in
		/// decimal, where double would give a value slightly off.
		/// </summary>
		private decimal A1959EncuestaObtenido;
		private decimal AV132Resultado;
		private decimal A1931EAPreguntaObtenido;
		/// <summary>
		/// User and key each appear three times as strings: as AV26Usuario and AV14Llave, with a
		/// wcpO prefix, and as aP0_Usuario and aP1_Llave further down.
		/// </summary>
		private string AV26Usuario;
		private string AV14Llave;
		private string wcpOAV26Usuario;
		private string wcpOAV14Llave;
		/// <summary>
		/// Both strings start null, and the second has the same name with a _bkp suffix.
		/// </summary>
		private string gxfirstwebparm;
		private string gxfirstwebparm_bkp;
		private string AV151Pgmname;
		/// <summary>
		/// The Internalname strings start null like every string here, so none has a value until
		/// one is assigned.
		/// </summary>
		private string edtavLlave_Internalname;
		private string edtavUsuario_Internalname;
		private string edtavRolid_Internalname;
		private string dynavUsuarioidioma_Internalname;
		private string edtavUsuarioalias_Internalname;
		private string edtavFormularioid_Internalname;
		private string edtavEncuestaadmproveedor_Internalname;
		private string edtavEncuestaid_Internalname;
		private string edtavEncuestaadmid_Internalname;
		private string edtavEncuestafin_Internalname;
		private string edtavComplejoid_Internalname;
		private string edtavActualizaciondate_Internalname;
		private string edtavMesservicioseleccion_Internalname;
		private string edtavAnioservicioseleccion_Internalname;
		private string edtavMarcaid_Internalname;
		private string sDynURL;
		private string FormProcess;
		/// <summary>
		/// The search value is a string, as is the complex id everywhere in this class, and
		/// edtavBusquedacomplejoid_Internalname carries the matching name.
		/// </summary>
		private string AV102BusquedaComplejoId;
		private string Ctrl_var_encuestanotas_Innertext;
		private string GX_FocusControl;
		private string sPrefix;
		/// <summary>
		/// Each of the two web components, Wcencabezado and Wcpie, has an Old string and a
		/// _Component string beside its GXWebComponent field.
		/// </summary>
		private string OldWcencabezado;
		private string WebComp_Wcencabezado_Component;
		private string OldWcpie;
		private string WebComp_Wcpie_Component;
		/// <summary>
		/// Event name, grid id, row id and event type are all held as strings.
		/// </summary>
		private string sEvt;
		private string EvtGridId;
		private string EvtRowId;
		private string sEvtType;
		private string edtFormularioAreaDescripcion_Internalname;
		private string subGrdnotas_Internalname;
		private string subGrdpreguntas_Internalname;
		private string edtFormularioAreaNotas_Internalname;
		private string edtFormularioAreaReactivoDescripcion_Internalname;
		private string radavRespuestaid_Internalname;
		private string Ctrl_var_otrovarchar_Internalname;
		private string edtavFormularioareareactivo_Internalname;
		private string cmbavFormularioareareactivotipo_Internalname;
		private string edtavFormularioarea_Internalname;
		private string GXCCtl;
		private string Ctrl_var_otrovarchar_Font;
		private string Ctrl_var_otrovarchar_Innertext;
		private string Ctrl_var_otrovarchar_Borderstyle;
		private string Ctrl_var_otrovarchar_Coltitle;
		private string Ctrl_var_otrovarchar_Coltitlefont;
		private string edtEncuestaId_Internalname;
		private string edtEncuestaMes_Internalname;
		private string edtavEncuestaestado_Internalname;
		private string edtComplejoId_Internalname;
		private string edtavComplejodescripcion_Internalname;
		private string edtEncuestaObtenido_Internalname;
		private string edtEncuestaInicio_Internalname;
		private string edtEncuestaFin_Internalname;
		private string edtavCambiarestatus_Internalname;
		private string edtavEvidencia_Internalname;
		/// <summary>
		/// A288ComplejoId is a string, like AV43ComplejoId and the A288ComplejoId columns of
		/// H00CM7, H00CM14, H00CM15, H00CM19, H00CM20, H00CM22, H00CM24 and H00CM32.
		/// </summary>
		private string A288ComplejoId;
		private string edtavMarcaprendadescripcion_Internalname;
		private string lblTextblock16_Internalname;
		private string lblTextblock17_Internalname;
		private string lblTxtinventario_Internalname;
		private string lblTextblock22_Internalname;
		private string lblTextblock18_Internalname;
		private string edtavMarcaprendaid_Internalname;
		private string subGrdarticulos_Internalname;
		private string edtavPrendaid_Internalname;
		private string edtavMarcaprendatipoid_Internalname;
		private string edtavMarcaprendatipoclase_Internalname;
		private string edtavMarcaprendatipodescripcion_Internalname;
		private string edtavCinepmodelototal_Internalname;
		private string edtavCinepmodelonecesidad_Internalname;
		private string edtavCinepmodeloinventario_Internalname;
		private string edtavGrdanioservicio_Internalname;
		private string edtavGrdmesservicio_Internalname;
		private string edtavGrdcatencuestaadmid_Internalname;
		private string edtavGrdformularioid_Internalname;
		private string edtavFormulariodescripcion_Internalname;
		private string edtavGrdencuestaadmproveedor_Internalname;
		private string edtavGrdencuestainicio_Internalname;
		private string edtavFinalizadadatetime_Internalname;
		private string edtavModificar_Internalname;
		private string chkavDetallereporte_Internalname;
		private string scmdbuf;
		/// <summary>
		/// The language value is a string here, in A1801UsuarioIdioma with its n1801 companion, and
		/// in the H00CM11 column. dynavUsuarioidioma is the combobox with the matching name.
		/// </summary>
		private string AV29UsuarioIdioma;
		private string dynavTcpaisid_Internalname;
		private string gxwrpcisep;
		private string dynavTcpaiszonaid_Internalname;
		private string dynavTcregionid_Internalname;
		private string dynavTccomplejoid_Internalname;
		private string cmbavSeleccionformularioid_Internalname;
		private string cmbavSeleccionmesservicio_Internalname;
		private string cmbavSeleccionanioservicio_Internalname;
		/// <summary>
		/// This value is a string even though the control with the matching name,
		/// chkavDetallereporte, is a GXCheckbox.
		/// </summary>
		private string AV62DetalleReporte;
		private string cmbavConsultaestatus_Internalname;
		private string edtavBusquedacomplejoid_Internalname;
		private string cmbavMesservicio_Internalname;
		private string cmbavAnioservicio_Internalname;
		private string cmbavProveedorid_Internalname;
		/// <summary>
		/// This value is a string, and radavEncuestapresento is the GXRadio with the matching name.
		/// </summary>
		private string AV89EncuestaPresento;
		private string radavEncuestapresento_Internalname;
		private string edtavEncuestadate_Internalname;
		private string cmbavEncuestafaltas_Internalname;
		private string cmbavEncuestaretardos_Internalname;
		/// <summary>
		/// Role id and alias are strings. H00CM11 returns both, but only the alias column has a
		/// bool[] null companion.
		/// </summary>
		private string AV25RolId;
		private string AV27UsuarioAlias;
		private string AV43ComplejoId;
		private string Ctrl_var_encuestanotas_Font;
		private string Ctrl_var_encuestanotas_Borderstyle;
		private string Ctrl_var_encuestanotas_Coltitle;
		private string Ctrl_var_encuestanotas_Coltitlefont;
		private string lblMensaje_Caption;
		private string lblMensaje_Internalname;
		private string lblTxttitulo_Caption;
		private string lblTxttitulo_Internalname;
		private string imgNueva_Internalname;
		private string imgEncuestaestatus_Internalname;
		private string bttBtncancelar_Jsonclick;
		private string bttBtncancelar_Internalname;
		private string bttBtncancelar1_Jsonclick;
		private string bttBtncancelar1_Internalname;
		private string A1763UsuarioAlias;
		private string A1252RolId;
		private string A1801UsuarioIdioma;
		/// <summary>
		/// These two values are declared as strings rather than bools, so whatever they hold is
		/// text and is compared as text.
		/// </summary>
		private string AV12EsGerenteZona;
		private string AV11EsGerenteRegional;
		private string AV19PaisId;
		private string AV20PaisZonaId;
		private string tblTbldatosusuarios_Internalname;
		private string lblTxtarriba_Caption;
		private string lblTxtarriba_Internalname;
		private string lblTxtabajo_Caption;
		private string lblTxtabajo_Internalname;
		private string lblTxtproveedor_Caption;
		private string lblTxtproveedor_Internalname;
		private string tblTbl_variables_Internalname;
		/// <summary>
		/// The cookie value is a string while the admin ids are shorts, so comparing or assigning
		/// between them needs a conversion, and text that is not a number would fail to parse.
		/// </summary>
		private string AV136CookieEcuestaAdmId;
		/// <summary>
		/// The evidence edit field has Link and Linktarget strings as well as its Internalname,
		/// Jsonclick, Enabled and Visible fields.
		/// </summary>
		private string edtavEvidencia_Linktarget;
		private string edtavEvidencia_Link;
		private string tblTblfiltros_Internalname;
		private string tblTblprendas_Internalname;
		private string tblTblcatalogo_Internalname;
		private string tblTblencuesta_Internalname;
		private string tblTbltitulo_Internalname;
		private string tblTblacciones_Internalname;
		private string tblTblacciones2_Internalname;
		private string tblTblvigilancia_Internalname;
		private string tblTblnuevaencuesta_Internalname;
		private string tblTblpago_Internalname;
		private string lblTxttituloencuesta_Caption;
		private string lblTxttituloencuesta_Internalname;
		private string lblTxttituloprenda_Caption;
		private string lblTxttituloprenda_Internalname;
		private string lblTxtdetalle_Caption;
		private string lblTxtdetalle_Internalname;
		/// <summary>
		/// Finalizada, AplicaEncuesta and EncuestaAnteriorRealizada are strings, not bools, so
		/// whatever they mark is held as text.
		/// </summary>
		private string AV60Finalizada;
		private string AV70AplicaEncuesta;
		private string AV91EncuestaAnteriorRealizada;
		private string tblTblotro_Internalname;
		private string lblTxtinventario_Caption;
		private string tblTblnecesidad_Internalname;
		private string tblTblnecesidad2_Internalname;
		private string tblTblcantidad_Internalname;
		private string tblTblcantidad2_Internalname;
		private string cellCell1_Internalname;
		private string cellCell3_Internalname;
		private string cellCell4_Internalname;
		private string sStyleString;
		private string tblTbl_principal_Internalname;
		private string cellCel_principal_Internalname;
		private string tblTable1_Internalname;
		private string ClassString;
		private string StyleString;
		/// <summary>
		/// The Jsonclick strings start null, one for each control that declares one.
		/// </summary>
		private string edtavLlave_Jsonclick;
		private string edtavUsuario_Jsonclick;
		private string TempTags;
		private string edtavRolid_Jsonclick;
		private string dynavUsuarioidioma_Jsonclick;
		private string edtavUsuarioalias_Jsonclick;
		private string edtavFormularioid_Jsonclick;
		private string edtavEncuestaadmproveedor_Jsonclick;
		private string edtavEncuestaid_Jsonclick;
		private string edtavEncuestaadmid_Jsonclick;
		private string edtavEncuestafin_Jsonclick;
		private string edtavComplejoid_Jsonclick;
		private string lblMensaje_Jsonclick;
		private string edtavActualizaciondate_Jsonclick;
		private string edtavMesservicioseleccion_Jsonclick;
		private string edtavAnioservicioseleccion_Jsonclick;
		private string edtavMarcaid_Jsonclick;
		private string lblTxttituloprenda_Jsonclick;
		private string lblTxtarriba_Jsonclick;
		private string subGrdencuestaprendas_Internalname;
		private string lblTextblock16_Caption;
		private string lblTextblock17_Caption;
		private string lblTextblock22_Caption;
		private string lblTextblock18_Caption;
		private string lblTxtabajo_Jsonclick;
		private string bttButton3_Internalname;
		private string bttButton3_Jsonclick;
		private string bttButton2_Internalname;
		private string bttButton2_Jsonclick;
		private string tblTblgrdencuesta_Internalname;
		private string subGrdencuesta_Internalname;
		private string bttButton1_Internalname;
		private string bttButton1_Jsonclick;
		private string bttBtnguardafinalizar_Internalname;
		private string bttBtnguardafinalizar_Jsonclick;
		private string tblTable5_Internalname;
		private string lblTextblock5_Internalname;
		private string lblTextblock5_Jsonclick;
		private string tblTable7_Internalname;
		private string lblTextblock9_Internalname;
		private string lblTextblock9_Jsonclick;
		private string cmbavEncuestafaltas_Jsonclick;
		private string lblTextblock10_Internalname;
		private string lblTextblock10_Jsonclick;
		private string cmbavEncuestaretardos_Jsonclick;
		private string lblTextblock12_Internalname;
		private string lblTextblock12_Jsonclick;
		private string radavEncuestapresento_Jsonclick;
		private string lblTextblock13_Internalname;
		private string lblTextblock13_Jsonclick;
		private string edtavEncuestadate_Jsonclick;
		private string tblTable9_Internalname;
		private string lblTextblock6_Internalname;
		private string lblTextblock6_Jsonclick;
		private string cmbavProveedorid_Jsonclick;
		private string lblTxtproveedor_Jsonclick;
		private string tblTbltituloencuesta_Internalname;
		private string lblTxttituloencuesta_Jsonclick;
		private string lblTxtdetalle_Jsonclick;
		private string tblTable14_Internalname;
		private string lblTextblock19_Internalname;
		private string lblTextblock19_Jsonclick;
		private string cmbavMesservicio_Jsonclick;
		private string lblTextblock20_Internalname;
		private string lblTextblock20_Jsonclick;
		private string cmbavAnioservicio_Jsonclick;
		private string bttButton4_Internalname;
		private string bttButton4_Jsonclick;
		private string tblTblseleccion_Internalname;
		private string subGrdcatalogo_Internalname;
		private string subGrdcatalogo_Class;
		private string subGrdcatalogo_Linesclass;
		private string subGrdconsulta_Internalname;
		private string subGrdconsulta_Class;
		private string subGrdconsulta_Linesclass;
		private string GXt_char8;
		private string tblTable10_Internalname;
		private string tblTable8_Internalname;
		private string bttBtnactualizar_Internalname;
		private string bttBtnactualizar_Jsonclick;
		private string bttBtndescarga_Internalname;
		private string bttBtndescarga_Jsonclick;
		private string tblTable6_Internalname;
		private string tblTable12_Internalname;
		private string lblTextblock14_Internalname;
		private string lblTextblock14_Jsonclick;
		private string cmbavConsultaestatus_Jsonclick;
		private string lblTextblock15_Internalname;
		private string lblTextblock15_Jsonclick;
		private string edtavBusquedacomplejoid_Jsonclick;
		private string tblTable4_Internalname;
		private string lblTextblock7_Internalname;
		private string lblTextblock7_Jsonclick;
		private string cmbavSeleccionmesservicio_Jsonclick;
		private string lblTextblock8_Internalname;
		private string lblTextblock8_Jsonclick;
		private string cmbavSeleccionanioservicio_Jsonclick;
		private string tblTable11_Internalname;
		private string lblTextblock11_Internalname;
		private string lblTextblock11_Jsonclick;
		private string cmbavSeleccionformularioid_Jsonclick;
		private string lblTextblock1_Internalname;
		private string lblTextblock1_Jsonclick;
		private string dynavTcpaisid_Jsonclick;
		private string lblTextblock2_Internalname;
		private string lblTextblock2_Jsonclick;
		private string dynavTcpaiszonaid_Jsonclick;
		private string lblTextblock3_Internalname;
		private string lblTextblock3_Jsonclick;
		private string dynavTcregionid_Jsonclick;
		private string lblTextblock4_Internalname;
		private string lblTextblock4_Jsonclick;
		private string dynavTccomplejoid_Jsonclick;
		private string lblTxttitulo_Jsonclick;
		private string ROClassString;
		private string edtEncuestaId_Jsonclick;
		private string edtEncuestaMes_Jsonclick;
		private string edtavEncuestaestado_Jsonclick;
		private string edtComplejoId_Jsonclick;
		private string edtavComplejodescripcion_Jsonclick;
		private string edtEncuestaObtenido_Jsonclick;
		private string edtEncuestaInicio_Jsonclick;
		private string edtEncuestaFin_Jsonclick;
		private string edtavCambiarestatus_Jsonclick;
		private string edtavGrdanioservicio_Jsonclick;
		private string edtavGrdmesservicio_Jsonclick;
		private string edtavGrdcatencuestaadmid_Jsonclick;
		private string edtavGrdformularioid_Jsonclick;
		private string edtavFormulariodescripcion_Jsonclick;
		private string edtavGrdencuestaadmproveedor_Jsonclick;
		private string edtavGrdencuestainicio_Jsonclick;
		private string edtavFinalizadadatetime_Jsonclick;
		private string edtavModificar_Jsonclick;
		private string subGrdpreguntas_Class;
		private string subGrdpreguntas_Linesclass;
		private string GXt_char9;
		private string tblTable3_Internalname;
		private string radavRespuestaid_Jsonclick;
		private string edtavFormularioareareactivo_Jsonclick;
		private string cmbavFormularioareareactivotipo_Jsonclick;
		private string edtavFormularioarea_Jsonclick;
		private string subGrdnotas_Class;
		private string subGrdnotas_Linesclass;
		private string subGrdencuesta_Class;
		private string subGrdencuesta_Linesclass;
		private string edtFormularioAreaDescripcion_Jsonclick;
		private string subGrdarticulos_Class;
		private string subGrdarticulos_Linesclass;
		private string edtavPrendaid_Jsonclick;
		private string edtavMarcaprendatipoid_Jsonclick;
		private string edtavMarcaprendatipoclase_Jsonclick;
		private string edtavMarcaprendatipodescripcion_Jsonclick;
		private string edtavCinepmodelototal_Jsonclick;
		private string edtavCinepmodelonecesidad_Jsonclick;
		private string edtavCinepmodeloinventario_Jsonclick;
		private string subGrdencuestaprendas_Class;
		private string subGrdencuestaprendas_Linesclass;
		private string edtavMarcaprendadescripcion_Jsonclick;
		private string tblTable13_Internalname;
		private string lblTextblock16_Jsonclick;
		private string lblTextblock17_Jsonclick;
		private string lblTxtinventario_Jsonclick;
		private string lblTextblock22_Jsonclick;
		private string lblTextblock18_Jsonclick;
		private string edtavMarcaprendaid_Jsonclick;
		private string Ctrl_var_encuestanotas_Internalname;
		/// <summary>
		/// Unassigned DateTime fields hold DateTime.MinValue. Code that tests them for an unset
		/// state can compare against that value.
		/// </summary>
		private DateTime AV69FinalizadaDateTime;
		private DateTime AV139GrdEncuestaInicio;
		private DateTime A1953EncuestaInicio;
		private DateTime A1954EncuestaFin;
		private DateTime AV55EncuestaFin;
		private DateTime AV9DiaHora;
		private DateTime AV54EncuestaInicio;
		private DateTime AV87EncuestaDate;
		private DateTime AV83ActualizacionDate;
		private DateTime AV8Dia;
		private DateTime AV50InicioDate;
		private DateTime AV51FinDate;
		private DateTime AV80SeleccionDate;
		private DateTime AV66FechaActualDate;
		/// <summary>
		/// The two admin dates each have an n-prefixed bool, and H00CM25 and H00CM26 return them as
		/// DateTime[] beside bool[].
		/// </summary>
		private DateTime A1946EncuestaAdmAl;
		private DateTime A1945EncuestaAdmDel;
		private bool wbLoad;
		private bool Rfr0gs;
		private bool wbErr;
		/// <summary>
		/// The n-prefixed bools pair with A fields of the same number and name. Each starts false.
		/// </summary>
		private bool n575FormularioAreaDescripcion;
		private bool n1950FormularioAreaNotas;
		private bool Ctrl_var_otrovarchar_Ispassword;
		private bool Ctrl_var_otrovarchar_Fontbold;
		private bool Ctrl_var_otrovarchar_Usercontroliscolumn;
		private bool Ctrl_var_otrovarchar_Visible;
		private bool n585FormularioAreaReactivoDescripcion;
		private bool n1922EncuestaMes;
		private bool n1959EncuestaObtenido;
		private bool n1953EncuestaInicio;
		private bool n1954EncuestaFin;
		private bool n1955EncuestaFormularioId;
		private bool n279ComplejoDescripcion;
		private bool n1982EncuestaAnio;
		private bool n578FormularioAreaOrden;
		private bool Ctrl_var_encuestanotas_Ispassword;
		private bool Ctrl_var_encuestanotas_Fontbold;
		private bool Ctrl_var_encuestanotas_Usercontroliscolumn;
		private bool Ctrl_var_encuestanotas_Visible;
		private bool returnInSub;
		private bool n1763UsuarioAlias;
		private bool n1801UsuarioIdioma;
		private bool n1933EAPRespuesta;
		private bool AV103MostrarRegistro;
		private bool n1979ConfiguracionEncuestaReinicio;
		private bool n293ComplejoMarcaEstatus;
		private bool n603FormularioDescripcion;
		/// <summary>
		/// Some statuses here are bools (A2789CineEncuestaEstatus, AV114EncuestaAdmEstatus,
		/// A3231EncuestaAdmEstatus), while AV37EncuestaEstatus and AV99ConsultaEstatus are strings.
		/// </summary>
		private bool A2789CineEncuestaEstatus;
		private bool n2789CineEncuestaEstatus;
		private bool AV114EncuestaAdmEstatus;
		private bool n1951ProveedorTipo;
		private bool n1941ProveedorDescripcion;
		private bool n1952EncuestaAdmProveedor;
		private bool A3231EncuestaAdmEstatus;
		private bool n3231EncuestaAdmEstatus;
		private bool n1946EncuestaAdmAl;
		private bool n1945EncuestaAdmDel;
		private bool n1174RespuestaDescripcion;
		private bool n1181RespuestaOrden;
		private bool n1932EAPRespuestaId;
		private bool n1977EAPRespuestaAdicional;
		private bool n1931EAPreguntaObtenido;
		private bool n3230MarcaPrendaTipo;
		private bool n2811MarcaPrendaDescripcion;
		private bool n2833MarcaPrendaTipoClase;
		private bool n2813MarcaPrendaTipoDescripcion;
		private bool n2803CinePmodeloTotal;
		private bool n3252CinePmodeloNecesidad;
		private bool AV112ColorBoolean;
		/// <summary>
		/// The notes text is a string, and Ctrl_var_encuestanotas is the control with the matching
		/// name.
		/// </summary>
		private string AV41EncuestaNotas;
		private string A585FormularioAreaReactivoDescripcion;
		private string A1174RespuestaDescripcion;
		private string AV39FormularioDescripcion;
		/// <summary>
		/// Answer ids are strings throughout: AV40RespuestaId, A1180RespuestaId, and
		/// A1932EAPRespuestaId with its n companion. radavRespuestaid is the GXRadio with the
		/// matching name.
		/// </summary>
		private string AV40RespuestaId;
		private string AV57FormularioArea;
		private string AV82SeleccionFormularioId;
		private string AV38FormularioId;
		private string A611FormularioId;
		private string A279ComplejoDescripcion;
		private string A1933EAPRespuesta;
		private string A575FormularioAreaDescripcion;
		private string A1950FormularioAreaNotas;
		private string AV88FormularioAreaReactivoTipo;
		/// <summary>
		/// The free-text value is a string, and Ctrl_var_otrovarchar is the control with the
		/// matching name.
		/// </summary>
		private string AV63OtroVarChar;
		private string AV98EncuestaEstado;
		private string AV61ComplejoDescripcion;
		private string AV104MarcaPrendaDescripcion;
		private string AV108MarcaPrendaTipoClase;
		private string AV109MarcaPrendaTipoDescripcion;
		private string AV75GrdFormularioId;
		private string AV74GrdEncuestaAdmProveedor;
		private string AV99ConsultaEstatus;
		private string A1955EncuestaFormularioId;
		private string A574FormularioArea;
		private string AV44EncuestaAdmProveedor;
		private string AV111MarcaId;
		private string AV36UsuarioPaginaVista;
		private string AV135RutaCortesias;
		private string AV86ExisteProveedor;
		private string AV56EncuestaRolId;
		private string AV145MarcaIdSeleccion;
		private string A293ComplejoMarcaEstatus;
		private string A803MarcaId;
		private string A603FormularioDescripcion;
		private string A1951ProveedorTipo;
		private string A1941ProveedorDescripcion;
		private string A1952EncuestaAdmProveedor;
		private string A1180RespuestaId;
		private string A1924EAreaId;
		private string A1932EAPRespuestaId;
		private string A1977EAPRespuestaAdicional;
		private string A3230MarcaPrendaTipo;
		private string A2811MarcaPrendaDescripcion;
		private string A2833MarcaPrendaTipoClase;
		private string A2813MarcaPrendaTipoDescripcion;
		/// <summary>
		/// Evidencia, Modificar, CambiarEstatus and Nueva are strings, and controls with matching
		/// names are declared for each.
		/// </summary>
		private string AV133Evidencia;
		private string AV18Modificar;
		private string AV101CambiarEstatus;
		private string AV143Nueva;
		private string AV37EncuestaEstatus;
		private GXWebComponent WebComp_Wcencabezado;
		private GXWebComponent WebComp_Wcpie;
		/// <summary>
		/// Both collections are GxStringCollection and start null like every other reference field
		/// here.
		/// </summary>
		private GxStringCollection gxdynajaxctrlcodr;
		private GxStringCollection gxdynajaxctrldescr;
		private GxUnknownObjectCollection isValidOutput;
		/// <summary>
		/// Two data stores are declared, dsAuditoriasBI and dsDefault, along with one provider,
		/// pr_default.
		/// </summary>
		private IGxDataStore dsAuditoriasBI;
		private IGxDataStore dsDefault;
		/// <summary>
		/// There are seven grid containers, seven GXWebRow fields and seven GXWebColumn fields, one
		/// of each per grid name.
		/// </summary>
		private GXWebGrid GrdconsultaContainer;
		private GXWebGrid GrdcatalogoContainer;
		private GXWebGrid GrdpreguntasContainer;
		private GXWebGrid GrdencuestaContainer;
		private GXWebGrid GrdencuestaprendasContainer;
		private GXWebGrid GrdarticulosContainer;
		private GXWebGrid GrdnotasContainer;
		private GXWebRow GrdconsultaRow;
		private GXWebRow GrdcatalogoRow;
		private GXWebRow GrdpreguntasRow;
		private GXWebRow GrdnotasRow;
		private GXWebRow GrdencuestaRow;
		private GXWebRow GrdarticulosRow;
		private GXWebRow GrdencuestaprendasRow;
		private GXWebColumn GrdencuestaprendasColumn;
		private GXWebColumn GrdencuestaColumn;
		private GXWebColumn GrdcatalogoColumn;
		private GXWebColumn GrdconsultaColumn;
		private GXWebColumn GrdpreguntasColumn;
		private GXWebColumn GrdnotasColumn;
		private GXWebColumn GrdarticulosColumn;
		private GXWebForm Form;
		private string aP0_Usuario;
		private string aP1_Llave;
		/// <summary>
		/// Fifteen GXCombobox fields, two GXRadio fields and one GXCheckbox field are declared, and
		/// each has an Internalname string with the matching name.
		/// </summary>
		private GXCombobox dynavTcpaisid;
		private GXCombobox dynavTcpaiszonaid;
		private GXCombobox dynavTcregionid;
		private GXCombobox dynavTccomplejoid;
		private GXCombobox cmbavSeleccionformularioid;
		private GXCombobox cmbavSeleccionmesservicio;
		private GXCombobox cmbavSeleccionanioservicio;
		private GXCheckbox chkavDetallereporte;
		private GXCombobox cmbavConsultaestatus;
		private GXCombobox cmbavMesservicio;
		private GXCombobox cmbavAnioservicio;
		private GXCombobox cmbavProveedorid;
		private GXRadio radavEncuestapresento;
		private GXCombobox cmbavEncuestafaltas;
		private GXCombobox cmbavEncuestaretardos;
		private GXRadio radavRespuestaid;
		private GXCombobox cmbavFormularioareareactivotipo;
		private GXCombobox dynavUsuarioidioma;
		private IDataStoreProvider pr_default;
		/// <summary>
		/// H00CM2 is the only group in which no column has a bool[] null companion.
		/// </summary>
		private string[] H00CM2_A876PaisId;
		private string[] H00CM2_A861PaisDescripcion;
		/// <summary>
		/// H00CM3, H00CM4, H00CM5 and H00CM6 each include an A1799UsuarioId long[] column, and
		/// their other columns widen step by step from country to zone, region and complex.
		/// </summary>
		private string[] H00CM3_A1653TcPaisId;
		private string[] H00CM3_A1651TcPaisDescripcion;
		private bool[] H00CM3_n1651TcPaisDescripcion;
		private long[] H00CM3_A1799UsuarioId;
		private string[] H00CM4_A1656TcPaisZonaId;
		private string[] H00CM4_A1654TcPaisZonaDescripcion;
		private bool[] H00CM4_n1654TcPaisZonaDescripcion;
		private long[] H00CM4_A1799UsuarioId;
		private string[] H00CM4_A1658TcPaisZonaPaisId;
		private short[] H00CM5_A1661TcRegionId;
		private string[] H00CM5_A1659TcRegionDescripcion;
		private bool[] H00CM5_n1659TcRegionDescripcion;
		private long[] H00CM5_A1799UsuarioId;
		private string[] H00CM5_A1662TcRegionPaisId;
		private string[] H00CM5_A1664TcRegionZonaId;
		private string[] H00CM6_A1633TcComplejoMarcaId;
		private string[] H00CM6_A1630TcComplejoId;
		private string[] H00CM6_A1628TcComplejoDescripcion;
		private bool[] H00CM6_n1628TcComplejoDescripcion;
		private long[] H00CM6_A1799UsuarioId;
		private string[] H00CM6_A1634TcComplejoPaisId;
		private bool[] H00CM6_n1634TcComplejoPaisId;
		private short[] H00CM6_A1636TcComplejoRegionId;
		private string[] H00CM6_A1637TcComplejoZonaId;
		private bool[] H00CM6_n1637TcComplejoZonaId;
		/// <summary>
		/// H00CM7 declares columns whose names match the edtEncuestaId, edtEncuestaMes,
		/// edtComplejoId, edtEncuestaObtenido, edtEncuestaInicio and edtEncuestaFin internal names.
		/// </summary>
		private long[] H00CM7_A1921EncuestaId;
		private string[] H00CM7_A1955EncuestaFormularioId;
		private bool[] H00CM7_n1955EncuestaFormularioId;
		private short[] H00CM7_A1944EncuestaAdmId;
		private string[] H00CM7_A279ComplejoDescripcion;
		private bool[] H00CM7_n279ComplejoDescripcion;
		private short[] H00CM7_A1982EncuestaAnio;
		private bool[] H00CM7_n1982EncuestaAnio;
		private DateTime[] H00CM7_A1954EncuestaFin;
		private bool[] H00CM7_n1954EncuestaFin;
		private DateTime[] H00CM7_A1953EncuestaInicio;
		private bool[] H00CM7_n1953EncuestaInicio;
		private decimal[] H00CM7_A1959EncuestaObtenido;
		private bool[] H00CM7_n1959EncuestaObtenido;
		private string[] H00CM7_A288ComplejoId;
		private short[] H00CM7_A1922EncuestaMes;
		private bool[] H00CM7_n1922EncuestaMes;
		/// <summary>
		/// H00CM8 and H00CM27 both hold form id, area and item columns with the same names and
		/// types.
		/// </summary>
		private string[] H00CM8_A611FormularioId;
		private string[] H00CM8_A574FormularioArea;
		private short[] H00CM8_A579FormularioAreaReactivo;
		private string[] H00CM8_A585FormularioAreaReactivoDescripcion;
		private bool[] H00CM8_n585FormularioAreaReactivoDescripcion;
		private string[] H00CM9_A611FormularioId;
		private string[] H00CM9_A574FormularioArea;
		private long[] H00CM9_A578FormularioAreaOrden;
		private bool[] H00CM9_n578FormularioAreaOrden;
		private string[] H00CM9_A575FormularioAreaDescripcion;
		private bool[] H00CM9_n575FormularioAreaDescripcion;
		/// <summary>
		/// The notes id column is a long[], while the other H00CM10 columns are strings.
		/// </summary>
		private long[] H00CM10_A1949FormularioAreaNotasId;
		private string[] H00CM10_A611FormularioId;
		private string[] H00CM10_A574FormularioArea;
		private string[] H00CM10_A1950FormularioAreaNotas;
		private bool[] H00CM10_n1950FormularioAreaNotas;
		private string[] H00CM11_A1763UsuarioAlias;
		private bool[] H00CM11_n1763UsuarioAlias;
		private long[] H00CM11_A1799UsuarioId;
		private string[] H00CM11_A1252RolId;
		private string[] H00CM11_A1801UsuarioIdioma;
		private bool[] H00CM11_n1801UsuarioIdioma;
		private string[] H00CM12_A1924EAreaId;
		private short[] H00CM12_A1928EAPreguntaId;
		private long[] H00CM12_A1921EncuestaId;
		private string[] H00CM12_A1933EAPRespuesta;
		private bool[] H00CM12_n1933EAPRespuesta;
		private short[] H00CM13_A353ConfiguracionId;
		private short[] H00CM13_A1979ConfiguracionEncuestaReinicio;
		private bool[] H00CM13_n1979ConfiguracionEncuestaReinicio;
		private string[] H00CM14_A288ComplejoId;
		private long[] H00CM14_A43Administrador;
		private string[] H00CM15_A288ComplejoId;
		private string[] H00CM15_A293ComplejoMarcaEstatus;
		private bool[] H00CM15_n293ComplejoMarcaEstatus;
		private string[] H00CM15_A803MarcaId;
		/// <summary>
		/// H00CM16, H00CM17 and H00CM18 declare the same four columns with the same types and
		/// order.
		/// </summary>
		private short[] H00CM16_A1944EncuestaAdmId;
		private string[] H00CM16_A603FormularioDescripcion;
		private bool[] H00CM16_n603FormularioDescripcion;
		private string[] H00CM16_A611FormularioId;
		private short[] H00CM17_A1944EncuestaAdmId;
		private string[] H00CM17_A603FormularioDescripcion;
		private bool[] H00CM17_n603FormularioDescripcion;
		private string[] H00CM17_A611FormularioId;
		private short[] H00CM18_A1944EncuestaAdmId;
		private string[] H00CM18_A603FormularioDescripcion;
		private bool[] H00CM18_n603FormularioDescripcion;
		private string[] H00CM18_A611FormularioId;
		private bool[] H00CM19_A2789CineEncuestaEstatus;
		private bool[] H00CM19_n2789CineEncuestaEstatus;
		private long[] H00CM19_A1981CineEncuestaId;
		private string[] H00CM19_A288ComplejoId;
		private long[] H00CM20_A1921EncuestaId;
		private short[] H00CM20_A1944EncuestaAdmId;
		private string[] H00CM20_A288ComplejoId;
		private DateTime[] H00CM20_A1953EncuestaInicio;
		private bool[] H00CM20_n1953EncuestaInicio;
		private DateTime[] H00CM20_A1954EncuestaFin;
		private bool[] H00CM20_n1954EncuestaFin;
		private short[] H00CM20_A1922EncuestaMes;
		private bool[] H00CM20_n1922EncuestaMes;
		private short[] H00CM20_A1982EncuestaAnio;
		private bool[] H00CM20_n1982EncuestaAnio;
		private string[] H00CM21_A1951ProveedorTipo;
		private bool[] H00CM21_n1951ProveedorTipo;
		private string[] H00CM21_A1941ProveedorDescripcion;
		private bool[] H00CM21_n1941ProveedorDescripcion;
		private short[] H00CM21_A1920ProveedorId;
		private long[] H00CM22_A1981CineEncuestaId;
		private string[] H00CM22_A288ComplejoId;
		private long[] H00CM22_A2672CineEncProvId;
		private short[] H00CM23_A1920ProveedorId;
		private string[] H00CM23_A1941ProveedorDescripcion;
		private bool[] H00CM23_n1941ProveedorDescripcion;
		/// <summary>
		/// H00CM24 has the same columns as H00CM15, in a different order.
		/// </summary>
		private string[] H00CM24_A293ComplejoMarcaEstatus;
		private bool[] H00CM24_n293ComplejoMarcaEstatus;
		private string[] H00CM24_A803MarcaId;
		private string[] H00CM24_A288ComplejoId;
		/// <summary>
		/// H00CM25 and H00CM26 declare the same set of columns in a different order.
		/// </summary>
		private short[] H00CM25_A1944EncuestaAdmId;
		private string[] H00CM25_A1952EncuestaAdmProveedor;
		private bool[] H00CM25_n1952EncuestaAdmProveedor;
		private string[] H00CM25_A603FormularioDescripcion;
		private bool[] H00CM25_n603FormularioDescripcion;
		private string[] H00CM25_A611FormularioId;
		private bool[] H00CM25_A3231EncuestaAdmEstatus;
		private bool[] H00CM25_n3231EncuestaAdmEstatus;
		private DateTime[] H00CM25_A1946EncuestaAdmAl;
		private bool[] H00CM25_n1946EncuestaAdmAl;
		private DateTime[] H00CM25_A1945EncuestaAdmDel;
		private bool[] H00CM25_n1945EncuestaAdmDel;
		private bool[] H00CM26_A3231EncuestaAdmEstatus;
		private bool[] H00CM26_n3231EncuestaAdmEstatus;
		private short[] H00CM26_A1944EncuestaAdmId;
		private string[] H00CM26_A603FormularioDescripcion;
		private bool[] H00CM26_n603FormularioDescripcion;
		private string[] H00CM26_A1952EncuestaAdmProveedor;
		private bool[] H00CM26_n1952EncuestaAdmProveedor;
		private string[] H00CM26_A611FormularioId;
		private DateTime[] H00CM26_A1946EncuestaAdmAl;
		private bool[] H00CM26_n1946EncuestaAdmAl;
		private DateTime[] H00CM26_A1945EncuestaAdmDel;
		private bool[] H00CM26_n1945EncuestaAdmDel;
		private string[] H00CM27_A611FormularioId;
		private string[] H00CM27_A574FormularioArea;
		private short[] H00CM27_A579FormularioAreaReactivo;
		private string[] H00CM27_A1174RespuestaDescripcion;
		private bool[] H00CM27_n1174RespuestaDescripcion;
		private string[] H00CM27_A1180RespuestaId;
		private long[] H00CM27_A1181RespuestaOrden;
		private bool[] H00CM27_n1181RespuestaOrden;
		/// <summary>
		/// H00CM28 and H00CM29 share the question id, area id and survey id columns and differ in
		/// their last column pair.
		/// </summary>
		private short[] H00CM28_A1928EAPreguntaId;
		private string[] H00CM28_A1924EAreaId;
		private long[] H00CM28_A1921EncuestaId;
		private string[] H00CM28_A1932EAPRespuestaId;
		private bool[] H00CM28_n1932EAPRespuestaId;
		private string[] H00CM28_A1977EAPRespuestaAdicional;
		private bool[] H00CM28_n1977EAPRespuestaAdicional;
		private short[] H00CM29_A1928EAPreguntaId;
		private string[] H00CM29_A1924EAreaId;
		private long[] H00CM29_A1921EncuestaId;
		private decimal[] H00CM29_A1931EAPreguntaObtenido;
		private bool[] H00CM29_n1931EAPreguntaObtenido;
		private string[] H00CM30_A803MarcaId;
		private string[] H00CM30_A3230MarcaPrendaTipo;
		private bool[] H00CM30_n3230MarcaPrendaTipo;
		private string[] H00CM30_A2811MarcaPrendaDescripcion;
		private bool[] H00CM30_n2811MarcaPrendaDescripcion;
		private short[] H00CM30_A2810MarcaPrendaId;
		private string[] H00CM31_A803MarcaId;
		private short[] H00CM31_A2810MarcaPrendaId;
		private short[] H00CM31_A2812MarcaPrendaTipoId;
		private string[] H00CM31_A2833MarcaPrendaTipoClase;
		private bool[] H00CM31_n2833MarcaPrendaTipoClase;
		private string[] H00CM31_A2813MarcaPrendaTipoDescripcion;
		private bool[] H00CM31_n2813MarcaPrendaTipoDescripcion;
		private short[] H00CM32_A2801CinePmodeloId;
		private short[] H00CM32_A2798CinePrendaId;
		private string[] H00CM32_A288ComplejoId;
		private long[] H00CM32_A2803CinePmodeloTotal;
		private bool[] H00CM32_n2803CinePmodeloTotal;
		private long[] H00CM32_A3252CinePmodeloNecesidad;
		private bool[] H00CM32_n3252CinePmodeloNecesidad;
		/// <summary>
		/// Two message lists are declared, BackMsgLst and LclMsgLst.
		/// </summary>
		private msglist BackMsgLst;
		private msglist LclMsgLst;
		/// <summary>
		/// The attribute records SdtJSCookMenuItem as the item type of this untyped IGxCollection.
		/// </summary>
		[ObjectCollection(ItemType = typeof(SdtJSCookMenuItem))]
		private IGxCollection AV16MenuDataCollection;
		/// <summary>
		/// The window object starts null like the other reference fields.
		/// </summary>
		private GXWindow AV131Window;
	}

}
