-- The tables and columns that the cursors of encuestasabc use (SQLite; attached as dbo at run time).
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
