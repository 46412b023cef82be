/* Stand-in for the GeneXus .NET runtime (GeneXus.Classes): data stores and cursors, on PostgreSQL through Npgsql.
   A `<object>__default` helper gives each cursor index its SQL and its parameters' names, in the order the code
   passes them; a name ending in '?' is nullable and takes two values, its null flag then its value. A select lists
   one column per buffer, in the order initialize() lists the buffers (a null flag is a "col IS NULL" column); it is
   read whole at execute. An insert that hits an existing key gives status 1 and leaves the transaction usable. */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Text.RegularExpressions;
using GeneXus.Application;
using Npgsql;

namespace GeneXus.Data
{
   public interface IGxDataStore
   {
      SmartCacheProvider SmartCacheProvider { get; }
   }

   public class GxDataStore : IGxDataStore
   {
      public SmartCacheProvider SmartCacheProvider { get; } = new SmartCacheProvider();
   }

   /* No query cache is kept here, so there is nothing to mark as out of date. */
   public class SmartCacheProvider
   {
      public void SetUpdated( string table )
      {
      }
   }
}

namespace GeneXus.Data.NTier
{
   public static class DataStoreUtil
   {
      /* The Default data store's connection string: the App.config setting, unless a caller sets another. */
      public static string ConnectionString = ConfigurationManager.AppSettings["Connection-Default"];

      public static void LoadDataStores( IGxContext context )
      {
      }
   }

   public interface ICursor
   {
   }

   public class Cursor : ICursor
   {
      public readonly string Name, Stmt;
      public readonly string[] Parms;
      public readonly bool IsSelect;

      protected Cursor( string name, string stmt, bool isSelect, string[] parms )
      {
         Name = name;
         Stmt = stmt;
         IsSelect = isSelect;
         Parms = parms;
      }
   }

   public class ForEachCursor : Cursor
   {
      public ForEachCursor( string name, string stmt, params string[] parms ) : base(name, stmt, true, parms) { }
   }

   public class UpdateCursor : Cursor
   {
      public UpdateCursor( string name, string stmt, params string[] parms ) : base(name, stmt, false, parms) { }
   }

   public interface IDataStoreHelper
   {
      ICursor[] getCursors( );
      string getDynamicStatement( int cursor, Object[] dynConstraints );
   }

   public abstract class DataStoreHelperBase
   {
      /* The SQL of a dynamic cursor for the values its optional conditions test; a parameter that the SQL does not
         name is left out. */
      public virtual string getDynamicStatement( int cursor, Object[] dynConstraints )
      {
         return null;
      }
   }

   public interface IDataStoreProvider
   {
      void execute( int cursor );
      void execute( int cursor, Object[] parms );
      short getStatus( int cursor );
      void readNext( int cursor );
      void close( int cursor );
      void dynParam( int cursor, Object[] dynConstraints );
   }

   public class DataStoreProvider : IDataStoreProvider
   {
      readonly GxContext context;
      readonly IDataStoreHelper helper;
      readonly ICursor[] cursors;
      readonly Object[][] buffers;
      readonly Dictionary<int, Object[]> dynValues = new Dictionary<int, Object[]>();
      readonly Dictionary<int, List<object[]>> rows = new Dictionary<int, List<object[]>>();
      readonly Dictionary<int, int> position = new Dictionary<int, int>();
      readonly Dictionary<int, short> status = new Dictionary<int, short>();

      public DataStoreProvider( IGxContext context, IDataStoreHelper helper, Object[][] buffers )
      {
         this.context = (GxContext)context;
         this.helper = helper;
         this.buffers = buffers;
         cursors = helper.getCursors();
      }

      public void dynParam( int cursor, Object[] dynConstraints )
      {
         dynValues[cursor] = (Object[])dynConstraints[0];
      }

      public void execute( int cursor )
      {
         execute(cursor, new Object[0]);
      }

      public void execute( int cursor, Object[] parms )
      {
         Cursor def = (Cursor)cursors[cursor];
         string sql = (dynValues.ContainsKey(cursor) ? helper.getDynamicStatement(cursor, dynValues[cursor]) : null) ?? def.Stmt;
         NpgsqlTransaction transaction = context.Transaction;
         using ( NpgsqlCommand cmd = new NpgsqlCommand(sql, transaction.Connection, transaction) )
         {
            int p = 0;
            foreach ( string spec in def.Parms )
            {
               bool isNull = spec.EndsWith("?") && (bool)parms[p++];
               object value = parms[p++];
               string name = spec.TrimEnd('?');
               if ( !Regex.IsMatch(sql, Regex.Escape(name) + @"\b") )
                  continue;
               if ( isNull || value == null || (value is DateTime && (DateTime)value == DateTime.MinValue) )
                  value = DBNull.Value;
               cmd.Parameters.AddWithValue(name.Substring(1), value);
            }
            if ( def.IsSelect )
            {
               List<object[]> result = new List<object[]>();
               using ( NpgsqlDataReader reader = cmd.ExecuteReader() )
               {
                  while ( reader.Read() )
                  {
                     object[] row = new object[reader.FieldCount];
                     reader.GetValues(row);
                     result.Add(row);
                  }
               }
               rows[cursor] = result;
               position[cursor] = -1;
               readNext(cursor);
            }
            else
            {
               transaction.Save("gxcursor");
               try
               {
                  cmd.ExecuteNonQuery();
                  transaction.Release("gxcursor");
                  status[cursor] = 0;
               }
               catch ( PostgresException e ) when ( e.SqlState == "23505" )
               {
                  transaction.Rollback("gxcursor");
                  status[cursor] = 1;
               }
            }
         }
      }

      public short getStatus( int cursor )
      {
         return status.TryGetValue(cursor, out short s) ? s : (short)0;
      }

      public void readNext( int cursor )
      {
         List<object[]> result = rows[cursor];
         int pos = ++position[cursor];
         if ( pos >= result.Count )
         {
            status[cursor] = 101;
            return;
         }
         status[cursor] = 0;
         Object[] buf = buffers[cursor];
         for ( int i = 0; i < buf.Length; i++ )
         {
            Array target = (Array)buf[i];
            target.SetValue(ToType(result[pos][i], target.GetType().GetElementType()), 0);
         }
      }

      public void close( int cursor )
      {
         rows.Remove(cursor);
      }

      static object ToType( object value, Type type )
      {
         if ( value == null || value is DBNull )
         {
            if ( type == typeof(string) )
               return "";
            return type == typeof(DateTime) ? DateTime.MinValue : Activator.CreateInstance(type);
         }
         if ( type == typeof(string) && value is byte[] )
            return Convert.ToBase64String((byte[])value);
         return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
      }
   }
}
