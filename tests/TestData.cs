/*
 * Seeds test tables with a company row and a certificate row, both through DbFixture.Exec with
 * positional @p parameters.
 */
using System;
using System.IO;

namespace FacturaElectronica.Tests
{
   /* Rows that several tests need: a company, and its certificate (tests/data/empresa.p12, password "prueba"). */
   public static class TestData
   {
      public static void AddEmpresa( DbFixture db, long empresaId, long ruc, string instalacion = "" )
      {
         db.Exec("INSERT INTO Empresa (EmpresaId, EmpresaRUC, EmpresaInstalacionID) VALUES (@p0, @p1, @p2)", empresaId, ruc, instalacion);
      }

      public static void AddCertificado( DbFixture db, long empresaId, DateTime desde, DateTime hasta )
      {
         // The file must sit in the test run's base directory, or ReadAllBytes throws.
         byte[] pkcs12 = File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "empresa.p12"));
         // With no column list, this insert depends on the table's column order.
         db.Exec("INSERT INTO EmpresaCertificado VALUES (@p0, 1, @p1, 'prueba', @p2, @p3)", empresaId, pkcs12, desde, hasta);
      }
   }
}
