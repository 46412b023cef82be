/*
 * Tests prcdamecae, which gives out the next number of a company's CAE range for a document type
 * and date. It keeps the last number used in CAEUAS and writes each number to CAESCAESUtilizados
 * with state 'U'. The ranges are valid from Fa to Fvd. The tests cover using up a range, dates
 * outside its validity, and per-installation parts turned on by the CAESXINSTALACION parameter.
 */
using System;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace FacturaElectronica.Tests
{
   public class PrcDameCaeTests : IClassFixture<DbFixture>
   {
      readonly DbFixture db;
      static readonly DateTime Fa = new DateTime(2024, 1, 1), Fvd = new DateTime(2024, 12, 31);

      public PrcDameCaeTests( DbFixture db )
      {
         this.db = db;
      }

      /// <summary>
      /// Inserts in CAES column order with series 'A'. A null uas means no number has been used
      /// yet. The trailing true is CAESincronizado, which the first test expects to be cleared once
      /// a number is given.
      /// </summary>
      void AddCae( long empresaId, short tipo, int dNro, int hNro, object uas )
      {
         db.Exec("INSERT INTO CAES VALUES (@p0, 210000000011, @p1, 'A', @p2, @p3, 90001, @p4, @p5, @p6, true)", empresaId, tipo, dNro, hNro, Fa, Fvd, uas);
      }

      /// <summary>
      /// Only the number is returned; ok tells whether a number was given at all.
      /// </summary>
      static int Dame( GxContext context, long empresaId, short tipo, DateTime fecha, out bool ok )
      {
         DateTime fa, fvd;
         int dNro, hNro, nro;
         long na;
         string serie;
         new prcdamecae(context).execute(empresaId, tipo, fecha, out fa, out fvd, out dNro, out hNro, out na, out serie, out nro, out ok);
         return nro;
      }

      [Fact]
      public void GivesTheNextNumbersOfTheRangeUntilItIsSpent( )
      {
         AddCae(1, 111, 100, 101, null);
         // A second range of another type checks that the type filter picks only the 111 range.
         AddCae(1, 101, 500, 600, null);
         GxContext context = new GxContext();
         bool ok1, ok2, ok3;
         Assert.Equal(100, Dame(context, 1, 111, Fa, out ok1));
         // A time later on Fvd's day still falls inside the range.
         Assert.Equal(101, Dame(context, 1, 111, Fvd.AddHours(15), out ok2));
         // Both 100 and 101 are now used, so this third call gets no number.
         Dame(context, 1, 111, Fa, out ok3);
         context.CommitDataStores("t");
         context.CloseConnections();
         Assert.True(ok1 && ok2);
         Assert.False(ok3);
         Assert.Equal(101, db.Scalar("SELECT CAEUAS FROM CAES WHERE EmpresaId = 1 AND CAETCFE = 111"));
         Assert.Equal(false, db.Scalar("SELECT CAESincronizado FROM CAES WHERE EmpresaId = 1 AND CAETCFE = 111"));
         // Both numbers are recorded against the range that starts at 100, in order.
         Assert.Equal("100,101", db.Scalar("SELECT string_agg(CAEUtilizadoNro || '', ',' ORDER BY CAEUtilizadoNro) FROM CAESCAESUtilizados WHERE EmpresaId = 1 AND CAETCFE = 111 AND CAEDNro = 100 AND CAEUtilizadoEstado = 'U'"));
      }

      [Theory]
      [InlineData(-1)]
      [InlineData(366)]
      public void ARangeOutsideItsDatesGivesNoNumber( int days )
      {
         // Each case uses its own EmpresaId (9 or 376), so rows in the shared schema don't mix. Fa
         // minus 1 day is before the range. Fa plus 366 days is one day after Fvd, because the
         // range spans 366 days.
         AddCae(10 + days, 111, 1, 100, null);
         GxContext context = new GxContext();
         bool ok;
         Dame(context, 10 + days, 111, Fa.AddDays(days), out ok);
         context.CommitDataStores("t");
         context.CloseConnections();
         Assert.False(ok);
         Assert.Equal(0L, db.Scalar("SELECT count(*) FROM CAESCAESUtilizados WHERE EmpresaId = @p0", 10L + days));
      }

      [Fact]
      public void WithCaesPorInstalacionTheNumberComesFromTheInstallationsPart( )
      {
         // The company is given CAJA2, the installation of the second assigned part below.
         TestData.AddEmpresa(db, 3, 210000000011, "CAJA2");
         AddCae(3, 111, 1, 100, null);
         // CAJA1's part has already used number 10. CAJA2's part starts at 51 with a null
         // last-used value, so it should give 51 and then 52.
         db.Exec("INSERT INTO CAESCAESAsignados VALUES (3, 210000000011, 111, 'A', 1, 1, 'CAJA1', 1, 10, true), (3, 210000000011, 111, 'A', 1, 2, 'CAJA2', 51, NULL, true)");
         // Parametros is shared by every test in this class, so the finally block turns the
         // parameter off again even when an assert fails.
         db.Exec("UPDATE Parametros SET ParametroValor='1' WHERE ParametroNombre='CAESXINSTALACION'");
         try
         {
            GxContext context = new GxContext();
            bool ok1, ok2;
            Assert.Equal(51, Dame(context, 3, 111, Fa, out ok1));
            Assert.Equal(52, Dame(context, 3, 111, Fa, out ok2));
            context.CommitDataStores("t");
            context.CloseConnections();
            Assert.True(ok1 && ok2);
         }
         finally
         {
            db.Exec("UPDATE Parametros SET ParametroValor='0' WHERE ParametroNombre='CAESXINSTALACION'");
         }
         // Only CAJA2's part changes: its last-used value becomes 52 and its synchronised flag is
         // cleared.
         Assert.Equal("1:10:true,2:52:false", db.Scalar("SELECT string_agg(CAEAsignID || ':' || CAEInstalacionUAS || ':' || CAEInstalacionSincronizado, ',' ORDER BY CAEAsignID) FROM CAESCAESAsignados"));
         Assert.Equal(false, db.Scalar("SELECT CAESincronizado FROM CAES WHERE EmpresaId = 3"));
         // The whole range's CAEUAS stays null, yet its flag is still cleared and both numbers are
         // recorded as used.
         Assert.Equal(DBNull.Value, db.Scalar("SELECT CAEUAS FROM CAES WHERE EmpresaId = 3"));
         Assert.Equal(2L, db.Scalar("SELECT count(*) FROM CAESCAESUtilizados WHERE EmpresaId = 3 AND CAEUtilizadoNro IN (51, 52)"));
      }
   }
}
