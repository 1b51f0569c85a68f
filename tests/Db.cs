using System;
using System.IO;
using System.Runtime.CompilerServices;
using Microsoft.Data.Sqlite;

namespace Tests
{
   /// <summary>Points the "Default" data store at a new SQLite file for this run, and reads it.</summary>
   static class Db
   {
      public static readonly string File = Path.Combine(Path.GetTempPath(), "gx-tests-" + Guid.NewGuid() + ".db");

      [ModuleInitializer]
      internal static void Init()
      {
         Environment.SetEnvironmentVariable("GX_CONNECTION_DEFAULT", File);
      }

      /// <summary>The first column of each row of the query, with @p0, @p1... bound to the values.</summary>
      public static object[] Column(string sql, params object[] values)
      {
         using var connection = new SqliteConnection("Data Source=" + File);
         connection.Open();
         var schema = connection.CreateCommand();
         schema.CommandText = System.IO.File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Default.sql"));
         schema.ExecuteNonQuery();
         var command = connection.CreateCommand();
         command.CommandText = sql;
         for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i]);
         var rows = new System.Collections.Generic.List<object>();
         using var reader = command.ExecuteReader();
         while (reader.Read()) rows.Add(reader.GetValue(0));
         return rows.ToArray();
      }
   }
}
