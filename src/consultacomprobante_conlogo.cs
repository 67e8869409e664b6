/*
 * Shows one stored document (header, receiver, item lines, totals, QR image and CAE data) for keys
 * read from the web session, or, on the print event, redirects to a printable page instead.
 * webExecute runs E12822 first, which loads the header, logo and phones and sets the labels and QR
 * variables. E11822 then builds the print link from those same keys and the hash. Without a
 * redirect, cursor H00822 feeds each item line through E13822 into the grid, and the wb_table
 * methods write the HTML from whatever field values those steps left. The helper class holds the
 * four cursors' SQL and fills their one-element buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class consultacomprobante_conlogo : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Creates the form once per handler instance; webExecute later writes its Internalname as
      /// the id of the page's single form tag.
      /// </summary>
      public consultacomprobante_conlogo( )
      {
         IsMain = true;
         // The form is created before initialize_properties names it, and initialize keeps it.
         Form = new GXWebForm();
      }

      /// <summary>
      /// Serves one request: the Start event, the print event when it was posted (which ends in
      /// a redirect), else the grid load and the page.
      /// </summary>
      public override void webExecute( )
      {
         initialize_properties( ) ;
         initialize( ) ;
         // The print button written in wb_table2_5_822e posts _EventName with the value
         // 'BUTTON_IMPRES', single quotes included, so the comparison below keeps the quotes;
         // RTrim only drops trailing spaces.
         sEvt = StringUtil.RTrim( context.HttpContext.Request.Form["_EventName"]) ;
         // E12822 runs on every request, and before the print check, because E11822 builds its
         // link from AV5EmpresaId, AV6FEFechaAlta, AV11FECabID and A231FEHash, which E12822 fills
         // from the session and cursor 2; run in the other order, the link would carry whatever
         // those fields held before.
         E12822( ) ;
         if ( sEvt == "'BUTTON_IMPRES'" )
         {
            E11822( ) ;
         }
         // A non-empty wjLoc, as E11822 sets it, means this request answers with a redirect.
         // Redirect is called with false, so it does not cut the response short by itself; the
         // explicit return is what keeps the item query and the page HTML from being written after
         // it. cleanup runs on both exits.
         if ( ! String.IsNullOrEmpty( context.wjLoc) )
         {
            context.HttpContext.Response.Redirect( context.wjLoc, false) ;
            cleanup( ) ;
            return  ;
         }
         /* Using cursor H00822 */
         pr_default.execute(0, new Object[] {AV5EmpresaId, AV6FEFechaAlta, AV11FECabID});
         // Cursor 0 is H00822, the item lines joined with their header and ordered by
         // DETNroLinDet, so each row also rewrites the header and totals fields. The values left
         // after the last row are the ones the tables print. With no item lines, fields that only
         // this cursor reads (issuer name, address, totals, dates) are never filled here, while
         // fields H00824 also returns keep E12822's values. The loop ends when the status becomes
         // 101.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // Each buffer is a one-element array that getResults overwrites for the current row,
            // so every value has to be copied into its field before readNext moves on.
            A1EmpresaId = H00822_A1EmpresaId[0];
            A2FEFechaAlta = H00822_A2FEFechaAlta[0];
            A3FECabId = H00822_A3FECabId[0];
            A15FEEMIRznSoc = H00822_A15FEEMIRznSoc[0];
            A22FEEMIDomFiscal = H00822_A22FEEMIDomFiscal[0];
            A14FEEMIRUCEmisor = H00822_A14FEEMIRUCEmisor[0];
            A4FEIDDocTipoCFE = H00822_A4FEIDDocTipoCFE[0];
            A5FEIDDocSerie = H00822_A5FEIDDocSerie[0];
            A6FEIDDocNro = H00822_A6FEIDDocNro[0];
            A12FEIDDocFmaPago = H00822_A12FEIDDocFmaPago[0];
            A7FEIDDocFchEmis = H00822_A7FEIDDocFchEmis[0];
            A34FETOTTpoMoneda = H00822_A34FETOTTpoMoneda[0];
            A36FETOTMntNoGrv = H00822_A36FETOTMntNoGrv[0];
            A41FETOTMntNetoIVATasaBasica = H00822_A41FETOTMntNetoIVATasaBasica[0];
            A46FETOTMntIVATasaBasica = H00822_A46FETOTMntIVATasaBasica[0];
            A40FETOTMntNetoIvaTasaMin = H00822_A40FETOTMntNetoIvaTasaMin[0];
            A45FETOTMntIVATasaMin = H00822_A45FETOTMntIVATasaMin[0];
            A48FETOTMntTotal = H00822_A48FETOTMntTotal[0];
            A54FETOTMontoNF = H00822_A54FETOTMontoNF[0];
            A55FETOTMntPagar = H00822_A55FETOTMntPagar[0];
            A231FEHash = H00822_A231FEHash[0];
            A109FECAEFVD = H00822_A109FECAEFVD[0];
            A78DETMontoItem = H00822_A78DETMontoItem[0];
            A65DETPrecioUnitario = H00822_A65DETPrecioUnitario[0];
            A64DETUniMed = H00822_A64DETUniMed[0];
            A63DETCantidad = H00822_A63DETCantidad[0];
            A61DETNomItem = H00822_A61DETNomItem[0];
            A56DETNroLinDet = H00822_A56DETNroLinDet[0];
            // E13822 is called after all the copies because sendrow_802 reads the line fields
            // A56DETNroLinDet through A78DETMontoItem to build the grid row.
            E13822( ) ;
            pr_default.readNext(0);
         }
         // Cursor 0 is closed before any HTML is written; by then Grid1Container holds every item
         // line.
         pr_default.close(0);
         // The page is written only after the loop, because all rows must be in Grid1Container
         // before wb_table2_5_822e renders the grid.
         context.WriteHtmlText( "<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>Comprobante</title></head><body>") ;
         context.WriteHtmlText( "<form id=\""+Form.Internalname+"\" method=\"post\">") ;
         // Passing true makes each nested writer emit its markup. TABLE1's first cell, opened
         // inside this call, is closed by wb_table2_5_822e, which also closes TABLE1 itself.
         wb_table1_2_822( true) ;
         context.WriteHtmlText( "</form></body></html>") ;
         cleanup( ) ;
      }

      /// <summary>
      /// Reads the document keys from the session and loads everything except the item lines.
      /// Cursor 1 (H00823) gives the company logo, cursor 2 (H00824) the header, and, nested inside
      /// each header row, cursor 3 (H00825) the issuer's phones for that row's keys. Most loaded
      /// values are also sent as ajax attributes or properties. The label captions and image
      /// variables set here are what wb_table3 through wb_table13 print later.
      /// </summary>
      protected void E12822( )
      {
         // The session holds the keys as text. NumberUtil.Val parses them with "." as decimal
         // separator and the cast to long keeps the whole part, so "42" gives 42 and "42.9" also
         // gives 42.
         AV5EmpresaId = (long)(NumberUtil.Val( AV26websession.Get("EMPRESAID"), "."));
         // The same three keys filter cursors 2 and 3 here and cursor 0 in webExecute, so every
         // query reads the same document.
         AV6FEFechaAlta = context.localUtil.CToD( AV26websession.Get("FEFECHAALTA"), 2);
         AV11FECabID = (long)(NumberUtil.Val( AV26websession.Get("FECABID"), "."));
         /* Using cursor H00823 */
         pr_default.execute(1, new Object[] {AV5EmpresaId});
         // Cursor 1 filters on EmpresaId alone; the loop keeps overwriting, so if several rows
         // came back the last one's logo would stay.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1EmpresaId = H00823_A1EmpresaId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( A1EmpresaId, 18, 0)));
            A40000EmpresaLogo_GXI = H00823_A40000EmpresaLogo_GXI[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A40000EmpresaLogo_GXI", A40000EmpresaLogo_GXI);
            n40000EmpresaLogo_GXI = H00823_n40000EmpresaLogo_GXI[0];
            A333EmpresaLogo = H00823_A333EmpresaLogo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A333EmpresaLogo", A333EmpresaLogo);
            n333EmpresaLogo = H00823_n333EmpresaLogo[0];
            AV27EmpresaLogo = A333EmpresaLogo;
            // The bitmap rule used for every image on this page is: an empty stored path (after
            // RTrim) falls back to the _GXI URL, otherwise the path is turned into a relative URL.
            // This first send still uses the previous AV31Empresalogo_GXI; the second send, after
            // AV31 is updated, carries the final choice. For example, an empty EmpresaLogo and a
            // filled EmpresaLogo_GXI end with the _GXI value as the bitmap.
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgavEmpresalogo_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV27EmpresaLogo)) ? AV31Empresalogo_GXI : context.convertURL( context.PathToRelativeUrl( AV27EmpresaLogo))));
            AV31Empresalogo_GXI = A40000EmpresaLogo_GXI;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgavEmpresalogo_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV27EmpresaLogo)) ? AV31Empresalogo_GXI : context.convertURL( context.PathToRelativeUrl( AV27EmpresaLogo))));
            pr_default.readNext(1);
         }
         pr_default.close(1);
         /* Using cursor H00824 */
         pr_default.execute(2, new Object[] {AV5EmpresaId, AV6FEFechaAlta, AV11FECabID});
         // Cursor 2 reads the header by its three keys. If it returns no row, the receiver
         // captions, QR variables and CAE captions keep whatever they held before, and the phone
         // query never runs.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A3FECabId = H00824_A3FECabId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A3FECabId", StringUtil.LTrim( StringUtil.Str( A3FECabId, 15, 0)));
            A2FEFechaAlta = H00824_A2FEFechaAlta[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A2FEFechaAlta", context.localUtil.Format(A2FEFechaAlta, "99/99/99"));
            A1EmpresaId = H00824_A1EmpresaId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( A1EmpresaId, 18, 0)));
            A310FEFacturaEsExterna = H00824_A310FEFacturaEsExterna[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A310FEFacturaEsExterna", StringUtil.Str( A310FEFacturaEsExterna, 1, 0));
            n310FEFacturaEsExterna = H00824_n310FEFacturaEsExterna[0];
            A316FEQRImageType = H00824_A316FEQRImageType[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A316FEQRImageType", A316FEQRImageType);
            n316FEQRImageType = H00824_n316FEQRImageType[0];
            // The QR image's file type and file name are taken from their own columns, not from
            // the image file.
            A314FEQRImage_Filetype = A316FEQRImageType;
            A315FEQRImageName = H00824_A315FEQRImageName[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A315FEQRImageName", A315FEQRImageName);
            n315FEQRImageName = H00824_n315FEQRImageName[0];
            A314FEQRImage_Filename = A315FEQRImageName;
            A5FEIDDocSerie = H00824_A5FEIDDocSerie[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A5FEIDDocSerie", A5FEIDDocSerie);
            n5FEIDDocSerie = H00824_n5FEIDDocSerie[0];
            A6FEIDDocNro = H00824_A6FEIDDocNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A6FEIDDocNro", StringUtil.LTrim( StringUtil.Str( A6FEIDDocNro, 7, 0)));
            n6FEIDDocNro = H00824_n6FEIDDocNro[0];
            A4FEIDDocTipoCFE = H00824_A4FEIDDocTipoCFE[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A4FEIDDocTipoCFE", StringUtil.LTrim( StringUtil.Str( A4FEIDDocTipoCFE, 3, 0)));
            n4FEIDDocTipoCFE = H00824_n4FEIDDocTipoCFE[0];
            A27FERECDocRecep = H00824_A27FERECDocRecep[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A27FERECDocRecep", A27FERECDocRecep);
            n27FERECDocRecep = H00824_n27FERECDocRecep[0];
            A25FERECTipoDocRecep = H00824_A25FERECTipoDocRecep[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A25FERECTipoDocRecep", StringUtil.LTrim( StringUtil.Str( A25FERECTipoDocRecep, 2, 0)));
            n25FERECTipoDocRecep = H00824_n25FERECTipoDocRecep[0];
            A26FERECCodPaisRecep = H00824_A26FERECCodPaisRecep[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A26FERECCodPaisRecep", A26FERECCodPaisRecep);
            n26FERECCodPaisRecep = H00824_n26FERECCodPaisRecep[0];
            A28FERECRznSocRecep = H00824_A28FERECRznSocRecep[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A28FERECRznSocRecep", A28FERECRznSocRecep);
            n28FERECRznSocRecep = H00824_n28FERECRznSocRecep[0];
            A29FERECDirRecep = H00824_A29FERECDirRecep[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A29FERECDirRecep", A29FERECDirRecep);
            n29FERECDirRecep = H00824_n29FERECDirRecep[0];
            A102FECabTmstFirma = H00824_A102FECabTmstFirma[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A102FECabTmstFirma", context.localUtil.TToC( A102FECabTmstFirma, 8, 5, 0, 3, "/", ":", " "));
            n102FECabTmstFirma = H00824_n102FECabTmstFirma[0];
            A231FEHash = H00824_A231FEHash[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A231FEHash", A231FEHash);
            n231FEHash = H00824_n231FEHash[0];
            A49FETOTMntTotRetenido = H00824_A49FETOTMntTotRetenido[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A49FETOTMntTotRetenido", StringUtil.LTrim( StringUtil.Str( A49FETOTMntTotRetenido, 18, 2)));
            n49FETOTMntTotRetenido = H00824_n49FETOTMntTotRetenido[0];
            A48FETOTMntTotal = H00824_A48FETOTMntTotal[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A48FETOTMntTotal", StringUtil.LTrim( StringUtil.Str( A48FETOTMntTotal, 18, 2)));
            n48FETOTMntTotal = H00824_n48FETOTMntTotal[0];
            A55FETOTMntPagar = H00824_A55FETOTMntPagar[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A55FETOTMntPagar", StringUtil.LTrim( StringUtil.Str( A55FETOTMntPagar, 18, 2)));
            n55FETOTMntPagar = H00824_n55FETOTMntPagar[0];
            A14FEEMIRUCEmisor = H00824_A14FEEMIRUCEmisor[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A14FEEMIRUCEmisor", StringUtil.LTrim( StringUtil.Str( A14FEEMIRUCEmisor, 12, 0)));
            n14FEEMIRUCEmisor = H00824_n14FEEMIRUCEmisor[0];
            A107FECAENA = H00824_A107FECAENA[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A107FECAENA", StringUtil.LTrim( StringUtil.Str( A107FECAENA, 11, 0)));
            n107FECAENA = H00824_n107FECAENA[0];
            A106FECAEHnro = H00824_A106FECAEHnro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A106FECAEHnro", StringUtil.LTrim( StringUtil.Str( A106FECAEHnro, 7, 0)));
            n106FECAEHnro = H00824_n106FECAEHnro[0];
            A105FECAEDnro = H00824_A105FECAEDnro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A105FECAEDnro", StringUtil.LTrim( StringUtil.Str( A105FECAEDnro, 7, 0)));
            n105FECAEDnro = H00824_n105FECAEDnro[0];
            A314FEQRImage = H00824_A314FEQRImage[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A314FEQRImage", A314FEQRImage);
            n314FEQRImage = H00824_n314FEQRImage[0];
            // Serie and number are also kept in page variables, separate from the A fields that
            // cursor 0 later overwrites.
            AV19FEIDDocSerie = A5FEIDDocSerie;
            AV18FEIDDocNro = A6FEIDDocNro;
            /* Using cursor H00825 */
            pr_default.execute(3, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
            // Cursor 3 uses this header row's own keys. Phones arrive ordered by FEEMITelefono and
            // each overwrites AV17FEEMITelefono, so with several phones the last one in that order
            // is shown; with none, AV17 keeps its earlier value.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A18FEEMITelefono = H00825_A18FEEMITelefono[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A18FEEMITelefono", A18FEEMITelefono);
               AV17FEEMITelefono = A18FEEMITelefono;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17FEEMITelefono", AV17FEEMITelefono);
               pr_default.readNext(3);
            }
            pr_default.close(3);
            // Types 101 to 103, both ends included, take the branch that shows the receiver's
            // document type and country. Every other type takes the else branch with a fixed "RUT
            // Receptor" label.
            if ( ( A4FEIDDocTipoCFE >= 101 ) && ( A4FEIDDocTipoCFE <= 103 ) )
            {
               // The name caption is cleared first. When the receiver document is null, the name
               // stays empty while the receiver, document and address captions keep their previous
               // text.
               lblTextblocknombre_Caption = "";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblocknombre_Internalname, "Caption", lblTextblocknombre_Caption);
               // Tests the buffer's null flag directly; it holds the same value that was just
               // copied into n27FERECDocRecep.
               if ( ! ( H00824_n27FERECDocRecep[0] ) )
               {
                  lblTextblockreceptor_Caption = "Nº de documento";
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockreceptor_Internalname, "Caption", lblTextblockreceptor_Caption);
                  // Maps the stored document-type code to the prefix printed before the document.
                  // Codes other than 2 to 6 leave AV25TIPO as it was, so its previous or initial
                  // value is printed.
                  if ( A25FERECTipoDocRecep == 2 )
                  {
                     AV25TIPO = "RUT";
                  }
                  else if ( A25FERECTipoDocRecep == 3 )
                  {
                     AV25TIPO = "C.I";
                  }
                  else if ( A25FERECTipoDocRecep == 4 )
                  {
                     AV25TIPO = "Otros";
                  }
                  else if ( A25FERECTipoDocRecep == 5 )
                  {
                     AV25TIPO = "Pasaporte";
                  }
                  else if ( A25FERECTipoDocRecep == 6 )
                  {
                     AV25TIPO = "DNI";
                  }
                  // Example: type code 3, document "1234567   " and country "UY" give "C.I -
                  // 1234567 - UY". Only the document is trimmed; the prefix and country are used
                  // as stored.
                  lblTextblockreceptor1_Caption = AV25TIPO + " - " + StringUtil.Trim( A27FERECDocRecep) + " - " + A26FERECCodPaisRecep;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockreceptor1_Internalname, "Caption", lblTextblockreceptor1_Caption);
                  lblTextblocknombre_Caption = A28FERECRznSocRecep;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblocknombre_Internalname, "Caption", lblTextblocknombre_Caption);
                  lblTextblockdomicilio_Caption = A29FERECDirRecep;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockdomicilio_Internalname, "Caption", lblTextblockdomicilio_Caption);
               }
            }
            else
            {
               // In this branch the receiver document is printed as stored, with no trimming or
               // type prefix, and the address caption is cleared.
               lblTextblockreceptor_Caption = "RUT Receptor";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockreceptor_Internalname, "Caption", lblTextblockreceptor_Caption);
               lblTextblockreceptor1_Caption = A27FERECDocRecep;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockreceptor1_Internalname, "Caption", lblTextblockreceptor1_Caption);
               lblTextblocknombre_Caption = A28FERECRznSocRecep;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblocknombre_Internalname, "Caption", lblTextblocknombre_Caption);
               lblTextblockdomicilio_Caption = "";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockdomicilio_Internalname, "Caption", lblTextblockdomicilio_Caption);
            }
            // Keeps only the date part of the signature timestamp, at midnight. The QR URL takes
            // its day, month and year from this value, not from the issue date A7FEIDDocFchEmis.
            AV12FECabTmstFirma = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( A102FECabTmstFirma)), (short)(DateTimeUtil.Month( A102FECabTmstFirma)), (short)(DateTimeUtil.Day( A102FECabTmstFirma)), 0, 0, 0);
            AV34Fehash = A231FEHash;
            // Percent-encodes "+", "/" and "=" in the hash so it can travel in the query string;
            // for example "ab+c/d=" becomes "ab%2Bc%2Fd%3D". No replacement produces a character
            // that a later one rewrites, so their order does not change the result. A231FEHash
            // itself stays raw for display.
            AV34Fehash = StringUtil.StringReplace( AV34Fehash, "+", "%2B");
            AV34Fehash = StringUtil.StringReplace( AV34Fehash, "/", "%2F");
            AV34Fehash = StringUtil.StringReplace( AV34Fehash, "=", "%3D");
            // Picks the amount placed in the QR URL by document type: 181 and 281 use zero, 182
            // and 282 the retained total, 124 and 224 the total amount, and any other type the
            // amount to pay. For example, type 182 with 50.00 retained and 120.00 to pay gives
            // 50.00.
            if ( ( A4FEIDDocTipoCFE == 181 ) || ( A4FEIDDocTipoCFE == 281 ) )
            {
               AV21MontoQR = 0.00m;
            }
            else if ( ( A4FEIDDocTipoCFE == 182 ) || ( A4FEIDDocTipoCFE == 282 ) )
            {
               AV21MontoQR = A49FETOTMntTotRetenido;
            }
            else if ( ( A4FEIDDocTipoCFE == 124 ) || ( A4FEIDDocTipoCFE == 224 ) )
            {
               AV21MontoQR = A48FETOTMntTotal;
            }
            else
            {
               AV21MontoQR = A55FETOTMntPagar;
            }
            // sDay and sMonth come from prcconvnumeroastring2d for the signature date's day and
            // month; the year is formatted separately in the URL below.
            new prcconvnumeroastring2d(context ).execute(  (short)(DateTimeUtil.Day( AV12FECabTmstFirma)), out  sDay) ;
            new prcconvnumeroastring2d(context ).execute(  (short)(DateTimeUtil.Month( AV12FECabTmstFirma)), out  sMonth) ;
            // The query part is comma-separated, in this order: issuer RUC, CFE type, serie,
            // number, QR amount with two decimals, the date as day %2F month %2F year, and the
            // encoded hash. Numbers go through Str and then Trim, so an amount of 1220.5 appears
            // as "1220.50" and number 123 as "123". %2F is the encoded slash between the date
            // parts.
            AV23qr_url = "https://www.efactura.dgi.gub.uy/consultaQR/cfe?" + StringUtil.Trim( StringUtil.Str( A14FEEMIRUCEmisor, 12, 0)) + "," + StringUtil.Trim( StringUtil.Str( A4FEIDDocTipoCFE, 3, 0)) + "," + StringUtil.Trim( A5FEIDDocSerie) + "," + StringUtil.Trim( StringUtil.Str( A6FEIDDocNro, 7, 0)) + "," + StringUtil.Trim( StringUtil.Str( AV21MontoQR, 17, 2)) + "," + sDay + "%2F" + sMonth + "%2F" + StringUtil.Trim( StringUtil.Str( DateTimeUtil.Year( AV12FECabTmstFirma), 10, 0)) + "," + AV34Fehash;
            AV8data = AV23qr_url;
            AV22QR = A314FEQRImage;
            // This is the same double send as for the logo. The first send uses the old
            // AV35Qr_GXI; the second, after GXDbFile.PathToUrl sets AV35 from the stored image,
            // carries the final bitmap. AV22QR holds the file path that getResults returned for
            // the image column.
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgavQr_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV22QR)) ? AV35Qr_GXI : context.convertURL( context.PathToRelativeUrl( AV22QR))));
            AV35Qr_GXI = GXDbFile.PathToUrl( A314FEQRImage);
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgavQr_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV22QR)) ? AV35Qr_GXI : context.convertURL( context.PathToRelativeUrl( AV22QR))));
            // Str pads the CAE number to 11 characters and the result is not trimmed, so short
            // numbers are preceded by spaces. The double space after "Constancia" is part of the
            // literal.
            lblTextblockconstancia_Caption = "Constancia  nro. " + StringUtil.Str( A107FECAENA, 11, 0);
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockconstancia_Internalname, "Caption", lblTextblockconstancia_Caption);
            // The serie is trimmed, but both range numbers keep Str's 7-character padding. For
            // example, serie "A" with a range of 1 to 5000 gives "Serie A Del       1 al    5000".
            lblTextblockserie_Caption = "Serie " + StringUtil.Trim( A5FEIDDocSerie) + " Del " + StringUtil.Str( A105FECAEDnro, 7, 0) + " al " + StringUtil.Str( A106FECAEHnro, 7, 0);
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockserie_Internalname, "Caption", lblTextblockserie_Caption);
            // Cursor 3 has been closed inside this header row before cursor 2 advances to its next
            // row.
            pr_default.readNext(2);
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Sets the redirect target for the print event; webExecute performs the redirect once this
      /// returns. It depends on E12822 having already run in the same request.
      /// </summary>
      protected void E11822( )
      {
         /* 'Button_impres' Routine */
         context.wjLoc = formatLink("arcomprobantecfe.aspx") + "?" + UrlEncode(""+AV5EmpresaId) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV6FEFechaAlta)) + "," + UrlEncode(""+AV11FECabID) + "," + UrlEncode(StringUtil.Str(AV36Nompdf, 10, 2)) + "," + UrlEncode(StringUtil.RTrim(A231FEHash));
         context.wjLocDisableFrm = 0;
      }

      /// <summary>
      /// Runs once per item row from the H00822 loop in webExecute and only forwards to
      /// sendrow_802.
      /// </summary>
      private void E13822( )
      {
         sendrow_802( ) ;
      }

      /// <summary>
      /// Writes the outer TABLE1 at a fixed size, opens its first cell and hands over to TABLE2.
      /// TABLE2's closing writer then continues TABLE1's rows and closes it. With wbgen false,
      /// nothing is written at any level.
      /// </summary>
      protected void wb_table1_2_822( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // Str pads 950 and 650 to ten characters and LTrim removes the padding, giving "
            // height: 950px; width: 650px;".
            sStyleString = sStyleString + " height: "+StringUtil.LTrim( StringUtil.Str( 950, 10, 0))+"px;";
            sStyleString = sStyleString + " width: "+StringUtil.LTrim( StringUtil.Str( 650, 10, 0))+"px;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            // This cell is closed by the first write in wb_table2_5_822e, not here.
            context.WriteHtmlText( "<td style=\"vertical-align:top;height:1px\">") ;
            wb_table2_5_822( true) ;
         }
         else
         {
            wb_table2_5_822( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Turns the current H00822 row into a grid row. It gives the six column controls
      /// row-specific ids and adds their formatted values in the same order as the column titles
      /// that wb_table2_5_822e adds later.
      /// </summary>
      protected void sendrow_802( )
      {
         // The counter grows by one per row across the request, starting from its value at
         // initialization.
         nGrid1RowNumber = nGrid1RowNumber+1;
         // The row's control ids are made from the grid name and the row number.
         sGrid1RowId = subGrid1_Internalname + "_" + StringUtil.StringReplace( StringUtil.Str( nGrid1RowNumber, 4, 0), " ", "0");
         // Example: for row 7, Str gives "   7" and the spaces become zeros, so the suffix is
         // "_0007" and the name control becomes "DETNOMITEM_" plus the grid name plus "_0007".
         edtDETNroLinDet_Internalname = "DETNROLINDET_" + sGrid1RowId;
         edtDETNomItem_Internalname = "DETNOMITEM_" + sGrid1RowId;
         edtDETCantidad_Internalname = "DETCANTIDAD_" + sGrid1RowId;
         edtDETUniMed_Internalname = "DETUNIMED_" + sGrid1RowId;
         edtDETPrecioUnitario_Internalname = "DETPRECIOUNITARIO_" + sGrid1RowId;
         edtDETMontoItem_Internalname = "DETMONTOITEM_" + sGrid1RowId;
         // Back colour style 3 alternates the class of odd and even lines.
         subGrid1_Linesclass = subGrid1_Class + ((subGrid1_Backcolorstyle == 3) ? (((nGrid1RowNumber % 2) == 0) ? "Even" : "Odd") : "");
         // Each call makes a new row and adds it to the container, so rows render in the order the
         // cursor returned them, which is by line number.
         Grid1Row = new GXWebRow();
         Grid1Row.Class = subGrid1_Linesclass;
         Grid1Row.AddColumnProperties( edtDETNroLinDet_Internalname, StringUtil.LTrim( StringUtil.Str( A56DETNroLinDet, 4, 0)));
         Grid1Row.AddColumnProperties( edtDETNomItem_Internalname, A61DETNomItem);
         Grid1Row.AddColumnProperties( edtDETCantidad_Internalname, StringUtil.LTrim( StringUtil.Str( A63DETCantidad, 18, 2)));
         Grid1Row.AddColumnProperties( edtDETUniMed_Internalname, A64DETUniMed);
         Grid1Row.AddColumnProperties( edtDETPrecioUnitario_Internalname, StringUtil.LTrim( StringUtil.Str( A65DETPrecioUnitario, 18, 2)));
         Grid1Row.AddColumnProperties( edtDETMontoItem_Internalname, StringUtil.LTrim( StringUtil.Str( A78DETMontoItem, 18, 2)));
         Grid1Container.AddRow( Grid1Row);
      }

      /// <summary>
      /// Writes TABLE2, the upper block: logo and issuer with the RUC beside them; the document
      /// identity across both columns; receiver document beside receiver name and address; then
      /// issue date and currency across both columns. It always calls its closing writer, which
      /// emits the rest of TABLE1 only when wbgen is true.
      /// </summary>
      protected void wb_table2_5_822( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_table_start( context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            wb_table3_8_822( true) ;
            context.WriteHtmlText( "</td><td>") ;
            wb_table4_20_822( true) ;
            context.WriteHtmlText( "</td></tr><tr><td colspan=\"2\">") ;
            wb_table5_26_822( true) ;
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            wb_table6_44_822( true) ;
            context.WriteHtmlText( "</td><td>") ;
            wb_table7_50_822( true) ;
            context.WriteHtmlText( "</td></tr><tr><td colspan=\"2\">") ;
            wb_table8_56_822( true) ;
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
         }
         // Runs even when wbgen is false; in that case the closing writer writes nothing.
         wb_table2_5_822e( wbgen) ;
      }

      /// <summary>
      /// Goes on with TABLE1 after TABLE2: the item lines, the totals, the QR and CAE data and the
      /// print image, then closes TABLE1.
      /// </summary>
      protected void wb_table2_5_822e( bool wbgen )
      {
         if ( wbgen )
         {
            // Closes the TABLE1 cell opened in wb_table1_2_822 and starts a new TABLE1 row for the
            // grid.
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            // Titles are added in the same order that sendrow_802 adds cell values (line, detail,
            // quantity, unit, unit price, amount), so the two orders should be kept together. The
            // rows are already in the container when these columns are added.
            Grid1Column = new GXWebColumn { Title = "Línea" };
            Grid1Container.AddColumnProperties( Grid1Column);
            Grid1Column = new GXWebColumn { Title = "Detalle" };
            Grid1Container.AddColumnProperties( Grid1Column);
            Grid1Column = new GXWebColumn { Title = "Cantidad" };
            Grid1Container.AddColumnProperties( Grid1Column);
            Grid1Column = new GXWebColumn { Title = "Unidad" };
            Grid1Container.AddColumnProperties( Grid1Column);
            Grid1Column = new GXWebColumn { Title = "Precio unitario" };
            Grid1Container.AddColumnProperties( Grid1Column);
            Grid1Column = new GXWebColumn { Title = "Monto" };
            Grid1Container.AddColumnProperties( Grid1Column);
            // Render writes the rows collected by the H00822 loop. This is why webExecute only
            // starts the page once that loop has ended.
            Grid1Container.Render( subGrid1_Internalname, subGrid1_Class, subGrid1_Width, subGrid1_Titlebackcolor);
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            wb_table10_84_822( true) ;
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            wb_table9_90_822( true) ;
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            wb_table11_130_822( true) ;
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            // IMAGE1 posts the print event with the form. Its picture is not in this code.
            context.WriteHtmlText( "<button type=\"submit\" id=\""+imgImage1_Internalname+"\" name=\"_EventName\" value=\"'BUTTON_IMPRES'\"><img alt=\"Imprimir\" width=\"32\" height=\"32\"></button>") ;
            // Closes TABLE1, which was opened in wb_table1_2_822.
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
         }
      }

      /// <summary>
      /// Writes the issuer block: the logo spanning three rows, then issuer name, fiscal address,
      /// and the phone label with AV17FEEMITelefono.
      /// </summary>
      protected void wb_table3_8_822( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td rowspan=\"3\">") ;
            // Applies the same bitmap rule E12822 used for the ajax property, to the values E12822
            // left in AV27EmpresaLogo and AV31Empresalogo_GXI.
            GxWebStd.gx_bitmap( context, imgavEmpresalogo_Internalname, (String.IsNullOrEmpty(StringUtil.RTrim( AV27EmpresaLogo)) ? AV31Empresalogo_GXI : context.convertURL( context.PathToRelativeUrl( AV27EmpresaLogo))));
            context.WriteHtmlText( "</td><td colspan=\"2\">") ;
            GxWebStd.gx_single_line_edit( context, edtFEEMIRznSoc_Internalname, A15FEEMIRznSoc, 0);
            context.WriteHtmlText( "</td></tr><tr><td colspan=\"2\">") ;
            GxWebStd.gx_single_line_edit( context, edtFEEMIDomFiscal_Internalname, A22FEEMIDomFiscal, 0);
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Teléfono");
            context.WriteHtmlText( "</td><td>") ;
            // The phone edit takes edtavFeemitelefono_Enabled where the other edits on the page
            // pass 0.
            GxWebStd.gx_single_line_edit( context, edtavFeemitelefono_Internalname, AV17FEEMITelefono, edtavFeemitelefono_Enabled);
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
         }
      }

      /// <summary>
      /// Writes the issuer RUC beside its label; Str uses a 12-character width and LTrim removes
      /// the padding.
      /// </summary>
      protected void wb_table4_20_822( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 1, "", "", 1, 2, "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "RUC");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtFEEMIRUCEmisor_Internalname, StringUtil.LTrim( StringUtil.Str( A14FEEMIRUCEmisor, 12, 0)), 0);
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
         }
      }

      /// <summary>
      /// Writes a label row and a value row in matching order: CFE type, serie, number and payment
      /// form. Type and payment form come from the last H00822 row.
      /// </summary>
      protected void wb_table5_26_822( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 1, "", "", 1, 2, "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock3_Internalname, "Tipo de CFE");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock4_Internalname, "Serie");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock5_Internalname, "Número");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock6_Internalname, "Forma de pago");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            // The two combos have no item lists here, so they show the stored code.
            GxWebStd.gx_single_line_edit( context, cmbFEIDDocTipoCFE_Internalname, StringUtil.LTrim( StringUtil.Str( A4FEIDDocTipoCFE, 3, 0)), 0);
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtFEIDDocSerie_Internalname, A5FEIDDocSerie, 0);
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtFEIDDocNro_Internalname, StringUtil.LTrim( StringUtil.Str( A6FEIDDocNro, 7, 0)), 0);
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, cmbFEIDDocFmaPago_Internalname, StringUtil.LTrim( StringUtil.Str( A12FEIDDocFmaPago, 4, 0)), 0);
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
         }
      }

      /// <summary>
      /// Writes the receiver label and document lines with the captions E12822 chose by CFE type.
      /// If E12822 found no header, the captions keep their initial values.
      /// </summary>
      protected void wb_table6_44_822( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_table_start( context, tblTable6_Internalname, tblTable6_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblockreceptor_Internalname, lblTextblockreceptor_Caption);
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblockreceptor1_Internalname, lblTextblockreceptor1_Caption);
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
         }
      }

      /// <summary>
      /// Writes the receiver name and address captions. For types 101 to 103 the address stays as
      /// set or cleared in E12822; for other types it is empty.
      /// </summary>
      protected void wb_table7_50_822( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_table_start( context, tblTable7_Internalname, tblTable7_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblocknombre_Internalname, lblTextblocknombre_Caption);
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblockdomicilio_Internalname, lblTextblockdomicilio_Caption);
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
         }
      }

      /// <summary>
      /// Writes the issue date in the "99/99/99" picture and the currency code, both taken from the
      /// last H00822 row.
      /// </summary>
      protected void wb_table8_56_822( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_table_start( context, tblTable8_Internalname, tblTable8_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock10_Internalname, "Fecha de emisión");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtFEIDDocFchEmis_Internalname, context.localUtil.Format(A7FEIDDocFchEmis, "99/99/99"), 0);
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock11_Internalname, "Moneda");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtFETOTTpoMoneda_Internalname, A34FETOTTpoMoneda, 0);
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
         }
      }

      /// <summary>
      /// Writes only the "Totales" heading that sits above the totals table.
      /// </summary>
      protected void wb_table10_84_822( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_table_start( context, tblTable10_Internalname, tblTable10_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock20_Internalname, "Totales");
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
         }
      }

      /// <summary>
      /// Writes eight label and value rows of totals, all from the last H00822 row, each with two
      /// decimals and left-trimmed; for example 1234.5 shows as "1234.50".
      /// </summary>
      protected void wb_table9_90_822( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_table_start( context, tblTable9_Internalname, tblTable9_Internalname, "", "Table", 1, "", "", 1, 2, "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock12_Internalname, "Monto no gravado");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtFETOTMntNoGrv_Internalname, StringUtil.LTrim( StringUtil.Str( A36FETOTMntNoGrv, 18, 2)), 0);
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock13_Internalname, "Neto IVA tasa básica");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtFETOTMntNetoIVATasaBasica_Internalname, StringUtil.LTrim( StringUtil.Str( A41FETOTMntNetoIVATasaBasica, 18, 2)), 0);
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock14_Internalname, "IVA tasa básica");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtFETOTMntIVATasaBasica_Internalname, StringUtil.LTrim( StringUtil.Str( A46FETOTMntIVATasaBasica, 18, 2)), 0);
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock15_Internalname, "Neto IVA tasa mínima");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtFETOTMntNetoIvaTasaMin_Internalname, StringUtil.LTrim( StringUtil.Str( A40FETOTMntNetoIvaTasaMin, 18, 2)), 0);
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock16_Internalname, "IVA tasa mínima");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtFETOTMntIVATasaMin_Internalname, StringUtil.LTrim( StringUtil.Str( A45FETOTMntIVATasaMin, 18, 2)), 0);
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock17_Internalname, "Monto total");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtFETOTMntTotal_Internalname, StringUtil.LTrim( StringUtil.Str( A48FETOTMntTotal, 18, 2)), 0);
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock18_Internalname, "Monto no facturable");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtFETOTMontoNF_Internalname, StringUtil.LTrim( StringUtil.Str( A54FETOTMontoNF, 18, 2)), 0);
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock19_Internalname, "Monto a pagar");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtFETOTMntPagar_Internalname, StringUtil.LTrim( StringUtil.Str( A55FETOTMntPagar, 18, 2)), 0);
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
         }
      }

      /// <summary>
      /// Places the QR block and the CAE block side by side in one row, QR on the left.
      /// </summary>
      protected void wb_table11_130_822( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_table_start( context, tblTable11_Internalname, tblTable11_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            wb_table13_133_822( true) ;
            context.WriteHtmlText( "</td><td>") ;
            wb_table12_142_822( true) ;
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
         }
      }

      /// <summary>
      /// Writes the QR bitmap using the same rule with AV22QR and AV35Qr_GXI, then the
      /// security-code label and the hash.
      /// </summary>
      protected void wb_table13_133_822( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_table_start( context, tblTable13_Internalname, tblTable13_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td>") ;
            GxWebStd.gx_bitmap( context, imgavQr_Internalname, (String.IsNullOrEmpty(StringUtil.RTrim( AV22QR)) ? AV35Qr_GXI : context.convertURL( context.PathToRelativeUrl( AV22QR))));
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock22_Internalname, "Código de seguridad");
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            // Shows A231FEHash as read, not the percent-encoded AV34Fehash used in the QR URL.
            // After webExecute's loop it holds the last H00822 row's value.
            GxWebStd.gx_single_line_edit( context, edtFEHash_Internalname, A231FEHash, 0);
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
         }
      }

      /// <summary>
      /// Writes the constancia and serie captions from E12822, each spanning two cells, then the
      /// expiry label with FECAEFVD in the "99/99/99" picture.
      /// </summary>
      protected void wb_table12_142_822( bool wbgen )
      {
         if ( wbgen )
         {
            GxWebStd.gx_table_start( context, tblTable12_Internalname, tblTable12_Internalname, "", "Table", 0, "", "", 1, 2, "", "", 0);
            context.WriteHtmlText( "<tbody><tr><td colspan=\"2\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblockconstancia_Internalname, lblTextblockconstancia_Caption);
            context.WriteHtmlText( "</td></tr><tr><td colspan=\"2\">") ;
            GxWebStd.gx_label_ctrl( context, lblTextblockserie_Internalname, lblTextblockserie_Caption);
            context.WriteHtmlText( "</td></tr><tr><td>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock7_Internalname, "Fecha de vencimiento");
            context.WriteHtmlText( "</td><td>") ;
            GxWebStd.gx_single_line_edit( context, edtFECAEFVD_Internalname, context.localUtil.Format(A109FECAEFVD, "99/99/99"), 0);
            context.WriteHtmlText( "</td></tr></tbody></table>") ;
         }
      }

      /// <summary>
      /// A-prefixed fields hold column values of the current cursor row and AV-prefixed fields page
      /// variables. The _Internalname fields are the HTML ids the writers use, and the _Caption
      /// fields carry label text from E12822 to the table writers.
      /// </summary>
      private string A15FEEMIRznSoc, A18FEEMITelefono, A22FEEMIDomFiscal, A231FEHash, A26FERECCodPaisRecep,
         A27FERECDocRecep, A28FERECRznSocRecep, A29FERECDirRecep, A314FEQRImage, A314FEQRImage_Filename,
         A314FEQRImage_Filetype, A315FEQRImageName, A316FEQRImageType, A333EmpresaLogo, A34FETOTTpoMoneda,
         A40000EmpresaLogo_GXI, A5FEIDDocSerie, A61DETNomItem, A64DETUniMed, AV17FEEMITelefono, AV19FEIDDocSerie,
         AV22QR, AV23qr_url, AV25TIPO, AV27EmpresaLogo, AV31Empresalogo_GXI, AV34Fehash, AV35Qr_GXI, AV8data,
         ClassString, EvtGridId, EvtRowId, FormProcess, GXKey, GX_FocusControl, ROClassString,
         StyleString, TempTags, cmbFEIDDocFmaPago_Internalname, cmbFEIDDocFmaPago_Jsonclick,
         cmbFEIDDocTipoCFE_Internalname, cmbFEIDDocTipoCFE_Jsonclick, edtDETCantidad_Internalname,
         edtDETCantidad_Jsonclick, edtDETMontoItem_Internalname, edtDETMontoItem_Jsonclick, edtDETNomItem_Internalname,
         edtDETNomItem_Jsonclick, edtDETNroLinDet_Internalname, edtDETNroLinDet_Jsonclick,
         edtDETPrecioUnitario_Internalname, edtDETPrecioUnitario_Jsonclick, edtDETUniMed_Internalname,
         edtDETUniMed_Jsonclick, edtFECAEFVD_Internalname, edtFECAEFVD_Jsonclick, edtFEEMIDomFiscal_Internalname,
         edtFEEMIDomFiscal_Jsonclick, edtFEEMIRUCEmisor_Internalname, edtFEEMIRUCEmisor_Jsonclick,
         edtFEEMIRznSoc_Internalname, edtFEEMIRznSoc_Jsonclick, edtFEHash_Internalname, edtFEHash_Jsonclick,
         edtFEIDDocFchEmis_Internalname, edtFEIDDocFchEmis_Jsonclick, edtFEIDDocNro_Internalname,
         edtFEIDDocNro_Jsonclick, edtFEIDDocSerie_Internalname, edtFEIDDocSerie_Jsonclick,
         edtFETOTMntIVATasaBasica_Internalname, edtFETOTMntIVATasaBasica_Jsonclick, edtFETOTMntIVATasaMin_Internalname,
         edtFETOTMntIVATasaMin_Jsonclick, edtFETOTMntNetoIVATasaBasica_Internalname,
         edtFETOTMntNetoIVATasaBasica_Jsonclick, edtFETOTMntNetoIvaTasaMin_Internalname,
         edtFETOTMntNetoIvaTasaMin_Jsonclick, edtFETOTMntNoGrv_Internalname, edtFETOTMntNoGrv_Jsonclick,
         edtFETOTMntPagar_Internalname, edtFETOTMntPagar_Jsonclick, edtFETOTMntTotal_Internalname,
         edtFETOTMntTotal_Jsonclick, edtFETOTMontoNF_Internalname, edtFETOTMontoNF_Jsonclick,
         edtFETOTTpoMoneda_Internalname, edtFETOTTpoMoneda_Jsonclick, edtavFeemitelefono_Internalname,
         edtavFeemitelefono_Jsonclick, gxfirstwebparm, gxfirstwebparm_bkp, imgImage1_Internalname, imgImage1_Jsonclick,
         imgavEmpresalogo_Internalname, imgavQr_Internalname, lblTextblock10_Internalname, lblTextblock10_Jsonclick,
         lblTextblock11_Internalname, lblTextblock11_Jsonclick, lblTextblock12_Internalname, lblTextblock12_Jsonclick,
         lblTextblock13_Internalname, lblTextblock13_Jsonclick, lblTextblock14_Internalname, lblTextblock14_Jsonclick,
         lblTextblock15_Internalname, lblTextblock15_Jsonclick, lblTextblock16_Internalname, lblTextblock16_Jsonclick,
         lblTextblock17_Internalname, lblTextblock17_Jsonclick, lblTextblock18_Internalname, lblTextblock18_Jsonclick,
         lblTextblock19_Internalname, lblTextblock19_Jsonclick, lblTextblock1_Internalname, lblTextblock1_Jsonclick,
         lblTextblock20_Internalname, lblTextblock20_Jsonclick, lblTextblock22_Internalname, lblTextblock22_Jsonclick,
         lblTextblock2_Internalname, lblTextblock2_Jsonclick, lblTextblock3_Internalname, lblTextblock3_Jsonclick,
         lblTextblock4_Internalname, lblTextblock4_Jsonclick, lblTextblock5_Internalname, lblTextblock5_Jsonclick,
         lblTextblock6_Internalname, lblTextblock6_Jsonclick, lblTextblock7_Internalname, lblTextblock7_Jsonclick,
         lblTextblockconstancia_Caption, lblTextblockconstancia_Internalname, lblTextblockconstancia_Jsonclick,
         lblTextblockdomicilio_Caption, lblTextblockdomicilio_Internalname, lblTextblockdomicilio_Jsonclick,
         lblTextblocknombre_Caption, lblTextblocknombre_Internalname, lblTextblocknombre_Jsonclick,
         lblTextblockreceptor1_Caption, lblTextblockreceptor1_Internalname, lblTextblockreceptor1_Jsonclick,
         lblTextblockreceptor_Caption, lblTextblockreceptor_Internalname, lblTextblockreceptor_Jsonclick,
         lblTextblockserie_Caption, lblTextblockserie_Internalname, lblTextblockserie_Jsonclick, sDay, sDynURL, sEvt,
         sEvtType, sGrid1RowId, sMonth, sPrefix, sStyleString, scmdbuf, subGrid1_Class, subGrid1_Internalname,
         subGrid1_Linesclass, tblTable10_Internalname, tblTable11_Internalname, tblTable12_Internalname,
         tblTable13_Internalname, tblTable1_Internalname, tblTable2_Internalname, tblTable3_Internalname,
         tblTable4_Internalname, tblTable5_Internalname, tblTable6_Internalname, tblTable7_Internalname,
         tblTable8_Internalname, tblTable9_Internalname ;
      /// <summary>
      /// Null flags copied from the H00823 and H00824 buffers next to each nullable value.
      /// </summary>
      private bool n102FECabTmstFirma, n105FECAEDnro, n106FECAEHnro, n107FECAENA, n14FEEMIRUCEmisor, n231FEHash,
         n25FERECTipoDocRecep, n26FERECCodPaisRecep, n27FERECDocRecep, n28FERECRznSocRecep, n29FERECDirRecep,
         n310FEFacturaEsExterna, n314FEQRImage, n315FEQRImageName, n316FEQRImageType, n333EmpresaLogo,
         n40000EmpresaLogo_GXI, n48FETOTMntTotal, n49FETOTMntTotRetenido, n4FEIDDocTipoCFE, n55FETOTMntPagar,
         n5FEIDDocSerie, n6FEIDDocNro ;
      /// <summary>
      /// Short codes: CFE type, receiver document type, payment form and item line number.
      /// </summary>
      private short A12FEIDDocFmaPago, A25FERECTipoDocRecep, A310FEFacturaEsExterna, A4FEIDDocTipoCFE, A56DETNroLinDet ;
      /// <summary>
      /// nGrid1RowNumber numbers the grid rows for their ids and their odd/even classes.
      /// </summary>
      private int A105FECAEDnro, A106FECAEHnro, A6FEIDDocNro, AV18FEIDDocNro, edtavFeemitelefono_Enabled,
         nGrid1RowNumber, subGrid1_Allowcollapsing, subGrid1_Allowselection, subGrid1_Backcolorstyle,
         subGrid1_Titlebackcolor, subGrid1_Width ;
      /// <summary>
      /// The AV keys come from the session; the matching A keys come from the cursor rows.
      /// </summary>
      private long A107FECAENA, A14FEEMIRUCEmisor, A1EmpresaId, A3FECabId, AV11FECabID, AV5EmpresaId ;
      /// <summary>
      /// AV21MontoQR holds the amount chosen for the QR URL; AV36Nompdf becomes the fourth value of
      /// the print link.
      /// </summary>
      private decimal A36FETOTMntNoGrv, A40FETOTMntNetoIvaTasaMin, A41FETOTMntNetoIVATasaBasica, A45FETOTMntIVATasaMin,
         A46FETOTMntIVATasaBasica, A48FETOTMntTotal, A49FETOTMntTotRetenido, A54FETOTMontoNF, A55FETOTMntPagar,
         A63DETCantidad, A65DETPrecioUnitario, A78DETMontoItem, AV21MontoQR, AV36Nompdf ;
      /// <summary>
      /// AV12FECabTmstFirma holds the signature date at midnight; AV6FEFechaAlta is the date key
      /// from the session.
      /// </summary>
      private DateTime A102FECabTmstFirma, A109FECAEFVD, A2FEFechaAlta, A7FEIDDocFchEmis, AV12FECabTmstFirma,
         AV6FEFechaAlta ;
      /// <summary>
      /// Session from which E12822 reads EMPRESAID, FEFECHAALTA and FECABID.
      /// </summary>
      private GxWebSession AV26websession ;
      private msglist BackMsgLst, LclMsgLst ;
      private GXWebForm Form ;
      private GXWebColumn Grid1Column ;
      /// <summary>
      /// Collects rows in sendrow_802 and renders them in wb_table2_5_822e.
      /// </summary>
      private GXWebGrid Grid1Container ;
      private GXWebRow Grid1Row ;
      /// <summary>
      /// Cursor buffers, named after their cursor. Each is a one-element array that getResults
      /// overwrites per row, and the n-prefixed bool arrays hold the matching null flags.
      /// </summary>
      private DateTime[] H00822_A109FECAEFVD, H00822_A2FEFechaAlta, H00822_A7FEIDDocFchEmis, H00824_A102FECabTmstFirma,
         H00824_A2FEFechaAlta, H00825_A2FEFechaAlta ;
      private short[] H00822_A12FEIDDocFmaPago, H00822_A4FEIDDocTipoCFE, H00822_A56DETNroLinDet,
         H00824_A25FERECTipoDocRecep, H00824_A310FEFacturaEsExterna, H00824_A4FEIDDocTipoCFE ;
      private long[] H00822_A14FEEMIRUCEmisor, H00822_A1EmpresaId, H00822_A3FECabId, H00823_A1EmpresaId,
         H00824_A107FECAENA, H00824_A14FEEMIRUCEmisor, H00824_A1EmpresaId, H00824_A3FECabId, H00825_A1EmpresaId,
         H00825_A3FECabId ;
      private string[] H00822_A15FEEMIRznSoc, H00822_A22FEEMIDomFiscal, H00822_A231FEHash, H00822_A34FETOTTpoMoneda,
         H00822_A5FEIDDocSerie, H00822_A61DETNomItem, H00822_A64DETUniMed, H00823_A333EmpresaLogo,
         H00823_A40000EmpresaLogo_GXI, H00824_A231FEHash, H00824_A26FERECCodPaisRecep, H00824_A27FERECDocRecep,
         H00824_A28FERECRznSocRecep, H00824_A29FERECDirRecep, H00824_A314FEQRImage, H00824_A315FEQRImageName,
         H00824_A316FEQRImageType, H00824_A5FEIDDocSerie, H00825_A18FEEMITelefono ;
      private decimal[] H00822_A36FETOTMntNoGrv, H00822_A40FETOTMntNetoIvaTasaMin, H00822_A41FETOTMntNetoIVATasaBasica,
         H00822_A45FETOTMntIVATasaMin, H00822_A46FETOTMntIVATasaBasica, H00822_A48FETOTMntTotal,
         H00822_A54FETOTMontoNF, H00822_A55FETOTMntPagar, H00822_A63DETCantidad, H00822_A65DETPrecioUnitario,
         H00822_A78DETMontoItem, H00824_A48FETOTMntTotal, H00824_A49FETOTMntTotRetenido, H00824_A55FETOTMntPagar ;
      private int[] H00822_A6FEIDDocNro, H00824_A105FECAEDnro, H00824_A106FECAEHnro, H00824_A6FEIDDocNro ;
      private bool[] H00822_n109FECAEFVD, H00822_n12FEIDDocFmaPago, H00822_n14FEEMIRUCEmisor, H00822_n15FEEMIRznSoc,
         H00822_n22FEEMIDomFiscal, H00822_n231FEHash, H00822_n34FETOTTpoMoneda, H00822_n36FETOTMntNoGrv,
         H00822_n40FETOTMntNetoIvaTasaMin, H00822_n41FETOTMntNetoIVATasaBasica, H00822_n45FETOTMntIVATasaMin,
         H00822_n46FETOTMntIVATasaBasica, H00822_n48FETOTMntTotal, H00822_n4FEIDDocTipoCFE, H00822_n54FETOTMontoNF,
         H00822_n55FETOTMntPagar, H00822_n5FEIDDocSerie, H00822_n61DETNomItem, H00822_n63DETCantidad,
         H00822_n64DETUniMed, H00822_n65DETPrecioUnitario, H00822_n6FEIDDocNro, H00822_n78DETMontoItem,
         H00822_n7FEIDDocFchEmis, H00823_n333EmpresaLogo, H00823_n40000EmpresaLogo_GXI, H00824_n102FECabTmstFirma,
         H00824_n105FECAEDnro, H00824_n106FECAEHnro, H00824_n107FECAENA, H00824_n14FEEMIRUCEmisor, H00824_n231FEHash,
         H00824_n25FERECTipoDocRecep, H00824_n26FERECCodPaisRecep, H00824_n27FERECDocRecep, H00824_n28FERECRznSocRecep,
         H00824_n29FERECDirRecep, H00824_n310FEFacturaEsExterna, H00824_n314FEQRImage, H00824_n315FEQRImageName,
         H00824_n316FEQRImageType, H00824_n48FETOTMntTotal, H00824_n49FETOTMntTotRetenido, H00824_n4FEIDDocTipoCFE,
         H00824_n55FETOTMntPagar, H00824_n5FEIDDocSerie, H00824_n6FEIDDocNro ;
      /// <summary>
      /// Runs the cursors by index, in the order getCursors returns them: 0 for H00822, 1 for
      /// H00823, 2 for H00824 and 3 for H00825.
      /// </summary>
      private DataStoreProvider pr_default ;
   }

   /// <summary>
   /// Data-store helper for the page: the SQL of its cursors and the copying of each fetched row
   /// into that cursor's buffers.
   /// </summary>
   public class consultacomprobante_conlogo__default : DataStoreHelperBase
   {
      /// <summary>
      /// The page's four cursors in the order of the buffers that the page hands to its data
      /// store: H00822 (the item lines with their header), H00823 (the company logo), H00824 (the
      /// header with its QR image) and H00825 (the issuer's phones). Each takes its keys as
      /// @p0, @p1, @p2.
      /// </summary>
      public override Cursor[] getCursors( )
      {
         // An array position is the cursor index the page passes to execute, readNext and close,
         // so reordering this array would change which query each index runs.
         return new Cursor[] {
            new Cursor("H00822", "SELECT EmpresaId, FEFechaAlta, FECabId, FEEMIRznSoc, FEEMIDomFiscal, FEEMIRUCEmisor, FEIDDocTipoCFE, FEIDDocSerie, FEIDDocNro, FEIDDocFmaPago, FEIDDocFchEmis, FETOTTpoMoneda, FETOTMntNoGrv, FETOTMntNetoIVATasaBasica, FETOTMntIVATasaBasica, FETOTMntNetoIvaTasaMin, FETOTMntIVATasaMin, FETOTMntTotal, FETOTMontoNF, FETOTMntPagar, FEHash, FECAEFVD, DETMontoItem, DETPrecioUnitario, DETUniMed, DETCantidad, DETNomItem, DETNroLinDet FROM FECabDET JOIN FECab USING (EmpresaId, FEFechaAlta, FECabId) WHERE EmpresaId = @p0 AND FEFechaAlta = @p1 AND FECabId = @p2 ORDER BY DETNroLinDet")
            ,new Cursor("H00823", "SELECT EmpresaId, EmpresaLogo_GXI, EmpresaLogo FROM Empresa WHERE EmpresaId = @p0")
            ,new Cursor("H00824", "SELECT FECabId, FEFechaAlta, EmpresaId, FEFacturaEsExterna, FEQRImageType, FEQRImageName, FEIDDocSerie, FEIDDocNro, FEIDDocTipoCFE, FERECDocRecep, FERECTipoDocRecep, FERECCodPaisRecep, FERECRznSocRecep, FERECDirRecep, FECabTmstFirma, FEHash, FETOTMntTotRetenido, FETOTMntTotal, FETOTMntPagar, FEEMIRUCEmisor, FECAENA, FECAEHnro, FECAEDnro, FEQRImage FROM FECab WHERE EmpresaId = @p0 AND FEFechaAlta = @p1 AND FECabId = @p2")
            ,new Cursor("H00825", "SELECT EmpresaId, FEFechaAlta, FECabId, FEEMITelefono FROM FECabEMITelefono WHERE EmpresaId = @p0 AND FEFechaAlta = @p1 AND FECabId = @p2 ORDER BY FEEMITelefono")
         };
      }

      /// <summary>
      /// Copies the current row into the cursor's buffers: a value, then its null flag where the
      /// page keeps one. Image columns are written to files and give the file's path.
      /// </summary>
      public override void getResults( int cursor ,
                                       FieldGetter rslt ,
                                       Object[] buf )
      {
         // cursor is the same index as in getCursors; an index outside 0 to 3 matches no case and
         // leaves the buffers unchanged.
         switch ( cursor )
         {
            // H00822: rslt positions follow the SELECT list starting at 1. The three key columns
            // and DETNroLinDet have no null flag, so the 28 columns fill 52 buffers, the last
            // being buf[51] for the line number.
            case 0 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((DateTime[]) buf[1])[0] = rslt.getDateTime(2);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((string[]) buf[3])[0] = rslt.getString(4);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((string[]) buf[5])[0] = rslt.getString(5);
               ((bool[]) buf[6])[0] = rslt.wasNull(5);
               ((long[]) buf[7])[0] = rslt.getLong(6);
               ((bool[]) buf[8])[0] = rslt.wasNull(6);
               ((short[]) buf[9])[0] = rslt.getShort(7);
               ((bool[]) buf[10])[0] = rslt.wasNull(7);
               ((string[]) buf[11])[0] = rslt.getString(8);
               ((bool[]) buf[12])[0] = rslt.wasNull(8);
               ((int[]) buf[13])[0] = rslt.getInt(9);
               ((bool[]) buf[14])[0] = rslt.wasNull(9);
               ((short[]) buf[15])[0] = rslt.getShort(10);
               ((bool[]) buf[16])[0] = rslt.wasNull(10);
               ((DateTime[]) buf[17])[0] = rslt.getDateTime(11);
               ((bool[]) buf[18])[0] = rslt.wasNull(11);
               ((string[]) buf[19])[0] = rslt.getString(12);
               ((bool[]) buf[20])[0] = rslt.wasNull(12);
               ((decimal[]) buf[21])[0] = rslt.getDecimal(13);
               ((bool[]) buf[22])[0] = rslt.wasNull(13);
               ((decimal[]) buf[23])[0] = rslt.getDecimal(14);
               ((bool[]) buf[24])[0] = rslt.wasNull(14);
               ((decimal[]) buf[25])[0] = rslt.getDecimal(15);
               ((bool[]) buf[26])[0] = rslt.wasNull(15);
               ((decimal[]) buf[27])[0] = rslt.getDecimal(16);
               ((bool[]) buf[28])[0] = rslt.wasNull(16);
               ((decimal[]) buf[29])[0] = rslt.getDecimal(17);
               ((bool[]) buf[30])[0] = rslt.wasNull(17);
               ((decimal[]) buf[31])[0] = rslt.getDecimal(18);
               ((bool[]) buf[32])[0] = rslt.wasNull(18);
               ((decimal[]) buf[33])[0] = rslt.getDecimal(19);
               ((bool[]) buf[34])[0] = rslt.wasNull(19);
               ((decimal[]) buf[35])[0] = rslt.getDecimal(20);
               ((bool[]) buf[36])[0] = rslt.wasNull(20);
               ((string[]) buf[37])[0] = rslt.getString(21);
               ((bool[]) buf[38])[0] = rslt.wasNull(21);
               ((DateTime[]) buf[39])[0] = rslt.getDateTime(22);
               ((bool[]) buf[40])[0] = rslt.wasNull(22);
               ((decimal[]) buf[41])[0] = rslt.getDecimal(23);
               ((bool[]) buf[42])[0] = rslt.wasNull(23);
               ((decimal[]) buf[43])[0] = rslt.getDecimal(24);
               ((bool[]) buf[44])[0] = rslt.wasNull(24);
               ((string[]) buf[45])[0] = rslt.getString(25);
               ((bool[]) buf[46])[0] = rslt.wasNull(25);
               ((decimal[]) buf[47])[0] = rslt.getDecimal(26);
               ((bool[]) buf[48])[0] = rslt.wasNull(26);
               ((string[]) buf[49])[0] = rslt.getString(27);
               ((bool[]) buf[50])[0] = rslt.wasNull(27);
               ((short[]) buf[51])[0] = rslt.getShort(28);
               return;
            // H00823: EmpresaId, then the _GXI text and the logo, each followed by its null flag.
            // getBLOBFile gives the file path that E12822 turns into a URL.
            case 1 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getString(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               ((string[]) buf[3])[0] = rslt.getBLOBFile(3);
               ((bool[]) buf[4])[0] = rslt.wasNull(3);
               return;
            // H00824: 24 columns fill 45 buffers. The keys come first with no flags, in the order
            // FECabId, FEFechaAlta, EmpresaId (unlike cursor 0), then value and flag pairs, ending
            // with the QR image path in buf[43] and its flag in buf[44].
            case 2 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((DateTime[]) buf[1])[0] = rslt.getDateTime(2);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((short[]) buf[3])[0] = rslt.getShort(4);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((string[]) buf[5])[0] = rslt.getString(5);
               ((bool[]) buf[6])[0] = rslt.wasNull(5);
               ((string[]) buf[7])[0] = rslt.getString(6);
               ((bool[]) buf[8])[0] = rslt.wasNull(6);
               ((string[]) buf[9])[0] = rslt.getString(7);
               ((bool[]) buf[10])[0] = rslt.wasNull(7);
               ((int[]) buf[11])[0] = rslt.getInt(8);
               ((bool[]) buf[12])[0] = rslt.wasNull(8);
               ((short[]) buf[13])[0] = rslt.getShort(9);
               ((bool[]) buf[14])[0] = rslt.wasNull(9);
               ((string[]) buf[15])[0] = rslt.getString(10);
               ((bool[]) buf[16])[0] = rslt.wasNull(10);
               ((short[]) buf[17])[0] = rslt.getShort(11);
               ((bool[]) buf[18])[0] = rslt.wasNull(11);
               ((string[]) buf[19])[0] = rslt.getString(12);
               ((bool[]) buf[20])[0] = rslt.wasNull(12);
               ((string[]) buf[21])[0] = rslt.getString(13);
               ((bool[]) buf[22])[0] = rslt.wasNull(13);
               ((string[]) buf[23])[0] = rslt.getString(14);
               ((bool[]) buf[24])[0] = rslt.wasNull(14);
               ((DateTime[]) buf[25])[0] = rslt.getDateTime(15);
               ((bool[]) buf[26])[0] = rslt.wasNull(15);
               ((string[]) buf[27])[0] = rslt.getString(16);
               ((bool[]) buf[28])[0] = rslt.wasNull(16);
               ((decimal[]) buf[29])[0] = rslt.getDecimal(17);
               ((bool[]) buf[30])[0] = rslt.wasNull(17);
               ((decimal[]) buf[31])[0] = rslt.getDecimal(18);
               ((bool[]) buf[32])[0] = rslt.wasNull(18);
               ((decimal[]) buf[33])[0] = rslt.getDecimal(19);
               ((bool[]) buf[34])[0] = rslt.wasNull(19);
               ((long[]) buf[35])[0] = rslt.getLong(20);
               ((bool[]) buf[36])[0] = rslt.wasNull(20);
               ((long[]) buf[37])[0] = rslt.getLong(21);
               ((bool[]) buf[38])[0] = rslt.wasNull(21);
               ((int[]) buf[39])[0] = rslt.getInt(22);
               ((bool[]) buf[40])[0] = rslt.wasNull(22);
               ((int[]) buf[41])[0] = rslt.getInt(23);
               ((bool[]) buf[42])[0] = rslt.wasNull(23);
               ((string[]) buf[43])[0] = rslt.getBLOBFile(24);
               ((bool[]) buf[44])[0] = rslt.wasNull(24);
               return;
            // H00825: four columns into four buffers, with no null flags.
            case 3 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((DateTime[]) buf[1])[0] = rslt.getDateTime(2);
               ((long[]) buf[2])[0] = rslt.getLong(3);
               ((string[]) buf[3])[0] = rslt.getString(4);
               return;
         }
      }
   }
}
