/*
 * Passes a company id and envelope content to sobreabasededatostemp and returns its three results:
 * a collection, an error message and an error flag. execute copies the inputs, runs initialize and
 * executePrivate, and then copies the outputs to its out parameters.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class procesarsobreinterno : GXProcedure
   {
      public procesarsobreinterno( )
      {
         context = new GxContext( );
         IsMain = true;
      }

      public procesarsobreinterno( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_EmpresaId ,
                           string aP1_ContenidoSobre ,
                           out IGxCollection aP2_colFecabid ,
                           out string aP3_ErrorMsg ,
                           out bool aP4_error )
      {
         this.AV8EmpresaId = aP0_EmpresaId;
         this.AV9ContenidoSobre = aP1_ContenidoSobre;
         this.AV11ErrorMsg = "" ;
         this.AV12error = false ;
         initialize();
         executePrivate();
         aP2_colFecabid=this.AV10colFecabid;
         aP3_ErrorMsg=this.AV11ErrorMsg;
         aP4_error=this.AV12error;
      }

      /// <summary>
      /// The collection, message and flag are out arguments, so the called procedure must assign
      /// them. The empty GxSimpleCollection made in initialize and the values reset in execute are
      /// therefore replaced by whatever the callee returns.
      /// </summary>
      void executePrivate( )
      {
         /* The company's own CFEs: no SobreEEId */
         new sobreabasededatostemp(context ).execute(  AV8EmpresaId,  0,  AV9ContenidoSobre, out  AV10colFecabid, out  AV11ErrorMsg, out  AV12error) ;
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
         AV10colFecabid = new GxSimpleCollection();
      }

      private long AV8EmpresaId ;
      private string AV9ContenidoSobre ;
      private string AV11ErrorMsg ;
      private bool AV12error ;
      private IGxCollection AV10colFecabid ;
   }

}
