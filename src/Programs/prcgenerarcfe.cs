using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class prcgenerarcfe : GXProcedure
   {
      public prcgenerarcfe( )
      {
         context = new GxContext( );
         IsMain = true;
      }

      public prcgenerarcfe( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_EmpresaId ,
                           DateTime aP1_FEFechaAlta ,
                           long aP2_FECabId )
      {

      }
   }

}
