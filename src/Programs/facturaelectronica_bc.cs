using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class facturaelectronica_bc : GXHttpHandler, IGxSilentTrn
   {
      public facturaelectronica_bc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
         initialize();
      }

      public void SetSDT( GxUserType sdt ,
                          short sdtToBc )
      {
         bcFacturaElectronica = (SdtFacturaElectronica)(sdt);
      }

      public void LoadKey( Object[] obj )
      {
      }

      public void Save( )
      {
      }

      public void Delete( )
      {
      }

      public int Errors( )
      {
         return AnyError;
      }

      public msglist GetMessages( )
      {
         return GX_msglist;
      }

      protected void Load0173( )
      {
      }

      protected void GetKey0173( )
      {
      }

      protected void InitializeNonKey0173( )
      {
      }

      protected void CONFIRM_010( )
      {
      }

      public override void initialize( )
      {
         Gx_mode = "";
         sMode73 = "";
         A2FEFechaAlta = DateTime.MinValue;
         A5FEIDDocSerie = "";
         A7FEIDDocFchEmis = DateTime.MinValue;
         A9FEIDDocPeriodoDesde = DateTime.MinValue;
         A10FEIDDocPeriodoHasta = DateTime.MinValue;
         A13FEIDDocFchVenc = DateTime.MinValue;
         A15FEEMIRznSoc = "";
         A16FEEMINomComercial = "";
         A17FEEMIGiroEmis = "";
         A18FEEMITelefono = "";
         A19FEEMICorreoEmisor = "";
         A20FEEMIEmiSucursal = "";
         A22FEEMIDomFiscal = "";
         A23FEEMICiudad = "";
         A24FEEMIDepartamento = "";
         A26FERECCodPaisRecep = "";
         A27FERECDocRecep = "";
         A28FERECRznSocRecep = "";
         A29FERECDirRecep = "";
         A30FERECCiudadRecep = "";
         A31FERECDeptoRecep = "";
         A33FERECInfoAdicional = "";
         A34FETOTTpoMoneda = "";
         A52TOTCodRet = "";
         A57DETTpoCod = "";
         A58DETCod = "";
         A60DETIndAgenteResp = "";
         A61DETNomItem = "";
         A62DETDscItem = "";
         A64DETUniMed = "";
         A74DETCodRet = "";
         A80SUBGlosaSTI = "";
         A84DRGTpoMovDR = "";
         A87DRGGlosaDR = "";
         A92MPGlosaMP = "";
         A98REFSerie = "";
         A100REFRazonRef = "";
         A101REFFechaCFEref = DateTime.MinValue;
         A102FECabTmstFirma = DateTime.MinValue;
         A103FECabEstadoFactura = "";
         A104FECabFechaResumen = DateTime.MinValue;
         A108FECAEFA = DateTime.MinValue;
         A109FECAEFVD = DateTime.MinValue;
         A154FEError = "";
         A156FEXMLFirmadoSinSobre = "";
         A179FEAdenda = "";
         A180FECorreoReceptor = "";
         A209FEXMLFirmadoSinSobreAdenda = "";
         A221FERechazoMotivo = "";
         A222FERechazoGlosa = "";
         A231FEHash = "";
         A232FEEstadoEntreEmpresas = "";
         A246FERechazoEEMotivo = "";
         A247FERechazoEEGlosa = "";
         A259FEQRLink = "";
         A296FERECPaisRecep = "";
         A297FERECLugarDestEnt = "";
         A298FERECCompraId = "";
         A301FERechazoDescripcion = "";
         A302FERechazoEEDescripcion = "";
         A311FEIDDocClauVenta = "";
         A314FEQRImage = "";
         A314FEQRImage_Filename = "";
         A314FEQRImage_Filetype = "";
         A315FEQRImageName = "";
         A316FEQRImageType = "";
         A321FEFacturaIdUnico = "";
         A378FEIDUnico = "";
         A405FECFPais = "";
         A406FECFDocMdte = "";
         A407FECFNombreMdte = "";
         A420FEPDF = "";
         A420FEPDF_Filename = "";
         A420FEPDF_Filetype = "";
         A421FEPDFName = "";
         A422FEPDFType = "";
         A426FECorreoReceptorPDF = "";
         A428FECorreoReceptorMailMensajeID = "";
         A435FEIDDocInfoAdicionalDoc = "";
         A436FEEMIInfoAdicionalEmisor = "";
         A496FEIDDocOriginalSerie = "";
         Z2FEFechaAlta = DateTime.MinValue;
         Z5FEIDDocSerie = "";
         Z7FEIDDocFchEmis = DateTime.MinValue;
         Z9FEIDDocPeriodoDesde = DateTime.MinValue;
         Z10FEIDDocPeriodoHasta = DateTime.MinValue;
         Z13FEIDDocFchVenc = DateTime.MinValue;
         Z15FEEMIRznSoc = "";
         Z16FEEMINomComercial = "";
         Z17FEEMIGiroEmis = "";
         Z18FEEMITelefono = "";
         Z19FEEMICorreoEmisor = "";
         Z20FEEMIEmiSucursal = "";
         Z22FEEMIDomFiscal = "";
         Z23FEEMICiudad = "";
         Z24FEEMIDepartamento = "";
         Z26FERECCodPaisRecep = "";
         Z27FERECDocRecep = "";
         Z28FERECRznSocRecep = "";
         Z29FERECDirRecep = "";
         Z30FERECCiudadRecep = "";
         Z31FERECDeptoRecep = "";
         Z33FERECInfoAdicional = "";
         Z34FETOTTpoMoneda = "";
         Z52TOTCodRet = "";
         Z57DETTpoCod = "";
         Z58DETCod = "";
         Z60DETIndAgenteResp = "";
         Z61DETNomItem = "";
         Z62DETDscItem = "";
         Z64DETUniMed = "";
         Z74DETCodRet = "";
         Z80SUBGlosaSTI = "";
         Z84DRGTpoMovDR = "";
         Z87DRGGlosaDR = "";
         Z92MPGlosaMP = "";
         Z98REFSerie = "";
         Z100REFRazonRef = "";
         Z101REFFechaCFEref = DateTime.MinValue;
         Z102FECabTmstFirma = DateTime.MinValue;
         Z103FECabEstadoFactura = "";
         Z104FECabFechaResumen = DateTime.MinValue;
         Z108FECAEFA = DateTime.MinValue;
         Z109FECAEFVD = DateTime.MinValue;
         Z154FEError = "";
         Z156FEXMLFirmadoSinSobre = "";
         Z179FEAdenda = "";
         Z180FECorreoReceptor = "";
         Z209FEXMLFirmadoSinSobreAdenda = "";
         Z221FERechazoMotivo = "";
         Z222FERechazoGlosa = "";
         Z231FEHash = "";
         Z232FEEstadoEntreEmpresas = "";
         Z246FERechazoEEMotivo = "";
         Z247FERechazoEEGlosa = "";
         Z259FEQRLink = "";
         Z296FERECPaisRecep = "";
         Z297FERECLugarDestEnt = "";
         Z298FERECCompraId = "";
         Z301FERechazoDescripcion = "";
         Z302FERechazoEEDescripcion = "";
         Z311FEIDDocClauVenta = "";
         Z314FEQRImage = "";
         Z315FEQRImageName = "";
         Z316FEQRImageType = "";
         Z321FEFacturaIdUnico = "";
         Z378FEIDUnico = "";
         Z405FECFPais = "";
         Z406FECFDocMdte = "";
         Z407FECFNombreMdte = "";
         Z420FEPDF = "";
         Z421FEPDFName = "";
         Z422FEPDFType = "";
         Z426FECorreoReceptorPDF = "";
         Z428FECorreoReceptorMailMensajeID = "";
         Z435FEIDDocInfoAdicionalDoc = "";
         Z436FEEMIInfoAdicionalEmisor = "";
         Z496FEIDDocOriginalSerie = "";
         BC000129_A315FEQRImageName = new string[] {""} ;
         BC000129_n315FEQRImageName = new bool[] {false} ;
         BC000129_A422FEPDFType = new string[] {""} ;
         BC000129_n422FEPDFType = new bool[] {false} ;
         BC000129_A316FEQRImageType = new string[] {""} ;
         BC000129_n316FEQRImageType = new bool[] {false} ;
         BC000129_A421FEPDFName = new string[] {""} ;
         BC000129_n421FEPDFName = new bool[] {false} ;
         BC000129_A1EmpresaId = new long[1] ;
         BC000129_A157SobreId = new long[1] ;
         BC000129_n157SobreId = new bool[] {false} ;
         BC000129_A236SobreEEId = new long[1] ;
         BC000129_n236SobreEEId = new bool[] {false} ;
         BC000129_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         BC000129_A3FECabId = new long[1] ;
         BC000129_A4FEIDDocTipoCFE = new short[1] ;
         BC000129_n4FEIDDocTipoCFE = new bool[] {false} ;
         BC000129_A5FEIDDocSerie = new string[] {""} ;
         BC000129_n5FEIDDocSerie = new bool[] {false} ;
         BC000129_A6FEIDDocNro = new int[1] ;
         BC000129_n6FEIDDocNro = new bool[] {false} ;
         BC000129_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
         BC000129_n7FEIDDocFchEmis = new bool[] {false} ;
         BC000129_A8FEIDDocTipoTraslado = new short[1] ;
         BC000129_n8FEIDDocTipoTraslado = new bool[] {false} ;
         BC000129_A9FEIDDocPeriodoDesde = new DateTime[] {DateTime.MinValue} ;
         BC000129_n9FEIDDocPeriodoDesde = new bool[] {false} ;
         BC000129_A10FEIDDocPeriodoHasta = new DateTime[] {DateTime.MinValue} ;
         BC000129_n10FEIDDocPeriodoHasta = new bool[] {false} ;
         BC000129_A11FEIDDocMntBruto = new short[1] ;
         BC000129_n11FEIDDocMntBruto = new bool[] {false} ;
         BC000129_A12FEIDDocFmaPago = new short[1] ;
         BC000129_n12FEIDDocFmaPago = new bool[] {false} ;
         BC000129_A13FEIDDocFchVenc = new DateTime[] {DateTime.MinValue} ;
         BC000129_n13FEIDDocFchVenc = new bool[] {false} ;
         BC000129_A311FEIDDocClauVenta = new string[] {""} ;
         BC000129_n311FEIDDocClauVenta = new bool[] {false} ;
         BC000129_A312FEIDDocModVenta = new short[1] ;
         BC000129_n312FEIDDocModVenta = new bool[] {false} ;
         BC000129_A313FEIDDocViaTransp = new short[1] ;
         BC000129_n313FEIDDocViaTransp = new bool[] {false} ;
         BC000129_A435FEIDDocInfoAdicionalDoc = new string[] {""} ;
         BC000129_n435FEIDDocInfoAdicionalDoc = new bool[] {false} ;
         BC000129_A14FEEMIRUCEmisor = new long[1] ;
         BC000129_n14FEEMIRUCEmisor = new bool[] {false} ;
         BC000129_A15FEEMIRznSoc = new string[] {""} ;
         BC000129_n15FEEMIRznSoc = new bool[] {false} ;
         BC000129_A16FEEMINomComercial = new string[] {""} ;
         BC000129_n16FEEMINomComercial = new bool[] {false} ;
         BC000129_A17FEEMIGiroEmis = new string[] {""} ;
         BC000129_n17FEEMIGiroEmis = new bool[] {false} ;
         BC000129_A19FEEMICorreoEmisor = new string[] {""} ;
         BC000129_n19FEEMICorreoEmisor = new bool[] {false} ;
         BC000129_A20FEEMIEmiSucursal = new string[] {""} ;
         BC000129_n20FEEMIEmiSucursal = new bool[] {false} ;
         BC000129_A21FEEMICdgDGISucur = new int[1] ;
         BC000129_n21FEEMICdgDGISucur = new bool[] {false} ;
         BC000129_A22FEEMIDomFiscal = new string[] {""} ;
         BC000129_n22FEEMIDomFiscal = new bool[] {false} ;
         BC000129_A23FEEMICiudad = new string[] {""} ;
         BC000129_n23FEEMICiudad = new bool[] {false} ;
         BC000129_A24FEEMIDepartamento = new string[] {""} ;
         BC000129_n24FEEMIDepartamento = new bool[] {false} ;
         BC000129_A436FEEMIInfoAdicionalEmisor = new string[] {""} ;
         BC000129_n436FEEMIInfoAdicionalEmisor = new bool[] {false} ;
         BC000129_A25FERECTipoDocRecep = new short[1] ;
         BC000129_n25FERECTipoDocRecep = new bool[] {false} ;
         BC000129_A26FERECCodPaisRecep = new string[] {""} ;
         BC000129_n26FERECCodPaisRecep = new bool[] {false} ;
         BC000129_A27FERECDocRecep = new string[] {""} ;
         BC000129_n27FERECDocRecep = new bool[] {false} ;
         BC000129_A28FERECRznSocRecep = new string[] {""} ;
         BC000129_n28FERECRznSocRecep = new bool[] {false} ;
         BC000129_A29FERECDirRecep = new string[] {""} ;
         BC000129_n29FERECDirRecep = new bool[] {false} ;
         BC000129_A30FERECCiudadRecep = new string[] {""} ;
         BC000129_n30FERECCiudadRecep = new bool[] {false} ;
         BC000129_A31FERECDeptoRecep = new string[] {""} ;
         BC000129_n31FERECDeptoRecep = new bool[] {false} ;
         BC000129_A296FERECPaisRecep = new string[] {""} ;
         BC000129_n296FERECPaisRecep = new bool[] {false} ;
         BC000129_A32FERECCP = new int[1] ;
         BC000129_n32FERECCP = new bool[] {false} ;
         BC000129_A33FERECInfoAdicional = new string[] {""} ;
         BC000129_n33FERECInfoAdicional = new bool[] {false} ;
         BC000129_A297FERECLugarDestEnt = new string[] {""} ;
         BC000129_n297FERECLugarDestEnt = new bool[] {false} ;
         BC000129_A298FERECCompraId = new string[] {""} ;
         BC000129_n298FERECCompraId = new bool[] {false} ;
         BC000129_A34FETOTTpoMoneda = new string[] {""} ;
         BC000129_n34FETOTTpoMoneda = new bool[] {false} ;
         BC000129_A35FETOTTpoCambio = new decimal[1] ;
         BC000129_n35FETOTTpoCambio = new bool[] {false} ;
         BC000129_A36FETOTMntNoGrv = new decimal[1] ;
         BC000129_n36FETOTMntNoGrv = new bool[] {false} ;
         BC000129_A37FETOTMntExpoyAsim = new decimal[1] ;
         BC000129_n37FETOTMntExpoyAsim = new bool[] {false} ;
         BC000129_A38FETOTMntImpuestoPerc = new decimal[1] ;
         BC000129_n38FETOTMntImpuestoPerc = new bool[] {false} ;
         BC000129_A39FETOTMntIVaenSusp = new decimal[1] ;
         BC000129_n39FETOTMntIVaenSusp = new bool[] {false} ;
         BC000129_A40FETOTMntNetoIvaTasaMin = new decimal[1] ;
         BC000129_n40FETOTMntNetoIvaTasaMin = new bool[] {false} ;
         BC000129_A41FETOTMntNetoIVATasaBasica = new decimal[1] ;
         BC000129_n41FETOTMntNetoIVATasaBasica = new bool[] {false} ;
         BC000129_A42FETOTMntNetoIVAOtra = new decimal[1] ;
         BC000129_n42FETOTMntNetoIVAOtra = new bool[] {false} ;
         BC000129_A43FETOTIVATasaMin = new decimal[1] ;
         BC000129_n43FETOTIVATasaMin = new bool[] {false} ;
         BC000129_A44FETOTIVATasaBasica = new decimal[1] ;
         BC000129_n44FETOTIVATasaBasica = new bool[] {false} ;
         BC000129_A45FETOTMntIVATasaMin = new decimal[1] ;
         BC000129_n45FETOTMntIVATasaMin = new bool[] {false} ;
         BC000129_A46FETOTMntIVATasaBasica = new decimal[1] ;
         BC000129_n46FETOTMntIVATasaBasica = new bool[] {false} ;
         BC000129_A47FETOTMntIVAOtra = new decimal[1] ;
         BC000129_n47FETOTMntIVAOtra = new bool[] {false} ;
         BC000129_A48FETOTMntTotal = new decimal[1] ;
         BC000129_n48FETOTMntTotal = new bool[] {false} ;
         BC000129_A49FETOTMntTotRetenido = new decimal[1] ;
         BC000129_n49FETOTMntTotRetenido = new bool[] {false} ;
         BC000129_A433FETOTMntTotCredFisc = new decimal[1] ;
         BC000129_n433FETOTMntTotCredFisc = new bool[] {false} ;
         BC000129_A50FETOTCantLinDet = new short[1] ;
         BC000129_n50FETOTCantLinDet = new bool[] {false} ;
         BC000129_A54FETOTMontoNF = new decimal[1] ;
         BC000129_n54FETOTMontoNF = new bool[] {false} ;
         BC000129_A55FETOTMntPagar = new decimal[1] ;
         BC000129_n55FETOTMntPagar = new bool[] {false} ;
         BC000129_A102FECabTmstFirma = new DateTime[] {DateTime.MinValue} ;
         BC000129_n102FECabTmstFirma = new bool[] {false} ;
         BC000129_A103FECabEstadoFactura = new string[] {""} ;
         BC000129_n103FECabEstadoFactura = new bool[] {false} ;
         BC000129_A224FECabAptaResumen = new short[1] ;
         BC000129_n224FECabAptaResumen = new bool[] {false} ;
         BC000129_A104FECabFechaResumen = new DateTime[] {DateTime.MinValue} ;
         BC000129_n104FECabFechaResumen = new bool[] {false} ;
         BC000129_A225FECabSuperaTope = new short[1] ;
         BC000129_n225FECabSuperaTope = new bool[] {false} ;
         BC000129_A105FECAEDnro = new int[1] ;
         BC000129_n105FECAEDnro = new bool[] {false} ;
         BC000129_A106FECAEHnro = new int[1] ;
         BC000129_n106FECAEHnro = new bool[] {false} ;
         BC000129_A107FECAENA = new long[1] ;
         BC000129_n107FECAENA = new bool[] {false} ;
         BC000129_A108FECAEFA = new DateTime[] {DateTime.MinValue} ;
         BC000129_n108FECAEFA = new bool[] {false} ;
         BC000129_A109FECAEFVD = new DateTime[] {DateTime.MinValue} ;
         BC000129_n109FECAEFVD = new bool[] {false} ;
         BC000129_A403FECFRucEmisor = new long[1] ;
         BC000129_n403FECFRucEmisor = new bool[] {false} ;
         BC000129_A404FECFTipoDocMdte = new short[1] ;
         BC000129_n404FECFTipoDocMdte = new bool[] {false} ;
         BC000129_A405FECFPais = new string[] {""} ;
         BC000129_n405FECFPais = new bool[] {false} ;
         BC000129_A406FECFDocMdte = new string[] {""} ;
         BC000129_n406FECFDocMdte = new bool[] {false} ;
         BC000129_A407FECFNombreMdte = new string[] {""} ;
         BC000129_n407FECFNombreMdte = new bool[] {false} ;
         BC000129_A154FEError = new string[] {""} ;
         BC000129_n154FEError = new bool[] {false} ;
         BC000129_A156FEXMLFirmadoSinSobre = new string[] {""} ;
         BC000129_n156FEXMLFirmadoSinSobre = new bool[] {false} ;
         BC000129_A209FEXMLFirmadoSinSobreAdenda = new string[] {""} ;
         BC000129_n209FEXMLFirmadoSinSobreAdenda = new bool[] {false} ;
         BC000129_A340FENroOrdId = new short[1] ;
         BC000129_n340FENroOrdId = new bool[] {false} ;
         BC000129_A341FENroOrdIdEE = new short[1] ;
         BC000129_n341FENroOrdIdEE = new bool[] {false} ;
         BC000129_A179FEAdenda = new string[] {""} ;
         BC000129_n179FEAdenda = new bool[] {false} ;
         BC000129_A180FECorreoReceptor = new string[] {""} ;
         BC000129_n180FECorreoReceptor = new bool[] {false} ;
         BC000129_A231FEHash = new string[] {""} ;
         BC000129_n231FEHash = new bool[] {false} ;
         BC000129_A259FEQRLink = new string[] {""} ;
         BC000129_n259FEQRLink = new bool[] {false} ;
         BC000129_A232FEEstadoEntreEmpresas = new string[] {""} ;
         BC000129_n232FEEstadoEntreEmpresas = new bool[] {false} ;
         BC000129_A310FEFacturaEsExterna = new short[1] ;
         BC000129_n310FEFacturaEsExterna = new bool[] {false} ;
         BC000129_A426FECorreoReceptorPDF = new string[] {""} ;
         BC000129_n426FECorreoReceptorPDF = new bool[] {false} ;
         BC000129_A427FECorreoReceptorPDFEnviado = new short[1] ;
         BC000129_n427FECorreoReceptorPDFEnviado = new bool[] {false} ;
         BC000129_A428FECorreoReceptorMailMensajeID = new string[] {""} ;
         BC000129_n428FECorreoReceptorMailMensajeID = new bool[] {false} ;
         BC000129_A321FEFacturaIdUnico = new string[] {""} ;
         BC000129_n321FEFacturaIdUnico = new bool[] {false} ;
         BC000129_A324FEFacturaSincronizada = new bool[] {false} ;
         BC000129_n324FEFacturaSincronizada = new bool[] {false} ;
         BC000129_A493FEFacturaSincornizadaInstalaci = new bool[] {false} ;
         BC000129_n493FEFacturaSincornizadaInstalaci = new bool[] {false} ;
         BC000129_A344FEFinInterfase = new short[1] ;
         BC000129_n344FEFinInterfase = new bool[] {false} ;
         BC000129_A378FEIDUnico = new string[] {""} ;
         BC000129_n378FEIDUnico = new bool[] {false} ;
         BC000129_A384FERespuestaConfirmada = new bool[] {false} ;
         BC000129_n384FERespuestaConfirmada = new bool[] {false} ;
         BC000129_A494FECompSolucionado = new bool[] {false} ;
         BC000129_n494FECompSolucionado = new bool[] {false} ;
         BC000129_A495FEIDDocOriginalTipoCFE = new short[1] ;
         BC000129_n495FEIDDocOriginalTipoCFE = new bool[] {false} ;
         BC000129_A496FEIDDocOriginalSerie = new string[] {""} ;
         BC000129_n496FEIDDocOriginalSerie = new bool[] {false} ;
         BC000129_A497FEIDDocOriginalNro = new int[1] ;
         BC000129_n497FEIDDocOriginalNro = new bool[] {false} ;
         BC000129_A314FEQRImage = new string[] {""} ;
         BC000129_n314FEQRImage = new bool[] {false} ;
         BC000129_A420FEPDF = new string[] {""} ;
         BC000129_n420FEPDF = new bool[] {false} ;
         pr_default = new DataStoreProvider(context, new facturaelectronica_bc__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               BC000129_A315FEQRImageName, BC000129_n315FEQRImageName, BC000129_A422FEPDFType, BC000129_n422FEPDFType, BC000129_A316FEQRImageType, BC000129_n316FEQRImageType, BC000129_A421FEPDFName, BC000129_n421FEPDFName, BC000129_A1EmpresaId, BC000129_A157SobreId,
               BC000129_n157SobreId, BC000129_A236SobreEEId, BC000129_n236SobreEEId, BC000129_A2FEFechaAlta, BC000129_A3FECabId, BC000129_A4FEIDDocTipoCFE, BC000129_n4FEIDDocTipoCFE, BC000129_A5FEIDDocSerie, BC000129_n5FEIDDocSerie, BC000129_A6FEIDDocNro,
               BC000129_n6FEIDDocNro, BC000129_A7FEIDDocFchEmis, BC000129_n7FEIDDocFchEmis, BC000129_A8FEIDDocTipoTraslado, BC000129_n8FEIDDocTipoTraslado, BC000129_A9FEIDDocPeriodoDesde, BC000129_n9FEIDDocPeriodoDesde, BC000129_A10FEIDDocPeriodoHasta, BC000129_n10FEIDDocPeriodoHasta, BC000129_A11FEIDDocMntBruto,
               BC000129_n11FEIDDocMntBruto, BC000129_A12FEIDDocFmaPago, BC000129_n12FEIDDocFmaPago, BC000129_A13FEIDDocFchVenc, BC000129_n13FEIDDocFchVenc, BC000129_A311FEIDDocClauVenta, BC000129_n311FEIDDocClauVenta, BC000129_A312FEIDDocModVenta, BC000129_n312FEIDDocModVenta, BC000129_A313FEIDDocViaTransp,
               BC000129_n313FEIDDocViaTransp, BC000129_A435FEIDDocInfoAdicionalDoc, BC000129_n435FEIDDocInfoAdicionalDoc, BC000129_A14FEEMIRUCEmisor, BC000129_n14FEEMIRUCEmisor, BC000129_A15FEEMIRznSoc, BC000129_n15FEEMIRznSoc, BC000129_A16FEEMINomComercial, BC000129_n16FEEMINomComercial, BC000129_A17FEEMIGiroEmis,
               BC000129_n17FEEMIGiroEmis, BC000129_A19FEEMICorreoEmisor, BC000129_n19FEEMICorreoEmisor, BC000129_A20FEEMIEmiSucursal, BC000129_n20FEEMIEmiSucursal, BC000129_A21FEEMICdgDGISucur, BC000129_n21FEEMICdgDGISucur, BC000129_A22FEEMIDomFiscal, BC000129_n22FEEMIDomFiscal, BC000129_A23FEEMICiudad,
               BC000129_n23FEEMICiudad, BC000129_A24FEEMIDepartamento, BC000129_n24FEEMIDepartamento, BC000129_A436FEEMIInfoAdicionalEmisor, BC000129_n436FEEMIInfoAdicionalEmisor, BC000129_A25FERECTipoDocRecep, BC000129_n25FERECTipoDocRecep, BC000129_A26FERECCodPaisRecep, BC000129_n26FERECCodPaisRecep, BC000129_A27FERECDocRecep,
               BC000129_n27FERECDocRecep, BC000129_A28FERECRznSocRecep, BC000129_n28FERECRznSocRecep, BC000129_A29FERECDirRecep, BC000129_n29FERECDirRecep, BC000129_A30FERECCiudadRecep, BC000129_n30FERECCiudadRecep, BC000129_A31FERECDeptoRecep, BC000129_n31FERECDeptoRecep, BC000129_A296FERECPaisRecep,
               BC000129_n296FERECPaisRecep, BC000129_A32FERECCP, BC000129_n32FERECCP, BC000129_A33FERECInfoAdicional, BC000129_n33FERECInfoAdicional, BC000129_A297FERECLugarDestEnt, BC000129_n297FERECLugarDestEnt, BC000129_A298FERECCompraId, BC000129_n298FERECCompraId, BC000129_A34FETOTTpoMoneda,
               BC000129_n34FETOTTpoMoneda, BC000129_A35FETOTTpoCambio, BC000129_n35FETOTTpoCambio, BC000129_A36FETOTMntNoGrv, BC000129_n36FETOTMntNoGrv, BC000129_A37FETOTMntExpoyAsim, BC000129_n37FETOTMntExpoyAsim, BC000129_A38FETOTMntImpuestoPerc, BC000129_n38FETOTMntImpuestoPerc, BC000129_A39FETOTMntIVaenSusp,
               BC000129_n39FETOTMntIVaenSusp, BC000129_A40FETOTMntNetoIvaTasaMin, BC000129_n40FETOTMntNetoIvaTasaMin, BC000129_A41FETOTMntNetoIVATasaBasica, BC000129_n41FETOTMntNetoIVATasaBasica, BC000129_A42FETOTMntNetoIVAOtra, BC000129_n42FETOTMntNetoIVAOtra, BC000129_A43FETOTIVATasaMin, BC000129_n43FETOTIVATasaMin, BC000129_A44FETOTIVATasaBasica,
               BC000129_n44FETOTIVATasaBasica, BC000129_A45FETOTMntIVATasaMin, BC000129_n45FETOTMntIVATasaMin, BC000129_A46FETOTMntIVATasaBasica, BC000129_n46FETOTMntIVATasaBasica, BC000129_A47FETOTMntIVAOtra, BC000129_n47FETOTMntIVAOtra, BC000129_A48FETOTMntTotal, BC000129_n48FETOTMntTotal, BC000129_A49FETOTMntTotRetenido,
               BC000129_n49FETOTMntTotRetenido, BC000129_A433FETOTMntTotCredFisc, BC000129_n433FETOTMntTotCredFisc, BC000129_A50FETOTCantLinDet, BC000129_n50FETOTCantLinDet, BC000129_A54FETOTMontoNF, BC000129_n54FETOTMontoNF, BC000129_A55FETOTMntPagar, BC000129_n55FETOTMntPagar, BC000129_A102FECabTmstFirma,
               BC000129_n102FECabTmstFirma, BC000129_A103FECabEstadoFactura, BC000129_n103FECabEstadoFactura, BC000129_A224FECabAptaResumen, BC000129_n224FECabAptaResumen, BC000129_A104FECabFechaResumen, BC000129_n104FECabFechaResumen, BC000129_A225FECabSuperaTope, BC000129_n225FECabSuperaTope, BC000129_A105FECAEDnro,
               BC000129_n105FECAEDnro, BC000129_A106FECAEHnro, BC000129_n106FECAEHnro, BC000129_A107FECAENA, BC000129_n107FECAENA, BC000129_A108FECAEFA, BC000129_n108FECAEFA, BC000129_A109FECAEFVD, BC000129_n109FECAEFVD, BC000129_A403FECFRucEmisor,
               BC000129_n403FECFRucEmisor, BC000129_A404FECFTipoDocMdte, BC000129_n404FECFTipoDocMdte, BC000129_A405FECFPais, BC000129_n405FECFPais, BC000129_A406FECFDocMdte, BC000129_n406FECFDocMdte, BC000129_A407FECFNombreMdte, BC000129_n407FECFNombreMdte, BC000129_A154FEError,
               BC000129_n154FEError, BC000129_A156FEXMLFirmadoSinSobre, BC000129_n156FEXMLFirmadoSinSobre, BC000129_A209FEXMLFirmadoSinSobreAdenda, BC000129_n209FEXMLFirmadoSinSobreAdenda, BC000129_A340FENroOrdId, BC000129_n340FENroOrdId, BC000129_A341FENroOrdIdEE, BC000129_n341FENroOrdIdEE, BC000129_A179FEAdenda,
               BC000129_n179FEAdenda, BC000129_A180FECorreoReceptor, BC000129_n180FECorreoReceptor, BC000129_A231FEHash, BC000129_n231FEHash, BC000129_A259FEQRLink, BC000129_n259FEQRLink, BC000129_A232FEEstadoEntreEmpresas, BC000129_n232FEEstadoEntreEmpresas, BC000129_A310FEFacturaEsExterna,
               BC000129_n310FEFacturaEsExterna, BC000129_A426FECorreoReceptorPDF, BC000129_n426FECorreoReceptorPDF, BC000129_A427FECorreoReceptorPDFEnviado, BC000129_n427FECorreoReceptorPDFEnviado, BC000129_A428FECorreoReceptorMailMensajeID, BC000129_n428FECorreoReceptorMailMensajeID, BC000129_A321FEFacturaIdUnico, BC000129_n321FEFacturaIdUnico, BC000129_A324FEFacturaSincronizada,
               BC000129_n324FEFacturaSincronizada, BC000129_A493FEFacturaSincornizadaInstalaci, BC000129_n493FEFacturaSincornizadaInstalaci, BC000129_A344FEFinInterfase, BC000129_n344FEFinInterfase, BC000129_A378FEIDUnico, BC000129_n378FEIDUnico, BC000129_A384FERespuestaConfirmada, BC000129_n384FERespuestaConfirmada, BC000129_A494FECompSolucionado,
               BC000129_n494FECompSolucionado, BC000129_A495FEIDDocOriginalTipoCFE, BC000129_n495FEIDDocOriginalTipoCFE, BC000129_A496FEIDDocOriginalSerie, BC000129_n496FEIDDocOriginalSerie, BC000129_A497FEIDDocOriginalNro, BC000129_n497FEIDDocOriginalNro, BC000129_A314FEQRImage, BC000129_n314FEQRImage, BC000129_A420FEPDF,
               BC000129_n420FEPDF
               }
            }
         );
      }

      private short RcdFound73 ;
      private short AnyError ;
      private short IsConfirmed ;
      private string Gx_mode ;
      private string sMode73 ;
      private short A4FEIDDocTipoCFE ;
      private short A8FEIDDocTipoTraslado ;
      private short A11FEIDDocMntBruto ;
      private short A12FEIDDocFmaPago ;
      private short A25FERECTipoDocRecep ;
      private short A50FETOTCantLinDet ;
      private short A56DETNroLinDet ;
      private short A59DETIndFact ;
      private short A68DETDescTipo ;
      private short A72DETRecargoTipo ;
      private short A79SUBNroSTI ;
      private short A81SUBOrdenSTI ;
      private short A83DRGNroLinDR ;
      private short A85DRGTpoDR ;
      private short A86DRGCodDR ;
      private short A89DRGIndFactDR ;
      private short A90MPNroLinMP ;
      private short A91MPCodMP ;
      private short A93MPOrdenMP ;
      private short A95REFNroLinRef ;
      private short A96REFIndGlobal ;
      private short A97REFTpoDocRef ;
      private short A164TOTRetencPercepsId ;
      private short A165DETCodItemId ;
      private short A166DETDescId ;
      private short A167DetRecargoId ;
      private short A168DetRetPercId ;
      private short A224FECabAptaResumen ;
      private short A225FECabSuperaTope ;
      private short A310FEFacturaEsExterna ;
      private short A312FEIDDocModVenta ;
      private short A313FEIDDocViaTransp ;
      private short A340FENroOrdId ;
      private short A341FENroOrdIdEE ;
      private short A344FEFinInterfase ;
      private short A404FECFTipoDocMdte ;
      private short A427FECorreoReceptorPDFEnviado ;
      private short A495FEIDDocOriginalTipoCFE ;
      private short Z4FEIDDocTipoCFE ;
      private short Z8FEIDDocTipoTraslado ;
      private short Z11FEIDDocMntBruto ;
      private short Z12FEIDDocFmaPago ;
      private short Z25FERECTipoDocRecep ;
      private short Z50FETOTCantLinDet ;
      private short Z56DETNroLinDet ;
      private short Z59DETIndFact ;
      private short Z68DETDescTipo ;
      private short Z72DETRecargoTipo ;
      private short Z79SUBNroSTI ;
      private short Z81SUBOrdenSTI ;
      private short Z83DRGNroLinDR ;
      private short Z85DRGTpoDR ;
      private short Z86DRGCodDR ;
      private short Z89DRGIndFactDR ;
      private short Z90MPNroLinMP ;
      private short Z91MPCodMP ;
      private short Z93MPOrdenMP ;
      private short Z95REFNroLinRef ;
      private short Z96REFIndGlobal ;
      private short Z97REFTpoDocRef ;
      private short Z164TOTRetencPercepsId ;
      private short Z165DETCodItemId ;
      private short Z166DETDescId ;
      private short Z167DetRecargoId ;
      private short Z168DetRetPercId ;
      private short Z224FECabAptaResumen ;
      private short Z225FECabSuperaTope ;
      private short Z310FEFacturaEsExterna ;
      private short Z312FEIDDocModVenta ;
      private short Z313FEIDDocViaTransp ;
      private short Z340FENroOrdId ;
      private short Z341FENroOrdIdEE ;
      private short Z344FEFinInterfase ;
      private short Z404FECFTipoDocMdte ;
      private short Z427FECorreoReceptorPDFEnviado ;
      private short Z495FEIDDocOriginalTipoCFE ;
      private int A6FEIDDocNro ;
      private int A21FEEMICdgDGISucur ;
      private int A32FERECCP ;
      private int A99REFNroCFERef ;
      private int A105FECAEDnro ;
      private int A106FECAEHnro ;
      private int A497FEIDDocOriginalNro ;
      private int Z6FEIDDocNro ;
      private int Z21FEEMICdgDGISucur ;
      private int Z32FERECCP ;
      private int Z99REFNroCFERef ;
      private int Z105FECAEDnro ;
      private int Z106FECAEHnro ;
      private int Z497FEIDDocOriginalNro ;
      private long A1EmpresaId ;
      private long A3FECabId ;
      private long A14FEEMIRUCEmisor ;
      private long A107FECAENA ;
      private long A157SobreId ;
      private long A236SobreEEId ;
      private long A403FECFRucEmisor ;
      private long Z1EmpresaId ;
      private long Z3FECabId ;
      private long Z14FEEMIRUCEmisor ;
      private long Z107FECAENA ;
      private long Z157SobreId ;
      private long Z236SobreEEId ;
      private long Z403FECFRucEmisor ;
      private decimal A35FETOTTpoCambio ;
      private decimal A36FETOTMntNoGrv ;
      private decimal A37FETOTMntExpoyAsim ;
      private decimal A38FETOTMntImpuestoPerc ;
      private decimal A39FETOTMntIVaenSusp ;
      private decimal A40FETOTMntNetoIvaTasaMin ;
      private decimal A41FETOTMntNetoIVATasaBasica ;
      private decimal A42FETOTMntNetoIVAOtra ;
      private decimal A43FETOTIVATasaMin ;
      private decimal A44FETOTIVATasaBasica ;
      private decimal A45FETOTMntIVATasaMin ;
      private decimal A46FETOTMntIVATasaBasica ;
      private decimal A47FETOTMntIVAOtra ;
      private decimal A48FETOTMntTotal ;
      private decimal A49FETOTMntTotRetenido ;
      private decimal A53TOTValRetPerc ;
      private decimal A54FETOTMontoNF ;
      private decimal A55FETOTMntPagar ;
      private decimal A63DETCantidad ;
      private decimal A65DETPrecioUnitario ;
      private decimal A66DETDescuentoPct ;
      private decimal A67DETDescuentoMonto ;
      private decimal A69DETDescVal ;
      private decimal A70DETRecargoPct ;
      private decimal A71DETRecargoMnt ;
      private decimal A73DETRecargoVal ;
      private decimal A75DETTasa ;
      private decimal A76DETMntSujetoaRet ;
      private decimal A77DETValRetPerc ;
      private decimal A78DETMontoItem ;
      private decimal A82SUBValSubtotSTI ;
      private decimal A88DRGValorDR ;
      private decimal A94MPValorPago ;
      private decimal A433FETOTMntTotCredFisc ;
      private decimal Z35FETOTTpoCambio ;
      private decimal Z36FETOTMntNoGrv ;
      private decimal Z37FETOTMntExpoyAsim ;
      private decimal Z38FETOTMntImpuestoPerc ;
      private decimal Z39FETOTMntIVaenSusp ;
      private decimal Z40FETOTMntNetoIvaTasaMin ;
      private decimal Z41FETOTMntNetoIVATasaBasica ;
      private decimal Z42FETOTMntNetoIVAOtra ;
      private decimal Z43FETOTIVATasaMin ;
      private decimal Z44FETOTIVATasaBasica ;
      private decimal Z45FETOTMntIVATasaMin ;
      private decimal Z46FETOTMntIVATasaBasica ;
      private decimal Z47FETOTMntIVAOtra ;
      private decimal Z48FETOTMntTotal ;
      private decimal Z49FETOTMntTotRetenido ;
      private decimal Z53TOTValRetPerc ;
      private decimal Z54FETOTMontoNF ;
      private decimal Z55FETOTMntPagar ;
      private decimal Z63DETCantidad ;
      private decimal Z65DETPrecioUnitario ;
      private decimal Z66DETDescuentoPct ;
      private decimal Z67DETDescuentoMonto ;
      private decimal Z69DETDescVal ;
      private decimal Z70DETRecargoPct ;
      private decimal Z71DETRecargoMnt ;
      private decimal Z73DETRecargoVal ;
      private decimal Z75DETTasa ;
      private decimal Z76DETMntSujetoaRet ;
      private decimal Z77DETValRetPerc ;
      private decimal Z78DETMontoItem ;
      private decimal Z82SUBValSubtotSTI ;
      private decimal Z88DRGValorDR ;
      private decimal Z94MPValorPago ;
      private decimal Z433FETOTMntTotCredFisc ;
      private string A5FEIDDocSerie ;
      private string A15FEEMIRznSoc ;
      private string A16FEEMINomComercial ;
      private string A17FEEMIGiroEmis ;
      private string A18FEEMITelefono ;
      private string A19FEEMICorreoEmisor ;
      private string A20FEEMIEmiSucursal ;
      private string A22FEEMIDomFiscal ;
      private string A23FEEMICiudad ;
      private string A24FEEMIDepartamento ;
      private string A26FERECCodPaisRecep ;
      private string A27FERECDocRecep ;
      private string A28FERECRznSocRecep ;
      private string A29FERECDirRecep ;
      private string A30FERECCiudadRecep ;
      private string A31FERECDeptoRecep ;
      private string A33FERECInfoAdicional ;
      private string A34FETOTTpoMoneda ;
      private string A52TOTCodRet ;
      private string A57DETTpoCod ;
      private string A58DETCod ;
      private string A60DETIndAgenteResp ;
      private string A61DETNomItem ;
      private string A62DETDscItem ;
      private string A64DETUniMed ;
      private string A74DETCodRet ;
      private string A80SUBGlosaSTI ;
      private string A84DRGTpoMovDR ;
      private string A87DRGGlosaDR ;
      private string A92MPGlosaMP ;
      private string A98REFSerie ;
      private string A100REFRazonRef ;
      private string A103FECabEstadoFactura ;
      private string A154FEError ;
      private string A156FEXMLFirmadoSinSobre ;
      private string A179FEAdenda ;
      private string A180FECorreoReceptor ;
      private string A209FEXMLFirmadoSinSobreAdenda ;
      private string A221FERechazoMotivo ;
      private string A222FERechazoGlosa ;
      private string A231FEHash ;
      private string A232FEEstadoEntreEmpresas ;
      private string A246FERechazoEEMotivo ;
      private string A247FERechazoEEGlosa ;
      private string A259FEQRLink ;
      private string A296FERECPaisRecep ;
      private string A297FERECLugarDestEnt ;
      private string A298FERECCompraId ;
      private string A301FERechazoDescripcion ;
      private string A302FERechazoEEDescripcion ;
      private string A311FEIDDocClauVenta ;
      private string A314FEQRImage ;
      private string A314FEQRImage_Filename ;
      private string A314FEQRImage_Filetype ;
      private string A315FEQRImageName ;
      private string A316FEQRImageType ;
      private string A321FEFacturaIdUnico ;
      private string A378FEIDUnico ;
      private string A405FECFPais ;
      private string A406FECFDocMdte ;
      private string A407FECFNombreMdte ;
      private string A420FEPDF ;
      private string A420FEPDF_Filename ;
      private string A420FEPDF_Filetype ;
      private string A421FEPDFName ;
      private string A422FEPDFType ;
      private string A426FECorreoReceptorPDF ;
      private string A428FECorreoReceptorMailMensajeID ;
      private string A435FEIDDocInfoAdicionalDoc ;
      private string A436FEEMIInfoAdicionalEmisor ;
      private string A496FEIDDocOriginalSerie ;
      private string Z5FEIDDocSerie ;
      private string Z15FEEMIRznSoc ;
      private string Z16FEEMINomComercial ;
      private string Z17FEEMIGiroEmis ;
      private string Z18FEEMITelefono ;
      private string Z19FEEMICorreoEmisor ;
      private string Z20FEEMIEmiSucursal ;
      private string Z22FEEMIDomFiscal ;
      private string Z23FEEMICiudad ;
      private string Z24FEEMIDepartamento ;
      private string Z26FERECCodPaisRecep ;
      private string Z27FERECDocRecep ;
      private string Z28FERECRznSocRecep ;
      private string Z29FERECDirRecep ;
      private string Z30FERECCiudadRecep ;
      private string Z31FERECDeptoRecep ;
      private string Z33FERECInfoAdicional ;
      private string Z34FETOTTpoMoneda ;
      private string Z52TOTCodRet ;
      private string Z57DETTpoCod ;
      private string Z58DETCod ;
      private string Z60DETIndAgenteResp ;
      private string Z61DETNomItem ;
      private string Z62DETDscItem ;
      private string Z64DETUniMed ;
      private string Z74DETCodRet ;
      private string Z80SUBGlosaSTI ;
      private string Z84DRGTpoMovDR ;
      private string Z87DRGGlosaDR ;
      private string Z92MPGlosaMP ;
      private string Z98REFSerie ;
      private string Z100REFRazonRef ;
      private string Z103FECabEstadoFactura ;
      private string Z154FEError ;
      private string Z156FEXMLFirmadoSinSobre ;
      private string Z179FEAdenda ;
      private string Z180FECorreoReceptor ;
      private string Z209FEXMLFirmadoSinSobreAdenda ;
      private string Z221FERechazoMotivo ;
      private string Z222FERechazoGlosa ;
      private string Z231FEHash ;
      private string Z232FEEstadoEntreEmpresas ;
      private string Z246FERechazoEEMotivo ;
      private string Z247FERechazoEEGlosa ;
      private string Z259FEQRLink ;
      private string Z296FERECPaisRecep ;
      private string Z297FERECLugarDestEnt ;
      private string Z298FERECCompraId ;
      private string Z301FERechazoDescripcion ;
      private string Z302FERechazoEEDescripcion ;
      private string Z311FEIDDocClauVenta ;
      private string Z314FEQRImage ;
      private string Z315FEQRImageName ;
      private string Z316FEQRImageType ;
      private string Z321FEFacturaIdUnico ;
      private string Z378FEIDUnico ;
      private string Z405FECFPais ;
      private string Z406FECFDocMdte ;
      private string Z407FECFNombreMdte ;
      private string Z420FEPDF ;
      private string Z421FEPDFName ;
      private string Z422FEPDFType ;
      private string Z426FECorreoReceptorPDF ;
      private string Z428FECorreoReceptorMailMensajeID ;
      private string Z435FEIDDocInfoAdicionalDoc ;
      private string Z436FEEMIInfoAdicionalEmisor ;
      private string Z496FEIDDocOriginalSerie ;
      private DateTime A2FEFechaAlta ;
      private DateTime A7FEIDDocFchEmis ;
      private DateTime A9FEIDDocPeriodoDesde ;
      private DateTime A10FEIDDocPeriodoHasta ;
      private DateTime A13FEIDDocFchVenc ;
      private DateTime A101REFFechaCFEref ;
      private DateTime A102FECabTmstFirma ;
      private DateTime A104FECabFechaResumen ;
      private DateTime A108FECAEFA ;
      private DateTime A109FECAEFVD ;
      private DateTime Z2FEFechaAlta ;
      private DateTime Z7FEIDDocFchEmis ;
      private DateTime Z9FEIDDocPeriodoDesde ;
      private DateTime Z10FEIDDocPeriodoHasta ;
      private DateTime Z13FEIDDocFchVenc ;
      private DateTime Z101REFFechaCFEref ;
      private DateTime Z102FECabTmstFirma ;
      private DateTime Z104FECabFechaResumen ;
      private DateTime Z108FECAEFA ;
      private DateTime Z109FECAEFVD ;
      private bool A324FEFacturaSincronizada ;
      private bool A384FERespuestaConfirmada ;
      private bool A493FEFacturaSincornizadaInstalaci ;
      private bool A494FECompSolucionado ;
      private bool Z324FEFacturaSincronizada ;
      private bool Z384FERespuestaConfirmada ;
      private bool Z493FEFacturaSincornizadaInstalaci ;
      private bool Z494FECompSolucionado ;
      private bool n4FEIDDocTipoCFE ;
      private bool n5FEIDDocSerie ;
      private bool n6FEIDDocNro ;
      private bool n7FEIDDocFchEmis ;
      private bool n8FEIDDocTipoTraslado ;
      private bool n9FEIDDocPeriodoDesde ;
      private bool n10FEIDDocPeriodoHasta ;
      private bool n11FEIDDocMntBruto ;
      private bool n12FEIDDocFmaPago ;
      private bool n13FEIDDocFchVenc ;
      private bool n14FEEMIRUCEmisor ;
      private bool n15FEEMIRznSoc ;
      private bool n16FEEMINomComercial ;
      private bool n17FEEMIGiroEmis ;
      private bool n19FEEMICorreoEmisor ;
      private bool n20FEEMIEmiSucursal ;
      private bool n21FEEMICdgDGISucur ;
      private bool n22FEEMIDomFiscal ;
      private bool n23FEEMICiudad ;
      private bool n24FEEMIDepartamento ;
      private bool n25FERECTipoDocRecep ;
      private bool n26FERECCodPaisRecep ;
      private bool n27FERECDocRecep ;
      private bool n28FERECRznSocRecep ;
      private bool n29FERECDirRecep ;
      private bool n30FERECCiudadRecep ;
      private bool n31FERECDeptoRecep ;
      private bool n32FERECCP ;
      private bool n33FERECInfoAdicional ;
      private bool n34FETOTTpoMoneda ;
      private bool n35FETOTTpoCambio ;
      private bool n36FETOTMntNoGrv ;
      private bool n37FETOTMntExpoyAsim ;
      private bool n38FETOTMntImpuestoPerc ;
      private bool n39FETOTMntIVaenSusp ;
      private bool n40FETOTMntNetoIvaTasaMin ;
      private bool n41FETOTMntNetoIVATasaBasica ;
      private bool n42FETOTMntNetoIVAOtra ;
      private bool n43FETOTIVATasaMin ;
      private bool n44FETOTIVATasaBasica ;
      private bool n45FETOTMntIVATasaMin ;
      private bool n46FETOTMntIVATasaBasica ;
      private bool n47FETOTMntIVAOtra ;
      private bool n48FETOTMntTotal ;
      private bool n49FETOTMntTotRetenido ;
      private bool n50FETOTCantLinDet ;
      private bool n54FETOTMontoNF ;
      private bool n55FETOTMntPagar ;
      private bool n102FECabTmstFirma ;
      private bool n103FECabEstadoFactura ;
      private bool n104FECabFechaResumen ;
      private bool n105FECAEDnro ;
      private bool n106FECAEHnro ;
      private bool n107FECAENA ;
      private bool n108FECAEFA ;
      private bool n109FECAEFVD ;
      private bool n154FEError ;
      private bool n156FEXMLFirmadoSinSobre ;
      private bool n157SobreId ;
      private bool n179FEAdenda ;
      private bool n180FECorreoReceptor ;
      private bool n209FEXMLFirmadoSinSobreAdenda ;
      private bool n224FECabAptaResumen ;
      private bool n225FECabSuperaTope ;
      private bool n231FEHash ;
      private bool n232FEEstadoEntreEmpresas ;
      private bool n236SobreEEId ;
      private bool n259FEQRLink ;
      private bool n296FERECPaisRecep ;
      private bool n297FERECLugarDestEnt ;
      private bool n298FERECCompraId ;
      private bool n310FEFacturaEsExterna ;
      private bool n311FEIDDocClauVenta ;
      private bool n312FEIDDocModVenta ;
      private bool n313FEIDDocViaTransp ;
      private bool n314FEQRImage ;
      private bool n315FEQRImageName ;
      private bool n316FEQRImageType ;
      private bool n321FEFacturaIdUnico ;
      private bool n324FEFacturaSincronizada ;
      private bool n340FENroOrdId ;
      private bool n341FENroOrdIdEE ;
      private bool n344FEFinInterfase ;
      private bool n378FEIDUnico ;
      private bool n384FERespuestaConfirmada ;
      private bool n403FECFRucEmisor ;
      private bool n404FECFTipoDocMdte ;
      private bool n405FECFPais ;
      private bool n406FECFDocMdte ;
      private bool n407FECFNombreMdte ;
      private bool n420FEPDF ;
      private bool n421FEPDFName ;
      private bool n422FEPDFType ;
      private bool n426FECorreoReceptorPDF ;
      private bool n427FECorreoReceptorPDFEnviado ;
      private bool n428FECorreoReceptorMailMensajeID ;
      private bool n433FETOTMntTotCredFisc ;
      private bool n435FEIDDocInfoAdicionalDoc ;
      private bool n436FEEMIInfoAdicionalEmisor ;
      private bool n493FEFacturaSincornizadaInstalaci ;
      private bool n494FECompSolucionado ;
      private bool n495FEIDDocOriginalTipoCFE ;
      private bool n496FEIDDocOriginalSerie ;
      private bool n497FEIDDocOriginalNro ;
      private short[] BC000129_A4FEIDDocTipoCFE ;
      private short[] BC000129_A8FEIDDocTipoTraslado ;
      private short[] BC000129_A11FEIDDocMntBruto ;
      private short[] BC000129_A12FEIDDocFmaPago ;
      private short[] BC000129_A312FEIDDocModVenta ;
      private short[] BC000129_A313FEIDDocViaTransp ;
      private short[] BC000129_A25FERECTipoDocRecep ;
      private short[] BC000129_A50FETOTCantLinDet ;
      private short[] BC000129_A224FECabAptaResumen ;
      private short[] BC000129_A225FECabSuperaTope ;
      private short[] BC000129_A404FECFTipoDocMdte ;
      private short[] BC000129_A340FENroOrdId ;
      private short[] BC000129_A341FENroOrdIdEE ;
      private short[] BC000129_A310FEFacturaEsExterna ;
      private short[] BC000129_A427FECorreoReceptorPDFEnviado ;
      private short[] BC000129_A344FEFinInterfase ;
      private short[] BC000129_A495FEIDDocOriginalTipoCFE ;
      private int[] BC000129_A6FEIDDocNro ;
      private int[] BC000129_A21FEEMICdgDGISucur ;
      private int[] BC000129_A32FERECCP ;
      private int[] BC000129_A105FECAEDnro ;
      private int[] BC000129_A106FECAEHnro ;
      private int[] BC000129_A497FEIDDocOriginalNro ;
      private long[] BC000129_A1EmpresaId ;
      private long[] BC000129_A157SobreId ;
      private long[] BC000129_A236SobreEEId ;
      private long[] BC000129_A3FECabId ;
      private long[] BC000129_A14FEEMIRUCEmisor ;
      private long[] BC000129_A107FECAENA ;
      private long[] BC000129_A403FECFRucEmisor ;
      private decimal[] BC000129_A35FETOTTpoCambio ;
      private decimal[] BC000129_A36FETOTMntNoGrv ;
      private decimal[] BC000129_A37FETOTMntExpoyAsim ;
      private decimal[] BC000129_A38FETOTMntImpuestoPerc ;
      private decimal[] BC000129_A39FETOTMntIVaenSusp ;
      private decimal[] BC000129_A40FETOTMntNetoIvaTasaMin ;
      private decimal[] BC000129_A41FETOTMntNetoIVATasaBasica ;
      private decimal[] BC000129_A42FETOTMntNetoIVAOtra ;
      private decimal[] BC000129_A43FETOTIVATasaMin ;
      private decimal[] BC000129_A44FETOTIVATasaBasica ;
      private decimal[] BC000129_A45FETOTMntIVATasaMin ;
      private decimal[] BC000129_A46FETOTMntIVATasaBasica ;
      private decimal[] BC000129_A47FETOTMntIVAOtra ;
      private decimal[] BC000129_A48FETOTMntTotal ;
      private decimal[] BC000129_A49FETOTMntTotRetenido ;
      private decimal[] BC000129_A433FETOTMntTotCredFisc ;
      private decimal[] BC000129_A54FETOTMontoNF ;
      private decimal[] BC000129_A55FETOTMntPagar ;
      private string[] BC000129_A315FEQRImageName ;
      private string[] BC000129_A422FEPDFType ;
      private string[] BC000129_A316FEQRImageType ;
      private string[] BC000129_A421FEPDFName ;
      private string[] BC000129_A5FEIDDocSerie ;
      private string[] BC000129_A311FEIDDocClauVenta ;
      private string[] BC000129_A435FEIDDocInfoAdicionalDoc ;
      private string[] BC000129_A15FEEMIRznSoc ;
      private string[] BC000129_A16FEEMINomComercial ;
      private string[] BC000129_A17FEEMIGiroEmis ;
      private string[] BC000129_A19FEEMICorreoEmisor ;
      private string[] BC000129_A20FEEMIEmiSucursal ;
      private string[] BC000129_A22FEEMIDomFiscal ;
      private string[] BC000129_A23FEEMICiudad ;
      private string[] BC000129_A24FEEMIDepartamento ;
      private string[] BC000129_A436FEEMIInfoAdicionalEmisor ;
      private string[] BC000129_A26FERECCodPaisRecep ;
      private string[] BC000129_A27FERECDocRecep ;
      private string[] BC000129_A28FERECRznSocRecep ;
      private string[] BC000129_A29FERECDirRecep ;
      private string[] BC000129_A30FERECCiudadRecep ;
      private string[] BC000129_A31FERECDeptoRecep ;
      private string[] BC000129_A296FERECPaisRecep ;
      private string[] BC000129_A33FERECInfoAdicional ;
      private string[] BC000129_A297FERECLugarDestEnt ;
      private string[] BC000129_A298FERECCompraId ;
      private string[] BC000129_A34FETOTTpoMoneda ;
      private string[] BC000129_A103FECabEstadoFactura ;
      private string[] BC000129_A405FECFPais ;
      private string[] BC000129_A406FECFDocMdte ;
      private string[] BC000129_A407FECFNombreMdte ;
      private string[] BC000129_A154FEError ;
      private string[] BC000129_A156FEXMLFirmadoSinSobre ;
      private string[] BC000129_A209FEXMLFirmadoSinSobreAdenda ;
      private string[] BC000129_A179FEAdenda ;
      private string[] BC000129_A180FECorreoReceptor ;
      private string[] BC000129_A231FEHash ;
      private string[] BC000129_A259FEQRLink ;
      private string[] BC000129_A232FEEstadoEntreEmpresas ;
      private string[] BC000129_A426FECorreoReceptorPDF ;
      private string[] BC000129_A428FECorreoReceptorMailMensajeID ;
      private string[] BC000129_A321FEFacturaIdUnico ;
      private string[] BC000129_A378FEIDUnico ;
      private string[] BC000129_A496FEIDDocOriginalSerie ;
      private string[] BC000129_A314FEQRImage ;
      private string[] BC000129_A420FEPDF ;
      private DateTime[] BC000129_A2FEFechaAlta ;
      private DateTime[] BC000129_A7FEIDDocFchEmis ;
      private DateTime[] BC000129_A9FEIDDocPeriodoDesde ;
      private DateTime[] BC000129_A10FEIDDocPeriodoHasta ;
      private DateTime[] BC000129_A13FEIDDocFchVenc ;
      private DateTime[] BC000129_A102FECabTmstFirma ;
      private DateTime[] BC000129_A104FECabFechaResumen ;
      private DateTime[] BC000129_A108FECAEFA ;
      private DateTime[] BC000129_A109FECAEFVD ;
      private bool[] BC000129_n315FEQRImageName ;
      private bool[] BC000129_n422FEPDFType ;
      private bool[] BC000129_n316FEQRImageType ;
      private bool[] BC000129_n421FEPDFName ;
      private bool[] BC000129_n157SobreId ;
      private bool[] BC000129_n236SobreEEId ;
      private bool[] BC000129_n4FEIDDocTipoCFE ;
      private bool[] BC000129_n5FEIDDocSerie ;
      private bool[] BC000129_n6FEIDDocNro ;
      private bool[] BC000129_n7FEIDDocFchEmis ;
      private bool[] BC000129_n8FEIDDocTipoTraslado ;
      private bool[] BC000129_n9FEIDDocPeriodoDesde ;
      private bool[] BC000129_n10FEIDDocPeriodoHasta ;
      private bool[] BC000129_n11FEIDDocMntBruto ;
      private bool[] BC000129_n12FEIDDocFmaPago ;
      private bool[] BC000129_n13FEIDDocFchVenc ;
      private bool[] BC000129_n311FEIDDocClauVenta ;
      private bool[] BC000129_n312FEIDDocModVenta ;
      private bool[] BC000129_n313FEIDDocViaTransp ;
      private bool[] BC000129_n435FEIDDocInfoAdicionalDoc ;
      private bool[] BC000129_n14FEEMIRUCEmisor ;
      private bool[] BC000129_n15FEEMIRznSoc ;
      private bool[] BC000129_n16FEEMINomComercial ;
      private bool[] BC000129_n17FEEMIGiroEmis ;
      private bool[] BC000129_n19FEEMICorreoEmisor ;
      private bool[] BC000129_n20FEEMIEmiSucursal ;
      private bool[] BC000129_n21FEEMICdgDGISucur ;
      private bool[] BC000129_n22FEEMIDomFiscal ;
      private bool[] BC000129_n23FEEMICiudad ;
      private bool[] BC000129_n24FEEMIDepartamento ;
      private bool[] BC000129_n436FEEMIInfoAdicionalEmisor ;
      private bool[] BC000129_n25FERECTipoDocRecep ;
      private bool[] BC000129_n26FERECCodPaisRecep ;
      private bool[] BC000129_n27FERECDocRecep ;
      private bool[] BC000129_n28FERECRznSocRecep ;
      private bool[] BC000129_n29FERECDirRecep ;
      private bool[] BC000129_n30FERECCiudadRecep ;
      private bool[] BC000129_n31FERECDeptoRecep ;
      private bool[] BC000129_n296FERECPaisRecep ;
      private bool[] BC000129_n32FERECCP ;
      private bool[] BC000129_n33FERECInfoAdicional ;
      private bool[] BC000129_n297FERECLugarDestEnt ;
      private bool[] BC000129_n298FERECCompraId ;
      private bool[] BC000129_n34FETOTTpoMoneda ;
      private bool[] BC000129_n35FETOTTpoCambio ;
      private bool[] BC000129_n36FETOTMntNoGrv ;
      private bool[] BC000129_n37FETOTMntExpoyAsim ;
      private bool[] BC000129_n38FETOTMntImpuestoPerc ;
      private bool[] BC000129_n39FETOTMntIVaenSusp ;
      private bool[] BC000129_n40FETOTMntNetoIvaTasaMin ;
      private bool[] BC000129_n41FETOTMntNetoIVATasaBasica ;
      private bool[] BC000129_n42FETOTMntNetoIVAOtra ;
      private bool[] BC000129_n43FETOTIVATasaMin ;
      private bool[] BC000129_n44FETOTIVATasaBasica ;
      private bool[] BC000129_n45FETOTMntIVATasaMin ;
      private bool[] BC000129_n46FETOTMntIVATasaBasica ;
      private bool[] BC000129_n47FETOTMntIVAOtra ;
      private bool[] BC000129_n48FETOTMntTotal ;
      private bool[] BC000129_n49FETOTMntTotRetenido ;
      private bool[] BC000129_n433FETOTMntTotCredFisc ;
      private bool[] BC000129_n50FETOTCantLinDet ;
      private bool[] BC000129_n54FETOTMontoNF ;
      private bool[] BC000129_n55FETOTMntPagar ;
      private bool[] BC000129_n102FECabTmstFirma ;
      private bool[] BC000129_n103FECabEstadoFactura ;
      private bool[] BC000129_n224FECabAptaResumen ;
      private bool[] BC000129_n104FECabFechaResumen ;
      private bool[] BC000129_n225FECabSuperaTope ;
      private bool[] BC000129_n105FECAEDnro ;
      private bool[] BC000129_n106FECAEHnro ;
      private bool[] BC000129_n107FECAENA ;
      private bool[] BC000129_n108FECAEFA ;
      private bool[] BC000129_n109FECAEFVD ;
      private bool[] BC000129_n403FECFRucEmisor ;
      private bool[] BC000129_n404FECFTipoDocMdte ;
      private bool[] BC000129_n405FECFPais ;
      private bool[] BC000129_n406FECFDocMdte ;
      private bool[] BC000129_n407FECFNombreMdte ;
      private bool[] BC000129_n154FEError ;
      private bool[] BC000129_n156FEXMLFirmadoSinSobre ;
      private bool[] BC000129_n209FEXMLFirmadoSinSobreAdenda ;
      private bool[] BC000129_n340FENroOrdId ;
      private bool[] BC000129_n341FENroOrdIdEE ;
      private bool[] BC000129_n179FEAdenda ;
      private bool[] BC000129_n180FECorreoReceptor ;
      private bool[] BC000129_n231FEHash ;
      private bool[] BC000129_n259FEQRLink ;
      private bool[] BC000129_n232FEEstadoEntreEmpresas ;
      private bool[] BC000129_n310FEFacturaEsExterna ;
      private bool[] BC000129_n426FECorreoReceptorPDF ;
      private bool[] BC000129_n427FECorreoReceptorPDFEnviado ;
      private bool[] BC000129_n428FECorreoReceptorMailMensajeID ;
      private bool[] BC000129_n321FEFacturaIdUnico ;
      private bool[] BC000129_A324FEFacturaSincronizada ;
      private bool[] BC000129_n324FEFacturaSincronizada ;
      private bool[] BC000129_A493FEFacturaSincornizadaInstalaci ;
      private bool[] BC000129_n493FEFacturaSincornizadaInstalaci ;
      private bool[] BC000129_n344FEFinInterfase ;
      private bool[] BC000129_n378FEIDUnico ;
      private bool[] BC000129_A384FERespuestaConfirmada ;
      private bool[] BC000129_n384FERespuestaConfirmada ;
      private bool[] BC000129_A494FECompSolucionado ;
      private bool[] BC000129_n494FECompSolucionado ;
      private bool[] BC000129_n495FEIDDocOriginalTipoCFE ;
      private bool[] BC000129_n496FEIDDocOriginalSerie ;
      private bool[] BC000129_n497FEIDDocOriginalNro ;
      private bool[] BC000129_n314FEQRImage ;
      private bool[] BC000129_n420FEPDF ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private SdtFacturaElectronica bcFacturaElectronica ;
   }

   public class facturaelectronica_bc__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         return new ICursor[] {
             null, null, null, null, null, null, null, null, null, null,
             null, null, null, null, null, null, null, null, null, null,
             null, null, null, null, null, null, null,
             new ForEachCursor("BC000129", "SELECT FEQRImageName, FEQRImageName IS NULL, FEPDFType, FEPDFType IS NULL, FEQRImageType, FEQRImageType IS NULL, FEPDFName, FEPDFName IS NULL, EmpresaId, SobreId, SobreId IS NULL, SobreEEId, SobreEEId IS NULL, FEFechaAlta, FECabId, FEIDDocTipoCFE, FEIDDocTipoCFE IS NULL, FEIDDocSerie, FEIDDocSerie IS NULL, FEIDDocNro, FEIDDocNro IS NULL, FEIDDocFchEmis, FEIDDocFchEmis IS NULL, FEIDDocTipoTraslado, FEIDDocTipoTraslado IS NULL, FEIDDocPeriodoDesde, FEIDDocPeriodoDesde IS NULL, FEIDDocPeriodoHasta, FEIDDocPeriodoHasta IS NULL, FEIDDocMntBruto, FEIDDocMntBruto IS NULL, FEIDDocFmaPago, FEIDDocFmaPago IS NULL, FEIDDocFchVenc, FEIDDocFchVenc IS NULL, FEIDDocClauVenta, FEIDDocClauVenta IS NULL, FEIDDocModVenta, FEIDDocModVenta IS NULL, FEIDDocViaTransp, FEIDDocViaTransp IS NULL, FEIDDocInfoAdicionalDoc, FEIDDocInfoAdicionalDoc IS NULL, FEEMIRUCEmisor, FEEMIRUCEmisor IS NULL, FEEMIRznSoc, FEEMIRznSoc IS NULL, FEEMINomComercial, FEEMINomComercial IS NULL, FEEMIGiroEmis, FEEMIGiroEmis IS NULL, FEEMICorreoEmisor, FEEMICorreoEmisor IS NULL, FEEMIEmiSucursal, FEEMIEmiSucursal IS NULL, FEEMICdgDGISucur, FEEMICdgDGISucur IS NULL, FEEMIDomFiscal, FEEMIDomFiscal IS NULL, FEEMICiudad, FEEMICiudad IS NULL, FEEMIDepartamento, FEEMIDepartamento IS NULL, FEEMIInfoAdicionalEmisor, FEEMIInfoAdicionalEmisor IS NULL, FERECTipoDocRecep, FERECTipoDocRecep IS NULL, FERECCodPaisRecep, FERECCodPaisRecep IS NULL, FERECDocRecep, FERECDocRecep IS NULL, FERECRznSocRecep, FERECRznSocRecep IS NULL, FERECDirRecep, FERECDirRecep IS NULL, FERECCiudadRecep, FERECCiudadRecep IS NULL, FERECDeptoRecep, FERECDeptoRecep IS NULL, FERECPaisRecep, FERECPaisRecep IS NULL, FERECCP, FERECCP IS NULL, FERECInfoAdicional, FERECInfoAdicional IS NULL, FERECLugarDestEnt, FERECLugarDestEnt IS NULL, FERECCompraId, FERECCompraId IS NULL, FETOTTpoMoneda, FETOTTpoMoneda IS NULL, FETOTTpoCambio, FETOTTpoCambio IS NULL, FETOTMntNoGrv, FETOTMntNoGrv IS NULL, FETOTMntExpoyAsim, FETOTMntExpoyAsim IS NULL, FETOTMntImpuestoPerc, FETOTMntImpuestoPerc IS NULL, FETOTMntIVaenSusp, FETOTMntIVaenSusp IS NULL, FETOTMntNetoIvaTasaMin, FETOTMntNetoIvaTasaMin IS NULL, FETOTMntNetoIVATasaBasica, FETOTMntNetoIVATasaBasica IS NULL, FETOTMntNetoIVAOtra, FETOTMntNetoIVAOtra IS NULL, FETOTIVATasaMin, FETOTIVATasaMin IS NULL, FETOTIVATasaBasica, FETOTIVATasaBasica IS NULL, FETOTMntIVATasaMin, FETOTMntIVATasaMin IS NULL, FETOTMntIVATasaBasica, FETOTMntIVATasaBasica IS NULL, FETOTMntIVAOtra, FETOTMntIVAOtra IS NULL, FETOTMntTotal, FETOTMntTotal IS NULL, FETOTMntTotRetenido, FETOTMntTotRetenido IS NULL, FETOTMntTotCredFisc, FETOTMntTotCredFisc IS NULL, FETOTCantLinDet, FETOTCantLinDet IS NULL, FETOTMontoNF, FETOTMontoNF IS NULL, FETOTMntPagar, FETOTMntPagar IS NULL, FECabTmstFirma, FECabTmstFirma IS NULL, FECabEstadoFactura, FECabEstadoFactura IS NULL, FECabAptaResumen, FECabAptaResumen IS NULL, FECabFechaResumen, FECabFechaResumen IS NULL, FECabSuperaTope, FECabSuperaTope IS NULL, FECAEDnro, FECAEDnro IS NULL, FECAEHnro, FECAEHnro IS NULL, FECAENA, FECAENA IS NULL, FECAEFA, FECAEFA IS NULL, FECAEFVD, FECAEFVD IS NULL, FECFRucEmisor, FECFRucEmisor IS NULL, FECFTipoDocMdte, FECFTipoDocMdte IS NULL, FECFPais, FECFPais IS NULL, FECFDocMdte, FECFDocMdte IS NULL, FECFNombreMdte, FECFNombreMdte IS NULL, FEError, FEError IS NULL, FEXMLFirmadoSinSobre, FEXMLFirmadoSinSobre IS NULL, FEXMLFirmadoSinSobreAdenda, FEXMLFirmadoSinSobreAdenda IS NULL, FENroOrdId, FENroOrdId IS NULL, FENroOrdIdEE, FENroOrdIdEE IS NULL, FEAdenda, FEAdenda IS NULL, FECorreoReceptor, FECorreoReceptor IS NULL, FEHash, FEHash IS NULL, FEQRLink, FEQRLink IS NULL, FEEstadoEntreEmpresas, FEEstadoEntreEmpresas IS NULL, FEFacturaEsExterna, FEFacturaEsExterna IS NULL, FECorreoReceptorPDF, FECorreoReceptorPDF IS NULL, FECorreoReceptorPDFEnviado, FECorreoReceptorPDFEnviado IS NULL, FECorreoReceptorMailMensajeID, FECorreoReceptorMailMensajeID IS NULL, FEFacturaIdUnico, FEFacturaIdUnico IS NULL, FEFacturaSincronizada, FEFacturaSincronizada IS NULL, FEFacturaSincornizadaInstalaci, FEFacturaSincornizadaInstalaci IS NULL, FEFinInterfase, FEFinInterfase IS NULL, FEIDUnico, FEIDUnico IS NULL, FERespuestaConfirmada, FERespuestaConfirmada IS NULL, FECompSolucionado, FECompSolucionado IS NULL, FEIDDocOriginalTipoCFE, FEIDDocOriginalTipoCFE IS NULL, FEIDDocOriginalSerie, FEIDDocOriginalSerie IS NULL, FEIDDocOriginalNro, FEIDDocOriginalNro IS NULL, FEQRImage, FEQRImage IS NULL, FEPDF, FEPDF IS NULL FROM FEFactura WHERE EmpresaId = @A1EmpresaId AND FEFechaAlta = @A2FEFechaAlta AND FECabId = @A3FECabId", "@A1EmpresaId", "@A2FEFechaAlta", "@A3FECabId")
         };
      }
   }

}
