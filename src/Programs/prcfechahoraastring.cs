/*
 * Formats a DateTime as text in the xs:dateTime layout: year-month-day, a literal T, then 24-hour
 * time to whole seconds. execute copies the input into a field, runs executePrivate and returns
 * the text through the out parameter. No database is opened, so cleanup only calls
 * exitApplication.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class prcfechahoraastring : GXProcedure
   {
      public prcfechahoraastring( )
      {
         context = new GxContext( );
         IsMain = true;
      }

      public prcfechahoraastring( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( DateTime aP0_FechaHora ,
                           out string aP1_FechaHoraStr )
      {
         this.AV8FechaHora = aP0_FechaHora;
         this.AV9FechaHoraStr = "" ;
         initialize();
         executePrivate();
         aP1_FechaHoraStr=this.AV9FechaHoraStr;
      }

      /// <summary>
      /// The invariant culture keeps digits and separators independent of the machine's locale.
      /// Fractional seconds are dropped. The pattern has no K or z, so no offset or zone is
      /// written, whatever the DateTime's Kind.
      /// </summary>
      void executePrivate( )
      {
         /* xs:dateTime */
         AV9FechaHoraStr = AV8FechaHora.ToString( "yyyy-MM-dd'T'HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
         cleanup();
      }

      public void cleanup( )
      {
         exitApplication();
      }

      private DateTime AV8FechaHora ;
      private string AV9FechaHoraStr ;
   }

}
