using System;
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
         aP3_FEError = ""; aP4_error = false;
      }
   }

}
