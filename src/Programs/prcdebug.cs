/*
 * Appends one text line to prcdebug.log in the application's base directory, creating the file on
 * first use.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class prcdebug : GXProcedure
   {
      public prcdebug( )
      {
         context = new GxContext( );
         IsMain = true;
      }

      /// <summary>
      /// Uses the caller's context instead of creating its own.
      /// </summary>
      public prcdebug( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Each call opens the file, appends the text plus a newline and closes it, so lines
      /// accumulate across runs.
      /// </summary>
      public void execute( string aP0_texto )
      {
         this.AV8texto = aP0_texto;
         initialize();
         executePrivate();

      }

      void executePrivate( )
      {
         /* Appends the line to the debug log */
         System.IO.File.AppendAllText( System.IO.Path.Combine( AppDomain.CurrentDomain.BaseDirectory, "prcdebug.log"), AV8texto+StringUtil.NewLine( ));
         cleanup();
      }

      public void cleanup( )
      {
         exitApplication();
      }

      private string AV8texto ;
   }

}
