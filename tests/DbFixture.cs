using System;
using System.IO;
using GeneXus.Data.NTier;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FacturaElectronica.Tests
{
   /* Gives each test class a fresh schema in the test database, with db/schema.sql applied, and points the Default
      data store at it. */
   public class DbFixture : IDisposable
   {
      /// <summary>
      /// FACTURA_TEST_DB overrides the local default connection.
      /// </summary>
      static readonly string Database = Environment.GetEnvironmentVariable("FACTURA_TEST_DB")
         ?? "Host=localhost;Username=factura;Password=factura;Database=factura_test";
      /// <summary>
      /// The leading "t" makes the GUID's 32 hex digits a name that starts with a letter, so it is
      /// usable unquoted.
      /// </summary>
      readonly string schema = "t" + Guid.NewGuid().ToString("N");

      public DbFixture( )
      {
         string ddl = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql"));
         // search_path is set in the same batch, so the DDL creates its tables in the new schema.
         Exec("CREATE SCHEMA " + schema + "; SET search_path TO " + schema + ";" + ddl);
         // This setting is static, and test parallelization is disabled, so fixtures run one at a
         // time and do not overwrite each other's schema.
         DataStoreUtil.ConnectionString = Database + ";Search Path=" + schema;
      }

      /* Runs SQL in the test's schema; @p0, @p1, ... take the values. */
      public void Exec( string sql, params object[] values )
      {
         Scalar(sql, values);
      }

      public object Scalar( string sql, params object[] values )
      {
         // Each call opens its own connection, so it sees only committed data.
         using ( NpgsqlConnection connection = new NpgsqlConnection(Database + ";Search Path=" + schema) )
         {
            connection.Open();
            using ( NpgsqlCommand cmd = new NpgsqlCommand(sql, connection) )
            {
               for ( int i = 0; i < values.Length; i++ )
                  cmd.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
               return cmd.ExecuteScalar();
            }
         }
      }

      public void Dispose( )
      {
         // CASCADE also drops every table in the schema.
         Exec("DROP SCHEMA " + schema + " CASCADE");
      }
   }
}
