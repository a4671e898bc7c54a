-- The tables and columns that the program's cursors use (SQLite; attached as dbo at run time).
CREATE TABLE IF NOT EXISTS Usuario (
  UsuarioId INTEGER PRIMARY KEY,
  UsuarioAlias VARCHAR(30) COLLATE RTRIM,
  UsuarioIdioma CHAR(3) COLLATE RTRIM,
  RolId CHAR(30) COLLATE RTRIM,
  PaisUsuario CHAR(3) COLLATE RTRIM,
  UsuarioZonaId CHAR(2) COLLATE RTRIM,
  UsuarioRegionId INTEGER,
  UsuarioRegionFijo CHAR(2) COLLATE RTRIM
);
CREATE TABLE IF NOT EXISTS UsuarioAcceso (
  UsuarioId INTEGER NOT NULL,
  UsuarioAccesoFecha DATE NOT NULL,
  PRIMARY KEY (UsuarioId, UsuarioAccesoFecha)
);
CREATE TABLE IF NOT EXISTS UsuarioPagina (
  UsuarioId INTEGER NOT NULL,
  UsuarioAccesoFecha DATE NOT NULL,
  UsuarioPaginaId SMALLINT NOT NULL,
  UsuarioPaginaVista CHAR(50) COLLATE RTRIM,
  UsuarioPaginaHora DATETIME,
  PRIMARY KEY (UsuarioId, UsuarioAccesoFecha, UsuarioPaginaId)
);
CREATE TABLE IF NOT EXISTS GerenteZona (
  GerenteZona INTEGER PRIMARY KEY,
  UsuarioId INTEGER,
  PaisId CHAR(3) COLLATE RTRIM,
  PaisZonaId CHAR(2) COLLATE RTRIM
);
CREATE TABLE IF NOT EXISTS Gerente (
  Gerente INTEGER PRIMARY KEY,
  UsuarioId INTEGER,
  PaisId CHAR(3) COLLATE RTRIM,
  PaisZonaId CHAR(2) COLLATE RTRIM,
  RegionId SMALLINT,
  GerenteRol VARCHAR(50) COLLATE RTRIM
);
CREATE TABLE IF NOT EXISTS Menu (
  MenuId SMALLINT PRIMARY KEY,
  MenuIcono VARCHAR(150) COLLATE RTRIM,
  MenuUrl VARCHAR(255) COLLATE RTRIM,
  MenuDescripcion VARCHAR(50) COLLATE RTRIM,
  MenuOrden SMALLINT
);
CREATE TABLE IF NOT EXISTS MenuRol (
  MenuId SMALLINT NOT NULL,
  RolId CHAR(30) NOT NULL COLLATE RTRIM,
  PRIMARY KEY (MenuId, RolId)
);
CREATE TABLE IF NOT EXISTS MenuPais (
  MenuId SMALLINT NOT NULL,
  UsuarioIdioma CHAR(3) NOT NULL COLLATE RTRIM,
  PaisId CHAR(25) COLLATE RTRIM,
  MenuPaisTitulo VARCHAR(50) COLLATE RTRIM,
  PRIMARY KEY (MenuId, UsuarioIdioma)
);
CREATE TABLE IF NOT EXISTS MenuSub (
  MenuId SMALLINT NOT NULL,
  MenuSubId SMALLINT NOT NULL,
  MenuSubIcono VARCHAR(150) COLLATE RTRIM,
  MenuSubUrl VARCHAR(255) COLLATE RTRIM,
  MenuSubDescripcion VARCHAR(50) COLLATE RTRIM,
  MenuSubOrden SMALLINT,
  PRIMARY KEY (MenuId, MenuSubId)
);
CREATE TABLE IF NOT EXISTS MenuSubRol (
  MenuId SMALLINT NOT NULL,
  MenuSubId SMALLINT NOT NULL,
  MenuSubRol CHAR(30) NOT NULL COLLATE RTRIM,
  PRIMARY KEY (MenuId, MenuSubId, MenuSubRol)
);
CREATE TABLE IF NOT EXISTS MenuSubPais (
  MenuId SMALLINT NOT NULL,
  MenuSubId SMALLINT NOT NULL,
  UsuarioIdioma CHAR(3) NOT NULL COLLATE RTRIM,
  MenuSubPaisId CHAR(2) COLLATE RTRIM,
  MenuSubPaisVerTitulo VARCHAR(150) COLLATE RTRIM,
  PRIMARY KEY (MenuId, MenuSubId, UsuarioIdioma)
);
-- encuestasabc
CREATE TABLE IF NOT EXISTS Encuesta (
  EncuestaId INTEGER PRIMARY KEY,
  EncuestaAdmId SMALLINT NOT NULL,
  ProveedorId SMALLINT NOT NULL,
  ComplejoId CHAR(15) NOT NULL COLLATE RTRIM,
  EncuestaFaltas SMALLINT,
  EncuestaRetardos SMALLINT,
  EncuestaMes SMALLINT,
  EncuestaAnio SMALLINT,
  EncuestaInicio DATETIME,
  EncuestaFin DATETIME,
  EncuestaNotas VARCHAR(500) COLLATE RTRIM,
  EncuestaRolId VARCHAR(30) COLLATE RTRIM,
  EncuestaFormularioId VARCHAR(50) COLLATE RTRIM,
  EncuestaFormulario VARCHAR(100) COLLATE RTRIM,
  EncuestaPresento CHAR(2) COLLATE RTRIM,
  EncuestaAsistencia DATE,
  EncuestaAreas SMALLINT,
  EncuestaObtenido DECIMAL(10,2)
);
CREATE TABLE IF NOT EXISTS EncuestaArea (
  EncuestaId INTEGER NOT NULL,
  EAreaId VARCHAR(100) NOT NULL COLLATE RTRIM,
  EArea VARCHAR(150) COLLATE RTRIM,
  EAreaValor DECIMAL(10,2),
  EAreaObtenido DECIMAL(10,2),
  EAreaPreguntas SMALLINT,
  PRIMARY KEY (EncuestaId, EAreaId)
);
CREATE TABLE IF NOT EXISTS EncuestaAreaPregunta (
  EncuestaId INTEGER NOT NULL,
  EAreaId VARCHAR(100) NOT NULL COLLATE RTRIM,
  EAPreguntaId SMALLINT NOT NULL,
  EAPregunta VARCHAR(500) COLLATE RTRIM,
  EAPreguntaValor DECIMAL(10,2),
  EAPreguntaObtenido DECIMAL(10,2),
  EAPRespuestaId VARCHAR(20) COLLATE RTRIM,
  EAPRespuesta VARCHAR(250) COLLATE RTRIM,
  EAPRespuestaAdicional VARCHAR(500) COLLATE RTRIM,
  PRIMARY KEY (EncuestaId, EAreaId, EAPreguntaId)
);
CREATE TABLE IF NOT EXISTS EncuestaAdm (
  EncuestaAdmId SMALLINT PRIMARY KEY,
  EncuestaAdmDescripcion VARCHAR(100) COLLATE RTRIM,
  EncuestaAdmProveedor VARCHAR(40) COLLATE RTRIM,
  EncuestaAdmEstatus BOOLEAN,
  EncuestaAdmDel DATE,
  EncuestaAdmAl DATE,
  FormularioId VARCHAR(50) COLLATE RTRIM
);
CREATE TABLE IF NOT EXISTS Formulario (
  FormularioId VARCHAR(50) PRIMARY KEY COLLATE RTRIM,
  FormularioDescripcion VARCHAR(100) COLLATE RTRIM
);
CREATE TABLE IF NOT EXISTS FormularioArea (
  FormularioId VARCHAR(50) NOT NULL COLLATE RTRIM,
  FormularioArea VARCHAR(100) NOT NULL COLLATE RTRIM,
  FormularioAreaDescripcion VARCHAR(150) COLLATE RTRIM,
  FormularioAreaValor DECIMAL(10,2),
  FormularioAreaOrden INTEGER,
  PRIMARY KEY (FormularioId, FormularioArea)
);
CREATE TABLE IF NOT EXISTS FormularioAreaReactivo (
  FormularioId VARCHAR(50) NOT NULL COLLATE RTRIM,
  FormularioArea VARCHAR(100) NOT NULL COLLATE RTRIM,
  FormularioAreaReactivo SMALLINT NOT NULL,
  FormularioAreaReactivoDescripcion VARCHAR(500) COLLATE RTRIM,
  FormularioAreaReactivoMostrar VARCHAR(2) COLLATE RTRIM,
  PRIMARY KEY (FormularioId, FormularioArea, FormularioAreaReactivo)
);
CREATE TABLE IF NOT EXISTS FormularioAreaReactivoRespuesta (
  FormularioId VARCHAR(50) NOT NULL COLLATE RTRIM,
  FormularioArea VARCHAR(100) NOT NULL COLLATE RTRIM,
  FormularioAreaReactivo SMALLINT NOT NULL,
  RespuestaId VARCHAR(20) NOT NULL COLLATE RTRIM,
  RespuestaDescripcion VARCHAR(250) COLLATE RTRIM,
  RespuestaValor DECIMAL(10,2),
  RespuestaOrden INTEGER,
  PRIMARY KEY (FormularioId, FormularioArea, FormularioAreaReactivo, RespuestaId)
);
CREATE TABLE IF NOT EXISTS Proveedor (
  ProveedorId SMALLINT PRIMARY KEY,
  ProveedorDescripcion VARCHAR(100) COLLATE RTRIM,
  ProveedorAlta DATETIME,
  ProveedorAltaUsuario VARCHAR(30) COLLATE RTRIM,
  ProveedorTipo VARCHAR(50) COLLATE RTRIM,
  ProveedorEstatus VARCHAR(20) COLLATE RTRIM
);
CREATE TABLE IF NOT EXISTS Complejo (
  ComplejoId CHAR(15) PRIMARY KEY COLLATE RTRIM,
  ComplejoIdBase VARCHAR(15) COLLATE RTRIM,
  ComplejoRegionPais CHAR(3) COLLATE RTRIM,
  ComplejoDescripcion VARCHAR(50) COLLATE RTRIM,
  Administrador INTEGER,
  ComplejoEstatus VARCHAR(20) COLLATE RTRIM
);
CREATE TABLE IF NOT EXISTS ComplejoMarca (
  ComplejoId CHAR(15) NOT NULL COLLATE RTRIM,
  MarcaId VARCHAR(20) NOT NULL COLLATE RTRIM,
  ComplejoMarcaEstatus VARCHAR(20) COLLATE RTRIM,
  PRIMARY KEY (ComplejoId, MarcaId)
);
CREATE TABLE IF NOT EXISTS MarcaPrenda (
  MarcaId VARCHAR(20) NOT NULL COLLATE RTRIM,
  MarcaPrendaId SMALLINT NOT NULL,
  MarcaPrendaDescripcion VARCHAR(80) COLLATE RTRIM,
  MarcaPrendaTipo VARCHAR(50) COLLATE RTRIM,
  PRIMARY KEY (MarcaId, MarcaPrendaId)
);
CREATE TABLE IF NOT EXISTS MarcaPrendaTipo (
  MarcaId VARCHAR(20) NOT NULL COLLATE RTRIM,
  MarcaPrendaId SMALLINT NOT NULL,
  MarcaPrendaTipoId SMALLINT NOT NULL,
  MarcaPrendaTipoClase VARCHAR(80) COLLATE RTRIM,
  MarcaPrendaTipoDescripcion VARCHAR(80) COLLATE RTRIM,
  MarcaPrendaTipoEstatus BOOLEAN,
  PRIMARY KEY (MarcaId, MarcaPrendaId, MarcaPrendaTipoId)
);
CREATE TABLE IF NOT EXISTS CinePrenda (
  ComplejoId CHAR(15) NOT NULL COLLATE RTRIM,
  CinePrendaId SMALLINT NOT NULL,
  CinePrendaDescripcion VARCHAR(80) COLLATE RTRIM,
  CinePrendaPermitido INTEGER,
  CinePrendaEstatus BOOLEAN,
  CinePrendaInfo1 VARCHAR(100) COLLATE RTRIM,
  PRIMARY KEY (ComplejoId, CinePrendaId)
);
CREATE TABLE IF NOT EXISTS CinePmodelo (
  ComplejoId CHAR(15) NOT NULL COLLATE RTRIM,
  CinePrendaId SMALLINT NOT NULL,
  CinePmodeloId SMALLINT NOT NULL,
  CinePmodeloClase VARCHAR(80) COLLATE RTRIM,
  CinePmodeloDescripcion VARCHAR(80) COLLATE RTRIM,
  CinePmodeloTotal INTEGER,
  CinePmodeloNecesidad INTEGER,
  PRIMARY KEY (ComplejoId, CinePrendaId, CinePmodeloId)
);
CREATE TABLE IF NOT EXISTS CineEncuesta (
  ComplejoId CHAR(15) NOT NULL COLLATE RTRIM,
  CineEncuestaId INTEGER NOT NULL,
  CineEncuestaEstatus BOOLEAN,
  PRIMARY KEY (ComplejoId, CineEncuestaId)
);
CREATE TABLE IF NOT EXISTS CineEncuestaProveedor (
  ComplejoId CHAR(15) NOT NULL COLLATE RTRIM,
  CineEncuestaId INTEGER NOT NULL,
  CineEncProvId INTEGER NOT NULL,
  PRIMARY KEY (ComplejoId, CineEncuestaId, CineEncProvId)
);
-- encuestas (page)
CREATE TABLE IF NOT EXISTS FormularioAreaNotas (
  FormularioId VARCHAR(50) NOT NULL COLLATE RTRIM,
  FormularioArea VARCHAR(100) NOT NULL COLLATE RTRIM,
  FormularioAreaNotasId INTEGER NOT NULL,
  FormularioAreaNotas CHAR(500) COLLATE RTRIM,
  PRIMARY KEY (FormularioId, FormularioArea, FormularioAreaNotasId)
);
CREATE TABLE IF NOT EXISTS Configuracion (
  ConfiguracionId SMALLINT PRIMARY KEY,
  ConfiguracionEncuestaReinicio SMALLINT
);
CREATE TABLE IF NOT EXISTS Pais (
  PaisId CHAR(3) PRIMARY KEY COLLATE RTRIM,
  PaisDescripcion VARCHAR(50) COLLATE RTRIM
);
CREATE TABLE IF NOT EXISTS TcPais (
  UsuarioId INTEGER NOT NULL,
  TcPaisId CHAR(3) NOT NULL COLLATE RTRIM,
  TcPaisDescripcion VARCHAR(50) COLLATE RTRIM,
  PRIMARY KEY (UsuarioId, TcPaisId)
);
CREATE TABLE IF NOT EXISTS TcPaisZona (
  UsuarioId INTEGER NOT NULL,
  TcPaisZonaPaisId CHAR(3) NOT NULL COLLATE RTRIM,
  TcPaisZonaId CHAR(2) NOT NULL COLLATE RTRIM,
  TcPaisZonaDescripcion VARCHAR(50) COLLATE RTRIM,
  PRIMARY KEY (UsuarioId, TcPaisZonaPaisId, TcPaisZonaId)
);
CREATE TABLE IF NOT EXISTS TcRegion (
  UsuarioId INTEGER NOT NULL,
  TcRegionPaisId CHAR(3) NOT NULL COLLATE RTRIM,
  TcRegionZonaId CHAR(2) NOT NULL COLLATE RTRIM,
  TcRegionId SMALLINT NOT NULL,
  TcRegionDescripcion VARCHAR(50) COLLATE RTRIM,
  PRIMARY KEY (UsuarioId, TcRegionPaisId, TcRegionZonaId, TcRegionId)
);
CREATE TABLE IF NOT EXISTS TcComplejo (
  UsuarioId INTEGER NOT NULL,
  TcComplejoMarcaId VARCHAR(20) NOT NULL COLLATE RTRIM,
  TcComplejoId CHAR(15) NOT NULL COLLATE RTRIM,
  TcComplejoDescripcion VARCHAR(50) COLLATE RTRIM,
  TcComplejoPaisId CHAR(3) COLLATE RTRIM,
  TcComplejoZonaId CHAR(2) COLLATE RTRIM,
  TcComplejoRegionId SMALLINT,
  PRIMARY KEY (UsuarioId, TcComplejoMarcaId, TcComplejoId)
);
