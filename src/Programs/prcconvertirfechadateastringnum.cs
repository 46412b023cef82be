/*
 * Formats a date as an eight-digit yyyyMMdd string, with month and day zero-padded, and hands it
 * back through an out parameter.
 */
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

      /// <summary>
      /// Shares the caller's context instead of creating one, and marks the procedure as not the
      /// main program.
      /// </summary>
      public prcconvertirfechadateastringnum( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The invariant culture keeps the digits and calendar fixed whatever the current culture is.
      /// </summary>
      public void execute( DateTime aP0_Fecha ,
                           out string aP1_FechaStr )
      {
         this.AV8Fecha = aP0_Fecha;
         this.AV9FechaStr = "" ;
         initialize();
         executePrivate();
         // The result is copied out only after executePrivate returns.
         aP1_FechaStr=this.AV9FechaStr;
      }

      void executePrivate( )
      {
         /* yyyymmdd */
         AV9FechaStr = AV8Fecha.ToString( "yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
         cleanup();
      }

      public void cleanup( )
      {
         exitApplication();
      }

      private DateTime AV8Fecha ;
      private string AV9FechaStr ;
   }

}
