/*
 * Appends one text line to a per-program log file in the application's base directory, named after
 * the given program.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class prcdebugfile : GXProcedure
   {
      public prcdebugfile( )
      {
         context = new GxContext( );
         IsMain = true;
      }

      public prcdebugfile( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The log name is the trimmed program name plus .log, so " prcx " writes to prcx.log; the
      /// file is created if it is missing.
      /// </summary>
      public void execute( string aP0_programa ,
                           string aP1_texto )
      {
         this.AV8programa = aP0_programa;
         this.AV9texto = aP1_texto;
         initialize();
         // There is no output parameter; the only effect is the appended line.
         executePrivate();

      }

      void executePrivate( )
      {
         /* Appends the line to the program's debug log */
         System.IO.File.AppendAllText( System.IO.Path.Combine( AppDomain.CurrentDomain.BaseDirectory, StringUtil.Trim( AV8programa)+".log"), AV9texto+StringUtil.NewLine( ));
         cleanup();
      }

      public void cleanup( )
      {
         exitApplication();
      }

      private string AV8programa ;
      private string AV9texto ;
   }

}
