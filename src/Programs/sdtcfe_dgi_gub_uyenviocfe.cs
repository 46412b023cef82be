/*
 * Models an envelope for XML serialization: a root element with a version attribute and one
 * Caratula element that holds the header values. The constructor creates the Caratula at once, so
 * gxTpr_Caratula is not null on a new instance and callers can set its members directly.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class Sdtcfe_dgi_gub_uyEnvioCFE : GxUserType
   {
      public Sdtcfe_dgi_gub_uyEnvioCFE( IGxContext context ) : base(context)
      {
         gxTpr_Caratula = new Sdtcfe_dgi_gub_uyEnvioCFE_Caratula(context);
      }

      [XmlAttribute(AttributeName = "version")] public string gxTpr_Version { get; set; } = "";
      [XmlElement(ElementName = "Caratula")] public Sdtcfe_dgi_gub_uyEnvioCFE_Caratula gxTpr_Caratula { get; set; }
   }

   public class Sdtcfe_dgi_gub_uyEnvioCFE_Caratula : GxUserType
   {
      public Sdtcfe_dgi_gub_uyEnvioCFE_Caratula( IGxContext context ) : base(context)
      {
      }

      [XmlAttribute(AttributeName = "version")] public string gxTpr_Version { get; set; } = "";
      /// <summary>
      /// The string members start as the empty string rather than null, so XmlSerializer writes
      /// them as empty elements instead of leaving them out. The int members start at 0 and are
      /// always written.
      /// </summary>
      [XmlElement(ElementName = "RutReceptor")] public string gxTpr_Rutreceptor { get; set; } = "";
      [XmlElement(ElementName = "RUCEmisor")] public string gxTpr_Rucemisor { get; set; } = "";
      [XmlElement(ElementName = "Idemisor")] public int gxTpr_Idemisor { get; set; }
      [XmlElement(ElementName = "CantCFE")] public int gxTpr_Cantcfe { get; set; }
      [XmlElement(ElementName = "Fecha")] public string gxTpr_Fecha { get; set; } = "";
      [XmlElement(ElementName = "X509Certificate")] public string gxTpr_X509certificate { get; set; } = "";
   }

}
