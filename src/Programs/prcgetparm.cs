/*
 * Reads a single value from the Parametros table by parameter name alone. execute keeps the name
 * in a field, initialize sets up the data-store provider for the one cursor that
 * prcgetparm__default declares, and executePrivate fetches the first matching ParametroValor into
 * the out parameter. With no match, the out parameter stays the empty string from execute. A
 * stand-alone instance closes its connections in cleanup, while one built on a caller's context
 * leaves them open.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class prcgetparm : GXProcedure
   {
      public prcgetparm( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      public prcgetparm( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_ParametroNombre ,
                           out string aP1_ParametroValor )
      {
         this.AV8ParametroNombre = aP0_ParametroNombre;
         this.AV9ParametroValor = "" ;
         initialize();
         executePrivate();
         aP1_ParametroValor=this.AV9ParametroValor;
      }

      void executePrivate( )
      {
         /* Using cursor P00012 */
         pr_default.execute(0, new Object[] {AV8ParametroNombre});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A500ParametroValor = P00012_A500ParametroValor[0];
            AV9ParametroValor = A500ParametroValor;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         cleanup();
      }

      public void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Creates pr_default before executePrivate uses it, with P00012_A500ParametroValor as the
      /// buffer that the loop reads at index 0.
      /// </summary>
      public override void initialize( )
      {
         A500ParametroValor = "";
         P00012_A500ParametroValor = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new prcgetparm__default(),
            new Object[][] {
                new Object[] {
               P00012_A500ParametroValor
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8ParametroNombre ;
      private string AV9ParametroValor ;
      private string A500ParametroValor ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00012_A500ParametroValor ;
   }

   public class prcgetparm__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         return new ICursor[] {
             new ForEachCursor("P00012", "SELECT ParametroValor FROM Parametros WHERE ParametroNombre = @AV8ParametroNombre", "@AV8ParametroNombre")
         };
      }
   }

}
