/*
 * Prepares the page handler's state before a request is served. It binds each control to the
 * identifier it is rendered under, sets the default look of labels, inputs and the grid, and gives
 * the page's fields empty or DateTime.MinValue starting values so nothing is null before the first
 * query. It then builds the data store provider from four groups of one-slot arrays, one group per
 * query, which receive the fetched row values. cleanup flushes the response and closes connections
 * only when this handler is the main one.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace GeneXus.Programs
{
	public partial class consultacomprobante_conlogo : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Binds each control field to the fixed string under which it is rendered and addressed on
		/// the page. The strings must stay identical to the names used wherever the page refers to
		/// these controls, so a rename here has to be matched there. Otherwise the control can no
		/// longer be found by that name.
		/// </summary>
		protected void init_default_properties( )
		{
			imgavEmpresalogo_Internalname = "vEMPRESALOGO";
			edtFEEMIRznSoc_Internalname = "FEEMIRZNSOC";
			edtFEEMIDomFiscal_Internalname = "FEEMIDOMFISCAL";
			edtavFeemitelefono_Internalname = "vFEEMITELEFONO";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			tblTable3_Internalname = "TABLE3";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			edtFEEMIRUCEmisor_Internalname = "FEEMIRUCEMISOR";
			tblTable4_Internalname = "TABLE4";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			cmbFEIDDocTipoCFE_Internalname = "FEIDDOCTIPOCFE";
			edtFEIDDocSerie_Internalname = "FEIDDOCSERIE";
			edtFEIDDocNro_Internalname = "FEIDDOCNRO";
			cmbFEIDDocFmaPago_Internalname = "FEIDDOCFMAPAGO";
			tblTable5_Internalname = "TABLE5";
			lblTextblockreceptor_Internalname = "TEXTBLOCKRECEPTOR";
			lblTextblockreceptor1_Internalname = "TEXTBLOCKRECEPTOR1";
			tblTable6_Internalname = "TABLE6";
			lblTextblocknombre_Internalname = "TEXTBLOCKNOMBRE";
			lblTextblockdomicilio_Internalname = "TEXTBLOCKDOMICILIO";
			tblTable7_Internalname = "TABLE7";
			lblTextblock10_Internalname = "TEXTBLOCK10";
			lblTextblock11_Internalname = "TEXTBLOCK11";
			edtFEIDDocFchEmis_Internalname = "FEIDDOCFCHEMIS";
			edtFETOTTpoMoneda_Internalname = "FETOTTPOMONEDA";
			tblTable8_Internalname = "TABLE8";
			tblTable2_Internalname = "TABLE2";
			lblTextblock20_Internalname = "TEXTBLOCK20";
			tblTable10_Internalname = "TABLE10";
			lblTextblock12_Internalname = "TEXTBLOCK12";
			edtFETOTMntNoGrv_Internalname = "FETOTMNTNOGRV";
			lblTextblock13_Internalname = "TEXTBLOCK13";
			edtFETOTMntNetoIVATasaBasica_Internalname = "FETOTMNTNETOIVATASABASICA";
			lblTextblock14_Internalname = "TEXTBLOCK14";
			edtFETOTMntIVATasaBasica_Internalname = "FETOTMNTIVATASABASICA";
			lblTextblock15_Internalname = "TEXTBLOCK15";
			edtFETOTMntNetoIvaTasaMin_Internalname = "FETOTMNTNETOIVATASAMIN";
			lblTextblock16_Internalname = "TEXTBLOCK16";
			edtFETOTMntIVATasaMin_Internalname = "FETOTMNTIVATASAMIN";
			lblTextblock17_Internalname = "TEXTBLOCK17";
			edtFETOTMntTotal_Internalname = "FETOTMNTTOTAL";
			lblTextblock18_Internalname = "TEXTBLOCK18";
			edtFETOTMontoNF_Internalname = "FETOTMONTONF";
			lblTextblock19_Internalname = "TEXTBLOCK19";
			edtFETOTMntPagar_Internalname = "FETOTMNTPAGAR";
			tblTable9_Internalname = "TABLE9";
			imgavQr_Internalname = "vQR";
			edtFEHash_Internalname = "FEHASH";
			lblTextblock22_Internalname = "TEXTBLOCK22";
			tblTable13_Internalname = "TABLE13";
			lblTextblockconstancia_Internalname = "TEXTBLOCKCONSTANCIA";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			lblTextblockserie_Internalname = "TEXTBLOCKSERIE";
			edtFECAEFVD_Internalname = "FECAEFVD";
			tblTable12_Internalname = "TABLE12";
			tblTable11_Internalname = "TABLE11";
			imgImage1_Internalname = "IMAGE1";
			tblTable1_Internalname = "TABLE1";
			// Form is not declared in this class; only its internal name is set here, alongside
			// the page's own controls.
			Form.Internalname = "FORM";
			// The detail grid gets its identifier here too, although its column controls (the
			// edtDET fields) receive their internal names in initialize rather than in this
			// method.
			subGrid1_Internalname = "GRID1";
		}

		/// <summary>
		/// Calls init_default_properties first so every control identifier is in place, then
		/// applies defaults. These are empty click scripts for inputs and labels, the grid's
		/// presentation settings and label captions.
		/// </summary>
		protected void initialize_properties( )
		{
			init_default_properties();
			edtDETMontoItem_Jsonclick = "";
			edtDETPrecioUnitario_Jsonclick = "";
			edtDETUniMed_Jsonclick = "";
			edtDETCantidad_Jsonclick = "";
			edtDETNomItem_Jsonclick = "";
			edtDETNroLinDet_Jsonclick = "";
			edtavFeemitelefono_Jsonclick = "";
			// The phone input is enabled here, but initialize ends by setting the same flag to 0.
			// Whichever of the two methods runs last decides whether the field is editable.
			edtavFeemitelefono_Enabled = 1;
			edtFEEMIDomFiscal_Jsonclick = "";
			edtFEEMIRznSoc_Jsonclick = "";
			edtFEEMIRUCEmisor_Jsonclick = "";
			cmbFEIDDocFmaPago_Jsonclick = "";
			edtFEIDDocNro_Jsonclick = "";
			edtFEIDDocSerie_Jsonclick = "";
			cmbFEIDDocTipoCFE_Jsonclick = "";
			edtFETOTTpoMoneda_Jsonclick = "";
			edtFEIDDocFchEmis_Jsonclick = "";
			edtFETOTMntPagar_Jsonclick = "";
			edtFETOTMontoNF_Jsonclick = "";
			edtFETOTMntTotal_Jsonclick = "";
			edtFETOTMntIVATasaMin_Jsonclick = "";
			edtFETOTMntNetoIvaTasaMin_Jsonclick = "";
			edtFETOTMntIVATasaBasica_Jsonclick = "";
			edtFETOTMntNetoIVATasaBasica_Jsonclick = "";
			edtFETOTMntNoGrv_Jsonclick = "";
			edtFEHash_Jsonclick = "";
			edtFECAEFVD_Jsonclick = "";
			// Grid rows cannot be collapsed or selected; the remaining grid values are passed
			// through as given, without conversion.
			subGrid1_Allowcollapsing = 0;
			subGrid1_Allowselection = 0;
			subGrid1_Width = 100;
			subGrid1_Titlebackcolor = 0x004682B4;
			subGrid1_Class = "Grid";
			subGrid1_Backcolorstyle = 3;
			// Captions are plain literals assigned once here; nothing in this method localizes or
			// formats them.
			lblTextblockserie_Caption = "Serie";
			lblTextblockconstancia_Caption = "Constancia";
			lblTextblockdomicilio_Caption = "Text Domicilio";
			lblTextblockreceptor1_Caption = "Text Receptor";
			lblTextblockreceptor_Caption = "Receptor";
			lblTextblocknombre_Caption = "Text Nombre";
		}

		/// <summary>
		/// Flushes buffered output first so the response is complete before any resources are
		/// released. Cursors are closed next, then connections.
		/// </summary>
		public void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			// When IsMain is false, the connections of context are left open; only the main
			// handler closes them.
			if ( IsMain )
			{
				context.CloseConnections();
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Gives the page's fields non-null starting values and creates the grid container, message
		/// lists, session handle and data store provider. It must run before any query or
		/// rendering, because the provider keeps hold of the arrays allocated here and fills them
		/// in place.
		/// </summary>
		public override void initialize( )
		{
			// The first web parameter and its backup both start empty, so an unset request
			// parameter reads as an empty string rather than null.
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			// DateTime.MinValue stands for "no date yet" throughout this method, matching the
			// defaults of the date arrays below.
			AV6FEFechaAlta = DateTime.MinValue;
			sDynURL = "";
			FormProcess = "";
			GX_FocusControl = "";
			sPrefix = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			edtDETNroLinDet_Internalname = "";
			edtDETNomItem_Internalname = "";
			edtDETCantidad_Internalname = "";
			edtDETUniMed_Internalname = "";
			edtDETPrecioUnitario_Internalname = "";
			edtDETMontoItem_Internalname = "";
			A61DETNomItem = "";
			A64DETUniMed = "";
			GXKey = "";
			// The grid container is bound to the current context at creation, so it belongs to
			// this request's handler.
			Grid1Container = new GXWebGrid( context);
			// Two separate message lists are kept, each starting empty.
			BackMsgLst = new msglist( );
			LclMsgLst = new msglist( );
			scmdbuf = "";
			// Each H00822 array holds one slot, so only the current row's value for that column is
			// available at a time. A nullable column is followed by a bool array prefixed n. The
			// order here mirrors the first group handed to pr_default.
			H00822_A1EmpresaId = new long[1] ;
			// Date buffers are seeded with DateTime.MinValue rather than left at the array
			// default, so a read before any fetch yields the same value as the matching field.
			H00822_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			H00822_A3FECabId = new long[1] ;
			H00822_A15FEEMIRznSoc = new string[] {""} ;
			H00822_n15FEEMIRznSoc = new bool[] {false} ;
			H00822_A22FEEMIDomFiscal = new string[] {""} ;
			H00822_n22FEEMIDomFiscal = new bool[] {false} ;
			H00822_A14FEEMIRUCEmisor = new long[1] ;
			H00822_n14FEEMIRUCEmisor = new bool[] {false} ;
			H00822_A4FEIDDocTipoCFE = new short[1] ;
			H00822_n4FEIDDocTipoCFE = new bool[] {false} ;
			H00822_A5FEIDDocSerie = new string[] {""} ;
			H00822_n5FEIDDocSerie = new bool[] {false} ;
			H00822_A6FEIDDocNro = new int[1] ;
			H00822_n6FEIDDocNro = new bool[] {false} ;
			H00822_A12FEIDDocFmaPago = new short[1] ;
			H00822_n12FEIDDocFmaPago = new bool[] {false} ;
			H00822_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
			H00822_n7FEIDDocFchEmis = new bool[] {false} ;
			H00822_A34FETOTTpoMoneda = new string[] {""} ;
			H00822_n34FETOTTpoMoneda = new bool[] {false} ;
			H00822_A36FETOTMntNoGrv = new decimal[1] ;
			H00822_n36FETOTMntNoGrv = new bool[] {false} ;
			H00822_A41FETOTMntNetoIVATasaBasica = new decimal[1] ;
			H00822_n41FETOTMntNetoIVATasaBasica = new bool[] {false} ;
			H00822_A46FETOTMntIVATasaBasica = new decimal[1] ;
			H00822_n46FETOTMntIVATasaBasica = new bool[] {false} ;
			H00822_A40FETOTMntNetoIvaTasaMin = new decimal[1] ;
			H00822_n40FETOTMntNetoIvaTasaMin = new bool[] {false} ;
			H00822_A45FETOTMntIVATasaMin = new decimal[1] ;
			H00822_n45FETOTMntIVATasaMin = new bool[] {false} ;
			H00822_A48FETOTMntTotal = new decimal[1] ;
			H00822_n48FETOTMntTotal = new bool[] {false} ;
			H00822_A54FETOTMontoNF = new decimal[1] ;
			H00822_n54FETOTMontoNF = new bool[] {false} ;
			H00822_A55FETOTMntPagar = new decimal[1] ;
			H00822_n55FETOTMntPagar = new bool[] {false} ;
			H00822_A231FEHash = new string[] {""} ;
			H00822_n231FEHash = new bool[] {false} ;
			H00822_A109FECAEFVD = new DateTime[] {DateTime.MinValue} ;
			H00822_n109FECAEFVD = new bool[] {false} ;
			// The DET arrays carry the line-item columns fetched together with the header columns
			// in this same query.
			H00822_A78DETMontoItem = new decimal[1] ;
			H00822_n78DETMontoItem = new bool[] {false} ;
			H00822_A65DETPrecioUnitario = new decimal[1] ;
			H00822_n65DETPrecioUnitario = new bool[] {false} ;
			H00822_A64DETUniMed = new string[] {""} ;
			H00822_n64DETUniMed = new bool[] {false} ;
			H00822_A63DETCantidad = new decimal[1] ;
			H00822_n63DETCantidad = new bool[] {false} ;
			H00822_A61DETNomItem = new string[] {""} ;
			H00822_n61DETNomItem = new bool[] {false} ;
			// The line number closes the group and, like the three id and date columns at its
			// start, has no bool partner.
			H00822_A56DETNroLinDet = new short[1] ;
			// The A fields mirror the query buffers and start at the same empty values, so the
			// page shows blanks until a row is copied in.
			A2FEFechaAlta = DateTime.MinValue;
			A15FEEMIRznSoc = "";
			A22FEEMIDomFiscal = "";
			A5FEIDDocSerie = "";
			A7FEIDDocFchEmis = DateTime.MinValue;
			A34FETOTTpoMoneda = "";
			A231FEHash = "";
			A109FECAEFVD = DateTime.MinValue;
			AV27EmpresaLogo = "";
			AV17FEEMITelefono = "";
			AV22QR = "";
			// The session is taken once from context at initialization and kept for the handler's
			// lifetime.
			AV26websession = context.GetSession();
			// The second query's buffers: the company id and two logo columns, each logo column
			// with its bool partner.
			H00823_A1EmpresaId = new long[1] ;
			H00823_A40000EmpresaLogo_GXI = new string[] {""} ;
			H00823_n40000EmpresaLogo_GXI = new bool[] {false} ;
			H00823_A333EmpresaLogo = new string[] {""} ;
			H00823_n333EmpresaLogo = new bool[] {false} ;
			A40000EmpresaLogo_GXI = "";
			A333EmpresaLogo = "";
			// A separate field for the logo, kept apart from the A40000 and A333 buffers so it can
			// be set independently of the fetched row.
			AV31Empresalogo_GXI = "";
			// The third query's buffers cover header, receptor, signature, hash, totals and QR
			// image columns. Their order must match the third group in the provider call exactly.
			H00824_A3FECabId = new long[1] ;
			H00824_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			H00824_A1EmpresaId = new long[1] ;
			H00824_A310FEFacturaEsExterna = new short[1] ;
			H00824_n310FEFacturaEsExterna = new bool[] {false} ;
			H00824_A316FEQRImageType = new string[] {""} ;
			H00824_n316FEQRImageType = new bool[] {false} ;
			H00824_A315FEQRImageName = new string[] {""} ;
			H00824_n315FEQRImageName = new bool[] {false} ;
			H00824_A5FEIDDocSerie = new string[] {""} ;
			H00824_n5FEIDDocSerie = new bool[] {false} ;
			H00824_A6FEIDDocNro = new int[1] ;
			H00824_n6FEIDDocNro = new bool[] {false} ;
			H00824_A4FEIDDocTipoCFE = new short[1] ;
			H00824_n4FEIDDocTipoCFE = new bool[] {false} ;
			H00824_A27FERECDocRecep = new string[] {""} ;
			H00824_n27FERECDocRecep = new bool[] {false} ;
			H00824_A25FERECTipoDocRecep = new short[1] ;
			H00824_n25FERECTipoDocRecep = new bool[] {false} ;
			H00824_A26FERECCodPaisRecep = new string[] {""} ;
			H00824_n26FERECCodPaisRecep = new bool[] {false} ;
			H00824_A28FERECRznSocRecep = new string[] {""} ;
			H00824_n28FERECRznSocRecep = new bool[] {false} ;
			H00824_A29FERECDirRecep = new string[] {""} ;
			H00824_n29FERECDirRecep = new bool[] {false} ;
			H00824_A102FECabTmstFirma = new DateTime[] {DateTime.MinValue} ;
			H00824_n102FECabTmstFirma = new bool[] {false} ;
			H00824_A231FEHash = new string[] {""} ;
			H00824_n231FEHash = new bool[] {false} ;
			H00824_A49FETOTMntTotRetenido = new decimal[1] ;
			H00824_n49FETOTMntTotRetenido = new bool[] {false} ;
			H00824_A48FETOTMntTotal = new decimal[1] ;
			H00824_n48FETOTMntTotal = new bool[] {false} ;
			H00824_A55FETOTMntPagar = new decimal[1] ;
			H00824_n55FETOTMntPagar = new bool[] {false} ;
			H00824_A14FEEMIRUCEmisor = new long[1] ;
			H00824_n14FEEMIRUCEmisor = new bool[] {false} ;
			H00824_A107FECAENA = new long[1] ;
			H00824_n107FECAENA = new bool[] {false} ;
			H00824_A106FECAEHnro = new int[1] ;
			H00824_n106FECAEHnro = new bool[] {false} ;
			H00824_A105FECAEDnro = new int[1] ;
			H00824_n105FECAEDnro = new bool[] {false} ;
			H00824_A314FEQRImage = new string[] {""} ;
			H00824_n314FEQRImage = new bool[] {false} ;
			A316FEQRImageType = "";
			// Filename and file type for the QR image exist only as fields here; no query buffer
			// is allocated for them.
			A314FEQRImage_Filename = "";
			A315FEQRImageName = "";
			A314FEQRImage_Filetype = "";
			A27FERECDocRecep = "";
			A26FERECCodPaisRecep = "";
			A28FERECRznSocRecep = "";
			A29FERECDirRecep = "";
			A102FECabTmstFirma = DateTime.MinValue;
			A314FEQRImage = "";
			AV19FEIDDocSerie = "";
			// The fourth query's buffers have no bool partners, including the phone column
			// H00825_A18FEEMITelefono.
			H00825_A1EmpresaId = new long[1] ;
			H00825_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			H00825_A3FECabId = new long[1] ;
			H00825_A18FEEMITelefono = new string[] {""} ;
			A18FEEMITelefono = "";
			// The remaining fields that feed the QR and date formatting start empty.
			AV25TIPO = "";
			AV12FECabTmstFirma = DateTime.MinValue;
			AV34Fehash = "";
			AV23qr_url = "";
			sDay = "";
			sMonth = "";
			AV8data = "";
			AV35Qr_GXI = "";
			sStyleString = "";
			subGrid1_Linesclass = "";
			// A single column and a single row object are allocated and reused while rendering the
			// grid.
			Grid1Column = new GXWebColumn();
			TempTags = "";
			ClassString = "";
			StyleString = "";
			imgImage1_Jsonclick = "";
			lblTextblockconstancia_Jsonclick = "";
			lblTextblock7_Jsonclick = "";
			lblTextblockserie_Jsonclick = "";
			lblTextblock22_Jsonclick = "";
			lblTextblock12_Jsonclick = "";
			lblTextblock13_Jsonclick = "";
			lblTextblock14_Jsonclick = "";
			lblTextblock15_Jsonclick = "";
			lblTextblock16_Jsonclick = "";
			lblTextblock17_Jsonclick = "";
			lblTextblock18_Jsonclick = "";
			lblTextblock19_Jsonclick = "";
			lblTextblock20_Jsonclick = "";
			lblTextblock10_Jsonclick = "";
			lblTextblock11_Jsonclick = "";
			lblTextblocknombre_Jsonclick = "";
			lblTextblockdomicilio_Jsonclick = "";
			lblTextblockreceptor_Jsonclick = "";
			lblTextblockreceptor1_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			lblTextblock4_Jsonclick = "";
			lblTextblock5_Jsonclick = "";
			lblTextblock6_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			Grid1Row = new GXWebRow();
			ROClassString = "";
			// The provider receives the buffers by position: each inner Object[] is one query's
			// column list in arrival order. The four groups must therefore stay aligned with the
			// query definitions in consultacomprobante_conlogo__default. Inserting, removing or
			// reordering an array shifts every later column into the wrong buffer, or into one of
			// the wrong type.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.consultacomprobante_conlogo__default(),
				new Object[][] {
					new Object[] {
					H00822_A1EmpresaId, H00822_A2FEFechaAlta, H00822_A3FECabId, H00822_A15FEEMIRznSoc, H00822_n15FEEMIRznSoc, H00822_A22FEEMIDomFiscal, H00822_n22FEEMIDomFiscal, H00822_A14FEEMIRUCEmisor, H00822_n14FEEMIRUCEmisor, H00822_A4FEIDDocTipoCFE,
					H00822_n4FEIDDocTipoCFE, H00822_A5FEIDDocSerie, H00822_n5FEIDDocSerie, H00822_A6FEIDDocNro, H00822_n6FEIDDocNro, H00822_A12FEIDDocFmaPago, H00822_n12FEIDDocFmaPago, H00822_A7FEIDDocFchEmis, H00822_n7FEIDDocFchEmis, H00822_A34FETOTTpoMoneda,
					H00822_n34FETOTTpoMoneda, H00822_A36FETOTMntNoGrv, H00822_n36FETOTMntNoGrv, H00822_A41FETOTMntNetoIVATasaBasica, H00822_n41FETOTMntNetoIVATasaBasica, H00822_A46FETOTMntIVATasaBasica, H00822_n46FETOTMntIVATasaBasica, H00822_A40FETOTMntNetoIvaTasaMin, H00822_n40FETOTMntNetoIvaTasaMin, H00822_A45FETOTMntIVATasaMin,
					H00822_n45FETOTMntIVATasaMin, H00822_A48FETOTMntTotal, H00822_n48FETOTMntTotal, H00822_A54FETOTMontoNF, H00822_n54FETOTMontoNF, H00822_A55FETOTMntPagar, H00822_n55FETOTMntPagar, H00822_A231FEHash, H00822_n231FEHash, H00822_A109FECAEFVD,
					H00822_n109FECAEFVD, H00822_A78DETMontoItem, H00822_n78DETMontoItem, H00822_A65DETPrecioUnitario, H00822_n65DETPrecioUnitario, H00822_A64DETUniMed, H00822_n64DETUniMed, H00822_A63DETCantidad, H00822_n63DETCantidad, H00822_A61DETNomItem,
					H00822_n61DETNomItem, H00822_A56DETNroLinDet
					}
					, new Object[] {
					H00823_A1EmpresaId, H00823_A40000EmpresaLogo_GXI, H00823_n40000EmpresaLogo_GXI, H00823_A333EmpresaLogo, H00823_n333EmpresaLogo
					}
					, new Object[] {
					H00824_A3FECabId, H00824_A2FEFechaAlta, H00824_A1EmpresaId, H00824_A310FEFacturaEsExterna, H00824_n310FEFacturaEsExterna, H00824_A316FEQRImageType, H00824_n316FEQRImageType, H00824_A315FEQRImageName, H00824_n315FEQRImageName, H00824_A5FEIDDocSerie,
					H00824_n5FEIDDocSerie, H00824_A6FEIDDocNro, H00824_n6FEIDDocNro, H00824_A4FEIDDocTipoCFE, H00824_n4FEIDDocTipoCFE, H00824_A27FERECDocRecep, H00824_n27FERECDocRecep, H00824_A25FERECTipoDocRecep, H00824_n25FERECTipoDocRecep, H00824_A26FERECCodPaisRecep,
					H00824_n26FERECCodPaisRecep, H00824_A28FERECRznSocRecep, H00824_n28FERECRznSocRecep, H00824_A29FERECDirRecep, H00824_n29FERECDirRecep, H00824_A102FECabTmstFirma, H00824_n102FECabTmstFirma, H00824_A231FEHash, H00824_n231FEHash, H00824_A49FETOTMntTotRetenido,
					H00824_n49FETOTMntTotRetenido, H00824_A48FETOTMntTotal, H00824_n48FETOTMntTotal, H00824_A55FETOTMntPagar, H00824_n55FETOTMntPagar, H00824_A14FEEMIRUCEmisor, H00824_n14FEEMIRUCEmisor, H00824_A107FECAENA, H00824_n107FECAENA, H00824_A106FECAEHnro,
					H00824_n106FECAEHnro, H00824_A105FECAEDnro, H00824_n105FECAEDnro, H00824_A314FEQRImage, H00824_n314FEQRImage
					}
					, new Object[] {
					H00825_A1EmpresaId, H00825_A2FEFechaAlta, H00825_A3FECabId, H00825_A18FEEMITelefono
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
			// Disabling the phone input is the last step, overriding the 1 set in
			// initialize_properties if that method ran earlier. The field stays disabled unless
			// later code enables it again.
			edtavFeemitelefono_Enabled = 0;
		}
	}

}
