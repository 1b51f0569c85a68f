/*
 * Hands an XML envelope and a company RUC on to procesarsobreinterno, and supplies a cursor table
 * of SQL statements. The procedure's entry points copy their arguments into fields, run initialize
 * and then executePrivate. executePrivate writes a debug line and calls procesarsobreinterno with
 * the RUC used as the company id. It keeps the error text and flag that call returns. The cursor
 * table gives the invoice header and each of its child tables a select by full key, an update by
 * the same key and an insert of just the key columns.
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
   /// <summary>
   /// Data-store helper for the temporary database: the cursors of sobreabasededatostemp, by index.
   /// </summary>
   public class sobreabasededatostemp__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Holds no state; everything it supplies comes from getCursors.
      /// </summary>
      public sobreabasededatostemp__default( )
      {
      }

      /// <summary>
      /// A statement's position in the returned array is its cursor number, so removing or
      /// reordering an entry shifts every later number. Every placeholder is positional. In the
      /// UPDATEs, the SET values bind first and the key columns of the WHERE clause last; for
      /// example, cursor 3 takes the phone, then EmpresaId, FEFechaAlta and FECabId.
      /// </summary>
      public string[] getCursors( )
      {
         // All rows hang off the header key EmpresaId, FEFechaAlta, FECabId. Header-level child
         // tables add one number of their own, with FEDetalle adding DETNroLinDet, and the four
         // detail sub-tables add DETNroLinDet plus their own id. The INSERTs from 27 on set only
         // these key columns, so any other column of a new row keeps the database default unless
         // an UPDATE on the same key follows. Cursor 24 sets the header's non-key columns in the
         // same order cursor 0 reads them after its three key columns. The emitter phone has its
         // own pair, 2 and 3.
         return new string[] {
            /* 0 */ "SELECT FECabId, FEFechaAlta, EmpresaId, FEEMIRUCEmisor, FEQRImageType, FEQRImageName, FEFacturaEsExterna, "
               + "FENroOrdIdEE, FECabEstadoFactura, FECabAptaResumen, FECabFechaResumen, FECabSuperaTope, FEError, "
               + "FEXMLFirmadoSinSobre, FEXMLFirmadoSinSobreAdenda, SobreId, SobreEEId, FEHash, FEQRLink, FEEstadoEntreEmpresas,"
               + " FECabTmstFirma, FEIDDocTipoCFE, FEIDDocSerie, FEIDDocNro, FEIDDocFchEmis, FEIDDocTipoTraslado, "
               + "FEIDDocPeriodoDesde, FEIDDocPeriodoHasta, FEIDDocMntBruto, FEIDDocFmaPago, FEIDDocFchVenc, FEIDDocClauVenta, "
               + "FEIDDocModVenta, FEIDDocViaTransp, FEIDDocInfoAdicionalDoc, FEEMIRznSoc, FEEMINomComercial, FEEMIGiroEmis, "
               + "FEEMICorreoEmisor, FEEMIEmiSucursal, FEEMICdgDGISucur, FEEMIDomFiscal, FEEMICiudad, FEEMIDepartamento, "
               + "FEEMIInfoAdicionalEmisor, FERECTipoDocRecep, FERECCodPaisRecep, FERECDocRecep, FERECRznSocRecep, "
               + "FERECDirRecep, FERECCiudadRecep, FERECDeptoRecep, FERECPaisRecep, FERECCP, FERECInfoAdicional, "
               + "FERECLugarDestEnt, FERECCompraId, FETOTTpoMoneda, FETOTTpoCambio, FETOTMntNoGrv, FETOTMntExpoyAsim, "
               + "FETOTMntImpuestoPerc, FETOTMntIVaenSusp, FETOTMntNetoIvaTasaMin, FETOTMntNetoIVATasaBasica, "
               + "FETOTMntNetoIVAOtra, FETOTIVATasaMin, FETOTIVATasaBasica, FETOTMntIVATasaMin, FETOTMntIVATasaBasica, "
               + "FETOTMntIVAOtra, FETOTMntTotal, FETOTMntTotRetenido, FETOTMntTotCredFisc, FETOTCantLinDet, FETOTMontoNF, "
               + "FETOTMntPagar, FECAENA, FECAEDnro, FECAEHnro, FECAEFVD, FECFRucEmisor, FECFTipoDocMdte, FECFPais, FECFDocMdte,"
               + " FECFNombreMdte, FEAdenda, FEFacturaIdUnico, FECorreoReceptor, FECAEFA, FEQRImage FROM FEFactura WHERE "
               + "EmpresaId = ? AND FEFechaAlta = ? AND FECabId = ?",
            /* 1 */ "SELECT eFacRUTEmisorDocNro, eFacRUTEmisorMail FROM eFacRUTEmisor WHERE eFacRUTEmisorDocNro = ?",
            /* 2 */ "SELECT EmpresaId, FEFechaAlta, FECabId, FEEMITelefono FROM FEFactura WHERE EmpresaId = ? AND FEFechaAlta = ? "
               + "AND FECabId = ?",
            /* 3 */ "UPDATE FEFactura SET FEEMITelefono = ? WHERE EmpresaId = ? AND FEFechaAlta = ? AND FECabId = ?",
            /* 4 */ "SELECT TOTRetencPercepsId, FECabId, FEFechaAlta, EmpresaId, TOTCodRet, TOTValRetPerc FROM FETOTRetencPerceps "
               + "WHERE EmpresaId = ? AND FEFechaAlta = ? AND FECabId = ? AND TOTRetencPercepsId = ?",
            /* 5 */ "UPDATE FETOTRetencPerceps SET TOTCodRet = ?, TOTValRetPerc = ? WHERE EmpresaId = ? AND FEFechaAlta = ? AND "
               + "FECabId = ? AND TOTRetencPercepsId = ?",
            /* 6 */ "SELECT DETNroLinDet, FECabId, FEFechaAlta, EmpresaId, DETIndFact, DETIndAgenteResp, DETNomItem, DETDscItem, "
               + "DETCantidad, DETUniMed, DETPrecioUnitario, DETDescuentoPct, DETDescuentoMonto, DETRecargoPct, DETRecargoMnt, "
               + "DETMontoItem FROM FEDetalle WHERE EmpresaId = ? AND FEFechaAlta = ? AND FECabId = ? AND DETNroLinDet = ?",
            /* 7 */ "SELECT DETCodItemId, DETNroLinDet, FECabId, FEFechaAlta, EmpresaId, DETTpoCod, DETCod FROM "
               + "FEDetalleDETCodItems WHERE EmpresaId = ? AND FEFechaAlta = ? AND FECabId = ? AND DETNroLinDet = ? AND "
               + "DETCodItemId = ?",
            /* 8 */ "UPDATE FEDetalleDETCodItems SET DETTpoCod = ?, DETCod = ? WHERE EmpresaId = ? AND FEFechaAlta = ? AND FECabId "
               + "= ? AND DETNroLinDet = ? AND DETCodItemId = ?",
            /* 9 */ "SELECT DETDescId, DETNroLinDet, FECabId, FEFechaAlta, EmpresaId, DETDescTipo, DETDescVal FROM "
               + "FEDetalleDetSubDescuentos WHERE EmpresaId = ? AND FEFechaAlta = ? AND FECabId = ? AND DETNroLinDet = ? AND "
               + "DETDescId = ?",
            /* 10 */ "UPDATE FEDetalleDetSubDescuentos SET DETDescTipo = ?, DETDescVal = ? WHERE EmpresaId = ? AND FEFechaAlta = ? "
               + "AND FECabId = ? AND DETNroLinDet = ? AND DETDescId = ?",
            /* 11 */ "SELECT DetRecargoId, DETNroLinDet, FECabId, FEFechaAlta, EmpresaId, DETRecargoTipo, DETRecargoVal FROM "
               + "FEDetalleDETSubRecargos WHERE EmpresaId = ? AND FEFechaAlta = ? AND FECabId = ? AND DETNroLinDet = ? AND "
               + "DetRecargoId = ?",
            /* 12 */ "UPDATE FEDetalleDETSubRecargos SET DETRecargoTipo = ?, DETRecargoVal = ? WHERE EmpresaId = ? AND FEFechaAlta ="
               + " ? AND FECabId = ? AND DETNroLinDet = ? AND DetRecargoId = ?",
            /* 13 */ "SELECT DetRetPercId, DETNroLinDet, FECabId, FEFechaAlta, EmpresaId, DETCodRet, DETTasa, DETMntSujetoaRet, "
               + "DETValRetPerc FROM FEDetalleDETRetencPerceps WHERE EmpresaId = ? AND FEFechaAlta = ? AND FECabId = ? AND "
               + "DETNroLinDet = ? AND DetRetPercId = ?",
            /* 14 */ "UPDATE FEDetalleDETRetencPerceps SET DETCodRet = ?, DETTasa = ?, DETMntSujetoaRet = ?, DETValRetPerc = ? WHERE"
               + " EmpresaId = ? AND FEFechaAlta = ? AND FECabId = ? AND DETNroLinDet = ? AND DetRetPercId = ?",
            /* 15 */ "UPDATE FEDetalle SET DETIndFact = ?, DETIndAgenteResp = ?, DETNomItem = ?, DETDscItem = ?, DETCantidad = ?, "
               + "DETUniMed = ?, DETPrecioUnitario = ?, DETDescuentoPct = ?, DETDescuentoMonto = ?, DETRecargoPct = ?, "
               + "DETRecargoMnt = ?, DETMontoItem = ? WHERE EmpresaId = ? AND FEFechaAlta = ? AND FECabId = ? AND DETNroLinDet ="
               + " ?",
            /* 16 */ "SELECT SUBNroSTI, FECabId, FEFechaAlta, EmpresaId, SUBGlosaSTI, SUBOrdenSTI, SUBValSubtotSTI FROM "
               + "FESubTotalInfo WHERE EmpresaId = ? AND FEFechaAlta = ? AND FECabId = ? AND SUBNroSTI = ?",
            /* 17 */ "UPDATE FESubTotalInfo SET SUBGlosaSTI = ?, SUBOrdenSTI = ?, SUBValSubtotSTI = ? WHERE EmpresaId = ? AND "
               + "FEFechaAlta = ? AND FECabId = ? AND SUBNroSTI = ?",
            /* 18 */ "SELECT DRGNroLinDR, FECabId, FEFechaAlta, EmpresaId, DRGTpoMovDR, DRGTpoDR, DRGCodDR, DRGGlosaDR, DRGValorDR, "
               + "DRGIndFactDR FROM FEDscRcgGlobal WHERE EmpresaId = ? AND FEFechaAlta = ? AND FECabId = ? AND DRGNroLinDR = ?",
            /* 19 */ "UPDATE FEDscRcgGlobal SET DRGTpoMovDR = ?, DRGTpoDR = ?, DRGCodDR = ?, DRGGlosaDR = ?, DRGValorDR = ?, "
               + "DRGIndFactDR = ? WHERE EmpresaId = ? AND FEFechaAlta = ? AND FECabId = ? AND DRGNroLinDR = ?",
            /* 20 */ "SELECT MPNroLinMP, FECabId, FEFechaAlta, EmpresaId, MPCodMP, MPGlosaMP, MPOrdenMP, MPValorPago FROM "
               + "FEMediosPago WHERE EmpresaId = ? AND FEFechaAlta = ? AND FECabId = ? AND MPNroLinMP = ?",
            /* 21 */ "UPDATE FEMediosPago SET MPCodMP = ?, MPGlosaMP = ?, MPOrdenMP = ?, MPValorPago = ? WHERE EmpresaId = ? AND "
               + "FEFechaAlta = ? AND FECabId = ? AND MPNroLinMP = ?",
            /* 22 */ "SELECT REFNroLinRef, FECabId, FEFechaAlta, EmpresaId, REFIndGlobal, REFTpoDocRef, REFSerie, REFNroCFERef, "
               + "REFRazonRef, REFFechaCFEref FROM FEReferencia WHERE EmpresaId = ? AND FEFechaAlta = ? AND FECabId = ? AND "
               + "REFNroLinRef = ?",
            /* 23 */ "UPDATE FEReferencia SET REFIndGlobal = ?, REFTpoDocRef = ?, REFSerie = ?, REFNroCFERef = ?, REFRazonRef = ?, "
               + "REFFechaCFEref = ? WHERE EmpresaId = ? AND FEFechaAlta = ? AND FECabId = ? AND REFNroLinRef = ?",
            /* 24 */ "UPDATE FEFactura SET FEEMIRUCEmisor = ?, FEQRImageType = ?, FEQRImageName = ?, FEFacturaEsExterna = ?, "
               + "FENroOrdIdEE = ?, FECabEstadoFactura = ?, FECabAptaResumen = ?, FECabFechaResumen = ?, FECabSuperaTope = ?, "
               + "FEError = ?, FEXMLFirmadoSinSobre = ?, FEXMLFirmadoSinSobreAdenda = ?, SobreId = ?, SobreEEId = ?, FEHash = ?,"
               + " FEQRLink = ?, FEEstadoEntreEmpresas = ?, FECabTmstFirma = ?, FEIDDocTipoCFE = ?, FEIDDocSerie = ?, FEIDDocNro"
               + " = ?, FEIDDocFchEmis = ?, FEIDDocTipoTraslado = ?, FEIDDocPeriodoDesde = ?, FEIDDocPeriodoHasta = ?, "
               + "FEIDDocMntBruto = ?, FEIDDocFmaPago = ?, FEIDDocFchVenc = ?, FEIDDocClauVenta = ?, FEIDDocModVenta = ?, "
               + "FEIDDocViaTransp = ?, FEIDDocInfoAdicionalDoc = ?, FEEMIRznSoc = ?, FEEMINomComercial = ?, FEEMIGiroEmis = ?, "
               + "FEEMICorreoEmisor = ?, FEEMIEmiSucursal = ?, FEEMICdgDGISucur = ?, FEEMIDomFiscal = ?, FEEMICiudad = ?, "
               + "FEEMIDepartamento = ?, FEEMIInfoAdicionalEmisor = ?, FERECTipoDocRecep = ?, FERECCodPaisRecep = ?, "
               + "FERECDocRecep = ?, FERECRznSocRecep = ?, FERECDirRecep = ?, FERECCiudadRecep = ?, FERECDeptoRecep = ?, "
               + "FERECPaisRecep = ?, FERECCP = ?, FERECInfoAdicional = ?, FERECLugarDestEnt = ?, FERECCompraId = ?, "
               + "FETOTTpoMoneda = ?, FETOTTpoCambio = ?, FETOTMntNoGrv = ?, FETOTMntExpoyAsim = ?, FETOTMntImpuestoPerc = ?, "
               + "FETOTMntIVaenSusp = ?, FETOTMntNetoIvaTasaMin = ?, FETOTMntNetoIVATasaBasica = ?, FETOTMntNetoIVAOtra = ?, "
               + "FETOTIVATasaMin = ?, FETOTIVATasaBasica = ?, FETOTMntIVATasaMin = ?, FETOTMntIVATasaBasica = ?, "
               + "FETOTMntIVAOtra = ?, FETOTMntTotal = ?, FETOTMntTotRetenido = ?, FETOTMntTotCredFisc = ?, FETOTCantLinDet = ?,"
               + " FETOTMontoNF = ?, FETOTMntPagar = ?, FECAENA = ?, FECAEDnro = ?, FECAEHnro = ?, FECAEFVD = ?, FECFRucEmisor ="
               + " ?, FECFTipoDocMdte = ?, FECFPais = ?, FECFDocMdte = ?, FECFNombreMdte = ?, FEAdenda = ?, FEFacturaIdUnico = "
               + "?, FECorreoReceptor = ?, FECAEFA = ?, FEQRImage = ? WHERE EmpresaId = ? AND FEFechaAlta = ? AND FECabId = ?",
            /* 25 */ "",
            /* 26 */ "",
            /* 27 */ "INSERT INTO FEFactura (EmpresaId, FEFechaAlta, FECabId) VALUES (?, ?, ?)",
            /* 28 */ "INSERT INTO FETOTRetencPerceps (EmpresaId, FEFechaAlta, FECabId, TOTRetencPercepsId) VALUES (?, ?, ?, ?)",
            /* 29 */ "INSERT INTO FEDetalle (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet) VALUES (?, ?, ?, ?)",
            /* 30 */ "INSERT INTO FEDetalleDETCodItems (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DETCodItemId) VALUES (?, ?, "
               + "?, ?, ?)",
            /* 31 */ "INSERT INTO FEDetalleDetSubDescuentos (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DETDescId) VALUES (?, ?,"
               + " ?, ?, ?)",
            /* 32 */ "INSERT INTO FEDetalleDETSubRecargos (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DetRecargoId) VALUES (?, "
               + "?, ?, ?, ?)",
            /* 33 */ "INSERT INTO FEDetalleDETRetencPerceps (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DetRetPercId) VALUES (?,"
               + " ?, ?, ?, ?)",
            /* 34 */ "INSERT INTO FESubTotalInfo (EmpresaId, FEFechaAlta, FECabId, SUBNroSTI) VALUES (?, ?, ?, ?)",
            /* 35 */ "INSERT INTO FEDscRcgGlobal (EmpresaId, FEFechaAlta, FECabId, DRGNroLinDR) VALUES (?, ?, ?, ?)",
            /* 36 */ "INSERT INTO FEMediosPago (EmpresaId, FEFechaAlta, FECabId, MPNroLinMP) VALUES (?, ?, ?, ?)",
            /* 37 */ "INSERT INTO FEReferencia (EmpresaId, FEFechaAlta, FECabId, REFNroLinRef) VALUES (?, ?, ?, ?)"
         };
      }
   }

   /// <summary>
   /// Entry point for submitting an envelope. All of its work is delegated, and results come back
   /// through out parameters or the executeUdp return value.
   /// </summary>
   public class logicaaltadocumento : GXProcedure
   {
      /// <summary>
      /// Standalone construction: a private context with data stores loaded and IsMain set, so
      /// cleanup closes its connections.
      /// </summary>
      public logicaaltadocumento( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Classic");
      }

      /// <summary>
      /// Nested use: runs on the caller's context, whose connections cleanup leaves open because
      /// IsMain is false.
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
      /// Outputs are cleared before initialize and copied out only after executePrivate returns.
      /// aP8_error and aP7_ErrorMsg both carry what procesarsobreinterno reported.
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
         // initialize comes after the field copies. It resets only the envelope copy, the
         // collection and the output XML, so the copied inputs survive.
         initialize();
         executePrivate();
         aP6_outxml=this.AV37outxml;
         aP7_ErrorMsg=this.AV11ErrorMsg;
         aP8_error=this.AV12error;
      }

      /// <summary>
      /// Same flow as execute, but the error flag is the return value instead of an out parameter,
      /// so a caller can test it inline.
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
         // aP8_error here is a field, not a parameter; the flag reaches the caller only as the
         // return value.
         return AV12error ;
      }

      /// <summary>
      /// Fire-and-forget variant: a separate instance is loaded with the arguments and runs on the
      /// thread pool.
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
         // The worker gets its own context, set up from this one by SetSubmitInitialConfig before
         // initialize runs.
         objlogicaaltadocumento.context.SetSubmitInitialConfig(context);
         objlogicaaltadocumento.initialize();
         // Returns once the work is queued. The out values are taken from this instance, not from
         // the queued one, so they do not carry the queued run's results.
         ThreadPool.QueueUserWorkItem( new WaitCallback( executePrivateCatch), objlogicaaltadocumento);
         aP6_outxml=this.AV37outxml;
         aP7_ErrorMsg=this.AV11ErrorMsg;
         aP8_error=this.AV12error;
      }

      /// <summary>
      /// Thread-pool callback: the state object is the queued instance. Any exception is written to
      /// the event log under "Design" and then rethrown.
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
      /// Runs the job in order: debug line, field copies, the delegated call, then cleanup. The
      /// envelope and RUC are passed on as they are, so empty or zero values reach
      /// procesarsobreinterno unchanged.
      /// </summary>
      private void executePrivate( )
      {
         // The debug line is written before any processing, on the same context.
         new prcdebug(context ).execute(  "procesar sobre interno ") ;
         // The submitted envelope is handed on for the company of the submitted RUC.
         AV23ContenidoSobre = AV33xmlEntrada;
         // The RUC, a long, is used unchanged as the company id: a RUC of 123 makes
         // procesarsobreinterno work on company 123.
         AV31EmpresaId = AV32EmpresaRUC;
         // The envelope content and company id go in. A collection, the error text and the error
         // flag come back, and the last two go straight into this procedure's outputs.
         new procesarsobreinterno(context ).execute(  AV31EmpresaId, AV23ContenidoSobre, out  AV20colFecabid, out  AV11ErrorMsg, out  AV12error) ;
         // cleanup runs last, after the call has filled the output fields.
         cleanup();
      }

      /// <summary>
      /// Shared teardown: closes cursors, closes connections only for a standalone instance, then
      /// calls exitApplication.
      /// </summary>
      public void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context.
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
      /// Must run before executePrivate; it also zeroes the context error code.
      /// </summary>
      public override void initialize( )
      {
         AV23ContenidoSobre = "" ;
         // A fresh collection each run, so items from an earlier run on the same instance don't
         // linger. The procesarsobreinterno call then replaces it through its out parameter.
         AV20colFecabid = new GxSimpleCollection();
         AV37outxml = "" ;
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private short AV36firmar ;
      private long AV32EmpresaRUC ;
      /// <summary>
      /// Set from the RUC in executePrivate rather than passed in on its own.
      /// </summary>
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
      /// <summary>
      /// Receives the collection from procesarsobreinterno and is declared to hold double items.
      /// </summary>
      [ObjectCollection(ItemType=typeof( double ))]
      private IGxCollection AV20colFecabid ;
   }

}
