/*
 * Turns a prefix into a labelled form: a non-blank prefix comes back with a colon appended, and a
 * blank one comes back empty. The caller supplies the prefix through execute, executeUdp or
 * executeSubmit. Each of these runs initialize before executePrivate, which computes the result
 * and then calls cleanup.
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
   public class addprefix : GXProcedure
   {
      /// <summary>
      /// Standalone entry: it owns a fresh context with its data stores loaded, and IsMain makes
      /// cleanup close that context's connections.
      /// </summary>
      public addprefix( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Classic");
      }

      /// <summary>
      /// Shares the caller's context. IsMain stays false, so cleanup leaves that context's
      /// connections open.
      /// </summary>
      public addprefix( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_Prefix ,
                           out string aP1_outPrefix )
      {
         this.AV9Prefix = aP0_Prefix;
         this.AV10outPrefix = "" ;
         initialize();
         executePrivate();
         aP1_outPrefix=this.AV10outPrefix;
      }

      public string executeUdp( string aP0_Prefix )
      {
         this.AV9Prefix = aP0_Prefix;
         this.AV10outPrefix = "" ;
         initialize();
         executePrivate();
         aP1_outPrefix=this.AV10outPrefix;
         return AV10outPrefix ;
      }

      public void executeSubmit( string aP0_Prefix ,
                                 out string aP1_outPrefix )
      {
         addprefix objaddprefix;
         objaddprefix = new addprefix();
         objaddprefix.AV9Prefix = aP0_Prefix;
         objaddprefix.AV10outPrefix = "" ;
         objaddprefix.context.SetSubmitInitialConfig(context);
         objaddprefix.initialize();
         // The work runs on a thread-pool thread against the new instance. The out value below is
         // read from this instance, not from the queued one.
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch), objaddprefix);
         aP1_outPrefix=this.AV10outPrefix;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((addprefix)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         // RTrim is applied only for the test, so a prefix of only spaces counts as blank and
         // gives "". The appended value is untrimmed: "ab" gives "ab:", " ab" gives " ab:", and
         // "ab " gives "ab :".
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9Prefix)) )
         {
            AV10outPrefix = "";
         }
         else
         {
            AV10outPrefix = AV9Prefix + ":";
         }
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

      public override void initialize( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private string AV9Prefix ;
      private string AV10outPrefix ;
      private string aP1_outPrefix ;
   }

}
