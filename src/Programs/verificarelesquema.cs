/*
 * Checks an XML text against one XSD schema file and returns a message and a flag. execute copies
 * its arguments into fields, runs executePrivate and copies the two results back out.
 * executePrivate loads the schema under the given namespace and reads the whole text through a
 * validating reader. It keeps the first validation message, or the parse exception's message, as
 * the error text. The flag is true whenever that text is not empty.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class verificarelesquema : GXProcedure
   {
      public verificarelesquema( )
      {
         context = new GxContext( );
         IsMain = true;
      }

      /// <summary>
      /// The caller's context is reused, and IsMain is false so the procedure runs as part of that
      /// caller.
      /// </summary>
      public verificarelesquema( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_archivoDelEsquema ,
                           string aP1_nameSpace ,
                           string aP2_xml ,
                           out string aP3_FEError ,
                           out bool aP4_error )
      {
         this.AV8archivoDelEsquema = aP0_archivoDelEsquema;
         this.AV9nameSpace = aP1_nameSpace;
         this.AV10xml = aP2_xml;
         // Both outputs start empty and false, so a text that validates with no messages returns
         // "" and false.
         this.AV11FEError = "" ;
         this.AV12error = false ;
         initialize();
         executePrivate();
         aP3_FEError=this.AV11FEError;
         aP4_error=this.AV12error;
      }

      void executePrivate( )
      {
         /* The schema's path, written with backslashes, on this platform and from the program's folder */
         AV8archivoDelEsquema = Path.Combine( AppDomain.CurrentDomain.BaseDirectory, StringUtil.Trim( AV8archivoDelEsquema).Replace('\\', Path.DirectorySeparatorChar));
         AV13settings = new XmlReaderSettings();
         AV13settings.ValidationType = ValidationType.Schema;
         // Warnings reach the handler as well, so one such as an element with no schema
         // declaration also marks the text as wrong.
         AV13settings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
         AV13settings.Schemas.Add( AV9nameSpace, AV8archivoDelEsquema);
         /* The validation's first message: the ones after it mostly follow from it */
         AV13settings.ValidationEventHandler += (sender, e) => { if ( String.IsNullOrEmpty( AV11FEError) ) AV11FEError = e.Message; };
         try
         {
            using ( XmlReader reader = XmlReader.Create( new StringReader( AV10xml), AV13settings) )
            {
               // Reading to the end is what drives validation. With a handler attached, schema
               // errors go to the handler instead of being thrown, so only malformed XML reaches
               // the catch.
               while ( reader.Read() )
               {
               }
            }
         }
         catch ( XmlException e )
         {
            AV11FEError = e.Message;
         }
         AV12error = ! String.IsNullOrEmpty( AV11FEError);
         cleanup();
      }

      public void cleanup( )
      {
         exitApplication();
      }

      private string AV8archivoDelEsquema ;
      private string AV9nameSpace ;
      private string AV10xml ;
      private string AV11FEError ;
      private bool AV12error ;
      private XmlReaderSettings AV13settings ;
   }

}
