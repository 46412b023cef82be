/*
 * Tests procesarsobreinterno, which reads an EnvioCFE_Interno envelope and stores its CFE in
 * FEFactura. Along with it go the detail lines, item codes, sub-discounts, payment methods and
 * references, plus a Sucursal row for a branch not seen before. It returns the new FECabIds. Sobre
 * wraps one CFE with an adenda, a receiver mail and a unique id, and Fila limits a query to one
 * company.
 */
using System;
using System.IO;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Utils;
using Xunit;

namespace FacturaElectronica.Tests
{
   public class SobreABaseDeDatosTempTests : IClassFixture<DbFixture>
   {
      readonly DbFixture db;
      static readonly string EFactura = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "efactura.xml"));

      public SobreABaseDeDatosTempTests( DbFixture db )
      {
         this.db = db;
      }

      /* The envelope as logicaaltadocumento builds it. */
      static string Sobre( string cfe, string idUnico ) =>
         "<EnvioCFE_Interno><Caratula><RutReceptor>0</RutReceptor><RUCEmisor>0</RUCEmisor><Idemisor>0</Idemisor><CantCFE>1</CantCFE>"
         + "<Fecha>2026-12-10</Fecha></Caratula><CFE_Adenda>" + cfe + "<Adenda>Gracias</Adenda><CorreoReceptor>cliente@correo.uy</CorreoReceptor>"
         + "<FEIDUnico>" + idUnico + "</FEIDUnico><FESuperaTope>0</FESuperaTope><Estado></Estado></CFE_Adenda></EnvioCFE_Interno>";

      /// <summary>
      /// Commits after the call, so the fixture's own connection can see the rows.
      /// </summary>
      IGxCollection Procesar( long empresaId, string sobre, out string errorMsg, out bool error )
      {
         GxContext context = new GxContext();
         IGxCollection ids;
         new procesarsobreinterno(context).execute(empresaId, sobre, out ids, out errorMsg, out error);
         context.CommitDataStores("t");
         context.CloseConnections();
         return ids;
      }

      /// <summary>
      /// Adds "AND" when the SQL already has a WHERE, otherwise "WHERE".
      /// </summary>
      object Fila( string sql, long empresaId ) => db.Scalar(sql + (sql.Contains("WHERE") ? " AND" : " WHERE") + " EmpresaId = @p0", empresaId);

      [Fact]
      public void StoresHeaderAndEveryRowOfTheEFactura( )
      {
         TestData.AddEmpresa(db, 1, 210000000012);
         IGxCollection ids = Procesar(1, Sobre(EFactura, "ID-1"), out string errorMsg, out bool error);
         Assert.False(error, errorMsg);
         Assert.Equal(1, ids.Count);
         // The collection is 1-based and GetNumeric gives a double.
         Assert.Equal(1.0, ids.GetNumeric(1));
         // FEFechaAlta is today's date, while the CFE's own date goes to FEIDDocFchEmis.
         Assert.Equal(DateTime.Today, Fila("SELECT FEFechaAlta FROM FEFactura WHERE FECabId = 1", 1));
         // The numbers keep the scale of their numeric columns, so the quantity shows as 2.000 and
         // the amount as 180.00.
         Assert.Equal("1 Resma de papel 2.000 10.000 20.00 180.00; 2 Tinta 1.000 0.000 0.00 100.00",
            Fila("SELECT string_agg(concat_ws(' ', DETNroLinDet, DETNomItem, DETCantidad, DETDescuentoPct, DETDescuentoMonto, DETMontoItem), '; ' ORDER BY DETNroLinDet) FROM FEDetalle", 1));
         Assert.Equal("1 1 INT1 A-100", Fila("SELECT string_agg(concat_ws(' ', DETNroLinDet, DETCodItemId, DETTpoCod, DETCod), ';') FROM FEDetalleDETCodItems", 1));
         Assert.Equal("1 1 2 10.00", Fila("SELECT string_agg(concat_ws(' ', DETNroLinDet, DETDescId, DETDescTipo, DETDescVal), ';') FROM FEDetalleDetSubDescuentos", 1));
         Assert.Equal("1 1 Efectivo 1 341.60", Fila("SELECT string_agg(concat_ws(' ', MPNroLinMP, MPCodMP, MPGlosaMP, MPOrdenMP, MPValorPago), ';') FROM FEMediosPago", 1));
         Assert.Equal("1 0 111 A 5 Ajuste 2026-12-01", Fila("SELECT string_agg(concat_ws(' ', REFNroLinRef, REFIndGlobal, REFTpoDocRef, REFSerie, REFNroCFERef, REFRazonRef, REFFechaCFEref), ';') FROM FEReferencia", 1));
         Assert.Equal(1L, Fila("SELECT count(*) FROM Sucursal WHERE SucursalCodDgiSuc = 1", 1));
         // The envelope's unique id fills both FEFacturaIdUnico and FEIDUnico. An empty state and
         // FEFacturaEsExterna 0 close the row.
         Assert.Equal("111|2026-12-10|1|Cliente S.R.L.|341.60|2|Gracias|cliente@correo.uy|ID-1|ID-1|0||0",
            Fila("SELECT concat_ws('|', FEIDDocTipoCFE, FEIDDocFchEmis, FEEMICdgDGISucur, FERECRznSocRecep, FETOTMntTotal, FETOTCantLinDet,"
               + " FEAdenda, FECorreoReceptor, FEFacturaIdUnico, FEIDUnico, FECabSuperaTope, coalesce(FECabEstadoFactura, ''), FEFacturaEsExterna) FROM FEFactura", 1));
         // The CFE element is stored as read, root namespace and version included.
         Assert.StartsWith("<CFE xmlns=\"http://cfe.dgi.gub.uy\" version=\"1.0\">", (string)Fila("SELECT FEXMLFirmadoSinSobre FROM FEFactura", 1));
      }

      [Fact]
      public void NextCfeTakesTheCompanysNextFECabIdAndANewBranchIsCreatedOnce( )
      {
         TestData.AddEmpresa(db, 2, 210000000013);
         // An existing FECabId 10 makes the next CFEs take 11 and then 12.
         db.Exec("INSERT INTO FEFactura (EmpresaId, FEFechaAlta, FECabId) VALUES (2, '2020-01-01', 10)");
         // Branch 7 doesn't exist yet; both CFEs use it, yet only one Sucursal row must appear.
         string cfe = EFactura.Replace("<CdgDGISucur>1</CdgDGISucur>", "<CdgDGISucur>7</CdgDGISucur>");
         Assert.Equal(11.0, Procesar(2, Sobre(cfe, "A"), out string errorMsg, out bool error).GetNumeric(1));
         Assert.Equal(12.0, Procesar(2, Sobre(cfe, "B"), out errorMsg, out error).GetNumeric(1));
         Assert.Equal(1L, Fila("SELECT count(*) FROM Sucursal WHERE SucursalCodDgiSuc = 7", 2));
         Assert.Equal("B", Fila("SELECT FEFacturaIdUnico FROM FEFactura WHERE FECabId = 12", 2));
      }

      [Fact]
      public void MalformedCfeGivesTheParsersMessageAndStoresNothing( )
      {
         TestData.AddEmpresa(db, 3, 210000000014);
         // The mismatched closing tag makes the XML malformed.
         string cfe = EFactura.Replace("<CdgDGISucur>1</CdgDGISucur>", "<CdgDGISucur>9</CdgDGISucur>").Replace("</eFact>", "</eFactura>");
         IGxCollection ids = Procesar(3, Sobre(cfe, "X"), out string errorMsg, out bool error);
         Assert.True(error);
         Assert.NotEqual("", errorMsg);
         Assert.Equal(0, ids.Count);
         Assert.Equal(0L, db.Scalar("SELECT count(*) FROM FEFactura WHERE EmpresaId = 3"));
         // Neither the invoice nor branch 9 is left in the database.
         Assert.Equal(0L, db.Scalar("SELECT count(*) FROM Sucursal WHERE SucursalCodDgiSuc = 9"));
      }
   }
}
