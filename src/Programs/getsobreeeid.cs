using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class getsobreeeid : GXProcedure
   {
      public getsobreeeid( )
      {
         context = new GxContext( );
         IsMain = true;
      }

      public getsobreeeid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_EmpresaId ,
                           out long aP1_SobreEEId )
      {
         aP1_SobreEEId = 0;
      }
   }

}
