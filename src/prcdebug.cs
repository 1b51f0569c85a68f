/*
 * Forwards a debug message to prcdebugfile, tagged with this procedure's own program name. execute
 * runs it inline, while executeSubmit runs it on the thread pool with a separate instance and
 * context.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using System.Threading;
namespace GeneXus.Programs {
   public class prcdebug : GXProcedure
   {
      public prcdebug( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Classic");
      }

      /// <summary>
      /// Shares the caller's context, so the message goes through prcdebugfile on that same context
      /// and cleanup keeps its connections open.
      /// </summary>
      public prcdebug( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_mensaje )
      {
         this.AV8mensaje = aP0_mensaje;
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_mensaje )
      {
         prcdebug objprcdebug;
         objprcdebug = new prcdebug();
         objprcdebug.AV8mensaje = aP0_mensaje;
         objprcdebug.context.SetSubmitInitialConfig(context);
         objprcdebug.initialize();
         // Nothing is returned. Failures of the queued run are logged under "Design" and rethrown
         // on the pool thread.
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch), objprcdebug);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((prcdebug)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         // The tag is the fixed name set in initialize, so initialize must run first or a null tag
         // is passed.
         new prcdebugfile(context ).execute(  AV11Pgmname, AV8mensaje) ;
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Sets the program-name tag that every message carries, and clears the context error code.
      /// </summary>
      public override void initialize( )
      {
         /* GeneXus formulas. */
         AV11Pgmname = "prcdebug";
         context.Gx_err = 0;
      }

      private string AV11Pgmname ;
      private string AV8mensaje ;
   }

}
