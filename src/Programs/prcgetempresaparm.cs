using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class prcgetempresaparm : GXProcedure
   {
      public prcgetempresaparm( )
      {
         context = new GxContext( );
         IsMain = true;
      }

      public prcgetempresaparm( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_EmpresaId ,
                           string aP1_ParametroNombre ,
                           out string aP2_ParametroValor )
      {
         aP2_ParametroValor = "";
      }
   }

}
