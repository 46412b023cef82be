using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class prcconvertirfechadateastringnum : GXProcedure
   {
      public prcconvertirfechadateastringnum( )
      {
         context = new GxContext( );
         IsMain = true;
      }

      public prcconvertirfechadateastringnum( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( DateTime aP0_Fecha ,
                           out string aP1_FechaStr )
      {
         aP1_FechaStr = "";
      }
   }

}
