using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class getkeyinfo : GXProcedure
   {
      public getkeyinfo( )
      {
         context = new GxContext( );
         IsMain = true;
      }

      public getkeyinfo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_EmpresaId ,
                           DateTime aP1_Fecha ,
                           out SdtXMLKeyInfo aP2_XMLKeyInfo ,
                           out string aP3_errorMsg ,
                           out bool aP4_error )
      {
         aP2_XMLKeyInfo = new SdtXMLKeyInfo(context); aP3_errorMsg = ""; aP4_error = true;
      }
   }

}
