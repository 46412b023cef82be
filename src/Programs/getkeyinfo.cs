/*
 * Looks up a company's certificate whose validity window contains the given date and returns its
 * public certificate, Base64 encoded, inside an SdtXMLKeyInfo. If no certificate matches, it
 * returns an error flag and a message instead. execute stores the inputs, initialize builds the
 * result object and binds the cursor's output buffers, and executePrivate reads at most one row
 * before cleanup ends the run. The SQL is in getkeyinfo__default, and its column order must match
 * the buffer order listed in initialize.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class getkeyinfo : GXProcedure
   {
      /// <summary>
      /// Standalone use: the procedure creates and owns its context, so cleanup closes that
      /// context's connections.
      /// </summary>
      public getkeyinfo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Nested use: the procedure shares the caller's context and leaves its connections open for
      /// the caller.
      /// </summary>
      public getkeyinfo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The outputs are set only after executePrivate returns. When no certificate matches,
      /// aP2_XMLKeyInfo is the empty object that initialize built.
      /// </summary>
      public void execute( long aP0_EmpresaId ,
                           DateTime aP1_Fecha ,
                           out SdtXMLKeyInfo aP2_XMLKeyInfo ,
                           out string aP3_errorMsg ,
                           out bool aP4_error )
      {
         this.AV8EmpresaId = aP0_EmpresaId;
         this.AV9Fecha = aP1_Fecha;
         this.AV11errorMsg = "" ;
         this.AV12error = false ;
         initialize();
         executePrivate();
         aP2_XMLKeyInfo=this.AV10XMLKeyInfo;
         aP3_errorMsg=this.AV11errorMsg;
         aP4_error=this.AV12error;
      }

      void executePrivate( )
      {
         /* The company's certificate valid at the date */
         AV13GXLvl1 = 0;
         /* Using cursor P00102 */
         pr_default.execute(0, new Object[] {AV8EmpresaId, AV9Fecha});
         // Status 101 means the provider has no row left. With no matching certificate the loop
         // body never runs, so AV13GXLvl1 stays 0.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A503CertificadoPKCS12 = P00102_A503CertificadoPKCS12[0];
            A504CertificadoPassword = P00102_A504CertificadoPassword[0];
            AV13GXLvl1 = 1;
            // The provider hands binary columns over as Base64 text, so the PKCS#12 data is
            // decoded here and opened with the password stored beside it.
            AV14Certificado = new X509Certificate2( Convert.FromBase64String( A503CertificadoPKCS12), A504CertificadoPassword);
            // RawData is the encoded certificate without its private key, so only the public part
            // goes into the result.
            AV10XMLKeyInfo.gxTpr_X509certificate = Convert.ToBase64String( AV14Certificado.RawData);
            AV14Certificado.Dispose();
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // The caller must test the error flag, because the result object is returned in both
         // cases.
         if ( AV13GXLvl1 == 0 )
         {
            AV12error = true;
            AV11errorMsg = "No hay certificado vigente para la empresa " + StringUtil.Trim( StringUtil.Str( AV8EmpresaId, 18, 0)) + " al " + context.localUtil.DToC( AV9Fecha, 2, "/");
         }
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
         AV10XMLKeyInfo = new SdtXMLKeyInfo(context);
         A503CertificadoPKCS12 = "";
         A504CertificadoPassword = "";
         P00102_A503CertificadoPKCS12 = new string[] {""} ;
         P00102_A504CertificadoPassword = new string[] {""} ;
         // Each buffer is a one-element array. On each row the provider writes the columns into
         // slot 0, in the order they are listed here.
         pr_default = new DataStoreProvider(context, new getkeyinfo__default(),
            new Object[][] {
                new Object[] {
               P00102_A503CertificadoPKCS12, P00102_A504CertificadoPassword
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV13GXLvl1 ;
      private long AV8EmpresaId ;
      private DateTime AV9Fecha ;
      private bool AV12error ;
      private string AV11errorMsg ;
      private string A503CertificadoPKCS12 ;
      private string A504CertificadoPassword ;
      private X509Certificate2 AV14Certificado ;
      private SdtXMLKeyInfo AV10XMLKeyInfo ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00102_A503CertificadoPKCS12 ;
      private string[] P00102_A504CertificadoPassword ;
   }

   public class getkeyinfo__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Sorting by validity start, newest first, means the one row read is the valid
         // certificate that started most recently. For example, if two certificates both cover the
         // date, the one whose window began later wins.
         return new ICursor[] {
             new ForEachCursor("P00102", "SELECT CertificadoPKCS12, CertificadoPassword FROM EmpresaCertificado WHERE EmpresaId = @AV8EmpresaId AND CertificadoVigenciaDesde <= @AV9Fecha AND CertificadoVigenciaHasta >= @AV9Fecha ORDER BY CertificadoVigenciaDesde DESC", "@AV8EmpresaId", "@AV9Fecha")
         };
      }
   }

}
