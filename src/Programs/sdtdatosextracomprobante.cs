/*
 * Holds a flat set of identification and status values for one voucher, mapped to XML elements by
 * attribute, with no behaviour of its own. Many members share names with SdtFacturaElectronica,
 * but here they have no null flags or _Z copies, and setting one has no side effect. Error and
 * ErrorMsg are ordinary members beside the data, and nothing in the class ties them together.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class SdtDatosExtraComprobante : GxUserType
   {
      public SdtDatosExtraComprobante( IGxContext context ) : base(context)
      {
      }

      /// <summary>
      /// The element name FEFacturaIDUnico differs in case from FEFacturaIdUnico in
      /// SdtFacturaElectronica. XML names are case-sensitive, so the two types do not read each
      /// other's element.
      /// </summary>
      [XmlElement(ElementName = "FEFacturaIDUnico")] public string gxTpr_Fefacturaidunico { get; set; } = "";
      [XmlElement(ElementName = "FEEstadoFactura")] public string gxTpr_Feestadofactura { get; set; } = "";
      [XmlElement(ElementName = "FEEstadoFacturaEE")] public string gxTpr_Feestadofacturaee { get; set; } = "";
      [XmlElement(ElementName = "FECorreoReceptor")] public string gxTpr_Fecorreoreceptor { get; set; } = "";
      /// <summary>
      /// A DateTime member that is never set reads as DateTime.MinValue, and XmlSerializer still
      /// writes that value. From the XML alone, an unset date cannot be told from that minimum
      /// date.
      /// </summary>
      [XmlElement(ElementName = "FECabTmstFirma")] public DateTime gxTpr_Fecabtmstfirma { get; set; }
      [XmlElement(ElementName = "FEIDDocSerie")] public string gxTpr_Feiddocserie { get; set; } = "";
      [XmlElement(ElementName = "FEIDDocNro")] public int gxTpr_Feiddocnro { get; set; }
      [XmlElement(ElementName = "FECAEDnro")] public int gxTpr_Fecaednro { get; set; }
      [XmlElement(ElementName = "FECAEHnro")] public int gxTpr_Fecaehnro { get; set; }
      /// <summary>
      /// FECAENA is a long, while FECAEDnro and FECAEHnro above it are int, so only FECAENA can
      /// hold values beyond 2147483647.
      /// </summary>
      [XmlElement(ElementName = "FECAENA")] public long gxTpr_Fecaena { get; set; }
      [XmlElement(ElementName = "FECAEFVD")] public DateTime gxTpr_Fecaefvd { get; set; }
      [XmlElement(ElementName = "FEHash")] public string gxTpr_Fehash { get; set; } = "";
      [XmlElement(ElementName = "FEQRLink")] public string gxTpr_Feqrlink { get; set; } = "";
      [XmlElement(ElementName = "FEQRImage")] public string gxTpr_Feqrimage { get; set; } = "";
      /// <summary>
      /// FEAptaResumen and FESuperaTope are shorts, not bools. This class gives their values no
      /// meaning and checks no range.
      /// </summary>
      [XmlElement(ElementName = "FEAptaResumen")] public short gxTpr_Feaptaresumen { get; set; }
      [XmlElement(ElementName = "FESuperaTope")] public short gxTpr_Fesuperatope { get; set; }
      [XmlElement(ElementName = "SobreId")] public long gxTpr_Sobreid { get; set; }
      [XmlElement(ElementName = "SobreConsultaFechaHora")] public DateTime gxTpr_Sobreconsultafechahora { get; set; }
      [XmlElement(ElementName = "FENroOrdId")] public short gxTpr_Fenroordid { get; set; }
      [XmlElement(ElementName = "SobreEEId")] public long gxTpr_Sobreeeid { get; set; }
      [XmlElement(ElementName = "FENroOrdIdEE")] public short gxTpr_Fenroordidee { get; set; }
      [XmlElement(ElementName = "FEFechaAlta")] public DateTime gxTpr_Fefechaalta { get; set; }
      [XmlElement(ElementName = "FECabId")] public long gxTpr_Fecabid { get; set; }
      /// <summary>
      /// Error defaults to 0 and ErrorMsg to the empty string. Nothing here sets one from the
      /// other, so whoever fills this object has to set both.
      /// </summary>
      [XmlElement(ElementName = "Error")] public short gxTpr_Error { get; set; }
      [XmlElement(ElementName = "ErrorMsg")] public string gxTpr_Errormsg { get; set; } = "";
   }

}
