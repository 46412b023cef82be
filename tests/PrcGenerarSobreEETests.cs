using System;
using System.Linq;
using System.Xml.Linq;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace FacturaElectronica.Tests
{
   public class PrcGenerarSobreEETests : IClassFixture<DbFixture>
   {
      static readonly XNamespace Ns = "http://cfe.dgi.gub.uy";
      static readonly DateTime Alta = new DateTime(2024, 5, 2);
      readonly DbFixture db;

      public PrcGenerarSobreEETests( DbFixture db )
      {
         this.db = db;
      }

      void AddCfe( long empresaId, long fECabId, string receptor, string adenda = null, string estado = "FI", int externa = 0 )
      {
         db.Exec("INSERT INTO FEFactura (EmpresaId, FEFechaAlta, FECabId, FEEstadoEntreEmpresas, FEFacturaEsExterna, FEEMIRUCEmisor, FECabTmstFirma, FEXMLFirmadoSinSobre, "
            + "FERECDocRecep, FECorreoReceptor, FEEMICorreoEmisor, FEAdenda) VALUES (@p0, @p1, @p2, @p3, @p4, 210000000012, '2024-05-02 10:00', "
            + "'<CFE xmlns=\"http://cfe.dgi.gub.uy\" version=\"1.0\"><eTck>' || @p2 || '</eTck></CFE>', @p5, 'r' || @p5 || '@b.uy', 'emisor@a.uy', @p6)",
            empresaId, Alta, fECabId, estado, (short)externa, receptor, adenda);
      }

      long Generar( long empresaId, DateTime fechaAlta, long fECabId )
      {
         GxContext context = new GxContext();
         long sobreEEId;
         new prcgenerarsobreee(context).execute(empresaId, fechaAlta, fECabId, out sobreEEId);
         context.CloseConnections();
         return sobreEEId;
      }

      object Scalar( string sql, params object[] values ) => db.Scalar(sql, values);

      [Fact]
      public void PacksEachReceptorsCfesIntoItsOwnEnvelope( )
      {
         TestData.AddEmpresa(db, 1, 210000000012);
         TestData.AddCertificado(db, 1, new DateTime(2024, 1, 1), new DateTime(2025, 12, 31));
         AddCfe(1, 1, "210000000088");
         AddCfe(1, 2, "210000000099");
         AddCfe(1, 3, "210000000088", "Nota");
         AddCfe(1, 4, "210000000099");
         AddCfe(1, 5, "210000000088", null, "PS");
         AddCfe(1, 6, "210000000088", null, "FI", 1);
         Generar(1, DateTime.MinValue, 0);
         string hoy = DateTime.Today.ToString("yyyyMMdd");
         foreach ( var sobre in new[] { new { Id = 1, Rut = "210000000088", Cfes = "1,3" }, new { Id = 2, Rut = "210000000099", Cfes = "2,4" } } )
         {
            Assert.Equal("210000000012|" + sobre.Rut + "|emisor@a.uy|r" + sobre.Rut + "@b.uy|2|Sob_210000000012_" + hoy + "_" + sobre.Id,
               Scalar("SELECT concat_ws('|', SobreEERUTEmisor, SobreEERUTReceptor, SobreEECorreoOrigen, SobreEECorreoDestinatario, SobreEECantCFE, SobreeEENomArch) FROM SobreEE WHERE EmpresaId = 1 AND SobreEEId = @p0", (long)sobre.Id));
            XElement envio = XElement.Parse((string)Scalar("SELECT SobreEEXMLGenerado FROM SobreEE WHERE EmpresaId = 1 AND SobreEEId = @p0", (long)sobre.Id));
            Assert.Equal(Ns + "EnvioCFE_entreEmpresas", envio.Name);
            XElement caratula = envio.Elements().First();
            Assert.Equal(sobre.Rut, (string)caratula.Element(Ns + "RutReceptor"));
            Assert.Equal("2", (string)caratula.Element(Ns + "CantCFE"));
            Assert.Equal(sobre.Cfes, String.Join(",", envio.Elements(Ns + "CFE_Adenda").Select(c => c.Element(Ns + "CFE").Value)));
            Assert.Equal(sobre.Cfes, Scalar("SELECT string_agg(FECabId || '', ',' ORDER BY FENroOrdIdEE) FROM FEFactura WHERE EmpresaId = 1 AND SobreEEId = @p0 AND FEEstadoEntreEmpresas = 'PS'", (long)sobre.Id));
         }
         Assert.Equal("Nota", Scalar("SELECT string_agg((xpath('//c:Adenda/text()', SobreEEXMLGenerado::xml, '{{c,http://cfe.dgi.gub.uy}}'))[1]::text, ',') FROM SobreEE WHERE EmpresaId = 1"));
         Assert.EndsWith("<Adenda>Nota</Adenda></CFE_Adenda>", (string)Scalar("SELECT FEXMLFirmadoSinSobreAdenda FROM FEFactura WHERE EmpresaId = 1 AND FECabId = 3"));
         Assert.Equal("5,6", Scalar("SELECT string_agg(FECabId || '', ',' ORDER BY FECabId) FROM FEFactura WHERE EmpresaId = 1 AND SobreEEId IS NULL"));
      }

      [Fact]
      public void NamedCfeAloneTakesTheCompanysNextId( )
      {
         TestData.AddEmpresa(db, 2, 210000000012);
         TestData.AddCertificado(db, 2, new DateTime(2024, 1, 1), new DateTime(2025, 12, 31));
         AddCfe(2, 1, "210000000088");
         AddCfe(2, 2, "210000000088");
         db.Exec("INSERT INTO SobreEE (EmpresaId, SobreEEId) VALUES (2, 4), (9, 40)");
         Assert.Equal(5L, Generar(2, Alta, 2));
         Assert.Equal("2:5:1", Scalar("SELECT string_agg(FECabId || ':' || SobreEEId || ':' || FENroOrdIdEE, ',') FROM FEFactura WHERE EmpresaId = 2 AND FEEstadoEntreEmpresas = 'PS'"));
      }

      [Fact]
      public void WithoutAValidCertificateNothingIsPacked( )
      {
         TestData.AddEmpresa(db, 3, 210000000012);
         TestData.AddCertificado(db, 3, new DateTime(2023, 1, 1), new DateTime(2024, 5, 1));
         AddCfe(3, 1, "210000000088");
         Assert.Equal(0L, Generar(3, DateTime.MinValue, 0));
         Assert.Equal(0L, Scalar("SELECT count(*) FROM SobreEE WHERE EmpresaId = 3"));
         Assert.Equal("FI", Scalar("SELECT FEEstadoEntreEmpresas || coalesce(SobreEEId::text, '') FROM FEFactura WHERE EmpresaId = 3"));
      }
   }
}
