// Stand-in for the GeneXus runtime: the context that procedures share, with its date utilities,
// messages and data stores.
namespace GeneXus.Application
{
   using System;
   using System.Collections.Generic;
   using System.Globalization;
   using System.IO;
   using GeneXus.Data.NTier;
   using GeneXus.Resources;

   public interface IGxContext
   {
      short Gx_err { get; set; }
      LocalUtil localUtil { get; }
      msglist GX_msglist { get; }
      Dictionary<string, GxDataStore> DataStores { get; }
      string GetMessage( string id, string language );
      string GetPhysicalPath( );
      GxDataStore GetDataStore( string name );
      void SetDefaultTheme( string theme );
      void SetSubmitInitialConfig( IGxContext context );
      void CloseConnections( );
   }

   public class GxContext : IGxContext
   {
      static readonly Dictionary<string, string> Messages = new Dictionary<string, string>
      {
         ["GXM_noupdate"] = "The record already exists and could not be added",
      };

      public short Gx_err { get; set; }
      public LocalUtil localUtil { get; } = new LocalUtil();
      public msglist GX_msglist { get; } = new msglist();
      public Dictionary<string, GxDataStore> DataStores { get; } = new Dictionary<string, GxDataStore>();

      /// <summary>The text of a message id; an unknown id is returned as it is.</summary>
      public string GetMessage( string id, string language )
      {
         return Messages.TryGetValue(id, out string text) ? text : id;
      }

      public string GetPhysicalPath( )
      {
         return Directory.GetCurrentDirectory();
      }

      public GxDataStore GetDataStore( string name )
      {
         return DataStores[name];
      }

      /// <summary>A library shows no screens, so a theme changes nothing.</summary>
      public void SetDefaultTheme( string theme )
      {
      }

      /// <summary>A submitted procedure's context loads its own data stores; nothing else is carried
      /// over.</summary>
      public void SetSubmitInitialConfig( IGxContext context )
      {
      }

      public void CloseConnections( )
      {
         foreach ( GxDataStore ds in DataStores.Values )
         {
            ds.Connection.Close();
         }
      }
   }

   public class LocalUtil
   {
      /// <summary>A date with time; an impossible one gives DateTime.MinValue, the empty date.</summary>
      public DateTime YMDHMSToT( short year, short month, short day, short hour, short minute, short second )
      {
         try
         {
            return new DateTime(year, month, day, hour, minute, second);
         }
         catch ( ArgumentOutOfRangeException )
         {
            return DateTime.MinValue;
         }
      }

      public DateTime YMDToD( int year, int month, int day )
      {
         return YMDHMSToT((short)year, (short)month, (short)day, 0, 0, 0);
      }

      /// <summary>A date in a picture such as "99/99/99" (dd/MM/yy) or "99/99/9999" (dd/MM/yyyy).</summary>
      public string Format( DateTime date, string picture )
      {
         return date.ToString(picture.Length > 8 ? "dd/MM/yyyy" : "dd/MM/yy", CultureInfo.InvariantCulture);
      }
   }
}
