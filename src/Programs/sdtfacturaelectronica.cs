/*
 * Holds one electronic invoice record as a serializable object and routes its persistence through
 * a business-component transaction. Load, Save, Delete, Success and GetMessages all go through
 * getTransaction, which creates one facturaelectronica_bc on first use, binds it to this object
 * and then reuses it. Most data members pair a private field with a property whose setter also
 * resets a matching _N flag. The key members EmpresaId, FEFechaAlta and FECabId are plain
 * properties. This class never touches the _Z properties, and it writes the _N flags only in those
 * setters.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /* Setting a member clears its null flag (_N), as a business component's SDT does. */
   public class SdtFacturaElectronica : GxUserType
   {
      /// <summary>
      /// Creating the object does not create the transaction; that waits for the first call to
      /// Load, Save, Delete, Success or GetMessages. Every data member starts at its type's
      /// default: empty strings, zero numbers, false bools and DateTime.MinValue dates.
      /// </summary>
      public SdtFacturaElectronica( IGxContext context ) : base(context)
      {
      }

      /// <summary>
      /// Passes the three key values to LoadKey as one positional array in the order company id,
      /// FEFechaAlta, FECabId; swapping them would hand each value to the wrong key column. Load
      /// returns nothing, so read the outcome afterwards with Success or GetMessages.
      /// </summary>
      public void Load( long AV1EmpresaId ,
                        DateTime AV2FEFechaAlta ,
                        long AV3FECabId )
      {
         getTransaction().LoadKey(new Object[] {AV1EmpresaId, AV2FEFechaAlta, AV3FECabId});
      }

      /// <summary>
      /// Hands this object's current property values to the bound transaction for writing. Save
      /// returns nothing, so check the result with Success, and read the messages with GetMessages,
      /// on this same object.
      /// </summary>
      public void Save( )
      {
         getTransaction().Save();
      }

      /// <summary>
      /// Deletes through the same transaction instance that Load and Save use. As with Save, read
      /// the outcome with Success or GetMessages.
      /// </summary>
      public void Delete( )
      {
         getTransaction().Delete();
      }

      /// <summary>
      /// Compares the transaction's error count with zero, so any nonzero count gives false. If
      /// this is the first call on the object, getTransaction creates the transaction before it is
      /// asked.
      /// </summary>
      public bool Success( )
      {
         return getTransaction().Errors() == 0;
      }

      /// <summary>
      /// Returns the transaction's message list, creating the transaction first if none exists yet.
      /// </summary>
      public msglist GetMessages( )
      {
         return getTransaction().GetMessages();
      }

      /// <summary>
      /// Creates facturaelectronica_bc on the first call only and passes this object to SetSDT
      /// before returning it. Later calls return the stored instance, so Load, Save, Delete,
      /// Success and GetMessages on one object share a single transaction.
      /// </summary>
      private IGxSilentTrn getTransaction( )
      {
         if ( trn == null )
         {
            trn = new facturaelectronica_bc(context);
            trn.SetSDT(this, 1);
         }
         return trn;
      }

      /// <summary>
      /// Null until getTransaction first runs; nothing in this class resets it afterwards.
      /// </summary>
      private IGxSilentTrn trn ;

      /// <summary>
      /// Mode is a plain string with no XmlElement attribute and no null flag. XmlSerializer would
      /// therefore use the property name as the element name, and nothing in this class reads or
      /// sets it.
      /// </summary>
      public string gxTpr_Mode { get; set; } = "";
      /// <summary>
      /// Every field-backed member below follows this pattern: the getter returns the private
      /// field, and the setter first writes 0 to the matching _N flag and then stores the value.
      /// Any assignment, even of the current value, clears the flag and leaves the _Z companion
      /// untouched. Example: a caller sets gxTpr_Feiddoctipocfe_N to 1 and then assigns
      /// gxTpr_Feiddoctipocfe = 5; afterwards the flag reads 0 and the member reads 5.
      /// </summary>
      [XmlElement(ElementName = "FEIDDocTipoCFE")] public short gxTpr_Feiddoctipocfe { get { return gxTv_Feiddoctipocfe; } set { gxTpr_Feiddoctipocfe_N = 0; gxTv_Feiddoctipocfe = value; } }
      private short gxTv_Feiddoctipocfe ;
      /// <summary>
      /// String fields start as the empty string, not null, so reading a string member that was
      /// never set returns empty text while its _N flag keeps its default of 0.
      /// </summary>
      [XmlElement(ElementName = "FEIDDocSerie")] public string gxTpr_Feiddocserie { get { return gxTv_Feiddocserie; } set { gxTpr_Feiddocserie_N = 0; gxTv_Feiddocserie = value; } }
      private string gxTv_Feiddocserie = "" ;
      [XmlElement(ElementName = "FEIDDocNro")] public int gxTpr_Feiddocnro { get { return gxTv_Feiddocnro; } set { gxTpr_Feiddocnro_N = 0; gxTv_Feiddocnro = value; } }
      private int gxTv_Feiddocnro ;
      /// <summary>
      /// DateTime fields are not given a starting value, so an unset date reads as
      /// DateTime.MinValue.
      /// </summary>
      [XmlElement(ElementName = "FEIDDocFchEmis")] public DateTime gxTpr_Feiddocfchemis { get { return gxTv_Feiddocfchemis; } set { gxTpr_Feiddocfchemis_N = 0; gxTv_Feiddocfchemis = value; } }
      private DateTime gxTv_Feiddocfchemis ;
      /// <summary>
      /// FEIDDocTipoTraslado, FEIDDocFmaPago, FEIDDocModVenta and FEIDDocViaTransp are shorts; this
      /// class checks no range and stores any short it is given.
      /// </summary>
      [XmlElement(ElementName = "FEIDDocTipoTraslado")] public short gxTpr_Feiddoctipotraslado { get { return gxTv_Feiddoctipotraslado; } set { gxTpr_Feiddoctipotraslado_N = 0; gxTv_Feiddoctipotraslado = value; } }
      private short gxTv_Feiddoctipotraslado ;
      /// <summary>
      /// FEIDDocPeriodoDesde and FEIDDocPeriodoHasta are stored independently; nothing here checks
      /// that one is not later than the other.
      /// </summary>
      [XmlElement(ElementName = "FEIDDocPeriodoDesde")] public DateTime gxTpr_Feiddocperiododesde { get { return gxTv_Feiddocperiododesde; } set { gxTpr_Feiddocperiododesde_N = 0; gxTv_Feiddocperiododesde = value; } }
      private DateTime gxTv_Feiddocperiododesde ;
      [XmlElement(ElementName = "FEIDDocPeriodoHasta")] public DateTime gxTpr_Feiddocperiodohasta { get { return gxTv_Feiddocperiodohasta; } set { gxTpr_Feiddocperiodohasta_N = 0; gxTv_Feiddocperiodohasta = value; } }
      private DateTime gxTv_Feiddocperiodohasta ;
      /// <summary>
      /// FEIDDocMntBruto is a short, so it holds only whole numbers from -32768 to 32767.
      /// </summary>
      [XmlElement(ElementName = "FEIDDocMntBruto")] public short gxTpr_Feiddocmntbruto { get { return gxTv_Feiddocmntbruto; } set { gxTpr_Feiddocmntbruto_N = 0; gxTv_Feiddocmntbruto = value; } }
      private short gxTv_Feiddocmntbruto ;
      [XmlElement(ElementName = "FEIDDocFmaPago")] public short gxTpr_Feiddocfmapago { get { return gxTv_Feiddocfmapago; } set { gxTpr_Feiddocfmapago_N = 0; gxTv_Feiddocfmapago = value; } }
      private short gxTv_Feiddocfmapago ;
      /// <summary>
      /// This class never compares FEIDDocFchVenc with FEIDDocFchEmis.
      /// </summary>
      [XmlElement(ElementName = "FEIDDocFchVenc")] public DateTime gxTpr_Feiddocfchvenc { get { return gxTv_Feiddocfchvenc; } set { gxTpr_Feiddocfchvenc_N = 0; gxTv_Feiddocfchvenc = value; } }
      private DateTime gxTv_Feiddocfchvenc ;
      /// <summary>
      /// FEIDDocClauVenta is free text; an assignment checks neither its length nor its content.
      /// </summary>
      [XmlElement(ElementName = "FEIDDocClauVenta")] public string gxTpr_Feiddocclauventa { get { return gxTv_Feiddocclauventa; } set { gxTpr_Feiddocclauventa_N = 0; gxTv_Feiddocclauventa = value; } }
      private string gxTv_Feiddocclauventa = "" ;
      [XmlElement(ElementName = "FEIDDocModVenta")] public short gxTpr_Feiddocmodventa { get { return gxTv_Feiddocmodventa; } set { gxTpr_Feiddocmodventa_N = 0; gxTv_Feiddocmodventa = value; } }
      private short gxTv_Feiddocmodventa ;
      [XmlElement(ElementName = "FEIDDocViaTransp")] public short gxTpr_Feiddocviatransp { get { return gxTv_Feiddocviatransp; } set { gxTpr_Feiddocviatransp_N = 0; gxTv_Feiddocviatransp = value; } }
      private short gxTv_Feiddocviatransp ;
      [XmlElement(ElementName = "FEIDDocInfoAdicionalDoc")] public string gxTpr_Feiddocinfoadicionaldoc { get { return gxTv_Feiddocinfoadicionaldoc; } set { gxTpr_Feiddocinfoadicionaldoc_N = 0; gxTv_Feiddocinfoadicionaldoc = value; } }
      private string gxTv_Feiddocinfoadicionaldoc = "" ;
      /// <summary>
      /// FEEMIRUCEmisor is a long, so any leading zeros in a text form of the value are lost once
      /// it is parsed into this member.
      /// </summary>
      [XmlElement(ElementName = "FEEMIRUCEmisor")] public long gxTpr_Feemirucemisor { get { return gxTv_Feemirucemisor; } set { gxTpr_Feemirucemisor_N = 0; gxTv_Feemirucemisor = value; } }
      private long gxTv_Feemirucemisor ;
      /// <summary>
      /// The string setters accept null as well. The field then holds null instead of its empty
      /// default, while the _N flag still becomes 0.
      /// </summary>
      [XmlElement(ElementName = "FEEMIRznSoc")] public string gxTpr_Feemirznsoc { get { return gxTv_Feemirznsoc; } set { gxTpr_Feemirznsoc_N = 0; gxTv_Feemirznsoc = value; } }
      private string gxTv_Feemirznsoc = "" ;
      [XmlElement(ElementName = "FEEMINomComercial")] public string gxTpr_Feeminomcomercial { get { return gxTv_Feeminomcomercial; } set { gxTpr_Feeminomcomercial_N = 0; gxTv_Feeminomcomercial = value; } }
      private string gxTv_Feeminomcomercial = "" ;
      [XmlElement(ElementName = "FEEMIGiroEmis")] public string gxTpr_Feemigiroemis { get { return gxTv_Feemigiroemis; } set { gxTpr_Feemigiroemis_N = 0; gxTv_Feemigiroemis = value; } }
      private string gxTv_Feemigiroemis = "" ;
      [XmlElement(ElementName = "FEEMICorreoEmisor")] public string gxTpr_Feemicorreoemisor { get { return gxTv_Feemicorreoemisor; } set { gxTpr_Feemicorreoemisor_N = 0; gxTv_Feemicorreoemisor = value; } }
      private string gxTv_Feemicorreoemisor = "" ;
      [XmlElement(ElementName = "FEEMIEmiSucursal")] public string gxTpr_Feemiemisucursal { get { return gxTv_Feemiemisucursal; } set { gxTpr_Feemiemisucursal_N = 0; gxTv_Feemiemisucursal = value; } }
      private string gxTv_Feemiemisucursal = "" ;
      [XmlElement(ElementName = "FEEMICdgDGISucur")] public int gxTpr_Feemicdgdgisucur { get { return gxTv_Feemicdgdgisucur; } set { gxTpr_Feemicdgdgisucur_N = 0; gxTv_Feemicdgdgisucur = value; } }
      private int gxTv_Feemicdgdgisucur ;
      [XmlElement(ElementName = "FEEMIDomFiscal")] public string gxTpr_Feemidomfiscal { get { return gxTv_Feemidomfiscal; } set { gxTpr_Feemidomfiscal_N = 0; gxTv_Feemidomfiscal = value; } }
      private string gxTv_Feemidomfiscal = "" ;
      [XmlElement(ElementName = "FEEMICiudad")] public string gxTpr_Feemiciudad { get { return gxTv_Feemiciudad; } set { gxTpr_Feemiciudad_N = 0; gxTv_Feemiciudad = value; } }
      private string gxTv_Feemiciudad = "" ;
      [XmlElement(ElementName = "FEEMIDepartamento")] public string gxTpr_Feemidepartamento { get { return gxTv_Feemidepartamento; } set { gxTpr_Feemidepartamento_N = 0; gxTv_Feemidepartamento = value; } }
      private string gxTv_Feemidepartamento = "" ;
      [XmlElement(ElementName = "FEEMIInfoAdicionalEmisor")] public string gxTpr_Feemiinfoadicionalemisor { get { return gxTv_Feemiinfoadicionalemisor; } set { gxTpr_Feemiinfoadicionalemisor_N = 0; gxTv_Feemiinfoadicionalemisor = value; } }
      private string gxTv_Feemiinfoadicionalemisor = "" ;
      /// <summary>
      /// FERECTipoDocRecep is a short held apart from the FERECDocRecep text; the two are set
      /// independently.
      /// </summary>
      [XmlElement(ElementName = "FERECTipoDocRecep")] public short gxTpr_Ferectipodocrecep { get { return gxTv_Ferectipodocrecep; } set { gxTpr_Ferectipodocrecep_N = 0; gxTv_Ferectipodocrecep = value; } }
      private short gxTv_Ferectipodocrecep ;
      /// <summary>
      /// FERECCodPaisRecep and FERECPaisRecep are separate strings with separate flags; setting one
      /// does not touch the other.
      /// </summary>
      [XmlElement(ElementName = "FERECCodPaisRecep")] public string gxTpr_Fereccodpaisrecep { get { return gxTv_Fereccodpaisrecep; } set { gxTpr_Fereccodpaisrecep_N = 0; gxTv_Fereccodpaisrecep = value; } }
      private string gxTv_Fereccodpaisrecep = "" ;
      [XmlElement(ElementName = "FERECDocRecep")] public string gxTpr_Ferecdocrecep { get { return gxTv_Ferecdocrecep; } set { gxTpr_Ferecdocrecep_N = 0; gxTv_Ferecdocrecep = value; } }
      private string gxTv_Ferecdocrecep = "" ;
      [XmlElement(ElementName = "FERECRznSocRecep")] public string gxTpr_Ferecrznsocrecep { get { return gxTv_Ferecrznsocrecep; } set { gxTpr_Ferecrznsocrecep_N = 0; gxTv_Ferecrznsocrecep = value; } }
      private string gxTv_Ferecrznsocrecep = "" ;
      [XmlElement(ElementName = "FERECDirRecep")] public string gxTpr_Ferecdirrecep { get { return gxTv_Ferecdirrecep; } set { gxTpr_Ferecdirrecep_N = 0; gxTv_Ferecdirrecep = value; } }
      private string gxTv_Ferecdirrecep = "" ;
      [XmlElement(ElementName = "FERECCiudadRecep")] public string gxTpr_Ferecciudadrecep { get { return gxTv_Ferecciudadrecep; } set { gxTpr_Ferecciudadrecep_N = 0; gxTv_Ferecciudadrecep = value; } }
      private string gxTv_Ferecciudadrecep = "" ;
      [XmlElement(ElementName = "FERECDeptoRecep")] public string gxTpr_Ferecdeptorecep { get { return gxTv_Ferecdeptorecep; } set { gxTpr_Ferecdeptorecep_N = 0; gxTv_Ferecdeptorecep = value; } }
      private string gxTv_Ferecdeptorecep = "" ;
      [XmlElement(ElementName = "FERECPaisRecep")] public string gxTpr_Ferecpaisrecep { get { return gxTv_Ferecpaisrecep; } set { gxTpr_Ferecpaisrecep_N = 0; gxTv_Ferecpaisrecep = value; } }
      private string gxTv_Ferecpaisrecep = "" ;
      /// <summary>
      /// FERECCP is an int, so any leading zeros in a text form of the value are lost once it is
      /// parsed into this member.
      /// </summary>
      [XmlElement(ElementName = "FERECCP")] public int gxTpr_Fereccp { get { return gxTv_Fereccp; } set { gxTpr_Fereccp_N = 0; gxTv_Fereccp = value; } }
      private int gxTv_Fereccp ;
      [XmlElement(ElementName = "FERECInfoAdicional")] public string gxTpr_Ferecinfoadicional { get { return gxTv_Ferecinfoadicional; } set { gxTpr_Ferecinfoadicional_N = 0; gxTv_Ferecinfoadicional = value; } }
      private string gxTv_Ferecinfoadicional = "" ;
      [XmlElement(ElementName = "FERECLugarDestEnt")] public string gxTpr_Fereclugardestent { get { return gxTv_Fereclugardestent; } set { gxTpr_Fereclugardestent_N = 0; gxTv_Fereclugardestent = value; } }
      private string gxTv_Fereclugardestent = "" ;
      [XmlElement(ElementName = "FERECCompraId")] public string gxTpr_Fereccompraid { get { return gxTv_Fereccompraid; } set { gxTpr_Fereccompraid_N = 0; gxTv_Fereccompraid = value; } }
      private string gxTv_Fereccompraid = "" ;
      /// <summary>
      /// FETOTTpoMoneda is text, while FETOTTpoCambio and every FETOT amount after it are decimal.
      /// Decimal keeps base-10 fractions exact, so 0.1 is stored without binary rounding.
      /// </summary>
      [XmlElement(ElementName = "FETOTTpoMoneda")] public string gxTpr_Fetottpomoneda { get { return gxTv_Fetottpomoneda; } set { gxTpr_Fetottpomoneda_N = 0; gxTv_Fetottpomoneda = value; } }
      private string gxTv_Fetottpomoneda = "" ;
      /// <summary>
      /// FETOTTpoCambio reads 0 when never assigned; this class does no arithmetic with it.
      /// </summary>
      [XmlElement(ElementName = "FETOTTpoCambio")] public decimal gxTpr_Fetottpocambio { get { return gxTv_Fetottpocambio; } set { gxTpr_Fetottpocambio_N = 0; gxTv_Fetottpocambio = value; } }
      private decimal gxTv_Fetottpocambio ;
      [XmlElement(ElementName = "FETOTMntNoGrv")] public decimal gxTpr_Fetotmntnogrv { get { return gxTv_Fetotmntnogrv; } set { gxTpr_Fetotmntnogrv_N = 0; gxTv_Fetotmntnogrv = value; } }
      private decimal gxTv_Fetotmntnogrv ;
      [XmlElement(ElementName = "FETOTMntExpoyAsim")] public decimal gxTpr_Fetotmntexpoyasim { get { return gxTv_Fetotmntexpoyasim; } set { gxTpr_Fetotmntexpoyasim_N = 0; gxTv_Fetotmntexpoyasim = value; } }
      private decimal gxTv_Fetotmntexpoyasim ;
      [XmlElement(ElementName = "FETOTMntImpuestoPerc")] public decimal gxTpr_Fetotmntimpuestoperc { get { return gxTv_Fetotmntimpuestoperc; } set { gxTpr_Fetotmntimpuestoperc_N = 0; gxTv_Fetotmntimpuestoperc = value; } }
      private decimal gxTv_Fetotmntimpuestoperc ;
      [XmlElement(ElementName = "FETOTMntIVaenSusp")] public decimal gxTpr_Fetotmntivaensusp { get { return gxTv_Fetotmntivaensusp; } set { gxTpr_Fetotmntivaensusp_N = 0; gxTv_Fetotmntivaensusp = value; } }
      private decimal gxTv_Fetotmntivaensusp ;
      [XmlElement(ElementName = "FETOTMntNetoIvaTasaMin")] public decimal gxTpr_Fetotmntnetoivatasamin { get { return gxTv_Fetotmntnetoivatasamin; } set { gxTpr_Fetotmntnetoivatasamin_N = 0; gxTv_Fetotmntnetoivatasamin = value; } }
      private decimal gxTv_Fetotmntnetoivatasamin ;
      [XmlElement(ElementName = "FETOTMntNetoIVATasaBasica")] public decimal gxTpr_Fetotmntnetoivatasabasica { get { return gxTv_Fetotmntnetoivatasabasica; } set { gxTpr_Fetotmntnetoivatasabasica_N = 0; gxTv_Fetotmntnetoivatasabasica = value; } }
      private decimal gxTv_Fetotmntnetoivatasabasica ;
      [XmlElement(ElementName = "FETOTMntNetoIVAOtra")] public decimal gxTpr_Fetotmntnetoivaotra { get { return gxTv_Fetotmntnetoivaotra; } set { gxTpr_Fetotmntnetoivaotra_N = 0; gxTv_Fetotmntnetoivaotra = value; } }
      private decimal gxTv_Fetotmntnetoivaotra ;
      /// <summary>
      /// FETOTIVATasaMin and FETOTIVATasaBasica are separate decimals next to the FETOTMntIVA
      /// amounts; nothing here multiplies one by the other.
      /// </summary>
      [XmlElement(ElementName = "FETOTIVATasaMin")] public decimal gxTpr_Fetotivatasamin { get { return gxTv_Fetotivatasamin; } set { gxTpr_Fetotivatasamin_N = 0; gxTv_Fetotivatasamin = value; } }
      private decimal gxTv_Fetotivatasamin ;
      [XmlElement(ElementName = "FETOTIVATasaBasica")] public decimal gxTpr_Fetotivatasabasica { get { return gxTv_Fetotivatasabasica; } set { gxTpr_Fetotivatasabasica_N = 0; gxTv_Fetotivatasabasica = value; } }
      private decimal gxTv_Fetotivatasabasica ;
      [XmlElement(ElementName = "FETOTMntIVATasaMin")] public decimal gxTpr_Fetotmntivatasamin { get { return gxTv_Fetotmntivatasamin; } set { gxTpr_Fetotmntivatasamin_N = 0; gxTv_Fetotmntivatasamin = value; } }
      private decimal gxTv_Fetotmntivatasamin ;
      [XmlElement(ElementName = "FETOTMntIVATasaBasica")] public decimal gxTpr_Fetotmntivatasabasica { get { return gxTv_Fetotmntivatasabasica; } set { gxTpr_Fetotmntivatasabasica_N = 0; gxTv_Fetotmntivatasabasica = value; } }
      private decimal gxTv_Fetotmntivatasabasica ;
      [XmlElement(ElementName = "FETOTMntIVAOtra")] public decimal gxTpr_Fetotmntivaotra { get { return gxTv_Fetotmntivaotra; } set { gxTpr_Fetotmntivaotra_N = 0; gxTv_Fetotmntivaotra = value; } }
      private decimal gxTv_Fetotmntivaotra ;
      /// <summary>
      /// Nothing in this class computes FETOTMntTotal or any other FETOT total from the member
      /// amounts; each holds exactly what was assigned.
      /// </summary>
      [XmlElement(ElementName = "FETOTMntTotal")] public decimal gxTpr_Fetotmnttotal { get { return gxTv_Fetotmnttotal; } set { gxTpr_Fetotmnttotal_N = 0; gxTv_Fetotmnttotal = value; } }
      private decimal gxTv_Fetotmnttotal ;
      [XmlElement(ElementName = "FETOTMntTotRetenido")] public decimal gxTpr_Fetotmnttotretenido { get { return gxTv_Fetotmnttotretenido; } set { gxTpr_Fetotmnttotretenido_N = 0; gxTv_Fetotmnttotretenido = value; } }
      private decimal gxTv_Fetotmnttotretenido ;
      [XmlElement(ElementName = "FETOTMntTotCredFisc")] public decimal gxTpr_Fetotmnttotcredfisc { get { return gxTv_Fetotmnttotcredfisc; } set { gxTpr_Fetotmnttotcredfisc_N = 0; gxTv_Fetotmnttotcredfisc = value; } }
      private decimal gxTv_Fetotmnttotcredfisc ;
      /// <summary>
      /// FETOTCantLinDet is a short, so it can count at most 32767.
      /// </summary>
      [XmlElement(ElementName = "FETOTCantLinDet")] public short gxTpr_Fetotcantlindet { get { return gxTv_Fetotcantlindet; } set { gxTpr_Fetotcantlindet_N = 0; gxTv_Fetotcantlindet = value; } }
      private short gxTv_Fetotcantlindet ;
      [XmlElement(ElementName = "FETOTMontoNF")] public decimal gxTpr_Fetotmontonf { get { return gxTv_Fetotmontonf; } set { gxTpr_Fetotmontonf_N = 0; gxTv_Fetotmontonf = value; } }
      private decimal gxTv_Fetotmontonf ;
      /// <summary>
      /// FETOTMntPagar is stored as given, not derived from FETOTMntTotal, FETOTMntTotRetenido or
      /// FETOTMontoNF.
      /// </summary>
      [XmlElement(ElementName = "FETOTMntPagar")] public decimal gxTpr_Fetotmntpagar { get { return gxTv_Fetotmntpagar; } set { gxTpr_Fetotmntpagar_N = 0; gxTv_Fetotmntpagar = value; } }
      private decimal gxTv_Fetotmntpagar ;
      [XmlElement(ElementName = "FECabTmstFirma")] public DateTime gxTpr_Fecabtmstfirma { get { return gxTv_Fecabtmstfirma; } set { gxTpr_Fecabtmstfirma_N = 0; gxTv_Fecabtmstfirma = value; } }
      private DateTime gxTv_Fecabtmstfirma ;
      /// <summary>
      /// FECabEstadoFactura is a string with an empty default; this class accepts any value and
      /// imposes no fixed set.
      /// </summary>
      [XmlElement(ElementName = "FECabEstadoFactura")] public string gxTpr_Fecabestadofactura { get { return gxTv_Fecabestadofactura; } set { gxTpr_Fecabestadofactura_N = 0; gxTv_Fecabestadofactura = value; } }
      private string gxTv_Fecabestadofactura = "" ;
      /// <summary>
      /// FECabAptaResumen and FECabSuperaTope are shorts, not bools, and this class gives their
      /// values no meaning.
      /// </summary>
      [XmlElement(ElementName = "FECabAptaResumen")] public short gxTpr_Fecabaptaresumen { get { return gxTv_Fecabaptaresumen; } set { gxTpr_Fecabaptaresumen_N = 0; gxTv_Fecabaptaresumen = value; } }
      private short gxTv_Fecabaptaresumen ;
      [XmlElement(ElementName = "FECabFechaResumen")] public DateTime gxTpr_Fecabfecharesumen { get { return gxTv_Fecabfecharesumen; } set { gxTpr_Fecabfecharesumen_N = 0; gxTv_Fecabfecharesumen = value; } }
      private DateTime gxTv_Fecabfecharesumen ;
      [XmlElement(ElementName = "FECabSuperaTope")] public short gxTpr_Fecabsuperatope { get { return gxTv_Fecabsuperatope; } set { gxTpr_Fecabsuperatope_N = 0; gxTv_Fecabsuperatope = value; } }
      private short gxTv_Fecabsuperatope ;
      /// <summary>
      /// FECAEDnro and FECAEHnro are int while FECAENA is long, so only FECAENA can hold values
      /// beyond 2147483647.
      /// </summary>
      [XmlElement(ElementName = "FECAEDnro")] public int gxTpr_Fecaednro { get { return gxTv_Fecaednro; } set { gxTpr_Fecaednro_N = 0; gxTv_Fecaednro = value; } }
      private int gxTv_Fecaednro ;
      [XmlElement(ElementName = "FECAEHnro")] public int gxTpr_Fecaehnro { get { return gxTv_Fecaehnro; } set { gxTpr_Fecaehnro_N = 0; gxTv_Fecaehnro = value; } }
      private int gxTv_Fecaehnro ;
      [XmlElement(ElementName = "FECAENA")] public long gxTpr_Fecaena { get { return gxTv_Fecaena; } set { gxTpr_Fecaena_N = 0; gxTv_Fecaena = value; } }
      private long gxTv_Fecaena ;
      /// <summary>
      /// FECAEFA and FECAEFVD are separate DateTime members; this class derives neither from the
      /// other.
      /// </summary>
      [XmlElement(ElementName = "FECAEFA")] public DateTime gxTpr_Fecaefa { get { return gxTv_Fecaefa; } set { gxTpr_Fecaefa_N = 0; gxTv_Fecaefa = value; } }
      private DateTime gxTv_Fecaefa ;
      [XmlElement(ElementName = "FECAEFVD")] public DateTime gxTpr_Fecaefvd { get { return gxTv_Fecaefvd; } set { gxTpr_Fecaefvd_N = 0; gxTv_Fecaefvd = value; } }
      private DateTime gxTv_Fecaefvd ;
      /// <summary>
      /// FECFRucEmisor has the same long type as FEEMIRUCEmisor, but the two are independent and
      /// nothing here copies one into the other.
      /// </summary>
      [XmlElement(ElementName = "FECFRucEmisor")] public long gxTpr_Fecfrucemisor { get { return gxTv_Fecfrucemisor; } set { gxTpr_Fecfrucemisor_N = 0; gxTv_Fecfrucemisor = value; } }
      private long gxTv_Fecfrucemisor ;
      [XmlElement(ElementName = "FECFTipoDocMdte")] public short gxTpr_Fecftipodocmdte { get { return gxTv_Fecftipodocmdte; } set { gxTpr_Fecftipodocmdte_N = 0; gxTv_Fecftipodocmdte = value; } }
      private short gxTv_Fecftipodocmdte ;
      [XmlElement(ElementName = "FECFPais")] public string gxTpr_Fecfpais { get { return gxTv_Fecfpais; } set { gxTpr_Fecfpais_N = 0; gxTv_Fecfpais = value; } }
      private string gxTv_Fecfpais = "" ;
      [XmlElement(ElementName = "FECFDocMdte")] public string gxTpr_Fecfdocmdte { get { return gxTv_Fecfdocmdte; } set { gxTpr_Fecfdocmdte_N = 0; gxTv_Fecfdocmdte = value; } }
      private string gxTv_Fecfdocmdte = "" ;
      [XmlElement(ElementName = "FECFNombreMdte")] public string gxTpr_Fecfnombremdte { get { return gxTv_Fecfnombremdte; } set { gxTpr_Fecfnombremdte_N = 0; gxTv_Fecfnombremdte = value; } }
      private string gxTv_Fecfnombremdte = "" ;
      /// <summary>
      /// FEError is a plain string like the rest; setting it does not affect Success, which asks
      /// only the transaction.
      /// </summary>
      [XmlElement(ElementName = "FEError")] public string gxTpr_Feerror { get { return gxTv_Feerror; } set { gxTpr_Feerror_N = 0; gxTv_Feerror = value; } }
      private string gxTv_Feerror = "" ;
      /// <summary>
      /// FEXMLFirmadoSinSobre and its Adenda counterpart are strings with _N flags but, unlike most
      /// members, have no _Z companion.
      /// </summary>
      [XmlElement(ElementName = "FEXMLFirmadoSinSobre")] public string gxTpr_Fexmlfirmadosinsobre { get { return gxTv_Fexmlfirmadosinsobre; } set { gxTpr_Fexmlfirmadosinsobre_N = 0; gxTv_Fexmlfirmadosinsobre = value; } }
      private string gxTv_Fexmlfirmadosinsobre = "" ;
      [XmlElement(ElementName = "FEXMLFirmadoSinSobreAdenda")] public string gxTpr_Fexmlfirmadosinsobreadenda { get { return gxTv_Fexmlfirmadosinsobreadenda; } set { gxTpr_Fexmlfirmadosinsobreadenda_N = 0; gxTv_Fexmlfirmadosinsobreadenda = value; } }
      private string gxTv_Fexmlfirmadosinsobreadenda = "" ;
      /// <summary>
      /// SobreId and SobreEEId are separate long members, each paired with its own short FENroOrdId
      /// member. A value of 0 is just the type default and gets no special treatment here.
      /// </summary>
      [XmlElement(ElementName = "SobreId")] public long gxTpr_Sobreid { get { return gxTv_Sobreid; } set { gxTpr_Sobreid_N = 0; gxTv_Sobreid = value; } }
      private long gxTv_Sobreid ;
      [XmlElement(ElementName = "FENroOrdId")] public short gxTpr_Fenroordid { get { return gxTv_Fenroordid; } set { gxTpr_Fenroordid_N = 0; gxTv_Fenroordid = value; } }
      private short gxTv_Fenroordid ;
      [XmlElement(ElementName = "SobreEEId")] public long gxTpr_Sobreeeid { get { return gxTv_Sobreeeid; } set { gxTpr_Sobreeeid_N = 0; gxTv_Sobreeeid = value; } }
      private long gxTv_Sobreeeid ;
      [XmlElement(ElementName = "FENroOrdIdEE")] public short gxTpr_Fenroordidee { get { return gxTv_Fenroordidee; } set { gxTpr_Fenroordidee_N = 0; gxTv_Fenroordidee = value; } }
      private short gxTv_Fenroordidee ;
      [XmlElement(ElementName = "FEAdenda")] public string gxTpr_Feadenda { get { return gxTv_Feadenda; } set { gxTpr_Feadenda_N = 0; gxTv_Feadenda = value; } }
      private string gxTv_Feadenda = "" ;
      [XmlElement(ElementName = "FECorreoReceptor")] public string gxTpr_Fecorreoreceptor { get { return gxTv_Fecorreoreceptor; } set { gxTpr_Fecorreoreceptor_N = 0; gxTv_Fecorreoreceptor = value; } }
      private string gxTv_Fecorreoreceptor = "" ;
      /// <summary>
      /// FEHash and FEQRLink are stored as given; nothing in this class computes them from other
      /// members.
      /// </summary>
      [XmlElement(ElementName = "FEHash")] public string gxTpr_Fehash { get { return gxTv_Fehash; } set { gxTpr_Fehash_N = 0; gxTv_Fehash = value; } }
      private string gxTv_Fehash = "" ;
      [XmlElement(ElementName = "FEQRLink")] public string gxTpr_Feqrlink { get { return gxTv_Feqrlink; } set { gxTpr_Feqrlink_N = 0; gxTv_Feqrlink = value; } }
      private string gxTv_Feqrlink = "" ;
      [XmlElement(ElementName = "FEEstadoEntreEmpresas")] public string gxTpr_Feestadoentreempresas { get { return gxTv_Feestadoentreempresas; } set { gxTpr_Feestadoentreempresas_N = 0; gxTv_Feestadoentreempresas = value; } }
      private string gxTv_Feestadoentreempresas = "" ;
      /// <summary>
      /// FEFacturaEsExterna is a short, while FEFacturaSincronizada and the members near it are
      /// bools, so the two groups take different literal types when assigned.
      /// </summary>
      [XmlElement(ElementName = "FEFacturaEsExterna")] public short gxTpr_Fefacturaesexterna { get { return gxTv_Fefacturaesexterna; } set { gxTpr_Fefacturaesexterna_N = 0; gxTv_Fefacturaesexterna = value; } }
      private short gxTv_Fefacturaesexterna ;
      /// <summary>
      /// FEQRImage and FEPDF are held as strings, with their names and types kept in the separate
      /// FEQRImageName, FEQRImageType, FEPDFName and FEPDFType members. Like FEXMLFirmadoSinSobre,
      /// neither has a _Z companion.
      /// </summary>
      [XmlElement(ElementName = "FEQRImage")] public string gxTpr_Feqrimage { get { return gxTv_Feqrimage; } set { gxTpr_Feqrimage_N = 0; gxTv_Feqrimage = value; } }
      private string gxTv_Feqrimage = "" ;
      [XmlElement(ElementName = "FEPDF")] public string gxTpr_Fepdf { get { return gxTv_Fepdf; } set { gxTpr_Fepdf_N = 0; gxTv_Fepdf = value; } }
      private string gxTv_Fepdf = "" ;
      /// <summary>
      /// FECorreoReceptorPDF and FECorreoReceptorPDFEnviado are separate from FECorreoReceptor, and
      /// the Enviado member is a short, not a bool.
      /// </summary>
      [XmlElement(ElementName = "FECorreoReceptorPDF")] public string gxTpr_Fecorreoreceptorpdf { get { return gxTv_Fecorreoreceptorpdf; } set { gxTpr_Fecorreoreceptorpdf_N = 0; gxTv_Fecorreoreceptorpdf = value; } }
      private string gxTv_Fecorreoreceptorpdf = "" ;
      [XmlElement(ElementName = "FECorreoReceptorPDFEnviado")] public short gxTpr_Fecorreoreceptorpdfenviado { get { return gxTv_Fecorreoreceptorpdfenviado; } set { gxTpr_Fecorreoreceptorpdfenviado_N = 0; gxTv_Fecorreoreceptorpdfenviado = value; } }
      private short gxTv_Fecorreoreceptorpdfenviado ;
      [XmlElement(ElementName = "FECorreoReceptorMailMensajeID")] public string gxTpr_Fecorreoreceptormailmensajeid { get { return gxTv_Fecorreoreceptormailmensajeid; } set { gxTpr_Fecorreoreceptormailmensajeid_N = 0; gxTv_Fecorreoreceptormailmensajeid = value; } }
      private string gxTv_Fecorreoreceptormailmensajeid = "" ;
      /// <summary>
      /// The element name FEFacturaIdUnico differs in case from FEFacturaIDUnico in
      /// SdtDatosExtraComprobante. XML names are case-sensitive, so neither type reads the other's
      /// element.
      /// </summary>
      [XmlElement(ElementName = "FEFacturaIdUnico")] public string gxTpr_Fefacturaidunico { get { return gxTv_Fefacturaidunico; } set { gxTpr_Fefacturaidunico_N = 0; gxTv_Fefacturaidunico = value; } }
      private string gxTv_Fefacturaidunico = "" ;
      [XmlElement(ElementName = "FEFacturaSincronizada")] public bool gxTpr_Fefacturasincronizada { get { return gxTv_Fefacturasincronizada; } set { gxTpr_Fefacturasincronizada_N = 0; gxTv_Fefacturasincronizada = value; } }
      private bool gxTv_Fefacturasincronizada ;
      /// <summary>
      /// The XML element name is shorter than the property name, so XmlSerializer reads and writes
      /// this member only under FEFacturaSincornizadaInstalaci.
      /// </summary>
      [XmlElement(ElementName = "FEFacturaSincornizadaInstalaci")] public bool gxTpr_Fefacturasincornizadainstalacion { get { return gxTv_Fefacturasincornizadainstalacion; } set { gxTpr_Fefacturasincornizadainstalacion_N = 0; gxTv_Fefacturasincornizadainstalacion = value; } }
      private bool gxTv_Fefacturasincornizadainstalacion ;
      [XmlElement(ElementName = "FEFinInterfase")] public short gxTpr_Fefininterfase { get { return gxTv_Fefininterfase; } set { gxTpr_Fefininterfase_N = 0; gxTv_Fefininterfase = value; } }
      private short gxTv_Fefininterfase ;
      /// <summary>
      /// FEIDUnico is a separate member from FEFacturaIdUnico, with its own field and flag.
      /// </summary>
      [XmlElement(ElementName = "FEIDUnico")] public string gxTpr_Feidunico { get { return gxTv_Feidunico; } set { gxTpr_Feidunico_N = 0; gxTv_Feidunico = value; } }
      private string gxTv_Feidunico = "" ;
      /// <summary>
      /// FERespuestaConfirmada and FECompSolucionado are bools, so an unset value reads as false.
      /// </summary>
      [XmlElement(ElementName = "FERespuestaConfirmada")] public bool gxTpr_Ferespuestaconfirmada { get { return gxTv_Ferespuestaconfirmada; } set { gxTpr_Ferespuestaconfirmada_N = 0; gxTv_Ferespuestaconfirmada = value; } }
      private bool gxTv_Ferespuestaconfirmada ;
      [XmlElement(ElementName = "FECompSolucionado")] public bool gxTpr_Fecompsolucionado { get { return gxTv_Fecompsolucionado; } set { gxTpr_Fecompsolucionado_N = 0; gxTv_Fecompsolucionado = value; } }
      private bool gxTv_Fecompsolucionado ;
      /// <summary>
      /// The FEIDDocOriginal members are independent of the FEIDDoc members above; nothing here
      /// copies values between them.
      /// </summary>
      [XmlElement(ElementName = "FEIDDocOriginalTipoCFE")] public short gxTpr_Feiddocoriginaltipocfe { get { return gxTv_Feiddocoriginaltipocfe; } set { gxTpr_Feiddocoriginaltipocfe_N = 0; gxTv_Feiddocoriginaltipocfe = value; } }
      private short gxTv_Feiddocoriginaltipocfe ;
      [XmlElement(ElementName = "FEIDDocOriginalSerie")] public string gxTpr_Feiddocoriginalserie { get { return gxTv_Feiddocoriginalserie; } set { gxTpr_Feiddocoriginalserie_N = 0; gxTv_Feiddocoriginalserie = value; } }
      private string gxTv_Feiddocoriginalserie = "" ;
      [XmlElement(ElementName = "FEIDDocOriginalNro")] public int gxTpr_Feiddocoriginalnro { get { return gxTv_Feiddocoriginalnro; } set { gxTpr_Feiddocoriginalnro_N = 0; gxTv_Feiddocoriginalnro = value; } }
      private int gxTv_Feiddocoriginalnro ;
      [XmlElement(ElementName = "FEQRImageName")] public string gxTpr_Feqrimagename { get { return gxTv_Feqrimagename; } set { gxTpr_Feqrimagename_N = 0; gxTv_Feqrimagename = value; } }
      private string gxTv_Feqrimagename = "" ;
      /// <summary>
      /// FEPDFType and FEQRImageType are plain strings; no check ties them to the content of FEPDF
      /// or FEQRImage.
      /// </summary>
      [XmlElement(ElementName = "FEPDFType")] public string gxTpr_Fepdftype { get { return gxTv_Fepdftype; } set { gxTpr_Fepdftype_N = 0; gxTv_Fepdftype = value; } }
      private string gxTv_Fepdftype = "" ;
      [XmlElement(ElementName = "FEQRImageType")] public string gxTpr_Feqrimagetype { get { return gxTv_Feqrimagetype; } set { gxTpr_Feqrimagetype_N = 0; gxTv_Feqrimagetype = value; } }
      private string gxTv_Feqrimagetype = "" ;
      [XmlElement(ElementName = "FEPDFName")] public string gxTpr_Fepdfname { get { return gxTv_Fepdfname; } set { gxTpr_Fepdfname_N = 0; gxTv_Fepdfname = value; } }
      private string gxTv_Fepdfname = "" ;
      /// <summary>
      /// The three key members have no private field and no _N flag, so setting them leaves every
      /// flag alone. Load takes the same three values as its key array, in this order.
      /// </summary>
      [XmlElement(ElementName = "EmpresaId")] public long gxTpr_Empresaid { get; set; }
      [XmlElement(ElementName = "FEFechaAlta")] public DateTime gxTpr_Fefechaalta { get; set; }
      [XmlElement(ElementName = "FECabId")] public long gxTpr_Fecabid { get; set; }
      /// <summary>
      /// The _Z properties mirror the data members' types and start at the same defaults, including
      /// the three key members. No code in this class reads or writes them, and the setters above
      /// never update them.
      /// </summary>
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
      /// <summary>
      /// Each decimal _Z member keeps an exact base-10 value like its data member, so comparing the
      /// two gives no rounding differences.
      /// </summary>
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
      /// <summary>
      /// The _Z list covers FEQRImageName, FEQRImageType, FEPDFName and FEPDFType, but has no entry
      /// for FEQRImage, FEPDF or the two FEXMLFirmadoSinSobre members.
      /// </summary>
      public string gxTpr_Feqrimagename_Z { get; set; } = "";
      public string gxTpr_Feqrimagetype_Z { get; set; } = "";
      public string gxTpr_Fepdfname_Z { get; set; } = "";
      public string gxTpr_Fepdftype_Z { get; set; } = "";
      public string gxTpr_Fecorreoreceptorpdf_Z { get; set; } = "";
      public short gxTpr_Fecorreoreceptorpdfenviado_Z { get; set; }
      public string gxTpr_Fecorreoreceptormailmensajeid_Z { get; set; } = "";
      public string gxTpr_Fefacturaidunico_Z { get; set; } = "";
      /// <summary>
      /// Bool _Z members default to false, the same as an unset bool data member, so a false copy
      /// cannot be told from one never set.
      /// </summary>
      public bool gxTpr_Fefacturasincronizada_Z { get; set; }
      public bool gxTpr_Fefacturasincornizadainstalacion_Z { get; set; }
      public short gxTpr_Fefininterfase_Z { get; set; }
      public string gxTpr_Feidunico_Z { get; set; } = "";
      public bool gxTpr_Ferespuestaconfirmada_Z { get; set; }
      public bool gxTpr_Fecompsolucionado_Z { get; set; }
      public short gxTpr_Feiddocoriginaltipocfe_Z { get; set; }
      public string gxTpr_Feiddocoriginalserie_Z { get; set; } = "";
      public int gxTpr_Feiddocoriginalnro_Z { get; set; }
      /// <summary>
      /// Each _N flag is a short starting at 0. The only writes in this class are the setters
      /// above, and they store 0, so a nonzero flag can only come from outside this class.
      /// </summary>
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
      /// <summary>
      /// Each FETOT decimal member has its own flag, and only its own setter clears it: assigning
      /// FETOTMntTotal clears gxTpr_Fetotmnttotal_N and no other flag.
      /// </summary>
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
      /// <summary>
      /// Unlike the _Z list, the _N list has flags for FEXMLFirmadoSinSobre, its Adenda variant,
      /// FEQRImage and FEPDF, and none for the three key members.
      /// </summary>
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
      /// <summary>
      /// This is the last flag. A new field-backed member needs a matching _N property here, or its
      /// setter will not compile.
      /// </summary>
      public short gxTpr_Feiddocoriginalnro_N { get; set; }
   }

}
