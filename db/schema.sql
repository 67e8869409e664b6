-- The tables that the receipt page reads.
CREATE TABLE Empresa (
  EmpresaId bigint PRIMARY KEY,
  EmpresaLogo bytea,
  EmpresaLogo_GXI text
);

CREATE TABLE FECab (
  EmpresaId bigint,
  FEFechaAlta date,
  FECabId bigint,
  FEFacturaEsExterna smallint,
  FEEMIRUCEmisor bigint,
  FEEMIRznSoc text,
  FEEMIDomFiscal text,
  FEIDDocTipoCFE smallint,
  FEIDDocSerie text,
  FEIDDocNro integer,
  FEIDDocFmaPago smallint,
  FEIDDocFchEmis date,
  FERECTipoDocRecep smallint,
  FERECCodPaisRecep text,
  FERECDocRecep text,
  FERECRznSocRecep text,
  FERECDirRecep text,
  FETOTTpoMoneda text,
  FETOTMntNoGrv numeric,
  FETOTMntNetoIvaTasaMin numeric,
  FETOTMntNetoIVATasaBasica numeric,
  FETOTMntIVATasaMin numeric,
  FETOTMntIVATasaBasica numeric,
  FETOTMntTotal numeric,
  FETOTMntTotRetenido numeric,
  FETOTMontoNF numeric,
  FETOTMntPagar numeric,
  FECabTmstFirma timestamp,
  FEHash text,
  FECAENA bigint,
  FECAEDnro integer,
  FECAEHnro integer,
  FECAEFVD date,
  FEQRImage bytea,
  FEQRImageName text,
  FEQRImageType text,
  PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId)
);

CREATE TABLE FECabEMITelefono (
  EmpresaId bigint,
  FEFechaAlta date,
  FECabId bigint,
  FEEMITelefono text,
  PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId, FEEMITelefono)
);

CREATE TABLE FECabDET (
  EmpresaId bigint,
  FEFechaAlta date,
  FECabId bigint,
  DETNroLinDet smallint,
  DETNomItem text,
  DETCantidad numeric,
  DETUniMed text,
  DETPrecioUnitario numeric,
  DETMontoItem numeric,
  PRIMARY KEY (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet)
);
