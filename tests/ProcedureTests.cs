/*
 * Checks small helper procedures (prefix joining, two-digit number text, the debug log and reading
 * date texts) by calling each one directly and comparing its output.
 */
using System;
using System.IO;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
   public class ProcedureTests
   {
      [Theory]
      [InlineData("ns0", "ns0:")]
      [InlineData("   ", "")]
      public void AddprefixAddsAColonUnlessThePrefixIsBlank(string prefix, string expected)
      {
         new addprefix().execute(prefix, out string result);
         Assert.Equal(expected, result);
      }

      [Theory]
      [InlineData(7, "07")]
      [InlineData(12, "12")]
      public void Prcconvnumeroastring2dPadsToTwoDigits(short number, string expected)
      {
         Assert.Equal(expected, new prcconvnumeroastring2d().executeUdp(number));
      }

      [Fact]
      public void PrcdebugWritesTheMessageToDebugLog()
      {
         // The Guid makes the message unique, so an older entry in debug.log cannot satisfy the
         // check.
         string message = "nota " + Guid.NewGuid();
         new prcdebug().execute(message);
         Assert.Contains(" prcdebug " + message, File.ReadAllText(Path.Combine(Directory.GetCurrentDirectory(), "debug.log")));
      }

      [Fact]
      public void PrcstringdgiafechaReadsTheDateAndTimeAsWritten()
      {
         // The -03:00 offset does not shift the result; the expected value is the time exactly as
         // written.
         new prcstringdgiafecha().execute("2026-03-05T14:07:09-03:00", out DateTime result);
         Assert.Equal(new DateTime(2026, 3, 5, 14, 7, 9), result);
      }

      [Fact]
      public void Prcstringdgiafechav2ReadsTheDateAndListsItsParts()
      {
         var context = new GxContext();
         new prcstringdgiafechav2(context).execute("2026-03-05", out DateTime result);
         Assert.Equal(new DateTime(2026, 3, 5), result);
         // Besides returning the date, the procedure leaves the whole text and its year, month and
         // day parts in GX_msglist.
         Assert.Equal(new[] { "2026-03-05", "2026", "03", "05" }, context.GX_msglist);
      }

      [Fact]
      public void AnEmptyDateStringGivesTheEmptyDate()
      {
         Assert.Equal(DateTime.MinValue, new prcstringdgiafechav2().executeUdp(""));
      }
   }
}
