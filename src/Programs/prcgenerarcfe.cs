/*
 * Completes and signs an electronic invoice (CFE). It loads the invoice and finds the company's
 * certificate valid on the server's current date. It then gets a CAE range, serie and number
 * through prcdamecae and writes them into the invoice's stored XML. Finally it signs that XML with
 * an enveloped signature and saves the signed XML, its digest, a QR link and the FI state. If the
 * certificate or the CAE is missing, only an error text is saved on the invoice. cleanup disposes
 * the certificate and commits in both cases. S111 performs every element insertion, using the
 * document and namespace fields set in executePrivate.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class prcgenerarcfe : GXProcedure
   {
      public prcgenerarcfe( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      public prcgenerarcfe( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_EmpresaId ,
                           DateTime aP1_FEFechaAlta ,
                           long aP2_FECabId )
      {
         this.AV8EmpresaId = aP0_EmpresaId;
         this.AV9FEFechaAlta = aP1_FEFechaAlta;
         this.AV10FECabId = aP2_FECabId;
         initialize();
         executePrivate();
      }

      void executePrivate( )
      {
         AV11FacturaElectronica.Load(AV8EmpresaId, AV9FEFechaAlta, AV10FECabId);
         AV12TmstFirma = DateTimeUtil.ServerNow( context, "DEFAULT");
         // The time is reset, and this date is what both the certificate window and the CAE lookup
         // are tested against.
         AV13FechaFirma = DateTimeUtil.ResetTime( AV12TmstFirma);
         AV22errorMsg = "";
         /* The company's certificate valid at the signing date */
         AV32GXLvl10 = 0;
         /* Using cursor P00112 */
         pr_default.execute(0, new Object[] {AV8EmpresaId, AV13FechaFirma});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A503CertificadoPKCS12 = P00112_A503CertificadoPKCS12[0];
            A504CertificadoPassword = P00112_A504CertificadoPassword[0];
            AV32GXLvl10 = 1;
            // The certificate stays open past the loop because its private key signs the document
            // below; cleanup disposes it.
            AV28Certificado = new X509Certificate2( Convert.FromBase64String( A503CertificadoPKCS12), A504CertificadoPassword);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // The CAE is requested only once a certificate was found, so at most one error message is
         // set.
         if ( AV32GXLvl10 == 0 )
         {
            AV22errorMsg = "No hay certificado vigente para la empresa " + StringUtil.Trim( StringUtil.Str( AV8EmpresaId, 18, 0)) + " al " + context.localUtil.DToC( AV13FechaFirma, 2, "/");
         }
         else
         {
            new prcdamecae(context ).execute(  AV8EmpresaId,  AV11FacturaElectronica.gxTpr_Feiddoctipocfe,  AV13FechaFirma, out  AV14CAEFA, out  AV15CAEFVD, out  AV16CAEDNro, out  AV17CAEHNro, out  AV18CAENA, out  AV19Serie, out  AV20Nro, out  AV21CAEOK) ;
            if ( ! AV21CAEOK )
            {
               AV22errorMsg = "No hay CAE disponible para el tipo de CFE " + StringUtil.Trim( StringUtil.Str( AV11FacturaElectronica.gxTpr_Feiddoctipocfe, 4, 0)) + " al " + context.localUtil.DToC( AV13FechaFirma, 2, "/");
            }
         }
         // A non-empty message ends the run. The message is saved on the invoice, and cleanup
         // still commits, so the error is stored.
         if ( StringUtil.StrCmp(AV22errorMsg, "") != 0 )
         {
            AV11FacturaElectronica.gxTpr_Feerror = AV22errorMsg;
            AV11FacturaElectronica.Save();
            cleanup();
            if (true) return;
         }
         // These CAE values reach the database only at the final Save.
         AV11FacturaElectronica.gxTpr_Feiddocserie = AV19Serie;
         AV11FacturaElectronica.gxTpr_Feiddocnro = AV20Nro;
         AV11FacturaElectronica.gxTpr_Fecaednro = AV16CAEDNro;
         AV11FacturaElectronica.gxTpr_Fecaehnro = AV17CAEHNro;
         AV11FacturaElectronica.gxTpr_Fecaena = AV18CAENA;
         AV11FacturaElectronica.gxTpr_Fecaefa = AV14CAEFA;
         AV11FacturaElectronica.gxTpr_Fecaefvd = AV15CAEFVD;
         /* Serie, number, TmstFirma and CAEData into the CFE */
         AV24XMLDoc = new XmlDocument();
         // Whitespace is kept on load because it is part of the signed content; reformatting would
         // change the digest.
         AV24XMLDoc.PreserveWhitespace = true;
         AV24XMLDoc.LoadXml( AV11FacturaElectronica.gxTpr_Fexmlfirmadosinsobre);
         AV31Ns = AV24XMLDoc.DocumentElement.NamespaceURI;
         // The root's first child element is taken as the Comprobante. The root's namespace is
         // used for every lookup and for every new element.
         AV25Comprobante = (XmlElement)AV24XMLDoc.DocumentElement.SelectSingleNode("*");
         GXt_char1 = "";
         new prcfechahoraastring(context ).execute(  AV12TmstFirma, out  GXt_char1) ;
         // With no anchor node, TmstFirma is placed first in the Comprobante.
         S111( AV25Comprobante, null, "TmstFirma", GXt_char1);
         AV26IdDoc = AV25Comprobante["Encabezado", AV31Ns]["IdDoc", AV31Ns];
         // The inner call runs first: Serie is placed right after TipoCFE, and the element it
         // returns anchors Nro, giving TipoCFE, Serie, Nro.
         S111( AV26IdDoc, S111( AV26IdDoc, AV26IdDoc["TipoCFE", AV31Ns], "Serie", StringUtil.Trim( AV19Serie)), "Nro", StringUtil.Trim( StringUtil.Str( AV20Nro, 10, 0)));
         // CAEData is placed last in the Comprobante. If it was already the last child, S111
         // anchors on its previous sibling, so the new element takes the old one's place.
         AV27CAEData = S111( AV25Comprobante, AV25Comprobante.LastChild, "CAEData", "");
         // Each child goes after the current last child of CAEData, so they end in the order
         // CAE_ID, DNro, HNro, FecVenc.
         S111( AV27CAEData, AV27CAEData.LastChild, "CAE_ID", StringUtil.Trim( StringUtil.Str( AV18CAENA, 11, 0)));
         S111( AV27CAEData, AV27CAEData.LastChild, "DNro", StringUtil.Trim( StringUtil.Str( AV16CAEDNro, 10, 0)));
         S111( AV27CAEData, AV27CAEData.LastChild, "HNro", StringUtil.Trim( StringUtil.Str( AV17CAEHNro, 10, 0)));
         S111( AV27CAEData, AV27CAEData.LastChild, "FecVenc", context.localUtil.DToC( AV15CAEFVD, 2, "-"));
         /* Enveloped signature with the certificate, appended to the CFE */
         AV29SignedXml = new SignedXml( AV24XMLDoc);
         AV29SignedXml.SigningKey = AV28Certificado.GetRSAPrivateKey();
         AV29SignedXml.SignedInfo.SignatureMethod = SignedXml.XmlDsigRSASHA1Url;
         // The empty URI references the whole document. The enveloped transform leaves the
         // Signature element out of the digest, and C14N canonicalizes the rest.
         AV30Reference = new Reference("");
         AV30Reference.DigestMethod = SignedXml.XmlDsigSHA1Url;
         AV30Reference.AddTransform( new XmlDsigEnvelopedSignatureTransform());
         AV30Reference.AddTransform( new XmlDsigC14NTransform());
         AV29SignedXml.AddReference( AV30Reference);
         AV29SignedXml.KeyInfo = new KeyInfo();
         // The certificate is carried in KeyInfo, so a verifier can check the signature from the
         // document alone.
         AV29SignedXml.KeyInfo.AddClause( new KeyInfoX509Data( AV28Certificado));
         AV29SignedXml.ComputeSignature();
         AV29SignedXml.SigningKey.Dispose();
         AV24XMLDoc.DocumentElement.AppendChild( AV24XMLDoc.ImportNode( AV29SignedXml.GetXml(), true));
         AV11FacturaElectronica.gxTpr_Fexmlfirmadosinsobre = AV24XMLDoc.OuterXml;
         // ComputeSignature fills DigestValue with the document digest. It is stored in Base64 and
         // reused in the QR link.
         AV11FacturaElectronica.gxTpr_Fehash = Convert.ToBase64String( AV30Reference.DigestValue);
         GXt_char1 = "";
         new numerica12string(context ).execute(  AV11FacturaElectronica.gxTpr_Feemirucemisor, out  GXt_char1) ;
         // The comma-separated fields are the 12-digit issuer number, the CFE type, the serie, the
         // number, the total with two decimals, the signing date and the hash. The hash is escaped
         // because Base64 can contain '+', '/' and '='.
         AV11FacturaElectronica.gxTpr_Feqrlink = "https://www.efactura.dgi.gub.uy/consultaQR/cfe?" + GXt_char1 + "," + StringUtil.Trim( StringUtil.Str( AV11FacturaElectronica.gxTpr_Feiddoctipocfe, 4, 0)) + "," + StringUtil.Trim( AV19Serie) + "," + StringUtil.Trim( StringUtil.Str( AV20Nro, 10, 0)) + "," + StringUtil.Trim( StringUtil.Str( AV11FacturaElectronica.gxTpr_Fetotmnttotal, 18, 2)) + "," + context.localUtil.DToC( AV13FechaFirma, 1, "/") + "," + Uri.EscapeDataString( AV11FacturaElectronica.gxTpr_Fehash);
         AV11FacturaElectronica.gxTpr_Fecabtmstfirma = AV12TmstFirma;
         AV11FacturaElectronica.gxTpr_Fecabestadofactura = "FI";
         // Feestadoentreempresas is set to FI only when Fecorreoreceptor is not empty.
         if ( StringUtil.StrCmp(AV11FacturaElectronica.gxTpr_Fecorreoreceptor, "") != 0 )
         {
            AV11FacturaElectronica.gxTpr_Feestadoentreempresas = "FI";
         }
         // Clears any error text saved by an earlier failed run before the final save.
         AV11FacturaElectronica.gxTpr_Feerror = "";
         AV11FacturaElectronica.Save();
         cleanup();
      }

      /* Writes the element with that value into the parent after that node (first when none), replacing one that is
         there. */
      XmlElement S111( XmlElement AV33Padre ,
                       XmlNode AV34Anterior ,
                       string AV35Nombre ,
                       string AV36Valor )
      {
         // Only the first child with this name in the namespace is replaced. If that child was the
         // anchor itself, its previous sibling becomes the anchor. A null anchor makes InsertAfter
         // put the new element first.
         AV37Elemento = AV33Padre[AV35Nombre, AV31Ns];
         if ( AV37Elemento != null )
         {
            if ( AV34Anterior == AV37Elemento )
            {
               AV34Anterior = AV37Elemento.PreviousSibling;
            }
            AV33Padre.RemoveChild( AV37Elemento);
         }
         AV37Elemento = AV24XMLDoc.CreateElement( AV35Nombre, AV31Ns);
         AV37Elemento.InnerText = AV36Valor;
         return (XmlElement)AV33Padre.InsertAfter( AV37Elemento, AV34Anterior);
      }

      public void cleanup( )
      {
         // AV28Certificado is null when no certificate matched.
         if ( AV28Certificado != null )
         {
            AV28Certificado.Dispose();
         }
         // This commit runs on both the error path and the success path, and also when the
         // procedure is nested in a caller's context.
         context.CommitDataStores("prcGenerarCFE");
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public override void initialize( )
      {
         AV11FacturaElectronica = new SdtFacturaElectronica(context);
         AV12TmstFirma = DateTime.MinValue;
         AV13FechaFirma = DateTime.MinValue;
         AV14CAEFA = DateTime.MinValue;
         AV15CAEFVD = DateTime.MinValue;
         AV19Serie = "";
         AV22errorMsg = "";
         AV31Ns = "";
         GXt_char1 = "";
         A503CertificadoPKCS12 = "";
         A504CertificadoPassword = "";
         P00112_A503CertificadoPKCS12 = new string[] {""} ;
         P00112_A504CertificadoPassword = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new prcgenerarcfe__default(),
            new Object[][] {
                new Object[] {
               P00112_A503CertificadoPKCS12, P00112_A504CertificadoPassword
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV32GXLvl10 ;
      private int AV16CAEDNro ;
      private int AV17CAEHNro ;
      private int AV20Nro ;
      private long AV8EmpresaId ;
      private long AV10FECabId ;
      private long AV18CAENA ;
      private DateTime AV9FEFechaAlta ;
      private DateTime AV12TmstFirma ;
      private DateTime AV13FechaFirma ;
      private DateTime AV14CAEFA ;
      private DateTime AV15CAEFVD ;
      private bool AV21CAEOK ;
      private string AV19Serie ;
      private string AV22errorMsg ;
      private string AV31Ns ;
      private string GXt_char1 ;
      private string A503CertificadoPKCS12 ;
      private string A504CertificadoPassword ;
      private SdtFacturaElectronica AV11FacturaElectronica ;
      private XmlDocument AV24XMLDoc ;
      private XmlElement AV25Comprobante ;
      private XmlElement AV26IdDoc ;
      private XmlElement AV27CAEData ;
      private XmlElement AV37Elemento ;
      private X509Certificate2 AV28Certificado ;
      private SignedXml AV29SignedXml ;
      private Reference AV30Reference ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00112_A503CertificadoPKCS12 ;
      private string[] P00112_A504CertificadoPassword ;
   }

   public class prcgenerarcfe__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         return new ICursor[] {
             new ForEachCursor("P00112", "SELECT CertificadoPKCS12, CertificadoPassword FROM EmpresaCertificado WHERE EmpresaId = @AV8EmpresaId AND CertificadoVigenciaDesde <= @AV13FechaFirma AND CertificadoVigenciaHasta >= @AV13FechaFirma ORDER BY CertificadoVigenciaDesde DESC", "@AV8EmpresaId", "@AV13FechaFirma")
         };
      }
   }

}
