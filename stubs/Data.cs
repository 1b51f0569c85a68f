// Stand-in for the GeneXus runtime: data stores, the cursors that a procedure's helper lists, and
// their SQLite access (through Microsoft.Data.Sqlite).
namespace GeneXus.Data.NTier
{
   using System;
   using System.Collections.Generic;
   using System.Globalization;
   using GeneXus.Application;
   using GeneXus.Data.NTier.ADO;

   public static class DataStoreUtil
   {
      /// <summary>Registers the "Default" data store: the SQLite file that GX_CONNECTION_DEFAULT
      /// names, else Default.db in the current folder.</summary>
      public static void LoadDataStores( IGxContext context )
      {
         string file = Environment.GetEnvironmentVariable("GX_CONNECTION_DEFAULT");
         context.DataStores["Default"] = new GxDataStore(new GxConnection(string.IsNullOrEmpty(file) ? "Default.db" : file));
      }
   }

   public class GxDataStore
   {
      public GxDataStore( GxConnection connection )
      {
         Connection = connection;
      }

      public GxConnection Connection { get; }
      public SmartCacheProvider SmartCacheProvider { get; } = new SmartCacheProvider();
   }

   /// <summary>The stand-in caches no reads, so a changed table leaves nothing stale.</summary>
   public class SmartCacheProvider
   {
      public void SetUpdated( string table )
      {
      }
   }

   /// <summary>A procedure's helper: its SQL statements by cursor index. A SELECT is read into the
   /// buffers of its group; any other statement is run with its parameters.</summary>
   public interface IDataStoreHelper
   {
      string[] getCursors( );
      string getDataStoreName( );
   }

   public abstract class DataStoreHelperBase
   {
      public virtual string getDataStoreName( )
      {
         return "Default";
      }
   }

   public class DataStoreProvider
   {
      readonly string[] statements;
      readonly Object[][] buffers;
      readonly GxConnection connection;
      readonly List<object[]>[] rows;
      readonly int[] position;
      readonly short[] status;

      public DataStoreProvider( IGxContext context, IDataStoreHelper helper, Object[][] buffers )
      {
         statements = helper.getCursors();
         this.buffers = buffers;
         connection = context.GetDataStore(helper.getDataStoreName()).Connection;
         rows = new List<object[]>[statements.Length];
         position = new int[statements.Length];
         status = new short[statements.Length];
      }

      /// <summary>Runs the cursor. A select fills its buffers with the first row; an insert that
      /// meets an existing key leaves status 1.</summary>
      public void execute( int cursor, Object[] parms )
      {
         if ( statements[cursor].StartsWith("SELECT", StringComparison.OrdinalIgnoreCase) )
         {
            rows[cursor] = connection.Select(statements[cursor], parms);
            position[cursor] = -1;
            readNext(cursor);
         }
         else
         {
            status[cursor] = connection.Execute(statements[cursor], parms);
         }
      }

      /// <summary>Fills the buffers with the next row, a bool[] after a value buffer taking that
      /// column's null flag; status 101 when there is none.</summary>
      public void readNext( int cursor )
      {
         position[cursor]++;
         if ( position[cursor] >= rows[cursor].Count )
         {
            status[cursor] = 101;
            return;
         }
         status[cursor] = 0;
         Object[] group = buffers[cursor];
         int b = 0;
         foreach ( object value in rows[cursor][position[cursor]] )
         {
            Array buffer = (Array)group[b++];
            Type type = buffer.GetType().GetElementType();
            bool isNull = value is DBNull;
            buffer.SetValue(isNull ? (type == typeof(string) ? "" : Activator.CreateInstance(type)) : Convert.ChangeType(value, type, CultureInfo.InvariantCulture), 0);
            if ( b < group.Length && group[b] is bool[] nullFlag )
            {
               nullFlag[0] = isNull;
               b++;
            }
         }
      }

      public short getStatus( int cursor )
      {
         return status[cursor];
      }

      public void close( int cursor )
      {
         rows[cursor] = null;
      }
   }
}

namespace GeneXus.Data.NTier.ADO
{
   using System;
   using System.Collections.Generic;
   using System.IO;
   using System.Text.RegularExpressions;
   using Microsoft.Data.Sqlite;

   /// <summary>The SQLite file of a data store. It opens on first use and runs Default.sql (found
   /// beside the assemblies) so that a new file has its tables. Statements run in autocommit.</summary>
   public class GxConnection
   {
      static readonly Regex Parameter = new Regex(@"\?");
      readonly SqliteConnection connection;

      public GxConnection( string file )
      {
         connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = file }.ToString());
      }

      public List<object[]> Select( string sql, Object[] parms )
      {
         List<object[]> result = new List<object[]>();
         using ( SqliteDataReader reader = Command(sql, parms).ExecuteReader() )
         {
            while ( reader.Read() )
            {
               object[] row = new object[reader.FieldCount];
               reader.GetValues(row);
               result.Add(row);
            }
         }
         return result;
      }

      /// <summary>0 when the statement ran, 1 when an insert met an existing key (SQLite's primary
      /// key or unique constraint).</summary>
      public short Execute( string sql, Object[] parms )
      {
         try
         {
            Command(sql, parms).ExecuteNonQuery();
            return 0;
         }
         catch ( SqliteException e ) when ( e.SqliteExtendedErrorCode == SQLitePCL.raw.SQLITE_CONSTRAINT_PRIMARYKEY || e.SqliteExtendedErrorCode == SQLitePCL.raw.SQLITE_CONSTRAINT_UNIQUE )
         {
            return 1;
         }
      }

      public void Close( )
      {
         connection.Close();
      }

      /// <summary>Binds the values to the ? marks in order; a bool is the null flag of the value after
      /// it.</summary>
      SqliteCommand Command( string sql, Object[] parms )
      {
         if ( connection.State != System.Data.ConnectionState.Open )
         {
            connection.Open();
            SqliteCommand schema = connection.CreateCommand();
            schema.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Default.sql"));
            schema.ExecuteNonQuery();
         }
         SqliteCommand command = connection.CreateCommand();
         int p = 0;
         command.CommandText = Parameter.Replace(sql, mark =>
         {
            object value = parms[p++];
            if ( value is bool isNull )
            {
               value = isNull ? DBNull.Value : parms[p];
               p++;
            }
            return command.Parameters.AddWithValue("@p" + p, value).ParameterName;
         });
         return command;
      }
   }
}
