/*
 * Looks up one parameter value for a company in the EmpresaParametros table, by company id and
 * parameter name. execute stores the inputs in fields, initialize builds the data-store provider
 * around the cursor that prcgetempresaparm__default declares, and executePrivate runs that cursor,
 * keeps the first row's ParametroValor and closes the cursor. When no row matches, the out value
 * stays the empty string set in execute. The parameterless constructor loads its own data stores
 * and cleanup closes the connections; the context constructor shares the caller's context and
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
   public class prcgetempresaparm : GXProcedure
   {
      public prcgetempresaparm( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      public prcgetempresaparm( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_EmpresaId ,
                           string aP1_ParametroNombre ,
                           out string aP2_ParametroValor )
      {
         this.AV8EmpresaId = aP0_EmpresaId;
         this.AV9ParametroNombre = aP1_ParametroNombre;
         this.AV10ParametroValor = "" ;
         initialize();
         executePrivate();
         aP2_ParametroValor=this.AV10ParametroValor;
      }

      void executePrivate( )
      {
         /* Using cursor P00022 */
         pr_default.execute(0, new Object[] {AV8EmpresaId, AV9ParametroNombre});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A500ParametroValor = P00022_A500ParametroValor[0];
            AV10ParametroValor = A500ParametroValor;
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
      /// Must run before executePrivate, because it creates pr_default and registers
      /// P00022_A500ParametroValor as the output buffer of cursor 0; the loop reads each fetched
      /// value from slot 0 of that array.
      /// </summary>
      public override void initialize( )
      {
         A500ParametroValor = "";
         P00022_A500ParametroValor = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new prcgetempresaparm__default(),
            new Object[][] {
                new Object[] {
               P00022_A500ParametroValor
               }
            }
         );
         context.Gx_err = 0;
      }

      private long AV8EmpresaId ;
      private string AV9ParametroNombre ;
      private string AV10ParametroValor ;
      private string A500ParametroValor ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00022_A500ParametroValor ;
   }

   public class prcgetempresaparm__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         return new ICursor[] {
             new ForEachCursor("P00022", "SELECT ParametroValor FROM EmpresaParametros WHERE EmpresaId = @AV8EmpresaId AND ParametroNombre = @AV9ParametroNombre", "@AV8EmpresaId", "@AV9ParametroNombre")
         };
      }
   }

}
