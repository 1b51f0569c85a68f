/*
 * Builds one line from the current local time, a program name and a message, and appends it to
 * debug.log under the context's physical path. execute must be the entry point, because it stores
 * both arguments before executePrivate reads them.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   /// <summary>
   /// Appends one line, date-time, program name and message, to debug.log in the context's
   /// physical path.
   /// </summary>
   public class prcdebugfile : GXProcedure
   {
      public prcdebugfile( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Pgmname ,
                           string aP1_mensaje )
      {
         this.AV8Pgmname = aP0_Pgmname;
         this.AV9mensaje = aP1_mensaje;
         initialize();
         executePrivate();
      }

      private void executePrivate( )
      {
         // Hours use the 24-hour clock. A null name or message concatenates as nothing, which
         // leaves its separating space in place.
         AV10Linea = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + AV8Pgmname + " " + AV9mensaje;
         // AppendAllText creates the file when it is absent. An exception thrown here skips the
         // cleanup call below.
         System.IO.File.AppendAllText( System.IO.Path.Combine( context.GetPhysicalPath( ), "debug.log"), AV10Linea + Environment.NewLine);
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // The constructor sets IsMain to false, so on this path the shared context keeps its
         // connections open.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         AV10Linea = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV8Pgmname ;
      private string AV9mensaje ;
      private string AV10Linea ;
   }

}
