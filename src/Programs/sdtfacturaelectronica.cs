using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class SdtFacturaElectronica : GxUserType
   {
      public SdtFacturaElectronica( IGxContext context ) : base(context)
      {
      }

      public void Load( long AV1EmpresaId ,
                        DateTime AV2FEFechaAlta ,
                        long AV3FECabId )
      {
         getTransaction().LoadKey(new Object[] {AV1EmpresaId, AV2FEFechaAlta, AV3FECabId});
      }

      public void Save( )
      {
         getTransaction().Save();
      }

      public void Delete( )
      {
         getTransaction().Delete();
      }

      public bool Success( )
      {
         return getTransaction().Errors() == 0;
      }

      public msglist GetMessages( )
      {
         return getTransaction().GetMessages();
      }

      private IGxSilentTrn getTransaction( )
      {
         if ( trn == null )
         {
            trn = new facturaelectronica_bc(context);
            trn.SetSDT(this, 1);
         }
         return trn;
      }

      private IGxSilentTrn trn ;

      public string gxTpr_Mode { get; set; } = "";
      [XmlElement(ElementName = "FEIDDocTipoCFE")] public short gxTpr_Feiddoctipocfe { get; set; }
      [XmlElement(ElementName = "FEIDDocSerie")] public string gxTpr_Feiddocserie { get; set; } = "";
      [XmlElement(ElementName = "FEIDDocNro")] public int gxTpr_Feiddocnro { get; set; }
      [XmlElement(ElementName = "FEIDDocFchEmis")] public DateTime gxTpr_Feiddocfchemis { get; set; }
      [XmlElement(ElementName = "FEIDDocTipoTraslado")] public short gxTpr_Feiddoctipotraslado { get; set; }
      [XmlElement(ElementName = "FEIDDocPeriodoDesde")] public DateTime gxTpr_Feiddocperiododesde { get; set; }
      [XmlElement(ElementName = "FEIDDocPeriodoHasta")] public DateTime gxTpr_Feiddocperiodohasta { get; set; }
      [XmlElement(ElementName = "FEIDDocMntBruto")] public short gxTpr_Feiddocmntbruto { get; set; }
      [XmlElement(ElementName = "FEIDDocFmaPago")] public short gxTpr_Feiddocfmapago { get; set; }
      [XmlElement(ElementName = "FEIDDocFchVenc")] public DateTime gxTpr_Feiddocfchvenc { get; set; }
      [XmlElement(ElementName = "FEIDDocClauVenta")] public string gxTpr_Feiddocclauventa { get; set; } = "";
      [XmlElement(ElementName = "FEIDDocModVenta")] public short gxTpr_Feiddocmodventa { get; set; }
      [XmlElement(ElementName = "FEIDDocViaTransp")] public short gxTpr_Feiddocviatransp { get; set; }
      [XmlElement(ElementName = "FEIDDocInfoAdicionalDoc")] public string gxTpr_Feiddocinfoadicionaldoc { get; set; } = "";
      [XmlElement(ElementName = "FEEMIRUCEmisor")] public long gxTpr_Feemirucemisor { get; set; }
      [XmlElement(ElementName = "FEEMIRznSoc")] public string gxTpr_Feemirznsoc { get; set; } = "";
      [XmlElement(ElementName = "FEEMINomComercial")] public string gxTpr_Feeminomcomercial { get; set; } = "";
      [XmlElement(ElementName = "FEEMIGiroEmis")] public string gxTpr_Feemigiroemis { get; set; } = "";
      [XmlElement(ElementName = "FEEMICorreoEmisor")] public string gxTpr_Feemicorreoemisor { get; set; } = "";
      [XmlElement(ElementName = "FEEMIEmiSucursal")] public string gxTpr_Feemiemisucursal { get; set; } = "";
      [XmlElement(ElementName = "FEEMICdgDGISucur")] public int gxTpr_Feemicdgdgisucur { get; set; }
      [XmlElement(ElementName = "FEEMIDomFiscal")] public string gxTpr_Feemidomfiscal { get; set; } = "";
      [XmlElement(ElementName = "FEEMICiudad")] public string gxTpr_Feemiciudad { get; set; } = "";
      [XmlElement(ElementName = "FEEMIDepartamento")] public string gxTpr_Feemidepartamento { get; set; } = "";
      [XmlElement(ElementName = "FEEMIInfoAdicionalEmisor")] public string gxTpr_Feemiinfoadicionalemisor { get; set; } = "";
      [XmlElement(ElementName = "FERECTipoDocRecep")] public short gxTpr_Ferectipodocrecep { get; set; }
      [XmlElement(ElementName = "FERECCodPaisRecep")] public string gxTpr_Fereccodpaisrecep { get; set; } = "";
      [XmlElement(ElementName = "FERECDocRecep")] public string gxTpr_Ferecdocrecep { get; set; } = "";
      [XmlElement(ElementName = "FERECRznSocRecep")] public string gxTpr_Ferecrznsocrecep { get; set; } = "";
      [XmlElement(ElementName = "FERECDirRecep")] public string gxTpr_Ferecdirrecep { get; set; } = "";
      [XmlElement(ElementName = "FERECCiudadRecep")] public string gxTpr_Ferecciudadrecep { get; set; } = "";
      [XmlElement(ElementName = "FERECDeptoRecep")] public string gxTpr_Ferecdeptorecep { get; set; } = "";
      [XmlElement(ElementName = "FERECPaisRecep")] public string gxTpr_Ferecpaisrecep { get; set; } = "";
      [XmlElement(ElementName = "FERECCP")] public int gxTpr_Fereccp { get; set; }
      [XmlElement(ElementName = "FERECInfoAdicional")] public string gxTpr_Ferecinfoadicional { get; set; } = "";
      [XmlElement(ElementName = "FERECLugarDestEnt")] public string gxTpr_Fereclugardestent { get; set; } = "";
      [XmlElement(ElementName = "FERECCompraId")] public string gxTpr_Fereccompraid { get; set; } = "";
      [XmlElement(ElementName = "FETOTTpoMoneda")] public string gxTpr_Fetottpomoneda { get; set; } = "";
      [XmlElement(ElementName = "FETOTTpoCambio")] public decimal gxTpr_Fetottpocambio { get; set; }
      [XmlElement(ElementName = "FETOTMntNoGrv")] public decimal gxTpr_Fetotmntnogrv { get; set; }
      [XmlElement(ElementName = "FETOTMntExpoyAsim")] public decimal gxTpr_Fetotmntexpoyasim { get; set; }
      [XmlElement(ElementName = "FETOTMntImpuestoPerc")] public decimal gxTpr_Fetotmntimpuestoperc { get; set; }
      [XmlElement(ElementName = "FETOTMntIVaenSusp")] public decimal gxTpr_Fetotmntivaensusp { get; set; }
      [XmlElement(ElementName = "FETOTMntNetoIvaTasaMin")] public decimal gxTpr_Fetotmntnetoivatasamin { get; set; }
      [XmlElement(ElementName = "FETOTMntNetoIVATasaBasica")] public decimal gxTpr_Fetotmntnetoivatasabasica { get; set; }
      [XmlElement(ElementName = "FETOTMntNetoIVAOtra")] public decimal gxTpr_Fetotmntnetoivaotra { get; set; }
      [XmlElement(ElementName = "FETOTIVATasaMin")] public decimal gxTpr_Fetotivatasamin { get; set; }
      [XmlElement(ElementName = "FETOTIVATasaBasica")] public decimal gxTpr_Fetotivatasabasica { get; set; }
      [XmlElement(ElementName = "FETOTMntIVATasaMin")] public decimal gxTpr_Fetotmntivatasamin { get; set; }
      [XmlElement(ElementName = "FETOTMntIVATasaBasica")] public decimal gxTpr_Fetotmntivatasabasica { get; set; }
      [XmlElement(ElementName = "FETOTMntIVAOtra")] public decimal gxTpr_Fetotmntivaotra { get; set; }
      [XmlElement(ElementName = "FETOTMntTotal")] public decimal gxTpr_Fetotmnttotal { get; set; }
      [XmlElement(ElementName = "FETOTMntTotRetenido")] public decimal gxTpr_Fetotmnttotretenido { get; set; }
      [XmlElement(ElementName = "FETOTMntTotCredFisc")] public decimal gxTpr_Fetotmnttotcredfisc { get; set; }
      [XmlElement(ElementName = "FETOTCantLinDet")] public short gxTpr_Fetotcantlindet { get; set; }
      [XmlElement(ElementName = "FETOTMontoNF")] public decimal gxTpr_Fetotmontonf { get; set; }
      [XmlElement(ElementName = "FETOTMntPagar")] public decimal gxTpr_Fetotmntpagar { get; set; }
      [XmlElement(ElementName = "FECabTmstFirma")] public DateTime gxTpr_Fecabtmstfirma { get; set; }
      [XmlElement(ElementName = "FECabEstadoFactura")] public string gxTpr_Fecabestadofactura { get; set; } = "";
      [XmlElement(ElementName = "FECabAptaResumen")] public short gxTpr_Fecabaptaresumen { get; set; }
      [XmlElement(ElementName = "FECabFechaResumen")] public DateTime gxTpr_Fecabfecharesumen { get; set; }
      [XmlElement(ElementName = "FECabSuperaTope")] public short gxTpr_Fecabsuperatope { get; set; }
      [XmlElement(ElementName = "FECAEDnro")] public int gxTpr_Fecaednro { get; set; }
      [XmlElement(ElementName = "FECAEHnro")] public int gxTpr_Fecaehnro { get; set; }
      [XmlElement(ElementName = "FECAENA")] public long gxTpr_Fecaena { get; set; }
      [XmlElement(ElementName = "FECAEFA")] public DateTime gxTpr_Fecaefa { get; set; }
      [XmlElement(ElementName = "FECAEFVD")] public DateTime gxTpr_Fecaefvd { get; set; }
      [XmlElement(ElementName = "FECFRucEmisor")] public long gxTpr_Fecfrucemisor { get; set; }
      [XmlElement(ElementName = "FECFTipoDocMdte")] public short gxTpr_Fecftipodocmdte { get; set; }
      [XmlElement(ElementName = "FECFPais")] public string gxTpr_Fecfpais { get; set; } = "";
      [XmlElement(ElementName = "FECFDocMdte")] public string gxTpr_Fecfdocmdte { get; set; } = "";
      [XmlElement(ElementName = "FECFNombreMdte")] public string gxTpr_Fecfnombremdte { get; set; } = "";
      [XmlElement(ElementName = "FEError")] public string gxTpr_Feerror { get; set; } = "";
      [XmlElement(ElementName = "FEXMLFirmadoSinSobre")] public string gxTpr_Fexmlfirmadosinsobre { get; set; } = "";
      [XmlElement(ElementName = "FEXMLFirmadoSinSobreAdenda")] public string gxTpr_Fexmlfirmadosinsobreadenda { get; set; } = "";
      [XmlElement(ElementName = "SobreId")] public long gxTpr_Sobreid { get; set; }
      [XmlElement(ElementName = "FENroOrdId")] public short gxTpr_Fenroordid { get; set; }
      [XmlElement(ElementName = "SobreEEId")] public long gxTpr_Sobreeeid { get; set; }
      [XmlElement(ElementName = "FENroOrdIdEE")] public short gxTpr_Fenroordidee { get; set; }
      [XmlElement(ElementName = "FEAdenda")] public string gxTpr_Feadenda { get; set; } = "";
      [XmlElement(ElementName = "FECorreoReceptor")] public string gxTpr_Fecorreoreceptor { get; set; } = "";
      [XmlElement(ElementName = "FEHash")] public string gxTpr_Fehash { get; set; } = "";
      [XmlElement(ElementName = "FEQRLink")] public string gxTpr_Feqrlink { get; set; } = "";
      [XmlElement(ElementName = "FEEstadoEntreEmpresas")] public string gxTpr_Feestadoentreempresas { get; set; } = "";
      [XmlElement(ElementName = "FEFacturaEsExterna")] public short gxTpr_Fefacturaesexterna { get; set; }
      [XmlElement(ElementName = "FEQRImage")] public string gxTpr_Feqrimage { get; set; } = "";
      [XmlElement(ElementName = "FEPDF")] public string gxTpr_Fepdf { get; set; } = "";
      [XmlElement(ElementName = "FECorreoReceptorPDF")] public string gxTpr_Fecorreoreceptorpdf { get; set; } = "";
      [XmlElement(ElementName = "FECorreoReceptorPDFEnviado")] public short gxTpr_Fecorreoreceptorpdfenviado { get; set; }
      [XmlElement(ElementName = "FECorreoReceptorMailMensajeID")] public string gxTpr_Fecorreoreceptormailmensajeid { get; set; } = "";
      [XmlElement(ElementName = "FEFacturaIdUnico")] public string gxTpr_Fefacturaidunico { get; set; } = "";
      [XmlElement(ElementName = "FEFacturaSincronizada")] public bool gxTpr_Fefacturasincronizada { get; set; }
      [XmlElement(ElementName = "FEFacturaSincornizadaInstalaci")] public bool gxTpr_Fefacturasincornizadainstalacion { get; set; }
      [XmlElement(ElementName = "FEFinInterfase")] public short gxTpr_Fefininterfase { get; set; }
      [XmlElement(ElementName = "FEIDUnico")] public string gxTpr_Feidunico { get; set; } = "";
      [XmlElement(ElementName = "FERespuestaConfirmada")] public bool gxTpr_Ferespuestaconfirmada { get; set; }
      [XmlElement(ElementName = "FECompSolucionado")] public bool gxTpr_Fecompsolucionado { get; set; }
      [XmlElement(ElementName = "FEIDDocOriginalTipoCFE")] public short gxTpr_Feiddocoriginaltipocfe { get; set; }
      [XmlElement(ElementName = "FEIDDocOriginalSerie")] public string gxTpr_Feiddocoriginalserie { get; set; } = "";
      [XmlElement(ElementName = "FEIDDocOriginalNro")] public int gxTpr_Feiddocoriginalnro { get; set; }
      [XmlElement(ElementName = "FEQRImageName")] public string gxTpr_Feqrimagename { get; set; } = "";
      [XmlElement(ElementName = "FEPDFType")] public string gxTpr_Fepdftype { get; set; } = "";
      [XmlElement(ElementName = "FEQRImageType")] public string gxTpr_Feqrimagetype { get; set; } = "";
      [XmlElement(ElementName = "FEPDFName")] public string gxTpr_Fepdfname { get; set; } = "";
      [XmlElement(ElementName = "EmpresaId")] public long gxTpr_Empresaid { get; set; }
      [XmlElement(ElementName = "FEFechaAlta")] public DateTime gxTpr_Fefechaalta { get; set; }
      [XmlElement(ElementName = "FECabId")] public long gxTpr_Fecabid { get; set; }
      public long gxTpr_Empresaid_Z { get; set; }
      public DateTime gxTpr_Fefechaalta_Z { get; set; }
      public long gxTpr_Fecabid_Z { get; set; }
      public short gxTpr_Feiddoctipocfe_Z { get; set; }
      public string gxTpr_Feiddocserie_Z { get; set; } = "";
      public int gxTpr_Feiddocnro_Z { get; set; }
      public DateTime gxTpr_Feiddocfchemis_Z { get; set; }
      public short gxTpr_Feiddoctipotraslado_Z { get; set; }
      public DateTime gxTpr_Feiddocperiododesde_Z { get; set; }
      public DateTime gxTpr_Feiddocperiodohasta_Z { get; set; }
      public short gxTpr_Feiddocmntbruto_Z { get; set; }
      public short gxTpr_Feiddocfmapago_Z { get; set; }
      public DateTime gxTpr_Feiddocfchvenc_Z { get; set; }
      public string gxTpr_Feiddocclauventa_Z { get; set; } = "";
      public short gxTpr_Feiddocmodventa_Z { get; set; }
      public short gxTpr_Feiddocviatransp_Z { get; set; }
      public string gxTpr_Feiddocinfoadicionaldoc_Z { get; set; } = "";
      public long gxTpr_Feemirucemisor_Z { get; set; }
      public string gxTpr_Feemirznsoc_Z { get; set; } = "";
      public string gxTpr_Feeminomcomercial_Z { get; set; } = "";
      public string gxTpr_Feemigiroemis_Z { get; set; } = "";
      public string gxTpr_Feemicorreoemisor_Z { get; set; } = "";
      public string gxTpr_Feemiemisucursal_Z { get; set; } = "";
      public int gxTpr_Feemicdgdgisucur_Z { get; set; }
      public string gxTpr_Feemidomfiscal_Z { get; set; } = "";
      public string gxTpr_Feemiciudad_Z { get; set; } = "";
      public string gxTpr_Feemidepartamento_Z { get; set; } = "";
      public string gxTpr_Feemiinfoadicionalemisor_Z { get; set; } = "";
      public short gxTpr_Ferectipodocrecep_Z { get; set; }
      public string gxTpr_Fereccodpaisrecep_Z { get; set; } = "";
      public string gxTpr_Ferecdocrecep_Z { get; set; } = "";
      public string gxTpr_Ferecrznsocrecep_Z { get; set; } = "";
      public string gxTpr_Ferecdirrecep_Z { get; set; } = "";
      public string gxTpr_Ferecciudadrecep_Z { get; set; } = "";
      public string gxTpr_Ferecdeptorecep_Z { get; set; } = "";
      public string gxTpr_Ferecpaisrecep_Z { get; set; } = "";
      public int gxTpr_Fereccp_Z { get; set; }
      public string gxTpr_Ferecinfoadicional_Z { get; set; } = "";
      public string gxTpr_Fereclugardestent_Z { get; set; } = "";
      public string gxTpr_Fereccompraid_Z { get; set; } = "";
      public string gxTpr_Fetottpomoneda_Z { get; set; } = "";
      public decimal gxTpr_Fetottpocambio_Z { get; set; }
      public decimal gxTpr_Fetotmntnogrv_Z { get; set; }
      public decimal gxTpr_Fetotmntexpoyasim_Z { get; set; }
      public decimal gxTpr_Fetotmntimpuestoperc_Z { get; set; }
      public decimal gxTpr_Fetotmntivaensusp_Z { get; set; }
      public decimal gxTpr_Fetotmntnetoivatasamin_Z { get; set; }
      public decimal gxTpr_Fetotmntnetoivatasabasica_Z { get; set; }
      public decimal gxTpr_Fetotmntnetoivaotra_Z { get; set; }
      public decimal gxTpr_Fetotivatasamin_Z { get; set; }
      public decimal gxTpr_Fetotivatasabasica_Z { get; set; }
      public decimal gxTpr_Fetotmntivatasamin_Z { get; set; }
      public decimal gxTpr_Fetotmntivatasabasica_Z { get; set; }
      public decimal gxTpr_Fetotmntivaotra_Z { get; set; }
      public decimal gxTpr_Fetotmnttotal_Z { get; set; }
      public decimal gxTpr_Fetotmnttotretenido_Z { get; set; }
      public decimal gxTpr_Fetotmnttotcredfisc_Z { get; set; }
      public short gxTpr_Fetotcantlindet_Z { get; set; }
      public decimal gxTpr_Fetotmontonf_Z { get; set; }
      public decimal gxTpr_Fetotmntpagar_Z { get; set; }
      public DateTime gxTpr_Fecabtmstfirma_Z { get; set; }
      public string gxTpr_Fecabestadofactura_Z { get; set; } = "";
      public short gxTpr_Fecabaptaresumen_Z { get; set; }
      public DateTime gxTpr_Fecabfecharesumen_Z { get; set; }
      public short gxTpr_Fecabsuperatope_Z { get; set; }
      public int gxTpr_Fecaednro_Z { get; set; }
      public int gxTpr_Fecaehnro_Z { get; set; }
      public long gxTpr_Fecaena_Z { get; set; }
      public DateTime gxTpr_Fecaefa_Z { get; set; }
      public DateTime gxTpr_Fecaefvd_Z { get; set; }
      public long gxTpr_Fecfrucemisor_Z { get; set; }
      public short gxTpr_Fecftipodocmdte_Z { get; set; }
      public string gxTpr_Fecfpais_Z { get; set; } = "";
      public string gxTpr_Fecfdocmdte_Z { get; set; } = "";
      public string gxTpr_Fecfnombremdte_Z { get; set; } = "";
      public string gxTpr_Feerror_Z { get; set; } = "";
      public long gxTpr_Sobreid_Z { get; set; }
      public short gxTpr_Fenroordid_Z { get; set; }
      public long gxTpr_Sobreeeid_Z { get; set; }
      public short gxTpr_Fenroordidee_Z { get; set; }
      public string gxTpr_Feadenda_Z { get; set; } = "";
      public string gxTpr_Fecorreoreceptor_Z { get; set; } = "";
      public string gxTpr_Fehash_Z { get; set; } = "";
      public string gxTpr_Feqrlink_Z { get; set; } = "";
      public string gxTpr_Feestadoentreempresas_Z { get; set; } = "";
      public short gxTpr_Fefacturaesexterna_Z { get; set; }
      public string gxTpr_Feqrimagename_Z { get; set; } = "";
      public string gxTpr_Feqrimagetype_Z { get; set; } = "";
      public string gxTpr_Fepdfname_Z { get; set; } = "";
      public string gxTpr_Fepdftype_Z { get; set; } = "";
      public string gxTpr_Fecorreoreceptorpdf_Z { get; set; } = "";
      public short gxTpr_Fecorreoreceptorpdfenviado_Z { get; set; }
      public string gxTpr_Fecorreoreceptormailmensajeid_Z { get; set; } = "";
      public string gxTpr_Fefacturaidunico_Z { get; set; } = "";
      public bool gxTpr_Fefacturasincronizada_Z { get; set; }
      public bool gxTpr_Fefacturasincornizadainstalacion_Z { get; set; }
      public short gxTpr_Fefininterfase_Z { get; set; }
      public string gxTpr_Feidunico_Z { get; set; } = "";
      public bool gxTpr_Ferespuestaconfirmada_Z { get; set; }
      public bool gxTpr_Fecompsolucionado_Z { get; set; }
      public short gxTpr_Feiddocoriginaltipocfe_Z { get; set; }
      public string gxTpr_Feiddocoriginalserie_Z { get; set; } = "";
      public int gxTpr_Feiddocoriginalnro_Z { get; set; }
      public short gxTpr_Feiddoctipocfe_N { get; set; }
      public short gxTpr_Feiddocserie_N { get; set; }
      public short gxTpr_Feiddocnro_N { get; set; }
      public short gxTpr_Feiddocfchemis_N { get; set; }
      public short gxTpr_Feiddoctipotraslado_N { get; set; }
      public short gxTpr_Feiddocperiododesde_N { get; set; }
      public short gxTpr_Feiddocperiodohasta_N { get; set; }
      public short gxTpr_Feiddocmntbruto_N { get; set; }
      public short gxTpr_Feiddocfmapago_N { get; set; }
      public short gxTpr_Feiddocfchvenc_N { get; set; }
      public short gxTpr_Feiddocclauventa_N { get; set; }
      public short gxTpr_Feiddocmodventa_N { get; set; }
      public short gxTpr_Feiddocviatransp_N { get; set; }
      public short gxTpr_Feiddocinfoadicionaldoc_N { get; set; }
      public short gxTpr_Feemirucemisor_N { get; set; }
      public short gxTpr_Feemirznsoc_N { get; set; }
      public short gxTpr_Feeminomcomercial_N { get; set; }
      public short gxTpr_Feemigiroemis_N { get; set; }
      public short gxTpr_Feemicorreoemisor_N { get; set; }
      public short gxTpr_Feemiemisucursal_N { get; set; }
      public short gxTpr_Feemicdgdgisucur_N { get; set; }
      public short gxTpr_Feemidomfiscal_N { get; set; }
      public short gxTpr_Feemiciudad_N { get; set; }
      public short gxTpr_Feemidepartamento_N { get; set; }
      public short gxTpr_Feemiinfoadicionalemisor_N { get; set; }
      public short gxTpr_Ferectipodocrecep_N { get; set; }
      public short gxTpr_Fereccodpaisrecep_N { get; set; }
      public short gxTpr_Ferecdocrecep_N { get; set; }
      public short gxTpr_Ferecrznsocrecep_N { get; set; }
      public short gxTpr_Ferecdirrecep_N { get; set; }
      public short gxTpr_Ferecciudadrecep_N { get; set; }
      public short gxTpr_Ferecdeptorecep_N { get; set; }
      public short gxTpr_Ferecpaisrecep_N { get; set; }
      public short gxTpr_Fereccp_N { get; set; }
      public short gxTpr_Ferecinfoadicional_N { get; set; }
      public short gxTpr_Fereclugardestent_N { get; set; }
      public short gxTpr_Fereccompraid_N { get; set; }
      public short gxTpr_Fetottpomoneda_N { get; set; }
      public short gxTpr_Fetottpocambio_N { get; set; }
      public short gxTpr_Fetotmntnogrv_N { get; set; }
      public short gxTpr_Fetotmntexpoyasim_N { get; set; }
      public short gxTpr_Fetotmntimpuestoperc_N { get; set; }
      public short gxTpr_Fetotmntivaensusp_N { get; set; }
      public short gxTpr_Fetotmntnetoivatasamin_N { get; set; }
      public short gxTpr_Fetotmntnetoivatasabasica_N { get; set; }
      public short gxTpr_Fetotmntnetoivaotra_N { get; set; }
      public short gxTpr_Fetotivatasamin_N { get; set; }
      public short gxTpr_Fetotivatasabasica_N { get; set; }
      public short gxTpr_Fetotmntivatasamin_N { get; set; }
      public short gxTpr_Fetotmntivatasabasica_N { get; set; }
      public short gxTpr_Fetotmntivaotra_N { get; set; }
      public short gxTpr_Fetotmnttotal_N { get; set; }
      public short gxTpr_Fetotmnttotretenido_N { get; set; }
      public short gxTpr_Fetotmnttotcredfisc_N { get; set; }
      public short gxTpr_Fetotcantlindet_N { get; set; }
      public short gxTpr_Fetotmontonf_N { get; set; }
      public short gxTpr_Fetotmntpagar_N { get; set; }
      public short gxTpr_Fecabtmstfirma_N { get; set; }
      public short gxTpr_Fecabestadofactura_N { get; set; }
      public short gxTpr_Fecabaptaresumen_N { get; set; }
      public short gxTpr_Fecabfecharesumen_N { get; set; }
      public short gxTpr_Fecabsuperatope_N { get; set; }
      public short gxTpr_Fecaednro_N { get; set; }
      public short gxTpr_Fecaehnro_N { get; set; }
      public short gxTpr_Fecaena_N { get; set; }
      public short gxTpr_Fecaefa_N { get; set; }
      public short gxTpr_Fecaefvd_N { get; set; }
      public short gxTpr_Fecfrucemisor_N { get; set; }
      public short gxTpr_Fecftipodocmdte_N { get; set; }
      public short gxTpr_Fecfpais_N { get; set; }
      public short gxTpr_Fecfdocmdte_N { get; set; }
      public short gxTpr_Fecfnombremdte_N { get; set; }
      public short gxTpr_Feerror_N { get; set; }
      public short gxTpr_Fexmlfirmadosinsobre_N { get; set; }
      public short gxTpr_Fexmlfirmadosinsobreadenda_N { get; set; }
      public short gxTpr_Sobreid_N { get; set; }
      public short gxTpr_Fenroordid_N { get; set; }
      public short gxTpr_Sobreeeid_N { get; set; }
      public short gxTpr_Fenroordidee_N { get; set; }
      public short gxTpr_Feadenda_N { get; set; }
      public short gxTpr_Fecorreoreceptor_N { get; set; }
      public short gxTpr_Fehash_N { get; set; }
      public short gxTpr_Feqrlink_N { get; set; }
      public short gxTpr_Feestadoentreempresas_N { get; set; }
      public short gxTpr_Fefacturaesexterna_N { get; set; }
      public short gxTpr_Feqrimage_N { get; set; }
      public short gxTpr_Feqrimagename_N { get; set; }
      public short gxTpr_Feqrimagetype_N { get; set; }
      public short gxTpr_Fepdf_N { get; set; }
      public short gxTpr_Fepdfname_N { get; set; }
      public short gxTpr_Fepdftype_N { get; set; }
      public short gxTpr_Fecorreoreceptorpdf_N { get; set; }
      public short gxTpr_Fecorreoreceptorpdfenviado_N { get; set; }
      public short gxTpr_Fecorreoreceptormailmensajeid_N { get; set; }
      public short gxTpr_Fefacturaidunico_N { get; set; }
      public short gxTpr_Fefacturasincronizada_N { get; set; }
      public short gxTpr_Fefacturasincornizadainstalacion_N { get; set; }
      public short gxTpr_Fefininterfase_N { get; set; }
      public short gxTpr_Feidunico_N { get; set; }
      public short gxTpr_Ferespuestaconfirmada_N { get; set; }
      public short gxTpr_Fecompsolucionado_N { get; set; }
      public short gxTpr_Feiddocoriginaltipocfe_N { get; set; }
      public short gxTpr_Feiddocoriginalserie_N { get; set; }
      public short gxTpr_Feiddocoriginalnro_N { get; set; }
   }

}
