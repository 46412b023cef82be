using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class prcdamenextfecabid : GXProcedure
   {
      public prcdamenextfecabid( )
      {
         context = new GxContext( );
         IsMain = true;
      }

      public prcdamenextfecabid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_EmpresaId ,
                           DateTime aP1_Fecha ,
                           short aP2_FEFacturaEsExterna ,
                           out long aP3_FECabId )
      {
         aP3_FECabId = 0;
      }
   }

}
