using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class getsobreid : GXProcedure
   {
      public getsobreid( )
      {
         context = new GxContext( );
         IsMain = true;
      }

      public getsobreid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_EmpresaId ,
                           out long aP1_SobreId )
      {
         aP1_SobreId = 0;
      }
   }

}
