/*
 * Tests the invoice business component, SdtFacturaElectronica, against the FEFactura table. One
 * test saves, loads, updates and deletes an invoice. The other saves for a company that is not in
 * Empresa and checks that the save fails with a message. Changes reach the table only after
 * context.CommitDataStores, so each SQL check through the fixture comes after a commit.
 */
using System;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace FacturaElectronica.Tests
{
   public class FacturaElectronicaBcTests : IClassFixture<DbFixture>
   {
      readonly DbFixture db;
      static readonly DateTime Alta = new DateTime(2026, 12, 10);

      public FacturaElectronicaBcTests( DbFixture db )
      {
         this.db = db;
         // xUnit builds a new class instance for each test while the fixture's schema stays
         // shared, so ON CONFLICT keeps the second test's insert from failing on the existing
         // Empresa 1.
         db.Exec("INSERT INTO Empresa VALUES (1, 210000000012, '') ON CONFLICT DO NOTHING");
      }

      [Fact]
      public void SavesLoadsUpdatesAndDeletesAnInvoice( )
      {
         GxContext context = new GxContext();
         SdtFacturaElectronica factura = new SdtFacturaElectronica(context);
         factura.gxTpr_Empresaid = 1;
         factura.gxTpr_Fefechaalta = Alta;
         factura.gxTpr_Fecabid = 7;
         factura.gxTpr_Feiddoctipocfe = 111;
         factura.gxTpr_Fetotmnttotal = 341.60m;
         factura.gxTpr_Fecabestadofactura = "";
         factura.Save();
         Assert.True(factura.Success());

         SdtFacturaElectronica cargada = new SdtFacturaElectronica(context);
         // Load takes the key as EmpresaId, FEFechaAlta, FECabId. A row that is found puts the
         // component in "UPD" mode, so the next Save updates that row instead of inserting.
         cargada.Load(1, Alta, 7);
         Assert.True(cargada.Success());
         Assert.Equal("UPD", cargada.gxTpr_Mode);
         Assert.Equal(111, cargada.gxTpr_Feiddoctipocfe);
         Assert.Equal(341.60m, cargada.gxTpr_Fetotmnttotal);
         // A date that was never set comes back as DateTime.MinValue, not null.
         Assert.Equal(DateTime.MinValue, cargada.gxTpr_Fecabtmstfirma);
         cargada.gxTpr_Fecabestadofactura = "FI";
         cargada.Save();
         Assert.True(cargada.Success());
         // The fixture queries on its own connection, so it only sees the update once this commit
         // has run.
         context.CommitDataStores("test");
         Assert.Equal("FI", db.Scalar("SELECT FECabEstadoFactura FROM FEFactura WHERE FECabId = 7"));
         Assert.Equal(341.60m, db.Scalar("SELECT FETOTMntTotal FROM FEFactura WHERE FECabId = 7"));

         cargada.Delete();
         Assert.True(cargada.Success());
         context.CommitDataStores("test");
         // PostgreSQL's count(*) is bigint, so it is compared with 0L.
         Assert.Equal(0L, db.Scalar("SELECT count(*) FROM FEFactura"));
         SdtFacturaElectronica borrada = new SdtFacturaElectronica(context);
         borrada.Load(1, Alta, 7);
         Assert.False(borrada.Success());
         context.CloseConnections();
      }

      [Fact]
      public void SaveForAnUnknownEmpresaFailsWithItsMessage( )
      {
         GxContext context = new GxContext();
         SdtFacturaElectronica factura = new SdtFacturaElectronica(context);
         factura.gxTpr_Empresaid = 99;
         factura.gxTpr_Fefechaalta = Alta;
         factura.gxTpr_Fecabid = 8;
         factura.Save();
         // The missing Empresa 99 makes the save fail, and the reason is read back from
         // GetMessages.
         Assert.False(factura.Success());
         Assert.Contains("No existe 'Empresa'.", factura.GetMessages());
         context.CommitDataStores("test");
         // Even after a commit, the failed save has left no row.
         Assert.Equal(0L, db.Scalar("SELECT count(*) FROM FEFactura WHERE FECabId = 8"));
         context.CloseConnections();
      }
   }
}
