/*
 * Formats a number as a 12-character string padded on the left with zeros: Str writes it at width
 * 12, Trim drops the padding spaces, and PadL fills with "0". For example, 12345 becomes
 * "000000012345". No data store is used, so cleanup only exits.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class numerica12string : GXProcedure
   {
      public numerica12string( )
      {
         context = new GxContext( );
         IsMain = true;
      }

      public numerica12string( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_Numero ,
                           out string aP1_NumeroStr )
      {
         this.AV8Numero = aP0_Numero;
         this.AV9NumeroStr = "" ;
         initialize();
         executePrivate();
         aP1_NumeroStr=this.AV9NumeroStr;
      }

      void executePrivate( )
      {
         AV9NumeroStr = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( AV8Numero, 12, 0)), 12, "0");
         cleanup();
      }

      public void cleanup( )
      {
         exitApplication();
      }

      private long AV8Numero ;
      private string AV9NumeroStr ;
   }

}
