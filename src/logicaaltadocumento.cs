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
   /// <summary>
   /// Data-store helper for the temporary database; it declares no cursors of its own.
   /// </summary>
   public class sobreabasededatostemp__default : DataStoreHelperBase, IDataStoreHelper
   {
      public sobreabasededatostemp__default( )
      {
      }
   }

   /// <summary>
   /// Accepts a submitted document and hands its envelope to internal processing, returning the
   /// error text and flag that processing reports.
   /// </summary>
   public class logicaaltadocumento : GXProcedure
   {
      /// <summary>
      /// Standalone use: builds its own context and loads the data stores, so cleanup also closes
      /// the connections.
      /// </summary>
      public logicaaltadocumento( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Classic");
      }

      /// <summary>
      /// Nested use: borrows the caller's context, so cleanup leaves the connections open for the
      /// caller.
      /// </summary>
      public logicaaltadocumento( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry. Outputs start empty or false and change only if processing sets them.
      /// </summary>
      public void execute( long aP0_EmpresaRUC ,
                           string aP1_xmlEntrada ,
                           string aP2_FECorreoReceptor ,
                           string aP3_FEFacturaIDUnico ,
                           string aP4_FEAdenda ,
                           short aP5_firmar ,
                           out string aP6_outxml ,
                           out string aP7_ErrorMsg ,
                           out bool aP8_error )
      {
         this.AV32EmpresaRUC = aP0_EmpresaRUC;
         this.AV33xmlEntrada = aP1_xmlEntrada;
         this.AV34FECorreoReceptor = aP2_FECorreoReceptor;
         this.AV17FEFacturaIDUnico = aP3_FEFacturaIDUnico;
         this.AV35FEAdenda = aP4_FEAdenda;
         this.AV36firmar = aP5_firmar;
         this.AV37outxml = "" ;
         this.AV11ErrorMsg = "" ;
         this.AV12error = false ;
         // Must run after the inputs are copied, since it resets the working fields, including the
         // output XML.
         initialize();
         executePrivate();
         aP6_outxml=this.AV37outxml;
         aP7_ErrorMsg=this.AV11ErrorMsg;
         aP8_error=this.AV12error;
      }

      /// <summary>
      /// Same as execute, but the error flag is also the return value.
      /// </summary>
      public bool executeUdp( long aP0_EmpresaRUC ,
                              string aP1_xmlEntrada ,
                              string aP2_FECorreoReceptor ,
                              string aP3_FEFacturaIDUnico ,
                              string aP4_FEAdenda ,
                              short aP5_firmar ,
                              out string aP6_outxml ,
                              out string aP7_ErrorMsg )
      {
         this.AV32EmpresaRUC = aP0_EmpresaRUC;
         this.AV33xmlEntrada = aP1_xmlEntrada;
         this.AV34FECorreoReceptor = aP2_FECorreoReceptor;
         this.AV17FEFacturaIDUnico = aP3_FEFacturaIDUnico;
         this.AV35FEAdenda = aP4_FEAdenda;
         this.AV36firmar = aP5_firmar;
         this.AV37outxml = "" ;
         this.AV11ErrorMsg = "" ;
         this.AV12error = false ;
         initialize();
         executePrivate();
         aP6_outxml=this.AV37outxml;
         aP7_ErrorMsg=this.AV11ErrorMsg;
         aP8_error=this.AV12error;
         return AV12error ;
      }

      /// <summary>
      /// Queues the work on a thread pool thread against a separate instance and returns at once.
      /// Its outputs are copied from this instance, not the queued one.
      /// </summary>
      public void executeSubmit( long aP0_EmpresaRUC ,
                                 string aP1_xmlEntrada ,
                                 string aP2_FECorreoReceptor ,
                                 string aP3_FEFacturaIDUnico ,
                                 string aP4_FEAdenda ,
                                 short aP5_firmar ,
                                 out string aP6_outxml ,
                                 out string aP7_ErrorMsg ,
                                 out bool aP8_error )
      {
         logicaaltadocumento objlogicaaltadocumento;
         objlogicaaltadocumento = new logicaaltadocumento();
         objlogicaaltadocumento.AV32EmpresaRUC = aP0_EmpresaRUC;
         objlogicaaltadocumento.AV33xmlEntrada = aP1_xmlEntrada;
         objlogicaaltadocumento.AV34FECorreoReceptor = aP2_FECorreoReceptor;
         objlogicaaltadocumento.AV17FEFacturaIDUnico = aP3_FEFacturaIDUnico;
         objlogicaaltadocumento.AV35FEAdenda = aP4_FEAdenda;
         objlogicaaltadocumento.AV36firmar = aP5_firmar;
         objlogicaaltadocumento.AV37outxml = "" ;
         objlogicaaltadocumento.AV11ErrorMsg = "" ;
         objlogicaaltadocumento.AV12error = false ;
         // The queued instance takes the caller's context settings before it is initialized.
         objlogicaaltadocumento.context.SetSubmitInitialConfig(context);
         objlogicaaltadocumento.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch), objlogicaaltadocumento);
         aP6_outxml=this.AV37outxml;
         aP7_ErrorMsg=this.AV11ErrorMsg;
         aP8_error=this.AV12error;
      }

      /// <summary>
      /// Runs on the pool thread, logs any exception to the event log, then rethrows it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((logicaaltadocumento)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e ;
         }
      }

      /// <summary>
      /// The debug note is written before processing so it is logged even if processing fails.
      /// </summary>
      private void executePrivate( )
      {
         new prcdebug(context ).execute(  "procesar sobre interno ") ;
         // The error text and flag come straight from internal processing and become this
         // procedure's outputs.
         new procesarsobreinterno(context ).execute(  AV31EmpresaId, AV23ContenidoSobre, out  AV20colFecabid, out  AV11ErrorMsg, out  AV12error) ;
         // Runs on every completed path and closes connections only when this procedure owns the
         // context.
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
      /// Resets the envelope content, the output XML and the collection of numeric ids, and clears
      /// the context error code.
      /// </summary>
      public override void initialize( )
      {
         AV23ContenidoSobre = "" ;
         AV20colFecabid = new GxSimpleCollection();
         AV37outxml = "" ;
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV36firmar ;
      private long AV32EmpresaRUC ;
      private long AV31EmpresaId ;
      private bool AV12error ;
      private string AV33xmlEntrada ;
      private string AV23ContenidoSobre ;
      private string AV37outxml ;
      private string AV34FECorreoReceptor ;
      private string AV17FEFacturaIDUnico ;
      private string AV35FEAdenda ;
      private string AV11ErrorMsg ;
      private string aP6_outxml ;
      private string aP7_ErrorMsg ;
      private bool aP8_error ;
      [ObjectCollection(ItemType=typeof( double ))]
      private IGxCollection AV20colFecabid ;
   }

}
