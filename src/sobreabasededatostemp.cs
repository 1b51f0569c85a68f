using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Webservice;
using GeneXus.Xml;
namespace GeneXus.Programs
{
   public partial class sobreabasededatostemp : GXProcedure
   {
      /// <summary>
      /// Standalone entry point. It builds its own context and loads the data stores, so this
      /// instance is the main program and uses the "Classic" theme.
      /// </summary>
      public sobreabasededatostemp( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context) ;
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("Classic");
      }

      /// <summary>
      /// Nested call. It shares the caller's context and its "Default" data store, so this instance
      /// is not the main program.
      /// </summary>
      public sobreabasededatostemp( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run. Inputs and ref values are copied into fields, the procedure runs, and
      /// then the results and updated ref values are copied back to the caller.
      /// </summary>
      public void execute( long aP0_empresaID ,
                           long aP1_sobreEEId ,
                           string aP2_xmlSobreEE ,
                           out IGxCollection aP3_colFECabid ,
                           out string aP4_errorMsg ,
                           out bool aP5_error_BC ,
                           ref short aP6_mistral ,
                           ref string aP7_IDUnicoOSerie ,
                           ref long aP8_CMNumero ,
                           ref string aP9_CMN )
      {
         this.AV29empresaID = aP0_empresaID;
         this.AV31sobreEEId = aP1_sobreEEId;
         this.AV9xmlSobreEE = aP2_xmlSobreEE;
         // The ID list, error message and error flag are reset on every call, so nothing carries
         // over from an earlier run on the same instance.
         this.AV62colFECabid = new GxSimpleCollection() ;
         this.AV10errorMsg = "" ;
         this.AV25error_BC = false ;
         this.AV67mistral = aP6_mistral;
         this.AV71IDUnicoOSerie = aP7_IDUnicoOSerie;
         this.AV69CMNumero = aP8_CMNumero;
         this.AV70CMN = aP9_CMN;
         initialize();
         executePrivate();
         aP3_colFECabid=this.AV62colFECabid;
         aP4_errorMsg=this.AV10errorMsg;
         aP5_error_BC=this.AV25error_BC;
         aP6_mistral=this.AV67mistral;
         aP7_IDUnicoOSerie=this.AV71IDUnicoOSerie;
         aP8_CMNumero=this.AV69CMNumero;
         aP9_CMN=this.AV70CMN;
      }

      /// <summary>
      /// Same flow as execute, but the final CMN value is handed back as the return value.
      /// </summary>
      public string executeUdp( long aP0_empresaID ,
                                long aP1_sobreEEId ,
                                string aP2_xmlSobreEE ,
                                out IGxCollection aP3_colFECabid ,
                                out string aP4_errorMsg ,
                                out bool aP5_error_BC ,
                                ref short aP6_mistral ,
                                ref string aP7_IDUnicoOSerie ,
                                ref long aP8_CMNumero )
      {
         this.AV29empresaID = aP0_empresaID;
         this.AV31sobreEEId = aP1_sobreEEId;
         this.AV9xmlSobreEE = aP2_xmlSobreEE;
         this.AV62colFECabid = new GxSimpleCollection() ;
         this.AV10errorMsg = "" ;
         this.AV25error_BC = false ;
         this.AV67mistral = aP6_mistral;
         this.AV71IDUnicoOSerie = aP7_IDUnicoOSerie;
         this.AV69CMNumero = aP8_CMNumero;
         this.AV70CMN = aP9_CMN;
         initialize();
         executePrivate();
         aP3_colFECabid=this.AV62colFECabid;
         aP4_errorMsg=this.AV10errorMsg;
         aP5_error_BC=this.AV25error_BC;
         aP6_mistral=this.AV67mistral;
         aP7_IDUnicoOSerie=this.AV71IDUnicoOSerie;
         aP8_CMNumero=this.AV69CMNumero;
         aP9_CMN=this.AV70CMN;
         return AV70CMN ;
      }

      /// <summary>
      /// Background run. A new instance with its own context receives the inputs and is queued on
      /// the thread pool. This call returns without waiting for that work to run or finish.
      /// </summary>
      public void executeSubmit( long aP0_empresaID ,
                                 long aP1_sobreEEId ,
                                 string aP2_xmlSobreEE ,
                                 out IGxCollection aP3_colFECabid ,
                                 out string aP4_errorMsg ,
                                 out bool aP5_error_BC ,
                                 ref short aP6_mistral ,
                                 ref string aP7_IDUnicoOSerie ,
                                 ref long aP8_CMNumero ,
                                 ref string aP9_CMN )
      {
         sobreabasededatostemp objsobreabasededatostemp;
         objsobreabasededatostemp = new sobreabasededatostemp();
         objsobreabasededatostemp.AV29empresaID = aP0_empresaID;
         objsobreabasededatostemp.AV31sobreEEId = aP1_sobreEEId;
         objsobreabasededatostemp.AV9xmlSobreEE = aP2_xmlSobreEE;
         objsobreabasededatostemp.AV62colFECabid = new GxSimpleCollection() ;
         objsobreabasededatostemp.AV10errorMsg = "" ;
         objsobreabasededatostemp.AV25error_BC = false ;
         objsobreabasededatostemp.AV67mistral = aP6_mistral;
         objsobreabasededatostemp.AV71IDUnicoOSerie = aP7_IDUnicoOSerie;
         objsobreabasededatostemp.AV69CMNumero = aP8_CMNumero;
         objsobreabasededatostemp.AV70CMN = aP9_CMN;
         // Done before queueing so the queued instance already carries the caller's submit
         // settings when it starts.
         objsobreabasededatostemp.context.SetSubmitInitialConfig(context);
         objsobreabasededatostemp.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),objsobreabasededatostemp);
         aP3_colFECabid=this.AV62colFECabid;
         aP4_errorMsg=this.AV10errorMsg;
         aP5_error_BC=this.AV25error_BC;
         aP6_mistral=this.AV67mistral;
         aP7_IDUnicoOSerie=this.AV71IDUnicoOSerie;
         aP8_CMNumero=this.AV69CMNumero;
         aP9_CMN=this.AV70CMN;
      }

      /// <summary>
      /// Thread-pool callback. The state object is the instance to run. A failure is written to the
      /// event log under "Design" and then thrown again.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((sobreabasededatostemp)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e;
         }
      }

   }

}
