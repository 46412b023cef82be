-- Factura Electronica: PostgreSQL schema of the tables that the procedures use.
-- Attribute names are GeneXus's (unquoted, so PostgreSQL folds them to lower case).

CREATE TABLE Parametros (
  ParametroNombre varchar(40) PRIMARY KEY,
  ParametroValor varchar
);

CREATE TABLE Empresa (
  EmpresaId bigint PRIMARY KEY,
  EmpresaRUC bigint NOT NULL,
  EmpresaInstalacionID varchar(40)
);

CREATE TABLE EmpresaParametros (
  EmpresaId bigint NOT NULL REFERENCES Empresa,
  ParametroNombre varchar(40) NOT NULL,
  ParametroValor varchar,
  PRIMARY KEY (EmpresaId, ParametroNombre)
);

CREATE TABLE EmpresaCertificado (
  EmpresaId bigint NOT NULL REFERENCES Empresa,
  CertificadoId smallint NOT NULL,
  CertificadoPKCS12 bytea NOT NULL,
  CertificadoPassword varchar,
  CertificadoVigenciaDesde date NOT NULL,
  CertificadoVigenciaHasta date NOT NULL,
  PRIMARY KEY (EmpresaId, CertificadoId)
);

CREATE TABLE Sucursal (
  EmpresaId bigint NOT NULL,
  SucursalId smallint NOT NULL,
  SucursalNombre varchar,
  SucursalDireccion varchar,
  SucursalTelefono varchar,
  SucursalCodDgiSuc int,
  SucursalDepartamento varchar,
  SucursalCiudad varchar,
  SucursalCorreo varchar,
  SucursalInfoAdicional varchar,
  PRIMARY KEY (EmpresaId, SucursalId)
);

CREATE TABLE CAES (
  EmpresaId bigint NOT NULL,
  CAERucE bigint NOT NULL,
  CAETCFE smallint NOT NULL,
  CAESerie varchar(2) NOT NULL,
  CAEDNro int NOT NULL,
  CAEHNro int NOT NULL,
  CAENA bigint,
  CAEFA date,
  CAEFVD date,
  CAEUAS int,
  CAESincronizado boolean,
  PRIMARY KEY (EmpresaId, CAERucE, CAETCFE, CAESerie, CAEDNro)
);

CREATE TABLE CAESCAESAsignados (
  EmpresaId bigint NOT NULL,
  CAERucE bigint NOT NULL,
  CAETCFE smallint NOT NULL,
  CAESerie varchar(2) NOT NULL,
  CAEDNro int NOT NULL,
  CAEAsignID smallint NOT NULL,
  CAEEmpresaInstalacionId varchar(40),
  CAEInstalacionDNumero int,
  CAEInstalacionUAS int,
  CAEInstalacionSincronizado boolean,
  PRIMARY KEY (EmpresaId, CAERucE, CAETCFE, CAESerie, CAEDNro, CAEAsignID)
);

CREATE TABLE CAESCAESUtilizados (
  EmpresaId bigint NOT NULL,
  CAERucE bigint NOT NULL,
  CAETCFE smallint NOT NULL,
  CAESerie varchar(2) NOT NULL,
  CAEDNro int NOT NULL,
  CAEUtilizadoNro int NOT NULL,
  CAEUtilizadoFecha date,
  CAEUtilizadoEstado varchar(1),
  CAEUtilizadoSincronizado boolean,
  PRIMARY KEY (EmpresaId, CAERucE, CAETCFE, CAESerie, CAEDNro, CAEUtilizadoNro)
);

CREATE TABLE Sobre (
  EmpresaId bigint NOT NULL,
  SobreId bigint NOT NULL,
  SobreFechaHora timestamp,
  SobreFecha date,
  SobreXMLGenerado text,
  SobreConsultaParm varchar,
  SobreConsultaFechaHora timestamp,
  SobreConsultaRealizada smallint,
  SobreEnviado smallint,
  SobreEstado varchar(10),
  PRIMARY KEY (EmpresaId, SobreId)
);

