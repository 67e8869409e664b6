using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Db;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class consultacomprobante_conlogo : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      protected void E12822( )
      {
         // The three keys are read from the web session and must be stored there before this page
         // loads. Val and CToD parse them as text.
         AV5EmpresaId = (long)(NumberUtil.Val( AV26websession.Get("EMPRESAID"), "."));
         AV6FEFechaAlta = context.localUtil.CToD( AV26websession.Get("FEFECHAALTA"), 2);
         AV11FECabID = (long)(NumberUtil.Val( AV26websession.Get("FECABID"), "."));
         /* Using cursor H00823 */
         pr_default.execute(1, new Object[] {AV5EmpresaId});
         // Status 101 marks the end of the cursor. The loop copies every returned row, so with
         // several rows the last one decides the logo.
         while ( (pr_default.getStatus(1) != 101) )
         {
            A1EmpresaId = H00823_A1EmpresaId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
            A40000EmpresaLogo_GXI = H00823_A40000EmpresaLogo_GXI[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A40000EmpresaLogo_GXI", A40000EmpresaLogo_GXI);
            n40000EmpresaLogo_GXI = H00823_n40000EmpresaLogo_GXI[0];
            A333EmpresaLogo = H00823_A333EmpresaLogo[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A333EmpresaLogo", A333EmpresaLogo);
            n333EmpresaLogo = H00823_n333EmpresaLogo[0];
            AV27EmpresaLogo = A333EmpresaLogo;
            // The first assignment runs before AV31Empresalogo_GXI is refreshed from this row, so
            // when no local logo file is set it briefly shows the previous URL. The repeat after
            // the refresh is the one the client ends up with. Keep both calls in this order, or
            // the fallback URL lags one row behind.
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgavEmpresalogo_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV27EmpresaLogo)) ? AV31Empresalogo_GXI : context.convertURL( context.PathToRelativeUrl( AV27EmpresaLogo))));
            AV31Empresalogo_GXI = A40000EmpresaLogo_GXI;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgavEmpresalogo_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV27EmpresaLogo)) ? AV31Empresalogo_GXI : context.convertURL( context.PathToRelativeUrl( AV27EmpresaLogo))));
            pr_default.readNext(1);
         }
         pr_default.close(1);
         /* Using cursor H00824 */
         pr_default.execute(2, new Object[] {AV5EmpresaId, AV6FEFechaAlta, AV11FECabID});
         // This loop is keyed by the company, registration date and header id taken from the
         // session. Every row overwrites the same attributes and captions. If no row matches, none
         // of them are set.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A3FECabId = H00824_A3FECabId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A3FECabId", StringUtil.LTrim( StringUtil.Str( (decimal)(A3FECabId), 15, 0)));
            A2FEFechaAlta = H00824_A2FEFechaAlta[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A2FEFechaAlta", context.localUtil.Format(A2FEFechaAlta, "99/99/99"));
            A1EmpresaId = H00824_A1EmpresaId[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1EmpresaId", StringUtil.LTrim( StringUtil.Str( (decimal)(A1EmpresaId), 18, 0)));
            A310FEFacturaEsExterna = H00824_A310FEFacturaEsExterna[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A310FEFacturaEsExterna", StringUtil.Str( (decimal)(A310FEFacturaEsExterna), 1, 0));
            n310FEFacturaEsExterna = H00824_n310FEFacturaEsExterna[0];
            A316FEQRImageType = H00824_A316FEQRImageType[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A316FEQRImageType", A316FEQRImageType);
            n316FEQRImageType = H00824_n316FEQRImageType[0];
            A314FEQRImage_Filename = A316FEQRImageType;
            A315FEQRImageName = H00824_A315FEQRImageName[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A315FEQRImageName", A315FEQRImageName);
            n315FEQRImageName = H00824_n315FEQRImageName[0];
            A314FEQRImage_Filetype = A315FEQRImageName;
            A5FEIDDocSerie = H00824_A5FEIDDocSerie[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A5FEIDDocSerie", A5FEIDDocSerie);
            n5FEIDDocSerie = H00824_n5FEIDDocSerie[0];
            A6FEIDDocNro = H00824_A6FEIDDocNro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A6FEIDDocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A6FEIDDocNro), 7, 0)));
            n6FEIDDocNro = H00824_n6FEIDDocNro[0];
            A4FEIDDocTipoCFE = H00824_A4FEIDDocTipoCFE[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A4FEIDDocTipoCFE", StringUtil.LTrim( StringUtil.Str( (decimal)(A4FEIDDocTipoCFE), 3, 0)));
            n4FEIDDocTipoCFE = H00824_n4FEIDDocTipoCFE[0];
            A27FERECDocRecep = H00824_A27FERECDocRecep[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A27FERECDocRecep", A27FERECDocRecep);
            n27FERECDocRecep = H00824_n27FERECDocRecep[0];
            A25FERECTipoDocRecep = H00824_A25FERECTipoDocRecep[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A25FERECTipoDocRecep", StringUtil.LTrim( StringUtil.Str( (decimal)(A25FERECTipoDocRecep), 2, 0)));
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
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A14FEEMIRUCEmisor", StringUtil.LTrim( StringUtil.Str( (decimal)(A14FEEMIRUCEmisor), 12, 0)));
            n14FEEMIRUCEmisor = H00824_n14FEEMIRUCEmisor[0];
            A107FECAENA = H00824_A107FECAENA[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A107FECAENA", StringUtil.LTrim( StringUtil.Str( (decimal)(A107FECAENA), 11, 0)));
            n107FECAENA = H00824_n107FECAENA[0];
            A106FECAEHnro = H00824_A106FECAEHnro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A106FECAEHnro", StringUtil.LTrim( StringUtil.Str( (decimal)(A106FECAEHnro), 7, 0)));
            n106FECAEHnro = H00824_n106FECAEHnro[0];
            A105FECAEDnro = H00824_A105FECAEDnro[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A105FECAEDnro", StringUtil.LTrim( StringUtil.Str( (decimal)(A105FECAEDnro), 7, 0)));
            n105FECAEDnro = H00824_n105FECAEDnro[0];
            A314FEQRImage = H00824_A314FEQRImage[0];
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A314FEQRImage", A314FEQRImage);
            n314FEQRImage = H00824_n314FEQRImage[0];
            // The series and number are copied for each row. After the loop they hold the values
            // of the last row read.
            AV19FEIDDocSerie = A5FEIDDocSerie;
            AV18FEIDDocNro = A6FEIDDocNro;
            /* Using cursor H00825 */
            pr_default.execute(3, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
            // If the cursor returns several rows, each one overwrites the phone, so the last row
            // read is the one shown.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A18FEEMITelefono = H00825_A18FEEMITelefono[0];
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A18FEEMITelefono", A18FEEMITelefono);
               AV17FEEMITelefono = A18FEEMITelefono;
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV17FEEMITelefono", AV17FEEMITelefono);
               pr_default.readNext(3);
            }
            pr_default.close(3);
            // Types 101 to 103 show the receiver's document type, name and address. Every other
            // type shows "RUT Receptor", the raw document and the name, and leaves the address
            // blank.
            if ( ( A4FEIDDocTipoCFE >= 101 ) && ( A4FEIDDocTipoCFE <= 103 ) )
            {
               lblTextblocknombre_Caption = "";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblocknombre_Internalname, "Caption", lblTextblocknombre_Caption);
               // This reads the null flag straight from the cursor buffer. The receiver captions
               // change only when a document number exists. Otherwise the name caption stays as
               // the empty value set just above.
               if ( ! ( H00824_n27FERECDocRecep[0] ) )
               {
                  lblTextblockreceptor_Caption = "Nº de documento";
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockreceptor_Internalname, "Caption", lblTextblockreceptor_Caption);
                  // A type code outside 2..6 leaves AV25TIPO as it was, which can be the value
                  // left by an earlier row or call.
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
                  // The caption reads as type, then document number, then country code, joined
                  // with " - ".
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
               // This branch runs whether or not the receiver document is null.
               lblTextblockreceptor_Caption = "RUT Receptor";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockreceptor_Internalname, "Caption", lblTextblockreceptor_Caption);
               lblTextblockreceptor1_Caption = A27FERECDocRecep;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockreceptor1_Internalname, "Caption", lblTextblockreceptor1_Caption);
               lblTextblocknombre_Caption = A28FERECRznSocRecep;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblocknombre_Internalname, "Caption", lblTextblocknombre_Caption);
               lblTextblockdomicilio_Caption = "";
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockdomicilio_Internalname, "Caption", lblTextblockdomicilio_Caption);
            }
            // Only the date part of the signature timestamp is kept (the time is reset to
            // 00:00:00). The QR link carries just day, month and year.
            AV12FECabTmstFirma = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( A102FECabTmstFirma)), (short)(DateTimeUtil.Month( A102FECabTmstFirma)), (short)(DateTimeUtil.Day( A102FECabTmstFirma)), 0, 0, 0);
            AV34Fehash = A231FEHash;
            // The hash goes into a query string. '+', '/' and '=' are percent-encoded so the link
            // stays unambiguous. For example, "ab+c/d=" becomes "ab%2Bc%2Fd%3D". None of the
            // replacements add a '+', '/' or '=', so the order of the three steps does not matter.
            AV34Fehash = StringUtil.StringReplace( AV34Fehash, "+", "%2B");
            AV34Fehash = StringUtil.StringReplace( AV34Fehash, "/", "%2F");
            AV34Fehash = StringUtil.StringReplace( AV34Fehash, "=", "%3D");
            // The amount in the QR depends on the document type. Types 181/281 use zero, 182/282
            // use the total withheld, 124/224 use the total amount, and every other type uses the
            // amount to pay.
            if ( ( A4FEIDDocTipoCFE == 181 ) || ( A4FEIDDocTipoCFE == 281 ) )
            {
               AV21MontoQR = (decimal)(0.00m);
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
            GXt_char1 = AV23qr_url;
            // The day and month are converted to strings separately here. The year is appended as
            // a plain trimmed number in the URL below.
            new prcconvnumeroastring2d(context ).execute(  (short)(DateTimeUtil.Day( AV12FECabTmstFirma)), out  GXt_char1) ;
            GXt_char2 = AV23qr_url;
            new prcconvnumeroastring2d(context ).execute(  (short)(DateTimeUtil.Month( AV12FECabTmstFirma)), out  GXt_char2) ;
            // The link is built as comma-separated fields in a fixed order: issuer RUT, document
            // type, trimmed series, number, QR amount with two decimals, date, and the encoded
            // hash. The day, month and year are joined by "%2F", an encoded '/'.
            AV23qr_url = "https://www.efactura.dgi.gub.uy/consultaQR/cfe?" + StringUtil.Trim( StringUtil.Str( (decimal)(A14FEEMIRUCEmisor), 12, 0)) + "," + StringUtil.Trim( StringUtil.Str( (decimal)(A4FEIDDocTipoCFE), 3, 0)) + "," + StringUtil.Trim( A5FEIDDocSerie) + "," + StringUtil.Trim( StringUtil.Str( (decimal)(A6FEIDDocNro), 7, 0)) + "," + StringUtil.Trim( StringUtil.Str( AV21MontoQR, 17, 2)) + "," + GXt_char1 + "%2F" + GXt_char2 + "%2F" + StringUtil.Trim( StringUtil.Str( (decimal)(DateTimeUtil.Year( AV12FECabTmstFirma)), 10, 0)) + "," + AV34Fehash;
            AV8data = AV23qr_url;
            AV22QR = A314FEQRImage;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgavQr_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV22QR)) ? AV35Qr_GXI : context.convertURL( context.PathToRelativeUrl( AV22QR))));
            AV35Qr_GXI = GXDbFile.PathToUrl( A314FEQRImage);
            // Sent again after AV35Qr_GXI takes this row's URL. The call above still carried the
            // previous row's fallback when AV22QR is empty.
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, imgavQr_Internalname, "Bitmap", (String.IsNullOrEmpty(StringUtil.RTrim( AV22QR)) ? AV35Qr_GXI : context.convertURL( context.PathToRelativeUrl( AV22QR))));
            // Str pads the number to width 11, so the caption can hold leading spaces after the
            // "nro." text.
            lblTextblockconstancia_Caption = "Constancia  nro. " + StringUtil.Str( (decimal)(A107FECAENA), 11, 0);
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockconstancia_Internalname, "Caption", lblTextblockconstancia_Caption);
            // The range bounds are padded to width 7 and are not trimmed. Only the series is
            // trimmed.
            lblTextblockserie_Caption = "Serie " + StringUtil.Trim( A5FEIDDocSerie) + " Del " + StringUtil.Str( (decimal)(A105FECAEDnro), 7, 0) + " al " + StringUtil.Str( (decimal)(A106FECAEHnro), 7, 0);
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTextblockserie_Internalname, "Caption", lblTextblockserie_Caption);
            pr_default.readNext(2);
         }
         pr_default.close(2);
      }

      /// <summary>
      /// This opens the printable receipt. The parameters are joined with commas in the order
      /// company, registration date, header id, AV36Nompdf and hash, and each one is URL-encoded on
      /// its own.
      /// </summary>
      protected void E11822( )
      {
         /* 'Button_impres' Routine */
         context.wjLoc = formatLink("arcomprobantecfe.aspx") + "?" + UrlEncode(""+AV5EmpresaId) + "," + UrlEncode(DateTimeUtil.FormatDateParm(AV6FEFechaAlta)) + "," + UrlEncode(""+AV11FECabID) + "," + UrlEncode(StringUtil.Str(AV36Nompdf, 10, 2)) + "," + UrlEncode(StringUtil.RTrim(A231FEHash));
         // A value of 0 makes the redirect navigate without posting the form.
         context.wjLocDisableFrm = 0;
      }

      private void E13822( )
      {
         sendrow_802( ) ;
      }

      protected void wb_table1_2_822( bool wbgen )
      {
         // When wbgen is false, no markup for this table is written, but the nested table routine
         // is still called with false so its own state gets processed.
         if ( wbgen )
         {
            sStyleString = "";
            // The outer table has a fixed size of 950 by 650 pixels. Content that grows beyond
            // this overflows the layout.
            sStyleString = sStyleString + " height: "+StringUtil.LTrim( StringUtil.Str( (decimal)(950), 10, 0))+"px;";
            sStyleString = sStyleString + " width: "+StringUtil.LTrim( StringUtil.Str( (decimal)(650), 10, 0))+"px;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td style=\"vertical-align:top;height:1px\">") ;
            wb_table2_5_822( true) ;
         }
         else
         {
            wb_table2_5_822( false) ;
         }
         return  ;
      }
   }
}
