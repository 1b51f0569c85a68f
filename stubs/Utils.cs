// Stand-in for the GeneXus runtime: string, number and date helpers, the event log and the
// collections that procedures hand back.
namespace GeneXus.Utils
{
   using System;
   using System.Collections;
   using System.Collections.Generic;
   using System.Globalization;
   using System.Text.RegularExpressions;
   using GeneXus.Application;

   public static class StringUtil
   {
      public static string Trim( string s )
      {
         return (s ?? "").Trim();
      }

      public static string RTrim( string s )
      {
         return (s ?? "").TrimEnd();
      }

      /// <summary>The number with the given decimals, padded left with blanks to the length.</summary>
      public static string Str( decimal value, int length, int decimals )
      {
         return Math.Round(value, decimals).ToString("F" + decimals, CultureInfo.InvariantCulture).PadLeft(length);
      }

      /// <summary>Up to length characters from the 1-based position; nothing past the end.</summary>
      public static string Substring( string s, int from, int length )
      {
         s = s ?? "";
         int start = Math.Max(from - 1, 0);
         if ( start >= s.Length || length <= 0 )
         {
            return "";
         }
         return s.Substring(start, Math.Min(length, s.Length - start));
      }

      /// <summary>Compares two strings as the generated code does: trailing blanks do not count.</summary>
      public static int StrCmp( string a, string b )
      {
         return string.CompareOrdinal(RTrim(a), RTrim(b));
      }
   }

   public static class NumberUtil
   {
      static readonly Regex Number = new Regex(@"^[+-]?(\d+(\.\d*)?|\.\d+)");

      /// <summary>The number at the start of the text, with "." as the decimal point; 0 for none.</summary>
      public static decimal Val( string s, string decimalPoint )
      {
         Match m = Number.Match(StringUtil.Trim(s).Replace(decimalPoint, "."));
         return m.Success ? decimal.Parse(m.Value, NumberStyles.Float, CultureInfo.InvariantCulture) : 0;
      }
   }

   public static class DateTimeUtil
   {
      public static DateTime Today( IGxContext context )
      {
         return DateTime.Today;
      }
   }

   public static class GXUtil
   {
      /// <summary>Writes the exception to the standard error stream, the event log of a library.</summary>
      public static void SaveToEventLog( string source, Exception e )
      {
         Console.Error.WriteLine(source + ": " + e);
      }
   }

   public interface IGxCollection : IEnumerable
   {
      int Count { get; }
      object Item( int index );
      void Add( object item );
   }

   public class GxSimpleCollection : List<object>, IGxCollection
   {
      /// <summary>The item at the 1-based index.</summary>
      public object Item( int index )
      {
         return this[index - 1];
      }
   }

   [AttributeUsage(AttributeTargets.Field)]
   public class ObjectCollectionAttribute : Attribute
   {
      public Type ItemType { get; set; }
   }
}
