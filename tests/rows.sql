-- The rows the tests read: company 1 with a logo image and three receipts of 15/01/26, company 2
-- with only a logo URL.
DELETE FROM FECabDET; DELETE FROM FECabEMITelefono; DELETE FROM FECab; DELETE FROM Empresa;
INSERT INTO Empresa VALUES (1, '\x89504e470d0a1a0a01', NULL), (2, NULL, '/logos/empresa2.png');
INSERT INTO FECab (EmpresaId, FEFechaAlta, FECabId, FEEMIRUCEmisor, FEEMIRznSoc, FEEMIDomFiscal, FEIDDocTipoCFE,
  FEIDDocSerie, FEIDDocNro, FEIDDocFmaPago, FEIDDocFchEmis, FERECTipoDocRecep, FERECCodPaisRecep, FERECDocRecep,
  FERECRznSocRecep, FERECDirRecep, FETOTTpoMoneda, FETOTMntTotal, FETOTMntPagar, FECabTmstFirma, FEHash, FECAENA,
  FECAEDnro, FECAEHnro, FECAEFVD, FEQRImage, FEQRImageName, FEQRImageType) VALUES
 (1, '2026-01-15', 1001, 210000000012, 'Empresa Uno SA', 'Calle 1', 111, 'A', 1234, 1, '2026-01-15', 2, 'UY',
  '219999990019', 'Cliente SA', 'Av. 2', 'UYU', 1220, 1220, '2026-01-15 10:30', 'ab+c/d=', 90123456789, 1, 100000,
  '2027-12-31', '\x89504e470d0a1a0a02', 'qr', 'png'),
 (1, '2026-01-15', 1002, 210000000012, 'Empresa Uno SA', 'Calle 1', 101, 'A', 1235, 1, '2026-01-15', 3, 'UY',
  '12345678', 'Juan Perez', 'Calle 3', 'UYU', 100, 100, '2026-01-15 11:00', 'h2', 90123456789, 1, 100000,
  '2027-12-31', NULL, NULL, NULL),
 (1, '2026-01-15', 1003, 210000000012, 'Empresa Uno SA', 'Calle 1', 101, 'A', 1236, 1, '2026-01-15', NULL, NULL,
  NULL, 'Consumidor', NULL, 'UYU', 50, 50, '2026-01-15 12:00', 'h3', 90123456789, 1, 100000, '2027-12-31', NULL,
  NULL, NULL);
INSERT INTO FECabEMITelefono VALUES (1, '2026-01-15', 1001, '2900 1111'), (1, '2026-01-15', 1001, '2900 2222');
INSERT INTO FECabDET VALUES (1, '2026-01-15', 1001, 1, 'Producto A', 2, 'N/A', 500, 1000),
 (1, '2026-01-15', 1001, 2, 'Servicio B', 1, 'N/A', 220, 220);
