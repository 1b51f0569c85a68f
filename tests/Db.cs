using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using GeneXus.Data.NTier.ADO;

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

      /// <summary>The first column of each row of the query, read through the "Default" data store's
      /// connection, which gives a new file its tables.</summary>
      public static object[] Column(string sql)
      {
         var connection = new GxConnection(File);
         try
         {
            return connection.Select(sql, Array.Empty<object>()).Select(row => row[0]).ToArray();
         }
         finally
         {
            connection.Close();
         }
      }
   }
}
