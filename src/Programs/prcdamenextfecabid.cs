/*
 * Returns the next FECabId for a company, one above its highest FECabId in FEFactura, or 1 when
 * the company has no invoice. execute copies the inputs, initialize binds the single-value buffer
 * to the cursor, executePrivate reads at most one row, and cleanup closes connections only for a
 * standalone instance.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class prcdamenextfecabid : GXProcedure
   {
      public prcdamenextfecabid( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Nested use: the procedure runs on the caller's context and leaves its connections open.
      /// </summary>
      public prcdamenextfecabid( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_EmpresaId ,
                           DateTime aP1_Fecha ,
                           short aP2_FEFacturaEsExterna ,
                           out long aP3_FECabId )
      {
         this.AV8EmpresaId = aP0_EmpresaId;
         this.AV9Fecha = aP1_Fecha;
         this.AV10FEFacturaEsExterna = aP2_FEFacturaEsExterna;
         this.AV11FECabId = 0 ;
         initialize();
         executePrivate();
         // The output is copied only after executePrivate has replaced the 0 set above.
         aP3_FECabId=this.AV11FECabId;
      }

      void executePrivate( )
      {
         /* The company's next FECabId over all dates: the company's invoices are found by EmpresaId and FECabId */
         AV11FECabId = 1;
         /* Using cursor P00132 */
         pr_default.execute(0, new Object[] {AV8EmpresaId});
         // An empty cursor gives status 101 straight away, and the 1 set above is returned. For
         // example, a highest FECabId of 250 gives 251.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A3FECabId = P00132_A3FECabId[0];
            AV11FECabId = A3FECabId+1;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         // close releases the rows held for cursor 0. The id was already copied out.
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
         // The provider writes the read FECabId into slot 0 of this array.
         P00132_A3FECabId = new long[1] ;
         pr_default = new DataStoreProvider(context, new prcdamenextfecabid__default(),
            new Object[][] {
                new Object[] {
               P00132_A3FECabId
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV10FEFacturaEsExterna ;
      private long AV8EmpresaId ;
      private long AV11FECabId ;
      private long A3FECabId ;
      private DateTime AV9Fecha ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00132_A3FECabId ;
   }

   public class prcdamenextfecabid__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // The query filters only by company, and the descending sort with LIMIT 1 returns the
         // company's highest FECabId across all its invoices.
         return new ICursor[] {
             new ForEachCursor("P00132", "SELECT FECabId FROM FEFactura WHERE EmpresaId = @AV8EmpresaId ORDER BY FECabId DESC LIMIT 1", "@AV8EmpresaId")
         };
      }
   }

}
