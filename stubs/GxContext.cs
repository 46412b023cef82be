/* Stand-in for the GeneXus .NET runtime (GeneXus.Classes): the execution context, written from what the project's
   code calls. It holds the Default data store's PostgreSQL connection and one transaction until CommitDataStores. */
using System;
using System.Collections.Generic;
using GeneXus.Data;
using GeneXus.Data.NTier;
using Npgsql;

namespace GeneXus.Application
{
   public interface IGxContext
   {
      short Gx_err { get; set; }
      LocalUtil localUtil { get; }
      IGxDataStore GetDataStore( string id );
      void SetDefaultTheme( string theme );
      void SetSubmitInitialConfig( IGxContext context );
      void CommitDataStores( string callerName );
      void CloseConnections( );
      string GetMessage( string id, string defaultText );
   }

   public class GxContext : IGxContext
   {
      static readonly Dictionary<string, string> messages = new Dictionary<string, string> {
         {"GXM_noupdate", "El registro ya existe"},
         {"GXM_keynfound", "No se encontró el registro"},
      };
      NpgsqlConnection connection;
      NpgsqlTransaction transaction;
      IGxDataStore dsDefault = new GxDataStore();
      public short Gx_err { get; set; }
      public LocalUtil localUtil { get; } = new LocalUtil();

      /// <summary>
      /// Any id gives the same Default data store in this stub, whereas GeneXus returns the data
      /// store configured under that name.
      /// </summary>
      public IGxDataStore GetDataStore( string id ) => dsDefault;
      public void SetDefaultTheme( string theme ) { }
      public void SetSubmitInitialConfig( IGxContext context ) { }

      public string GetMessage( string id, string defaultText )
      {
         // Only two message ids are known in this stub; GeneXus looks messages up in its language
         // resources.
         return messages.TryGetValue(id, out string text) ? text : (String.IsNullOrEmpty(defaultText) ? id : defaultText);
      }

      /* The open transaction of the Default data store; the connection opens on first use. */
      public NpgsqlTransaction Transaction
      {
         get {
            if ( connection == null )
            {
               connection = new NpgsqlConnection(DataStoreUtil.ConnectionString);
               connection.Open();
            }
            if ( transaction == null )
               transaction = connection.BeginTransaction();
            return transaction;
         }
      }

      public void CommitDataStores( string callerName )
      {
         transaction?.Commit();
         transaction = null;
      }

      public void CloseConnections( )
      {
         transaction?.Rollback();
         transaction = null;
         connection?.Close();
         connection = null;
      }
   }

   public class LocalUtil
   {
      public string DToC( DateTime date, int dateFormat, string separator )
      {
         if ( date == DateTime.MinValue )
            return "";
         return date.ToString(dateFormat == 2 ? "yyyy'S'MM'S'dd" : "dd'S'MM'S'yyyy").Replace("S", separator);
      }

      public DateTime YMDToD( int year, int month, int day )
      {
         if ( year <= 1 || month < 1 || month > 12 || day < 1 || day > DateTime.DaysInMonth(year, month) )
            return DateTime.MinValue;
         return new DateTime(year, month, day);
      }

      /* The date with the picture "99/99/99": dd/MM/yy. */
      public string Format( DateTime date, string picture )
      {
         return date == DateTime.MinValue ? "  /  /  " : date.ToString("dd'/'MM'/'yy");
      }
   }
}
