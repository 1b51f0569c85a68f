/*
 * Formats a small whole number as a two-character string, padding single digits with a leading
 * zero. Each entry point stores the number, runs initialize and then executePrivate, which builds
 * the text and calls cleanup. execute and executeUdp hand back the text once that finishes.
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
   public class prcconvnumeroastring2d : GXProcedure
   {
      public prcconvnumeroastring2d( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Classic");
      }

      /// <summary>
      /// Uses the caller's context and leaves its connections open at cleanup.
      /// </summary>
      public prcconvnumeroastring2d( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( short aP0_numero ,
                           out string aP1_numeroStr )
      {
         this.AV8numero = aP0_numero;
         this.AV9numeroStr = "" ;
         initialize();
         executePrivate();
         aP1_numeroStr=this.AV9numeroStr;
      }

      public string executeUdp( short aP0_numero )
      {
         this.AV8numero = aP0_numero;
         this.AV9numeroStr = "" ;
         initialize();
         executePrivate();
         // aP1_numeroStr here is a field; the caller gets the text only as the return value.
         aP1_numeroStr=this.AV9numeroStr;
         return AV9numeroStr ;
      }

      public void executeSubmit( short aP0_numero ,
                                 out string aP1_numeroStr )
      {
         prcconvnumeroastring2d objprcconvnumeroastring2d;
         objprcconvnumeroastring2d = new prcconvnumeroastring2d();
         objprcconvnumeroastring2d.AV8numero = aP0_numero;
         objprcconvnumeroastring2d.AV9numeroStr = "" ;
         objprcconvnumeroastring2d.context.SetSubmitInitialConfig(context);
         objprcconvnumeroastring2d.initialize();
         // Returns once queued. The out value comes from this instance, not from the queued one.
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch), objprcconvnumeroastring2d);
         aP1_numeroStr=this.AV9numeroStr;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((prcconvnumeroastring2d)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         // Str with width 2 gives a space-padded field, so Trim is needed, and below 10 a "0" goes
         // in front. For example, 7 becomes " 7", then "7", then "07", and 0 becomes "00".
         if ( AV8numero < 10 )
         {
            AV9numeroStr = "0" + StringUtil.Trim( StringUtil.Str( AV8numero, 2, 0));
         }
         else
         {
            // From 10 up, the two digits already fill the width: 42 gives "42".
            AV9numeroStr = StringUtil.Trim( StringUtil.Str( AV8numero, 2, 0));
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

      private short AV8numero ;
      private string AV9numeroStr ;
      private string aP1_numeroStr ;
   }

}
