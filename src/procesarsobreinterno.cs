/*
 * Passes a company id and an XML envelope to sobreabasededatostemp and returns what it reports: a
 * collection typed as doubles, an error text and an error flag. executePrivate first writes the
 * program name to prcdebugfile. It then makes the call with four scratch variables passed by
 * reference and ends with cleanup. Callers reach it through execute, executeUdp or the thread-pool
 * executeSubmit.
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
   public class procesarsobreinterno : GXProcedure
   {
      public procesarsobreinterno( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Classic");
      }

      /// <summary>
      /// Shares the caller's context, as logicaaltadocumento uses it, so cleanup leaves that
      /// context's connections open.
      /// </summary>
      public procesarsobreinterno( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( long aP0_EmpresaID ,
                           string aP1_xmlEntrada ,
                           out IGxCollection aP2_colFecabid ,
                           out string aP3_FEError ,
                           out bool aP4_error )
      {
         this.AV12EmpresaID = aP0_EmpresaID;
         this.AV82xmlEntrada = aP1_xmlEntrada;
         // A fresh collection is set up here, but the delegated call's out parameter replaces the
         // reference. The caller therefore gets the collection built by sobreabasededatostemp.
         this.AV80colFecabid = new GxSimpleCollection() ;
         this.AV28FEError = "" ;
         this.AV13error = false ;
         initialize();
         executePrivate();
         aP2_colFecabid=this.AV80colFecabid;
         aP3_FEError=this.AV28FEError;
         aP4_error=this.AV13error;
      }

      public bool executeUdp( long aP0_EmpresaID ,
                              string aP1_xmlEntrada ,
                              out IGxCollection aP2_colFecabid ,
                              out string aP3_FEError )
      {
         this.AV12EmpresaID = aP0_EmpresaID;
         this.AV82xmlEntrada = aP1_xmlEntrada;
         this.AV80colFecabid = new GxSimpleCollection() ;
         this.AV28FEError = "" ;
         this.AV13error = false ;
         initialize();
         executePrivate();
         aP2_colFecabid=this.AV80colFecabid;
         aP3_FEError=this.AV28FEError;
         aP4_error=this.AV13error;
         // aP4_error here is a field; the flag reaches the caller only as the return value.
         return AV13error ;
      }

      public void executeSubmit( long aP0_EmpresaID ,
                                 string aP1_xmlEntrada ,
                                 out IGxCollection aP2_colFecabid ,
                                 out string aP3_FEError ,
                                 out bool aP4_error )
      {
         procesarsobreinterno objprocesarsobreinterno;
         objprocesarsobreinterno = new procesarsobreinterno();
         objprocesarsobreinterno.AV12EmpresaID = aP0_EmpresaID;
         objprocesarsobreinterno.AV82xmlEntrada = aP1_xmlEntrada;
         objprocesarsobreinterno.AV80colFecabid = new GxSimpleCollection() ;
         objprocesarsobreinterno.AV28FEError = "" ;
         objprocesarsobreinterno.AV13error = false ;
         objprocesarsobreinterno.context.SetSubmitInitialConfig(context);
         objprocesarsobreinterno.initialize();
         // Returns once queued. The out values come from this instance, so they are not the queued
         // run's results.
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch), objprocesarsobreinterno);
         aP2_colFecabid=this.AV80colFecabid;
         aP3_FEError=this.AV28FEError;
         aP4_error=this.AV13error;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((procesarsobreinterno)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e ;
         }
      }

      private void executePrivate( )
      {
         // Tag and message are the same text, the name set in initialize, so this line depends on
         // initialize having run.
         new prcdebugfile(context ).execute(  AV85Pgmname, "ProcesarSobreInterno") ;
         // The ref scratch values are reset just before the call, so it always starts from 0 and
         // "" whatever a previous run on this instance left in them.
         GXt_int1 = 0 ;
         GXt_char2 = "" ;
         GXt_int3 = 0 ;
         GXt_char4 = "" ;
         // The second argument is a fixed 0. The outputs go straight into this procedure's own
         // result fields, so no copy step is needed before cleanup.
         new sobreabasededatostemp(context ).execute(  AV12EmpresaID, 0, AV82xmlEntrada, out  AV80colFecabid, out  AV28FEError, out  AV13error, ref  GXt_int1, ref  GXt_char2, ref  GXt_int3, ref  GXt_char4) ;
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
         GXt_char2 = "" ;
         GXt_char4 = "" ;
         /* GeneXus formulas. */
         AV85Pgmname = "ProcesarSobreInterno";
         context.Gx_err = 0;
      }

      private short GXt_int1 ;
      private long AV12EmpresaID ;
      private long GXt_int3 ;
      private string AV85Pgmname ;
      private string GXt_char2 ;
      private string GXt_char4 ;
      private bool AV13error ;
      private string AV82xmlEntrada ;
      private string AV28FEError ;
      private IGxCollection aP2_colFecabid ;
      private string aP3_FEError ;
      private bool aP4_error ;
      /// <summary>
      /// Declared to hold double items and filled by the sobreabasededatostemp call.
      /// </summary>
      [ObjectCollection(ItemType=typeof( double ))]
      private IGxCollection AV80colFecabid ;
   }

}
