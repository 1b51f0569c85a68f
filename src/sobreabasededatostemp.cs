using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class sobreabasededatostemp : GXProcedure
   {
      /// <summary>
      /// Builds a standalone instance with its own new context. It loads the data stores before
      /// asking for the "Default" one, and marks itself IsMain.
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
      /// Builds an instance that runs inside a caller's context and shares its data stores and
      /// error state, so it is not IsMain.
      /// </summary>
      public sobreabasededatostemp( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      /// <summary>
      /// Has an empty body, so calling it has no effect.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Runs the whole import synchronously on this instance. Inputs and ref values are copied
      /// into fields, executePrivate works on those fields, and the results are copied back into
      /// the out and ref parameters once it returns.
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
         // A new collection on each call means ids from an earlier run on the same instance never
         // reach this caller.
         this.AV62colFECabid = new GxSimpleCollection() ;
         // The error outputs start empty and false, so they stay that way unless some step in
         // executePrivate sets them.
         this.AV10errorMsg = "" ;
         this.AV25error_BC = false ;
         // The ref values go in as given and come back as they stand after the run.
         this.AV67mistral = aP6_mistral;
         this.AV71IDUnicoOSerie = aP7_IDUnicoOSerie;
         this.AV69CMNumero = aP8_CMNumero;
         this.AV70CMN = aP9_CMN;
         // initialize has to run before executePrivate, which uses the fields it prepares.
         initialize();
         executePrivate();
         // executePrivate returns normally even when it stops on an error, so these copies also
         // run on every error path and hand back the flag and message it set.
         aP3_colFECabid=this.AV62colFECabid;
         aP4_errorMsg=this.AV10errorMsg;
         aP5_error_BC=this.AV25error_BC;
         aP6_mistral=this.AV67mistral;
         aP7_IDUnicoOSerie=this.AV71IDUnicoOSerie;
         aP8_CMNumero=this.AV69CMNumero;
         aP9_CMN=this.AV70CMN;
      }

      /// <summary>
      /// Same flow as execute, but CMN, which it is not handed, starts empty and its final value is
      /// handed back as the return value.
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
         this.AV70CMN = "" ;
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
      /// Queues the import to run in the background on a thread-pool thread and returns without
      /// waiting for it to finish.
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
         // The worker gets a fresh instance through the parameterless constructor, so it has its
         // own context and its own copies of every field.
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
         // Copies the caller's context settings into the worker's context, which would otherwise
         // start from the defaults of the parameterless constructor.
         objsobreabasededatostemp.context.SetSubmitInitialConfig(context);
         // The worker's fields are prepared here, on the calling thread, before the work item is
         // queued.
         objsobreabasededatostemp.initialize();
         // The work item runs executePrivateCatch on the pool thread with the worker instance as
         // its state.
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
      /// Wraps executePrivate for the thread pool, where stateInfo is the instance prepared by
      /// executeSubmit.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((sobreabasededatostemp)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log under "Design" before it goes any further.
            GXUtil.SaveToEventLog("Design", e);
            // The exception is then rethrown on the pool thread, where no caller of executeSubmit
            // is waiting to catch it.
            throw e;
         }
      }

      /// <summary>
      /// Stores every CFE of the envelope: its header, then each level below it, and gathers the
      /// header ids. The first error stops the run with the error flag and text set.
      /// </summary>
      private void executePrivate( )
      {
         // Subroutines raise returnInSub to ask for the whole run to stop. It is cleared here so a
         // flag left from an earlier run on this instance cannot end this one.
         returnInSub = false;
         // The envelope is read whole first, keeping the raw XML of each CFE, so that malformed XML
         // stores nothing.
         AV8xmlreader.OpenFromString(AV9xmlSobreEE);
         // Each node whose type is 1 and whose local name is CFE has its raw XML captured. The
         // match uses LocalName, so CFE elements are picked up whatever prefix they carry.
         while ( AV8xmlreader.Read() > 0 )
         {
            if ( ( AV8xmlreader.NodeType == 1 ) && ( StringUtil.StrCmp(AV8xmlreader.LocalName, "CFE") == 0 ) )
            {
               // ReadRawXML keeps the element's markup as text. The same text is later stored with
               // the header as FEXMLFirmadoSinSobre.
               AV55CFEFirmado = AV8xmlreader.ReadRawXML();
               AV56CFEFirmados.Add(AV55CFEFirmado);
            }
         }
         // The reader's error is checked only after the whole scan. A reader error therefore
         // returns with AV62colFECabid still empty and the reader's own description as the
         // message.
         if ( AV8xmlreader.ErrCode != 0 )
         {
            AV25error_BC = true;
            AV10errorMsg = AV8xmlreader.ErrDescription;
            this.cleanup();
            return;
         }
         // The collection index starts at 1, so Item(1) is the first CFE. With three CFEs,
         // AV96GXV1 runs 1, 2, 3 and the loop ends once it reaches 4.
         AV96GXV1 = 1;
         while ( AV96GXV1 <= AV56CFEFirmados.Count )
         {
            AV55CFEFirmado = ((string)AV56CFEFirmados.Item(AV96GXV1));
            // The reader is reopened on this one CFE's text, so all later reads stay inside this
            // document.
            AV8xmlreader.OpenFromString(AV55CFEFirmado);
            // This single Read places the reader on the CFE's opening node, so its Prefix is
            // available to addprefix.
            AV8xmlreader.Read();
            // The CFE element's own prefix is the one its elements are compared with.
            new addprefix(context ).execute(  AV8xmlreader.Prefix, out  AV61prefix) ;
            // AV15i is set back to 0 for each CFE before AltaFacturaElectronica runs.
            AV15i = 0;
            AltaFacturaElectronica ();
            // A context error after AltaFacturaElectronica stops the whole run. Ids of earlier
            // CFEs remain in AV62colFECabid.
            if ( context.Gx_err != 0 )
            {
               AV25error_BC = true;
               // The message is the context's error text followed by a blank and AV86Llave.
               AV10errorMsg = Gx_emsg + " " + AV86Llave;
               this.cleanup();
               return;
            }
            /* Using cursor P00862 */
            pr_default.execute(0, new Object[] {AV29empresaID, Gx_date, AV43FECabid});
            // The loop reads until the cursor reports status 101. It handles at most one row
            // because the break at its end leaves after the first.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Every column of the found row is copied into the A* and n* fields first. The
               // update at the end writes them all back, so a column with no element in this CFE
               // keeps its stored value.
               A3FECabId = P00862_A3FECabId[0];
               A2FEFechaAlta = P00862_A2FEFechaAlta[0];
               A1EmpresaId = P00862_A1EmpresaId[0];
               A14FEEMIRUCEmisor = P00862_A14FEEMIRUCEmisor[0];
               n14FEEMIRUCEmisor = P00862_n14FEEMIRUCEmisor[0];
               A316FEQRImageType = P00862_A316FEQRImageType[0];
               n316FEQRImageType = P00862_n316FEQRImageType[0];
               A315FEQRImageName = P00862_A315FEQRImageName[0];
               n315FEQRImageName = P00862_n315FEQRImageName[0];
               A310FEFacturaEsExterna = P00862_A310FEFacturaEsExterna[0];
               n310FEFacturaEsExterna = P00862_n310FEFacturaEsExterna[0];
               A341FENroOrdIdEE = P00862_A341FENroOrdIdEE[0];
               n341FENroOrdIdEE = P00862_n341FENroOrdIdEE[0];
               A103FECabEstadoFactura = P00862_A103FECabEstadoFactura[0];
               n103FECabEstadoFactura = P00862_n103FECabEstadoFactura[0];
               A224FECabAptaResumen = P00862_A224FECabAptaResumen[0];
               n224FECabAptaResumen = P00862_n224FECabAptaResumen[0];
               A104FECabFechaResumen = P00862_A104FECabFechaResumen[0];
               n104FECabFechaResumen = P00862_n104FECabFechaResumen[0];
               A225FECabSuperaTope = P00862_A225FECabSuperaTope[0];
               n225FECabSuperaTope = P00862_n225FECabSuperaTope[0];
               A154FEError = P00862_A154FEError[0];
               n154FEError = P00862_n154FEError[0];
               A156FEXMLFirmadoSinSobre = P00862_A156FEXMLFirmadoSinSobre[0];
               n156FEXMLFirmadoSinSobre = P00862_n156FEXMLFirmadoSinSobre[0];
               A209FEXMLFirmadoSinSobreAdenda = P00862_A209FEXMLFirmadoSinSobreAdenda[0];
               n209FEXMLFirmadoSinSobreAdenda = P00862_n209FEXMLFirmadoSinSobreAdenda[0];
               A157SobreId = P00862_A157SobreId[0];
               n157SobreId = P00862_n157SobreId[0];
               A236SobreEEId = P00862_A236SobreEEId[0];
               n236SobreEEId = P00862_n236SobreEEId[0];
               A231FEHash = P00862_A231FEHash[0];
               n231FEHash = P00862_n231FEHash[0];
               A259FEQRLink = P00862_A259FEQRLink[0];
               n259FEQRLink = P00862_n259FEQRLink[0];
               A232FEEstadoEntreEmpresas = P00862_A232FEEstadoEntreEmpresas[0];
               n232FEEstadoEntreEmpresas = P00862_n232FEEstadoEntreEmpresas[0];
               A102FECabTmstFirma = P00862_A102FECabTmstFirma[0];
               n102FECabTmstFirma = P00862_n102FECabTmstFirma[0];
               A4FEIDDocTipoCFE = P00862_A4FEIDDocTipoCFE[0];
               n4FEIDDocTipoCFE = P00862_n4FEIDDocTipoCFE[0];
               A5FEIDDocSerie = P00862_A5FEIDDocSerie[0];
               n5FEIDDocSerie = P00862_n5FEIDDocSerie[0];
               A6FEIDDocNro = P00862_A6FEIDDocNro[0];
               n6FEIDDocNro = P00862_n6FEIDDocNro[0];
               A7FEIDDocFchEmis = P00862_A7FEIDDocFchEmis[0];
               n7FEIDDocFchEmis = P00862_n7FEIDDocFchEmis[0];
               A8FEIDDocTipoTraslado = P00862_A8FEIDDocTipoTraslado[0];
               n8FEIDDocTipoTraslado = P00862_n8FEIDDocTipoTraslado[0];
               A9FEIDDocPeriodoDesde = P00862_A9FEIDDocPeriodoDesde[0];
               n9FEIDDocPeriodoDesde = P00862_n9FEIDDocPeriodoDesde[0];
               A10FEIDDocPeriodoHasta = P00862_A10FEIDDocPeriodoHasta[0];
               n10FEIDDocPeriodoHasta = P00862_n10FEIDDocPeriodoHasta[0];
               A11FEIDDocMntBruto = P00862_A11FEIDDocMntBruto[0];
               n11FEIDDocMntBruto = P00862_n11FEIDDocMntBruto[0];
               A12FEIDDocFmaPago = P00862_A12FEIDDocFmaPago[0];
               n12FEIDDocFmaPago = P00862_n12FEIDDocFmaPago[0];
               A13FEIDDocFchVenc = P00862_A13FEIDDocFchVenc[0];
               n13FEIDDocFchVenc = P00862_n13FEIDDocFchVenc[0];
               A311FEIDDocClauVenta = P00862_A311FEIDDocClauVenta[0];
               n311FEIDDocClauVenta = P00862_n311FEIDDocClauVenta[0];
               A312FEIDDocModVenta = P00862_A312FEIDDocModVenta[0];
               n312FEIDDocModVenta = P00862_n312FEIDDocModVenta[0];
               A313FEIDDocViaTransp = P00862_A313FEIDDocViaTransp[0];
               n313FEIDDocViaTransp = P00862_n313FEIDDocViaTransp[0];
               A435FEIDDocInfoAdicionalDoc = P00862_A435FEIDDocInfoAdicionalDoc[0];
               n435FEIDDocInfoAdicionalDoc = P00862_n435FEIDDocInfoAdicionalDoc[0];
               A15FEEMIRznSoc = P00862_A15FEEMIRznSoc[0];
               n15FEEMIRznSoc = P00862_n15FEEMIRznSoc[0];
               A16FEEMINomComercial = P00862_A16FEEMINomComercial[0];
               n16FEEMINomComercial = P00862_n16FEEMINomComercial[0];
               A17FEEMIGiroEmis = P00862_A17FEEMIGiroEmis[0];
               n17FEEMIGiroEmis = P00862_n17FEEMIGiroEmis[0];
               A19FEEMICorreoEmisor = P00862_A19FEEMICorreoEmisor[0];
               n19FEEMICorreoEmisor = P00862_n19FEEMICorreoEmisor[0];
               A20FEEMIEmiSucursal = P00862_A20FEEMIEmiSucursal[0];
               n20FEEMIEmiSucursal = P00862_n20FEEMIEmiSucursal[0];
               A21FEEMICdgDGISucur = P00862_A21FEEMICdgDGISucur[0];
               n21FEEMICdgDGISucur = P00862_n21FEEMICdgDGISucur[0];
               A22FEEMIDomFiscal = P00862_A22FEEMIDomFiscal[0];
               n22FEEMIDomFiscal = P00862_n22FEEMIDomFiscal[0];
               A23FEEMICiudad = P00862_A23FEEMICiudad[0];
               n23FEEMICiudad = P00862_n23FEEMICiudad[0];
               A24FEEMIDepartamento = P00862_A24FEEMIDepartamento[0];
               n24FEEMIDepartamento = P00862_n24FEEMIDepartamento[0];
               A436FEEMIInfoAdicionalEmisor = P00862_A436FEEMIInfoAdicionalEmisor[0];
               n436FEEMIInfoAdicionalEmisor = P00862_n436FEEMIInfoAdicionalEmisor[0];
               A25FERECTipoDocRecep = P00862_A25FERECTipoDocRecep[0];
               n25FERECTipoDocRecep = P00862_n25FERECTipoDocRecep[0];
               A26FERECCodPaisRecep = P00862_A26FERECCodPaisRecep[0];
               n26FERECCodPaisRecep = P00862_n26FERECCodPaisRecep[0];
               A27FERECDocRecep = P00862_A27FERECDocRecep[0];
               n27FERECDocRecep = P00862_n27FERECDocRecep[0];
               A28FERECRznSocRecep = P00862_A28FERECRznSocRecep[0];
               n28FERECRznSocRecep = P00862_n28FERECRznSocRecep[0];
               A29FERECDirRecep = P00862_A29FERECDirRecep[0];
               n29FERECDirRecep = P00862_n29FERECDirRecep[0];
               A30FERECCiudadRecep = P00862_A30FERECCiudadRecep[0];
               n30FERECCiudadRecep = P00862_n30FERECCiudadRecep[0];
               A31FERECDeptoRecep = P00862_A31FERECDeptoRecep[0];
               n31FERECDeptoRecep = P00862_n31FERECDeptoRecep[0];
               A296FERECPaisRecep = P00862_A296FERECPaisRecep[0];
               n296FERECPaisRecep = P00862_n296FERECPaisRecep[0];
               A32FERECCP = P00862_A32FERECCP[0];
               n32FERECCP = P00862_n32FERECCP[0];
               A33FERECInfoAdicional = P00862_A33FERECInfoAdicional[0];
               n33FERECInfoAdicional = P00862_n33FERECInfoAdicional[0];
               A297FERECLugarDestEnt = P00862_A297FERECLugarDestEnt[0];
               n297FERECLugarDestEnt = P00862_n297FERECLugarDestEnt[0];
               A298FERECCompraId = P00862_A298FERECCompraId[0];
               n298FERECCompraId = P00862_n298FERECCompraId[0];
               A34FETOTTpoMoneda = P00862_A34FETOTTpoMoneda[0];
               n34FETOTTpoMoneda = P00862_n34FETOTTpoMoneda[0];
               A35FETOTTpoCambio = P00862_A35FETOTTpoCambio[0];
               n35FETOTTpoCambio = P00862_n35FETOTTpoCambio[0];
               A36FETOTMntNoGrv = P00862_A36FETOTMntNoGrv[0];
               n36FETOTMntNoGrv = P00862_n36FETOTMntNoGrv[0];
               A37FETOTMntExpoyAsim = P00862_A37FETOTMntExpoyAsim[0];
               n37FETOTMntExpoyAsim = P00862_n37FETOTMntExpoyAsim[0];
               A38FETOTMntImpuestoPerc = P00862_A38FETOTMntImpuestoPerc[0];
               n38FETOTMntImpuestoPerc = P00862_n38FETOTMntImpuestoPerc[0];
               A39FETOTMntIVaenSusp = P00862_A39FETOTMntIVaenSusp[0];
               n39FETOTMntIVaenSusp = P00862_n39FETOTMntIVaenSusp[0];
               A40FETOTMntNetoIvaTasaMin = P00862_A40FETOTMntNetoIvaTasaMin[0];
               n40FETOTMntNetoIvaTasaMin = P00862_n40FETOTMntNetoIvaTasaMin[0];
               A41FETOTMntNetoIVATasaBasica = P00862_A41FETOTMntNetoIVATasaBasica[0];
               n41FETOTMntNetoIVATasaBasica = P00862_n41FETOTMntNetoIVATasaBasica[0];
               A42FETOTMntNetoIVAOtra = P00862_A42FETOTMntNetoIVAOtra[0];
               n42FETOTMntNetoIVAOtra = P00862_n42FETOTMntNetoIVAOtra[0];
               A43FETOTIVATasaMin = P00862_A43FETOTIVATasaMin[0];
               n43FETOTIVATasaMin = P00862_n43FETOTIVATasaMin[0];
               A44FETOTIVATasaBasica = P00862_A44FETOTIVATasaBasica[0];
               n44FETOTIVATasaBasica = P00862_n44FETOTIVATasaBasica[0];
               A45FETOTMntIVATasaMin = P00862_A45FETOTMntIVATasaMin[0];
               n45FETOTMntIVATasaMin = P00862_n45FETOTMntIVATasaMin[0];
               A46FETOTMntIVATasaBasica = P00862_A46FETOTMntIVATasaBasica[0];
               n46FETOTMntIVATasaBasica = P00862_n46FETOTMntIVATasaBasica[0];
               A47FETOTMntIVAOtra = P00862_A47FETOTMntIVAOtra[0];
               n47FETOTMntIVAOtra = P00862_n47FETOTMntIVAOtra[0];
               A48FETOTMntTotal = P00862_A48FETOTMntTotal[0];
               n48FETOTMntTotal = P00862_n48FETOTMntTotal[0];
               A49FETOTMntTotRetenido = P00862_A49FETOTMntTotRetenido[0];
               n49FETOTMntTotRetenido = P00862_n49FETOTMntTotRetenido[0];
               A433FETOTMntTotCredFisc = P00862_A433FETOTMntTotCredFisc[0];
               n433FETOTMntTotCredFisc = P00862_n433FETOTMntTotCredFisc[0];
               A50FETOTCantLinDet = P00862_A50FETOTCantLinDet[0];
               n50FETOTCantLinDet = P00862_n50FETOTCantLinDet[0];
               A54FETOTMontoNF = P00862_A54FETOTMontoNF[0];
               n54FETOTMontoNF = P00862_n54FETOTMontoNF[0];
               A55FETOTMntPagar = P00862_A55FETOTMntPagar[0];
               n55FETOTMntPagar = P00862_n55FETOTMntPagar[0];
               A107FECAENA = P00862_A107FECAENA[0];
               n107FECAENA = P00862_n107FECAENA[0];
               A105FECAEDnro = P00862_A105FECAEDnro[0];
               n105FECAEDnro = P00862_n105FECAEDnro[0];
               A106FECAEHnro = P00862_A106FECAEHnro[0];
               n106FECAEHnro = P00862_n106FECAEHnro[0];
               A109FECAEFVD = P00862_A109FECAEFVD[0];
               n109FECAEFVD = P00862_n109FECAEFVD[0];
               A403FECFRucEmisor = P00862_A403FECFRucEmisor[0];
               n403FECFRucEmisor = P00862_n403FECFRucEmisor[0];
               A404FECFTipoDocMdte = P00862_A404FECFTipoDocMdte[0];
               n404FECFTipoDocMdte = P00862_n404FECFTipoDocMdte[0];
               A405FECFPais = P00862_A405FECFPais[0];
               n405FECFPais = P00862_n405FECFPais[0];
               A406FECFDocMdte = P00862_A406FECFDocMdte[0];
               n406FECFDocMdte = P00862_n406FECFDocMdte[0];
               A407FECFNombreMdte = P00862_A407FECFNombreMdte[0];
               n407FECFNombreMdte = P00862_n407FECFNombreMdte[0];
               A179FEAdenda = P00862_A179FEAdenda[0];
               n179FEAdenda = P00862_n179FEAdenda[0];
               A321FEFacturaIdUnico = P00862_A321FEFacturaIdUnico[0];
               n321FEFacturaIdUnico = P00862_n321FEFacturaIdUnico[0];
               A180FECorreoReceptor = P00862_A180FECorreoReceptor[0];
               n180FECorreoReceptor = P00862_n180FECorreoReceptor[0];
               A108FECAEFA = P00862_A108FECAEFA[0];
               n108FECAEFA = P00862_n108FECAEFA[0];
               A314FEQRImage = P00862_A314FEQRImage[0];
               n314FEQRImage = P00862_n314FEQRImage[0];
               // These three columns are set from this run's inputs no matter what the row held.
               // They are the raw CFE text, AV92FEFacturaEsExterna and the envelope id passed in.
               A156FEXMLFirmadoSinSobre = AV55CFEFirmado;
               n156FEXMLFirmadoSinSobre = false;
               A310FEFacturaEsExterna = AV92FEFacturaEsExterna;
               n310FEFacturaEsExterna = false;
               A236SobreEEId = AV31sobreEEId;
               n236SobreEEId = false;
               // Continues from the CFE's opening node through the rest of this CFE. Each node of
               // type 1 is matched against the names below.
               while ( ( AV8xmlreader.Read() > 0 ) )
               {
                  if ( AV8xmlreader.NodeType == 1 )
                  {
                     // Names are compared whole, as AV61prefix followed by the element name. An
                     // element under another prefix matches no branch and is skipped, and "Nro"
                     // never matches "DNro".
                     if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"TmstFirma") == 0 )
                     {
                        // TmstFirma is converted with prcstringdgiafecha, while the other date
                        // elements use prcstringdgiafechav2.
                        new prcstringdgiafecha(context ).execute(  AV8xmlreader.Value, out  A102FECabTmstFirma) ;
                        n102FECabTmstFirma = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"TipoCFE") == 0 )
                     {
                        // NumberUtil.Val parses the text with "." as the decimal separator, and
                        // the cast keeps the integer. The text "111" gives 111.
                        A4FEIDDocTipoCFE = (short)(NumberUtil.Val( AV8xmlreader.Value, "."));
                        n4FEIDDocTipoCFE = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"Serie") == 0 )
                     {
                        A5FEIDDocSerie = AV8xmlreader.Value;
                        n5FEIDDocSerie = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"Nro") == 0 )
                     {
                        // Nro is cast to int, not short like TipoCFE.
                        A6FEIDDocNro = (int)(NumberUtil.Val( AV8xmlreader.Value, "."));
                        n6FEIDDocNro = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"FchEmis") == 0 )
                     {
                        // The converted date is written straight into the header field through the
                        // out parameter.
                        new prcstringdgiafechav2(context ).execute(  AV8xmlreader.Value, out  A7FEIDDocFchEmis) ;
                        n7FEIDDocFchEmis = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"TipoTraslado") == 0 )
                     {
                        A8FEIDDocTipoTraslado = (short)(NumberUtil.Val( AV8xmlreader.Value, "."));
                        n8FEIDDocTipoTraslado = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"PeriodoDesde") == 0 )
                     {
                        new prcstringdgiafechav2(context ).execute(  AV8xmlreader.Value, out  A9FEIDDocPeriodoDesde) ;
                        n9FEIDDocPeriodoDesde = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"PeriodoHasta") == 0 )
                     {
                        new prcstringdgiafechav2(context ).execute(  AV8xmlreader.Value, out  A10FEIDDocPeriodoHasta) ;
                        n10FEIDDocPeriodoHasta = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"MntBruto") == 0 )
                     {
                        // MntBruto is cast to short, like the other code-like fields, and unlike
                        // the decimal amounts further down.
                        A11FEIDDocMntBruto = (short)(NumberUtil.Val( AV8xmlreader.Value, "."));
                        n11FEIDDocMntBruto = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"FmaPago") == 0 )
                     {
                        A12FEIDDocFmaPago = (short)(NumberUtil.Val( AV8xmlreader.Value, "."));
                        n12FEIDDocFmaPago = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"FchVenc") == 0 )
                     {
                        new prcstringdgiafechav2(context ).execute(  AV8xmlreader.Value, out  A13FEIDDocFchVenc) ;
                        n13FEIDDocFchVenc = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"ClauVenta") == 0 )
                     {
                        A311FEIDDocClauVenta = AV8xmlreader.Value;
                        n311FEIDDocClauVenta = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"ModVenta") == 0 )
                     {
                        A312FEIDDocModVenta = (short)(NumberUtil.Val( AV8xmlreader.Value, "."));
                        n312FEIDDocModVenta = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"ViaTransp") == 0 )
                     {
                        A313FEIDDocViaTransp = (short)(NumberUtil.Val( AV8xmlreader.Value, "."));
                        n313FEIDDocViaTransp = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"InfoAdicionalDoc") == 0 )
                     {
                        A435FEIDDocInfoAdicionalDoc = AV8xmlreader.Value;
                        n435FEIDDocInfoAdicionalDoc = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"RUCEmisor") == 0 )
                     {
                        // The RUCEmisor met at this level is read as a long into the issuer field.
                        // The one inside Compl_Fiscal_Data is handled in its own branch.
                        A14FEEMIRUCEmisor = (long)(NumberUtil.Val( AV8xmlreader.Value, "."));
                        n14FEEMIRUCEmisor = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"RznSoc") == 0 )
                     {
                        A15FEEMIRznSoc = AV8xmlreader.Value;
                        n15FEEMIRznSoc = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"NomComercial") == 0 )
                     {
                        A16FEEMINomComercial = AV8xmlreader.Value;
                        n16FEEMINomComercial = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"GiroEmis") == 0 )
                     {
                        A17FEEMIGiroEmis = AV8xmlreader.Value;
                        n17FEEMIGiroEmis = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"CorreoEmisor") == 0 )
                     {
                        A19FEEMICorreoEmisor = AV8xmlreader.Value;
                        n19FEEMICorreoEmisor = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"EmiSucursal") == 0 )
                     {
                        A20FEEMIEmiSucursal = AV8xmlreader.Value;
                        n20FEEMIEmiSucursal = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"CdgDGISucur") == 0 )
                     {
                        // CdgDGISucur is stored as a short number, while EmiSucursal next to it is
                        // kept as text.
                        A21FEEMICdgDGISucur = (short)(NumberUtil.Val( AV8xmlreader.Value, "."));
                        n21FEEMICdgDGISucur = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"DomFiscal") == 0 )
                     {
                        A22FEEMIDomFiscal = AV8xmlreader.Value;
                        n22FEEMIDomFiscal = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"Ciudad") == 0 )
                     {
                        A23FEEMICiudad = AV8xmlreader.Value;
                        n23FEEMICiudad = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"Departamento") == 0 )
                     {
                        A24FEEMIDepartamento = AV8xmlreader.Value;
                        n24FEEMIDepartamento = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"InfoAdicionalEmisor") == 0 )
                     {
                        A436FEEMIInfoAdicionalEmisor = AV8xmlreader.Value;
                        n436FEEMIInfoAdicionalEmisor = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"TipoDocRecep") == 0 )
                     {
                        A25FERECTipoDocRecep = (short)(NumberUtil.Val( AV8xmlreader.Value, "."));
                        n25FERECTipoDocRecep = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"CodPaisRecep") == 0 )
                     {
                        A26FERECCodPaisRecep = AV8xmlreader.Value;
                        n26FERECCodPaisRecep = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"DocRecep") == 0 )
                     {
                        // DocRecep is stored as text and also used as the key for the mail lookup
                        // that follows.
                        A27FERECDocRecep = AV8xmlreader.Value;
                        n27FERECDocRecep = false;
                        // The receiver's mail comes from eFacRUTEmisor, where the receiver stands there.
                        /* Using cursor P00863 */
                        pr_default.execute(1, new Object[] {A27FERECDocRecep});
                        // Only the first matching row is used. If none matches, FECorreoReceptor
                        // keeps the value loaded from the header row.
                        while ( (pr_default.getStatus(1) != 101) )
                        {
                           A264eFacRUTEmisorDocNro = P00863_A264eFacRUTEmisorDocNro[0];
                           A267eFacRUTEmisorMail = P00863_A267eFacRUTEmisorMail[0];
                           A180FECorreoReceptor = A267eFacRUTEmisorMail;
                           n180FECorreoReceptor = false;
                           /* Exiting from a For First loop. */
                           break;
                        }
                        // Cursor 1 is closed here so the next DocRecep element can open it again.
                        pr_default.close(1);
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"RznSocRecep") == 0 )
                     {
                        A28FERECRznSocRecep = AV8xmlreader.Value;
                        n28FERECRznSocRecep = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"DirRecep") == 0 )
                     {
                        A29FERECDirRecep = AV8xmlreader.Value;
                        n29FERECDirRecep = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"CiudadRecep") == 0 )
                     {
                        A30FERECCiudadRecep = AV8xmlreader.Value;
                        n30FERECCiudadRecep = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"DeptoRecep") == 0 )
                     {
                        A31FERECDeptoRecep = AV8xmlreader.Value;
                        n31FERECDeptoRecep = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"PaisRecep") == 0 )
                     {
                        A296FERECPaisRecep = AV8xmlreader.Value;
                        n296FERECPaisRecep = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"CP") == 0 )
                     {
                        // CP is parsed with NumberUtil.Val and cast to int, so text such as
                        // "11000" is stored as a number.
                        A32FERECCP = (int)(NumberUtil.Val( AV8xmlreader.Value, "."));
                        n32FERECCP = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"InfoAdicional") == 0 )
                     {
                        A33FERECInfoAdicional = AV8xmlreader.Value;
                        n33FERECInfoAdicional = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"LugarDestEnt") == 0 )
                     {
                        A297FERECLugarDestEnt = AV8xmlreader.Value;
                        n297FERECLugarDestEnt = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"CompraID") == 0 )
                     {
                        A298FERECCompraId = AV8xmlreader.Value;
                        n298FERECCompraId = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"TpoMoneda") == 0 )
                     {
                        A34FETOTTpoMoneda = AV8xmlreader.Value;
                        n34FETOTTpoMoneda = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"TpoCambio") == 0 )
                     {
                        // TpoCambio and the amounts below keep the decimal value. The text "38.5"
                        // is stored as 38.5.
                        A35FETOTTpoCambio = NumberUtil.Val( AV8xmlreader.Value, ".");
                        n35FETOTTpoCambio = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"MntNoGrv") == 0 )
                     {
                        A36FETOTMntNoGrv = NumberUtil.Val( AV8xmlreader.Value, ".");
                        n36FETOTMntNoGrv = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"MntExpoyAsim") == 0 )
                     {
                        A37FETOTMntExpoyAsim = NumberUtil.Val( AV8xmlreader.Value, ".");
                        n37FETOTMntExpoyAsim = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"MntImpuestoPerc") == 0 )
                     {
                        A38FETOTMntImpuestoPerc = NumberUtil.Val( AV8xmlreader.Value, ".");
                        n38FETOTMntImpuestoPerc = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"MntIVaenSusp") == 0 )
                     {
                        A39FETOTMntIVaenSusp = NumberUtil.Val( AV8xmlreader.Value, ".");
                        n39FETOTMntIVaenSusp = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"MntNetoIvaTasaMin") == 0 )
                     {
                        A40FETOTMntNetoIvaTasaMin = NumberUtil.Val( AV8xmlreader.Value, ".");
                        n40FETOTMntNetoIvaTasaMin = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"MntNetoIVATasaBasica") == 0 )
                     {
                        A41FETOTMntNetoIVATasaBasica = NumberUtil.Val( AV8xmlreader.Value, ".");
                        n41FETOTMntNetoIVATasaBasica = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"MntNetoIVAOtra") == 0 )
                     {
                        A42FETOTMntNetoIVAOtra = NumberUtil.Val( AV8xmlreader.Value, ".");
                        n42FETOTMntNetoIVAOtra = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"IVATasaMin") == 0 )
                     {
                        A43FETOTIVATasaMin = NumberUtil.Val( AV8xmlreader.Value, ".");
                        n43FETOTIVATasaMin = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"IVATasaBasica") == 0 )
                     {
                        A44FETOTIVATasaBasica = NumberUtil.Val( AV8xmlreader.Value, ".");
                        n44FETOTIVATasaBasica = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"MntIVATasaMin") == 0 )
                     {
                        A45FETOTMntIVATasaMin = NumberUtil.Val( AV8xmlreader.Value, ".");
                        n45FETOTMntIVATasaMin = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"MntIVATasaBasica") == 0 )
                     {
                        A46FETOTMntIVATasaBasica = NumberUtil.Val( AV8xmlreader.Value, ".");
                        n46FETOTMntIVATasaBasica = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"MntIVAOtra") == 0 )
                     {
                        A47FETOTMntIVAOtra = NumberUtil.Val( AV8xmlreader.Value, ".");
                        n47FETOTMntIVAOtra = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"MntTotal") == 0 )
                     {
                        A48FETOTMntTotal = NumberUtil.Val( AV8xmlreader.Value, ".");
                        n48FETOTMntTotal = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"MntTotRetenido") == 0 )
                     {
                        A49FETOTMntTotRetenido = NumberUtil.Val( AV8xmlreader.Value, ".");
                        n49FETOTMntTotRetenido = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"MntTotCredFisc") == 0 )
                     {
                        A433FETOTMntTotCredFisc = NumberUtil.Val( AV8xmlreader.Value, ".");
                        n433FETOTMntTotCredFisc = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"CantLinDet") == 0 )
                     {
                        // CantLinDet is cast to short, unlike the decimal totals around it.
                        A50FETOTCantLinDet = (short)(NumberUtil.Val( AV8xmlreader.Value, "."));
                        n50FETOTCantLinDet = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"MontoNF") == 0 )
                     {
                        A54FETOTMontoNF = NumberUtil.Val( AV8xmlreader.Value, ".");
                        n54FETOTMontoNF = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"MntPagar") == 0 )
                     {
                        A55FETOTMntPagar = NumberUtil.Val( AV8xmlreader.Value, ".");
                        n55FETOTMntPagar = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"CAE_ID") == 0 )
                     {
                        // CAE_ID is read into FECAENA as a long, while DNro and HNro are cast to
                        // int.
                        A107FECAENA = (long)(NumberUtil.Val( AV8xmlreader.Value, "."));
                        n107FECAENA = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"DNro") == 0 )
                     {
                        A105FECAEDnro = (int)(NumberUtil.Val( AV8xmlreader.Value, "."));
                        n105FECAEDnro = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"HNro") == 0 )
                     {
                        A106FECAEHnro = (int)(NumberUtil.Val( AV8xmlreader.Value, "."));
                        n106FECAEHnro = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"FecVenc") == 0 )
                     {
                        // FecVenc is the CAE expiry date and fills FECAEFVD. It is a different
                        // element from FchVenc above.
                        new prcstringdgiafechav2(context ).execute(  AV8xmlreader.Value, out  A109FECAEFVD) ;
                        n109FECAEFVD = false;
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"Telefono") == 0 )
                     {
                        /* Using cursor P00864 */
                        pr_default.execute(2, new Object[] {AV29empresaID, Gx_date, AV43FECabid});
                        // The telephone is not among the columns of the final update. It is
                        // therefore written at once through its own statement, using the row that
                        // cursor 2 finds with the same keys as the header.
                        while ( (pr_default.getStatus(2) != 101) )
                        {
                           A1EmpresaId = P00864_A1EmpresaId[0];
                           A2FEFechaAlta = P00864_A2FEFechaAlta[0];
                           A3FECabId = P00864_A3FECabId[0];
                           A18FEEMITelefono = P00864_A18FEEMITelefono[0];
                           // A second telephone is appended to the first after a blank.
                           if ( String.IsNullOrEmpty(StringUtil.RTrim( A18FEEMITelefono)) )
                           {
                              // When the stored telephone is blank after RTrim, the element's
                              // value replaces it. Otherwise "099 123" followed by "2900" becomes
                              // "099 123 2900".
                              A18FEEMITelefono = AV8xmlreader.Value;
                           }
                           else
                           {
                              A18FEEMITelefono = StringUtil.Trim( A18FEEMITelefono) + " " + AV8xmlreader.Value;
                           }
                           // Cursor 3 writes only the telephone, for the row identified by
                           // company, FEFechaAlta and FECabId.
                           pr_default.execute(3, new Object[] {A18FEEMITelefono, A1EmpresaId, A2FEFechaAlta, A3FECabId});
                           pr_default.close(3);
                           // The FEFactura cache is marked as changed after each write to that
                           // table.
                           dsDefault.SmartCacheProvider.SetUpdated("FEFactura");
                           // A failed telephone write stops the run with the same message form as
                           // the other database errors.
                           if ( context.Gx_err != 0 )
                           {
                              AV25error_BC = true;
                              AV10errorMsg = Gx_emsg + " " + AV86Llave;
                              this.cleanup();
                              return;
                           }
                           /* Exiting from a For First loop. */
                           break;
                        }
                        // Cursor 2 is closed so a later Telefono element in the same CFE can open
                        // it again.
                        pr_default.close(2);
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"RetencPercep") == 0 )
                     {
                        // The subroutine is called with the shared reader standing on this
                        // element. The loop then goes on from wherever the reader stands when it
                        // returns.
                        ProcesarTotRetencPerceps ();
                        if ( returnInSub )
                        {
                           this.cleanup();
                           return;
                        }
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"NroLinDet") == 0 )
                     {
                        // Each NroLinDet element hands control to ProcesarDetalle. A raised
                        // returnInSub ends the run before the header row is written.
                        ProcesarDetalle ();
                        if ( returnInSub )
                        {
                           this.cleanup();
                           return;
                        }
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"NroSTI") == 0 )
                     {
                        // Same pattern for NroSTI. The subroutine and this loop share
                        // AV8xmlreader.
                        ProcesarSubTotalInfo ();
                        if ( returnInSub )
                        {
                           this.cleanup();
                           return;
                        }
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"NroLinDR") == 0 )
                     {
                        // Same pattern for NroLinDR, which stops the run when returnInSub comes
                        // back true.
                        ProcesarDscRcgGlobal ();
                        if ( returnInSub )
                        {
                           this.cleanup();
                           return;
                        }
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"NroLinMP") == 0 )
                     {
                        // Same pattern for NroLinMP.
                        ProcesarMediosPago ();
                        if ( returnInSub )
                        {
                           this.cleanup();
                           return;
                        }
                     }
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"NroLinRef") == 0 )
                     {
                        // Same pattern for NroLinRef.
                        ProcesarReferencia ();
                        if ( returnInSub )
                        {
                           this.cleanup();
                           return;
                        }
                     }
                     // The RUCEmisor of Compl_Fiscal_Data is not the issuer's.
                     else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"Compl_Fiscal_Data") == 0 )
                     {
                        // This inner loop reads until the node of type 2 named Compl_Fiscal_Data
                        // or the end of input. The outer loop therefore never sees this block's
                        // children, so its RUCEmisor goes into FECFRucEmisor and not into the
                        // issuer field.
                        while ( ( AV8xmlreader.Read() > 0 ) && ! ( ( AV8xmlreader.NodeType == 2 ) && ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"Compl_Fiscal_Data") == 0 ) ) )
                        {
                           if ( AV8xmlreader.NodeType == 1 )
                           {
                              if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"RUCEmisor") == 0 )
                              {
                                 A403FECFRucEmisor = (long)(NumberUtil.Val( AV8xmlreader.Value, "."));
                                 n403FECFRucEmisor = false;
                              }
                              else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"TipoDocMdte") == 0 )
                              {
                                 A404FECFTipoDocMdte = (short)(NumberUtil.Val( AV8xmlreader.Value, "."));
                                 n404FECFTipoDocMdte = false;
                              }
                              else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"Pais") == 0 )
                              {
                                 A405FECFPais = AV8xmlreader.Value;
                                 n405FECFPais = false;
                              }
                              else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"DocMdte") == 0 )
                              {
                                 A406FECFDocMdte = AV8xmlreader.Value;
                                 n406FECFDocMdte = false;
                              }
                              else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"NombreMdte") == 0 )
                              {
                                 A407FECFNombreMdte = AV8xmlreader.Value;
                                 n407FECFNombreMdte = false;
                              }
                           }
                        }
                     }
                  }
               }
               // Writes every loaded or overwritten column back in one statement. Each value goes
               // with its n flag, which the code clears whenever it assigns a value. The row is
               // identified by the three key fields at the end.
               pr_default.execute(24, new Object[] {n14FEEMIRUCEmisor, A14FEEMIRUCEmisor, n316FEQRImageType, A316FEQRImageType, n315FEQRImageName, A315FEQRImageName, n310FEFacturaEsExterna, A310FEFacturaEsExterna, n341FENroOrdIdEE, A341FENroOrdIdEE,
                  n103FECabEstadoFactura, A103FECabEstadoFactura, n224FECabAptaResumen, A224FECabAptaResumen, n104FECabFechaResumen, A104FECabFechaResumen, n225FECabSuperaTope, A225FECabSuperaTope, n154FEError, A154FEError,
                  n156FEXMLFirmadoSinSobre, A156FEXMLFirmadoSinSobre, n209FEXMLFirmadoSinSobreAdenda, A209FEXMLFirmadoSinSobreAdenda, n157SobreId, A157SobreId, n236SobreEEId, A236SobreEEId, n231FEHash, A231FEHash,
                  n259FEQRLink, A259FEQRLink, n232FEEstadoEntreEmpresas, A232FEEstadoEntreEmpresas, n102FECabTmstFirma, A102FECabTmstFirma, n4FEIDDocTipoCFE, A4FEIDDocTipoCFE, n5FEIDDocSerie, A5FEIDDocSerie,
                  n6FEIDDocNro, A6FEIDDocNro, n7FEIDDocFchEmis, A7FEIDDocFchEmis, n8FEIDDocTipoTraslado, A8FEIDDocTipoTraslado, n9FEIDDocPeriodoDesde, A9FEIDDocPeriodoDesde, n10FEIDDocPeriodoHasta, A10FEIDDocPeriodoHasta,
                  n11FEIDDocMntBruto, A11FEIDDocMntBruto, n12FEIDDocFmaPago, A12FEIDDocFmaPago, n13FEIDDocFchVenc, A13FEIDDocFchVenc, n311FEIDDocClauVenta, A311FEIDDocClauVenta, n312FEIDDocModVenta, A312FEIDDocModVenta,
                  n313FEIDDocViaTransp, A313FEIDDocViaTransp, n435FEIDDocInfoAdicionalDoc, A435FEIDDocInfoAdicionalDoc, n15FEEMIRznSoc, A15FEEMIRznSoc, n16FEEMINomComercial, A16FEEMINomComercial, n17FEEMIGiroEmis, A17FEEMIGiroEmis,
                  n19FEEMICorreoEmisor, A19FEEMICorreoEmisor, n20FEEMIEmiSucursal, A20FEEMIEmiSucursal, n21FEEMICdgDGISucur, A21FEEMICdgDGISucur, n22FEEMIDomFiscal, A22FEEMIDomFiscal, n23FEEMICiudad, A23FEEMICiudad,
                  n24FEEMIDepartamento, A24FEEMIDepartamento, n436FEEMIInfoAdicionalEmisor, A436FEEMIInfoAdicionalEmisor, n25FERECTipoDocRecep, A25FERECTipoDocRecep, n26FERECCodPaisRecep, A26FERECCodPaisRecep, n27FERECDocRecep, A27FERECDocRecep,
                  n28FERECRznSocRecep, A28FERECRznSocRecep, n29FERECDirRecep, A29FERECDirRecep, n30FERECCiudadRecep, A30FERECCiudadRecep, n31FERECDeptoRecep, A31FERECDeptoRecep, n296FERECPaisRecep, A296FERECPaisRecep,
                  n32FERECCP, A32FERECCP, n33FERECInfoAdicional, A33FERECInfoAdicional, n297FERECLugarDestEnt, A297FERECLugarDestEnt, n298FERECCompraId, A298FERECCompraId, n34FETOTTpoMoneda, A34FETOTTpoMoneda,
                  n35FETOTTpoCambio, A35FETOTTpoCambio, n36FETOTMntNoGrv, A36FETOTMntNoGrv, n37FETOTMntExpoyAsim, A37FETOTMntExpoyAsim, n38FETOTMntImpuestoPerc, A38FETOTMntImpuestoPerc, n39FETOTMntIVaenSusp, A39FETOTMntIVaenSusp,
                  n40FETOTMntNetoIvaTasaMin, A40FETOTMntNetoIvaTasaMin, n41FETOTMntNetoIVATasaBasica, A41FETOTMntNetoIVATasaBasica, n42FETOTMntNetoIVAOtra, A42FETOTMntNetoIVAOtra, n43FETOTIVATasaMin, A43FETOTIVATasaMin, n44FETOTIVATasaBasica, A44FETOTIVATasaBasica,
                  n45FETOTMntIVATasaMin, A45FETOTMntIVATasaMin, n46FETOTMntIVATasaBasica, A46FETOTMntIVATasaBasica, n47FETOTMntIVAOtra, A47FETOTMntIVAOtra, n48FETOTMntTotal, A48FETOTMntTotal, n49FETOTMntTotRetenido, A49FETOTMntTotRetenido,
                  n433FETOTMntTotCredFisc, A433FETOTMntTotCredFisc, n50FETOTCantLinDet, A50FETOTCantLinDet, n54FETOTMontoNF, A54FETOTMontoNF, n55FETOTMntPagar, A55FETOTMntPagar, n107FECAENA, A107FECAENA,
                  n105FECAEDnro, A105FECAEDnro, n106FECAEHnro, A106FECAEHnro, n109FECAEFVD, A109FECAEFVD, n403FECFRucEmisor, A403FECFRucEmisor, n404FECFTipoDocMdte, A404FECFTipoDocMdte,
                  n405FECFPais, A405FECFPais, n406FECFDocMdte, A406FECFDocMdte, n407FECFNombreMdte, A407FECFNombreMdte, n179FEAdenda, A179FEAdenda, n321FEFacturaIdUnico, A321FEFacturaIdUnico,
                  n180FECorreoReceptor, A180FECorreoReceptor, n108FECAEFA, A108FECAEFA, n314FEQRImage, A314FEQRImage, A1EmpresaId, A2FEFechaAlta, A3FECabId});
               // The statement is closed right after use, once for each CFE.
               pr_default.close(24);
               dsDefault.SmartCacheProvider.SetUpdated("FEFactura");
               // Only after this write succeeds does the loop leave the header row and record the
               // id.
               if ( context.Gx_err != 0 )
               {
                  AV25error_BC = true;
                  AV10errorMsg = Gx_emsg + " " + AV86Llave;
                  this.cleanup();
                  return;
               }
               /* Exiting from a For First loop. */
               break;
            }
            // Cursor 0 is closed whether or not it found a row.
            pr_default.close(0);
            // AV43FECabid is added once the cursor loop ends, also when no row matched, so each
            // CFE handled without error adds one id in envelope order.
            AV62colFECabid.Add(AV43FECabid);
            // Moves to the next CFE in the order collected by the first pass.
            AV96GXV1 = AV96GXV1+1;
         }
         // The normal end runs cleanup, as every early return above does before leaving.
         this.cleanup();
      }

   }

}
