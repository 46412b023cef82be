using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class procesarsobreinterno : GXProcedure
   {
      public procesarsobreinterno( )
      {
         context = new GxContext( );
         IsMain = true;
      }

      public procesarsobreinterno( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_EmpresaId ,
                           string aP1_ContenidoSobre ,
                           out IGxCollection aP2_colFecabid ,
                           out string aP3_ErrorMsg ,
                           out bool aP4_error )
      {
         aP2_colFecabid = new GxSimpleCollection(); aP3_ErrorMsg = ""; aP4_error = true;
      }
   }

}