CREATE TABLE SobreEE (
  EmpresaId bigint NOT NULL,
  SobreEEId bigint NOT NULL,
  SobreEEIdEmisor bigint,
  SobreEEFechaHora timestamp,
  SobreEEFecha date,
  SobreEEXMLGenerado text,
  SobreEEIdReceptor bigint,
  SobreEEEnviado smallint,
  SobreEECantCFE smallint,
  SobreEEEstado varchar(10),
  SobreEEACKSobreRecGen smallint,
  SobreEEACKCFERecGen smallint,
  SobreEEACKSobre text,
  SobreEEACKCFE text,
  SobreEECorreoOrigen varchar,
  SobreEECorreoDestinatario varchar,
  SobreEERUTEmisor bigint,
  SobreEERUTReceptor bigint,
  SobreeEENomArch varchar,
  PRIMARY KEY (EmpresaId, SobreEEId)
);

CREATE TABLE FEFactura (
  EmpresaId bigint NOT NULL,
  FEFechaAlta date NOT NULL,
  FECabId bigint NOT NULL,
  FEIDDocTipoCFE smallint,
  FEIDDocSerie varchar(2),
  FEIDDocNro int,
  FEIDDocFchEmis date,
  FEIDDocTipoTraslado smallint,
  FEIDDocPeriodoDesde date,
  FEIDDocPeriodoHasta date,
  FEIDDocMntBruto smallint,
  FEIDDocFmaPago smallint,
  FEIDDocFchVenc date,
  FEIDDocClauVenta varchar(3),
  FEIDDocModVenta smallint,
  FEIDDocViaTransp smallint,
  FEIDDocInfoAdicionalDoc varchar,
  FEEMIRUCEmisor bigint,
  FEEMIRznSoc varchar,
  FEEMINomComercial varchar,
  FEEMIGiroEmis varchar,
  FEEMICorreoEmisor varchar,
  FEEMIEmiSucursal varchar,
  FEEMICdgDGISucur int,
  FEEMIDomFiscal varchar,
  FEEMICiudad varchar,
  FEEMIDepartamento varchar,
  FEEMIInfoAdicionalEmisor varchar,
  FERECTipoDocRecep smallint,
  FERECCodPaisRecep varchar(2),
  FERECDocRecep varchar(20),
  FERECRznSocRecep varchar,
  FERECDirRecep varchar,
  FERECCiudadRecep varchar,
  FERECDeptoRecep varchar,
  FERECPaisRecep varchar,
  FERECCP int,
  FERECInfoAdicional varchar,
  FERECLugarDestEnt varchar,
  FERECCompraId varchar,
  FETOTTpoMoneda varchar(3),
  FETOTTpoCambio numeric(8,3),
  FETOTMntNoGrv numeric(17,2),
  FETOTMntExpoyAsim numeric(17,2),
  FETOTMntImpuestoPerc numeric(17,2),
  FETOTMntIVaenSusp numeric(17,2),
  FETOTMntNetoIvaTasaMin numeric(17,2),
  FETOTMntNetoIVATasaBasica numeric(17,2),
  FETOTMntNetoIVAOtra numeric(17,2),
  FETOTIVATasaMin numeric(6,3),
  FETOTIVATasaBasica numeric(6,3),
  FETOTMntIVATasaMin numeric(17,2),
  FETOTMntIVATasaBasica numeric(17,2),
  FETOTMntIVAOtra numeric(17,2),
  FETOTMntTotal numeric(17,2),
  FETOTMntTotRetenido numeric(17,2),
  FETOTMntTotCredFisc numeric(17,2),
  FETOTCantLinDet smallint,
  FETOTMontoNF numeric(17,2),
  FETOTMntPagar numeric(17,2),
  FECabTmstFirma timestamp,
  FECabEstadoFactura varchar(2),
  FECabAptaResumen smallint,
  FECabFechaResumen date,
  FECabSuperaTope smallint,
  FECAEDnro int,
  FECAEHnro int,
  FECAENA bigint,
  FECAEFA date,
  FECAEFVD date,
  FECFRucEmisor bigint,
  FECFTipoDocMdte smallint,
  FECFPais varchar(2),
  FECFDocMdte varchar(20),
  FECFNombreMdte varchar,
  FEError text,
  FEXMLFirmadoSinSobre text,
  FEXMLFirmadoSinSobreAdenda text,
  SobreId bigint,
  FENroOrdId smallint,
  SobreEEId bigint,
  FENroOrdIdEE smallint,
  FEAdenda text,
  FECorreoReceptor varchar,
  FEHash varchar,
  FEQRLink varchar,
  FEEstadoEntreEmpresas varchar(2),
  FEFacturaEsExterna smallint,
  FEQRImage text,
  FEQRImageName varchar,
  FEQRImageType varchar,
  FEPDF text,
  FEPDFName varchar,
  FEPDFType varchar,
  FECorreoReceptorPDF varchar,
  FECorreoReceptorPDFEnviado smallint,
  FECorreoReceptorMailMensajeID varchar,
  FEFacturaIdUnico varchar,
  FEFacturaSincronizada boolean,
  FEFacturaSincornizadaInstalaci boolean,
  FEFinInterfase smallint,
  FEIDUnico varchar,
  FERespuestaConfirmada boolean,
  FECompSolucionado boolean,
  FEIDDocOriginalTipoCFE smallint,
  FEIDDocOriginalSerie varchar(2),
  FEIDDocOriginalNro int,
  PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId)
);

