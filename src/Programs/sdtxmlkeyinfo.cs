/*
 * Holds a data type whose single string member, empty at first, is written as an X509Certificate
 * element.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class SdtXMLKeyInfo : GxUserType
   {
      public SdtXMLKeyInfo( IGxContext context ) : base(context)
      {
      }

      [XmlElement(ElementName = "X509Certificate")] public string gxTpr_X509certificate { get; set; } = "";
   }

}
