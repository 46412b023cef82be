/*
 * Returns the next SobreEEId for a company: one more than its highest existing SobreEEId, or 1
 * when it has none. The cursor in getsobreeeid__default returns at most one row. executePrivate
 * reads that row through the one-element buffer bound in initialize, and cleanup then closes
 * connections only when the instance owns its context.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class getsobreeeid : GXProcedure
   {
      public getsobreeeid( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// A nested call shares the caller's context and connections, and cleanup leaves them open.
      /// </summary>
      public getsobreeeid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_EmpresaId ,
                           out long aP1_SobreEEId )
      {
         this.AV8EmpresaId = aP0_EmpresaId;
         this.AV9SobreEEId = 0 ;
         initialize();
         executePrivate();
         aP1_SobreEEId=this.AV9SobreEEId;
      }

      void executePrivate( )
      {
         /* The company's next SobreEEId */
         AV9SobreEEId = 1;
         /* Using cursor P00122 */
         pr_default.execute(0, new Object[] {AV8EmpresaId});
         // An empty cursor gives status 101 at once, so the default of 1 set above is returned.
         // For example, a company whose highest SobreEEId is 7 gets 8.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A236SobreEEId = P00122_A236SobreEEId[0];
            AV9SobreEEId = A236SobreEEId+1;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // close drops the rows held for cursor 0. The value was already copied out of the buffer
         // above.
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

      public override void initialize( )
      {
         // The provider writes the read SobreEEId into slot 0 of this array, which the loop then
         // copies out.
         P00122_A236SobreEEId = new long[1] ;
         pr_default = new DataStoreProvider(context, new getsobreeeid__default(),
            new Object[][] {
                new Object[] {
               P00122_A236SobreEEId
               }
            }
         );
         context.Gx_err = 0;
      }

      private long AV8EmpresaId ;
      private long AV9SobreEEId ;
      private long A236SobreEEId ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00122_A236SobreEEId ;
   }

   public class getsobreeeid__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // LIMIT 1 with SobreEEId descending yields the company's highest id. EmpresaId in the
         // sort is fixed by the WHERE clause, so it does not change the order.
         return new ICursor[] {
             new ForEachCursor("P00122", "SELECT SobreEEId FROM SobreEE WHERE EmpresaId = @AV8EmpresaId ORDER BY EmpresaId DESC, SobreEEId DESC LIMIT 1", "@AV8EmpresaId")
         };
      }
   }

}
