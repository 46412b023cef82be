/*
 * Computes the next SobreId for a company as its highest SobreId in Sobre plus one, or 1 when the
 * company has no row there. The run follows the usual order: execute, initialize to bind the
 * single-value buffer, executePrivate to read at most one row, then cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class getsobreid : GXProcedure
   {
      public getsobreid( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Shares the caller's context, so this run neither opens nor closes the caller's
      /// connections.
      /// </summary>
      public getsobreid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_EmpresaId ,
                           out long aP1_SobreId )
      {
         this.AV8EmpresaId = aP0_EmpresaId;
         this.AV9SobreId = 0 ;
         initialize();
         executePrivate();
         aP1_SobreId=this.AV9SobreId;
      }

      void executePrivate( )
      {
         /* The company's next SobreId */
         AV9SobreId = 1;
         /* Using cursor P00112 */
         pr_default.execute(0, new Object[] {AV8EmpresaId});
         // When no row exists the loop is skipped and 1 stands. For example, a highest SobreId of
         // 41 gives 42.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A157SobreId = P00112_A157SobreId[0];
            AV9SobreId = A157SobreId+1;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         cleanup();
      }

      public void cleanup( )
      {
         // Only an instance that created its own context closes the connections.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public override void initialize( )
      {
         // A one-element array that the provider fills with the read SobreId before the loop body
         // runs.
         P00112_A157SobreId = new long[1] ;
         pr_default = new DataStoreProvider(context, new getsobreid__default(),
            new Object[][] {
                new Object[] {
               P00112_A157SobreId
               }
            }
         );
         context.Gx_err = 0;
      }

      private long AV8EmpresaId ;
      private long AV9SobreId ;
      private long A157SobreId ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00112_A157SobreId ;
   }

   public class getsobreid__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // The descending sort with LIMIT 1 returns only the company's highest SobreId. The
         // EmpresaId sort key is constant under the WHERE clause.
         return new ICursor[] {
             new ForEachCursor("P00112", "SELECT SobreId FROM Sobre WHERE EmpresaId = @AV8EmpresaId ORDER BY EmpresaId DESC, SobreId DESC LIMIT 1", "@AV8EmpresaId")
         };
      }
   }

}