CREATE TABLE FETOTRetencPerceps (
  EmpresaId bigint NOT NULL,
  FEFechaAlta date NOT NULL,
  FECabId bigint NOT NULL,
  TOTRetencPercepsId smallint NOT NULL,
  TOTCodRet varchar(8),
  TOTValRetPerc numeric(17,2),
  PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId, TOTRetencPercepsId),
  FOREIGN KEY (EmpresaId, FEFechaAlta, FECabId) REFERENCES FEFactura ON DELETE CASCADE
);

CREATE TABLE FEDetalle (
  EmpresaId bigint NOT NULL,
  FEFechaAlta date NOT NULL,
  FECabId bigint NOT NULL,
  DETNroLinDet smallint NOT NULL,
  DETIndFact smallint,
  DETIndAgenteResp varchar(1),
  DETNomItem varchar,
  DETDscItem varchar,
  DETCantidad numeric(17,3),
  DETUniMed varchar(4),
  DETPrecioUnitario numeric(17,6),
  DETDescuentoPct numeric(6,3),
  DETDescuentoMonto numeric(17,2),
  DETRecargoPct numeric(6,3),
  DETRecargoMnt numeric(17,2),
  DETMontoItem numeric(17,2),
  PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet),
  FOREIGN KEY (EmpresaId, FEFechaAlta, FECabId) REFERENCES FEFactura ON DELETE CASCADE
);

CREATE TABLE FEDetalleDETCodItems (
  EmpresaId bigint NOT NULL,
  FEFechaAlta date NOT NULL,
  FECabId bigint NOT NULL,
  DETNroLinDet smallint NOT NULL,
  DETCodItemId smallint NOT NULL,
  DETTpoCod varchar(10),
  DETCod varchar(35),
  PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DETCodItemId),
  FOREIGN KEY (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet) REFERENCES FEDetalle ON DELETE CASCADE
);

CREATE TABLE FEDetalleDetSubDescuentos (
  EmpresaId bigint NOT NULL,
  FEFechaAlta date NOT NULL,
  FECabId bigint NOT NULL,
  DETNroLinDet smallint NOT NULL,
  DETDescId smallint NOT NULL,
  DETDescTipo smallint,
  DETDescVal numeric(17,2),
  PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DETDescId),
  FOREIGN KEY (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet) REFERENCES FEDetalle ON DELETE CASCADE
);

