/*
 * Tests prcgenerarcfe, which takes an invoice's stored unsigned CFE, gives it a series and number
 * from the company's CAE range, and signs it with the company certificate. It then writes the
 * number, the CAE data, the hash, the QR link, the states and the signed XML back to FEFactura.
 * When there is no valid certificate or no CAE, it writes FEError and leaves the states, the
 * number and the XML as they were. Empresa turns the certificate and the range on or off, Factura
 * inserts an unsigned invoice, and Generar processes the given ids in one context with one commit.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.Xml;
using System.Xml;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace FacturaElectronica.Tests
{
   public class PrcGenerarCfeTests : IClassFixture<DbFixture>
   {
      readonly DbFixture db;
      static readonly DateTime Alta = new DateTime(2026, 12, 10);
      static readonly string Cfe = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "efactura.xml"));

      public PrcGenerarCfeTests( DbFixture db )
      {
         this.db = db;
      }

      void Empresa( long id, bool certificado, bool cae )
      {
         TestData.AddEmpresa(db, id, 210000000012);
         if ( certificado )
            TestData.AddCertificado(db, id, DateTime.Today.AddDays(-1), DateTime.Today.AddDays(365));
         // The range runs from 101 to 200 with series 'A', valid from ten days ago to a year
         // ahead.
         if ( cae )
            db.Exec("INSERT INTO CAES (EmpresaId, CAERucE, CAETCFE, CAESerie, CAEDNro, CAEHNro, CAENA, CAEFA, CAEFVD) VALUES (@p0, 210000000012, 111, 'A', 101, 200, 90123456789, @p1, @p2)",
               id, DateTime.Today.AddDays(-10), DateTime.Today.AddDays(365));
      }

      /// <summary>
      /// FEXMLFirmadoSinSobre starts as the unsigned sample, and both states start empty.
      /// </summary>
      void Factura( long empresaId, long fECabId, string correo )
      {
         db.Exec("INSERT INTO FEFactura (EmpresaId, FEFechaAlta, FECabId, FEIDDocTipoCFE, FEEMIRUCEmisor, FETOTMntTotal, FECorreoReceptor, FEXMLFirmadoSinSobre, FECabEstadoFactura, FEEstadoEntreEmpresas) VALUES (@p0, @p1, @p2, 111, 210000000012, 341.60, @p3, @p4, '', '')",
            empresaId, Alta, fECabId, correo, Cfe);
      }

      object Col( string column, long fECabId ) => db.Scalar("SELECT " + column + " FROM FEFactura WHERE FECabId = @p0", fECabId);

      /// <summary>
      /// The ids are processed in the order given, so here invoice 1 takes 101 and invoice 2 takes
      /// 102.
      /// </summary>
      void Generar( long empresaId, params long[] fECabIds )
      {
         GxContext context = new GxContext();
         foreach ( long fECabId in fECabIds )
            new prcgenerarcfe(context).execute(empresaId, Alta, fECabId);
         context.CommitDataStores("t");
         context.CloseConnections();
      }

      [Fact]
      public void SignsTheCfeWithTheRangesNumbersAndSetsItsStates( )
      {
         Empresa(1, true, true);
         Factura(1, 1, "cliente@cliente.com.uy");
         Factura(1, 2, "");
         Generar(1, 1, 2);

         Assert.Equal("A", Col("FEIDDocSerie", 1));
         Assert.Equal(101, Col("FEIDDocNro", 1));
         Assert.Equal(102, Col("FEIDDocNro", 2));
         Assert.Equal(90123456789L, Col("FECAENA", 1));
         Assert.Equal("FI", Col("FECabEstadoFactura", 1));
         // Invoice 1 has a receiver mail and gets FEEstadoEntreEmpresas FI. Invoice 2's mail is
         // empty, so that state stays "".
         Assert.Equal("FI", Col("FEEstadoEntreEmpresas", 1));
         Assert.Equal("FI", Col("FECabEstadoFactura", 2));
         Assert.Equal("", Col("FEEstadoEntreEmpresas", 2));
         // Only the date part of the signing timestamp is compared.
         Assert.Equal(DateTime.Today, ((DateTime)Col("FECabTmstFirma", 1)).Date);

         // The whitespace must be kept, since changing it would change the digest and break
         // CheckSignature.
         XmlDocument doc = new XmlDocument { PreserveWhitespace = true };
         doc.LoadXml((string)Col("FEXMLFirmadoSinSobre", 1));
         XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
         ns.AddNamespace("c", "http://cfe.dgi.gub.uy");
         ns.AddNamespace("ds", SignedXml.XmlDsigNamespaceUrl);
         SignedXml signed = new SignedXml(doc);
         // The Signature is a direct child of the CFE root. CheckSignature() without a key checks
         // against the key in the signature's KeyInfo.
         signed.LoadXml((XmlElement)doc.SelectSingleNode("/c:CFE/ds:Signature", ns));
         Assert.True(signed.CheckSignature());
         Assert.NotNull(doc.SelectSingleNode("//ds:X509Certificate", ns));

         XmlNode idDoc = doc.SelectSingleNode("/c:CFE/c:eFact/c:Encabezado/c:IdDoc", ns);
         // Serie and Nro are inserted between TipoCFE and FchEmis, in that order.
         Assert.Equal("TipoCFE Serie Nro FchEmis", String.Join(" ", new[] { 0, 1, 2, 3 }.Select(i => idDoc.SelectNodes("*")[i].LocalName)));
         Assert.Equal("A101", idDoc.SelectSingleNode("c:Serie", ns).InnerText + idDoc.SelectSingleNode("c:Nro", ns).InnerText);
         Assert.Equal("TmstFirma", doc.SelectSingleNode("/c:CFE/c:eFact/*[1]", ns).LocalName);
         // The last child of eFact carries the CAE number, the range's first and last numbers, and
         // the expiry.
         Assert.Equal("90123456789 101 200 " + DateTime.Today.AddDays(365).ToString("yyyy-MM-dd"),
            String.Join(" ", doc.SelectSingleNode("/c:CFE/c:eFact/*[last()]", ns).ChildNodes.Cast<XmlNode>().Select(n => n.InnerText)));

         string hash = doc.SelectSingleNode("//ds:DigestValue", ns).InnerText;
         // FEHash stores the signature's DigestValue.
         Assert.Equal(hash, Col("FEHash", 1));
         // The hash is escaped in the link because base64 can hold '+', '/' and '='. The date is
         // in dd/MM/yyyy.
         Assert.Equal("https://www.efactura.dgi.gub.uy/consultaQR/cfe?210000000012,111,A,101,341.60," + DateTime.Today.ToString("dd/MM/yyyy") + "," + Uri.EscapeDataString(hash),
            Col("FEQRLink", 1));
      }

      /// <summary>
      /// Company 2 lacks the certificate and company 3 lacks the range, so their invoices are 12
      /// and 13.
      /// </summary>
      [Theory]
      [InlineData(2, false, true, "No hay certificado vigente")]
      [InlineData(3, true, false, "No hay CAE disponible")]
      public void WithoutCertificateOrCaeSavesTheErrorAndKeepsTheStates( long empresaId, bool certificado, bool cae, string error )
      {
         Empresa(empresaId, certificado, cae);
         Factura(empresaId, 10 + empresaId, "cliente@cliente.com.uy");
         Generar(empresaId, 10 + empresaId);

         Assert.StartsWith(error, (string)Col("FEError", 10 + empresaId));
         Assert.Equal("", Col("FECabEstadoFactura", 10 + empresaId));
         Assert.Equal("", Col("FEEstadoEntreEmpresas", 10 + empresaId));
         Assert.Equal(DBNull.Value, Col("FEIDDocNro", 10 + empresaId));
         // The XML column still holds the unsigned sample.
         Assert.Equal(Cfe, Col("FEXMLFirmadoSinSobre", 10 + empresaId));
         // No number was used up for the failed invoice.
         Assert.Equal(0L, db.Scalar("SELECT count(*) FROM CAESCAESUtilizados WHERE EmpresaId = @p0", empresaId));
      }
   }
}
