/*
 * Tests prcgenerarsobre, which packs a company's signed CFEs into EnvioCFE envelopes stored in
 * Sobre, with a Caratula first. These CFEs have FECabEstadoFactura FI and are not external. Each
 * envelope holds at most 250 CFEs. Each packed invoice is marked PS and gets its SobreId and its
 * position in FENroOrdId. With DateTime.MinValue and id 0 every pending CFE is packed; with a key
 * only that invoice is packed. Nothing is packed without a valid certificate.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace FacturaElectronica.Tests
{
   public class PrcGenerarSobreTests : IClassFixture<DbFixture>
   {
      static readonly XNamespace Ns = "http://cfe.dgi.gub.uy";
      static readonly DateTime Alta = new DateTime(2024, 5, 2);
      readonly DbFixture db;

      public PrcGenerarSobreTests( DbFixture db )
      {
         this.db = db;
      }

      /* Signed CFEs 1..n of the company on 2024-05-02, eTck holding the FECabId. */
      void AddCfes( long empresaId, int n, string estado = "FI", int externa = 0 )
      {
         // The FECabIds are offset by 100 for external CFEs and by 50 for non-FI ones. Batches
         // therefore don't collide: plain FI gives 1..n, PS gives 51 up, external FI gives 101 up.
         db.Exec("INSERT INTO FEFactura (EmpresaId, FEFechaAlta, FECabId, FECabEstadoFactura, FEFacturaEsExterna, FEEMIRUCEmisor, FECabTmstFirma, FEXMLFirmadoSinSobre) "
            + "SELECT @p0, @p1, g + @p4, @p2, @p3, 210000000012, '2024-05-02 10:00', '<CFE xmlns=\"http://cfe.dgi.gub.uy\" version=\"1.0\"><eTck>' || (g + @p4) || '</eTck></CFE>' "
            + "FROM generate_series(1, @p5) g", empresaId, Alta, estado, externa, externa * 100L + (estado == "FI" ? 0 : 50), n);
      }

      long Generar( long empresaId, DateTime fechaAlta, long fECabId )
      {
         GxContext context = new GxContext();
         long sobreId;
         new prcgenerarsobre(context).execute(empresaId, fechaAlta, fECabId, out sobreId);
         context.CloseConnections();
         return sobreId;
      }

      object Scalar( string sql, params object[] values ) => db.Scalar(sql, values);

      [Fact]
      public void PacksSignedCfesInOrderIntoOneEnvelope( )
      {
         TestData.AddEmpresa(db, 1, 210000000012);
         TestData.AddCertificado(db, 1, new DateTime(2024, 1, 1), new DateTime(2025, 12, 31));
         AddCfes(1, 3);
         AddCfes(1, 1, "PS");
         AddCfes(1, 1, "FI", 1);
         // Only CFEs 1 to 3 qualify. Envelope 1 is the company's first.
         Assert.Equal(1L, Generar(1, DateTime.MinValue, 0));
         XElement sobre = XElement.Parse((string)Scalar("SELECT SobreXMLGenerado FROM Sobre WHERE EmpresaId = 1 AND SobreId = 1"));
         Assert.Equal(Ns + "EnvioCFE", sobre.Name);
         XElement caratula = sobre.Elements().First();
         Assert.Equal(Ns + "Caratula", caratula.Name);
         Assert.Equal("214844360018", (string)caratula.Element(Ns + "RutReceptor"));
         Assert.Equal("210000000012", (string)caratula.Element(Ns + "RUCEmisor"));
         Assert.Equal("1", (string)caratula.Element(Ns + "Idemisor"));
         Assert.Equal("3", (string)caratula.Element(Ns + "CantCFE"));
         // Fecha holds the day with a zero time.
         Assert.Equal("2024-05-02T00:00:00", (string)caratula.Element(Ns + "Fecha"));
         Assert.NotEmpty((string)caratula.Element(Ns + "X509Certificate"));
         Assert.Equal(new[] { "1", "2", "3" }, sobre.Elements(Ns + "CFE").Select(c => c.Value));
         // Three CFEs plus the Caratula make four elements.
         Assert.Equal(4, sobre.Elements().Count());
         // With CFEs 1, 2 and 3 packed in that order, each FENroOrdId equals its FECabId.
         Assert.Equal("1,2,3", Scalar("SELECT string_agg(FECabId || '', ',' ORDER BY FECabId) FROM FEFactura WHERE EmpresaId = 1 AND FECabEstadoFactura = 'PS' AND SobreId = 1 AND FENroOrdId = FECabId"));
         Assert.Equal(1L, Scalar("SELECT count(*) FROM FEFactura WHERE EmpresaId = 1 AND FECabEstadoFactura = 'FI'"));
      }

      [Fact]
      public void NamedCfeAloneAndMoreThan250InASecondEnvelopeWithTheNextId( )
      {
         TestData.AddEmpresa(db, 2, 210000000012);
         TestData.AddCertificado(db, 2, new DateTime(2024, 1, 1), new DateTime(2025, 12, 31));
         AddCfes(2, 252);
         // Company 2 already has envelope 7, and company 9's 40 must be ignored.
         db.Exec("INSERT INTO Sobre (EmpresaId, SobreId) VALUES (2, 7), (9, 40)");
         // The named CFE 252 goes alone into envelope 8.
         Assert.Equal(8L, Generar(2, Alta, 252));
         Assert.Equal(252L, Scalar("SELECT FECabId FROM FEFactura WHERE EmpresaId = 2 AND SobreId = 8 AND FENroOrdId = 1"));
         // That leaves 251 pending CFEs: 250 go into envelope 9 and one into envelope 10, whose id
         // is returned.
         Assert.Equal(10L, Generar(2, DateTime.MinValue, 0));
         Assert.Equal("8:1,9:250,10:1", Scalar("SELECT string_agg(SobreId || ':' || (xpath('count(//c:CFE)', SobreXMLGenerado::xml, '{{c,http://cfe.dgi.gub.uy}}'))[1]::text, ',' ORDER BY SobreId) FROM Sobre WHERE EmpresaId = 2 AND SobreId > 7"));
         // CFE 251 is left over after the first 250 and goes alone into envelope 10.
         Assert.Equal(251L, Scalar("SELECT FECabId FROM FEFactura WHERE EmpresaId = 2 AND SobreId = 10 AND FENroOrdId = 1 AND FECabEstadoFactura = 'PS'"));
         Assert.Equal(0L, Scalar("SELECT count(*) FROM FEFactura WHERE EmpresaId = 2 AND FECabEstadoFactura <> 'PS'"));
      }

      [Fact]
      public void WithoutAValidCertificateNothingIsPacked( )
      {
         TestData.AddEmpresa(db, 3, 210000000012);
         // The certificate's validity ends before both Alta and today.
         TestData.AddCertificado(db, 3, new DateTime(2023, 1, 1), new DateTime(2024, 5, 1));
         AddCfes(3, 2);
         Assert.Equal(0L, Generar(3, DateTime.MinValue, 0));
         Assert.Equal(0L, Scalar("SELECT count(*) FROM Sobre WHERE EmpresaId = 3"));
         Assert.Equal(2L, Scalar("SELECT count(*) FROM FEFactura WHERE EmpresaId = 3 AND FECabEstadoFactura = 'FI' AND SobreId IS NULL"));
      }
   }
}