CREATE TABLE FEDetalleDETSubRecargos (
  EmpresaId bigint NOT NULL,
  FEFechaAlta date NOT NULL,
  FECabId bigint NOT NULL,
  DETNroLinDet smallint NOT NULL,
  DetRecargoId smallint NOT NULL,
  DETRecargoTipo smallint,
  DETRecargoVal numeric(17,2),
  PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DetRecargoId),
  FOREIGN KEY (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet) REFERENCES FEDetalle ON DELETE CASCADE
);

CREATE TABLE FEDetalleDETRetencPerceps (
  EmpresaId bigint NOT NULL,
  FEFechaAlta date NOT NULL,
  FECabId bigint NOT NULL,
  DETNroLinDet smallint NOT NULL,
  DetRetPercId smallint NOT NULL,
  DETCodRet varchar(8),
  DETTasa numeric(6,3),
  DETMntSujetoaRet numeric(17,2),
  DETValRetPerc numeric(17,2),
  PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DetRetPercId),
  FOREIGN KEY (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet) REFERENCES FEDetalle ON DELETE CASCADE
);

CREATE TABLE FESubTotalInfo (
  EmpresaId bigint NOT NULL,
  FEFechaAlta date NOT NULL,
  FECabId bigint NOT NULL,
  SUBNroSTI smallint NOT NULL,
  SUBGlosaSTI varchar(40),
  SUBOrdenSTI smallint,
  SUBValSubtotSTI numeric(17,2),
  PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId, SUBNroSTI),
  FOREIGN KEY (EmpresaId, FEFechaAlta, FECabId) REFERENCES FEFactura ON DELETE CASCADE
);

CREATE TABLE FEDscRcgGlobal (
  EmpresaId bigint NOT NULL,
  FEFechaAlta date NOT NULL,
  FECabId bigint NOT NULL,
  DRGNroLinDR smallint NOT NULL,
  DRGTpoMovDR varchar(1),
  DRGTpoDR smallint,
  DRGCodDR smallint,
  DRGGlosaDR varchar(50),
  DRGValorDR numeric(17,2),
  DRGIndFactDR smallint,
  PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId, DRGNroLinDR),
  FOREIGN KEY (EmpresaId, FEFechaAlta, FECabId) REFERENCES FEFactura ON DELETE CASCADE
);

CREATE TABLE FEMediosPago (
  EmpresaId bigint NOT NULL,
  FEFechaAlta date NOT NULL,
  FECabId bigint NOT NULL,
  MPNroLinMP smallint NOT NULL,
  MPCodMP smallint,
  MPGlosaMP varchar(50),
  MPOrdenMP smallint,
  MPValorPago numeric(17,2),
  PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId, MPNroLinMP),
  FOREIGN KEY (EmpresaId, FEFechaAlta, FECabId) REFERENCES FEFactura ON DELETE CASCADE
);

CREATE TABLE FEReferencia (
  EmpresaId bigint NOT NULL,
  FEFechaAlta date NOT NULL,
  FECabId bigint NOT NULL,
  REFNroLinRef smallint NOT NULL,
  REFIndGlobal smallint,
  REFTpoDocRef smallint,
  REFSerie varchar(2),
  REFNroCFERef int,
  REFRazonRef varchar(90),
  REFFechaCFEref date,
  PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId, REFNroLinRef),
  FOREIGN KEY (EmpresaId, FEFechaAlta, FECabId) REFERENCES FEFactura ON DELETE CASCADE
);

INSERT INTO Parametros (ParametroNombre, ParametroValor) VALUES
  ('NAMESPACECFE', 'http://cfe.dgi.gub.uy'),
  ('DIRECTORIOESQUEMAS', 'Esquemas'),
  ('SOBRE_VERSION', '1.0'),
  ('SOBRE_CARATULA_VERSION', '1.0'),
  ('RUT_DGI', '214844360018'),
  ('CAESXINSTALACION', '0');
