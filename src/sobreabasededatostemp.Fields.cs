/*
 * Declares the working state of the sobreabasededatostemp procedure, and in initialize gives it
 * starting values and builds the DataStoreProvider that serves its cursors. The state has three
 * layers. The first is the one-element P0086 buffer arrays, the only objects handed to the
 * provider. The second is scalar A row fields with paired n null flags, one per column however
 * many cursors return it. The third is the AV fields, which initialize only partly resets.
 * pr_default stays null until initialize completes, so no cursor can be used before it. Each call
 * replaces every buffer and the provider together, which keeps them bound to each other.
 */
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using System;
namespace GeneXus.Programs {
   public partial class sobreabasededatostemp : GXProcedure
   {
      /// <summary>
      /// Resets all working state and builds the data store before the procedure runs. The buffers
      /// must exist before the DataStoreProvider is created. The provider receives these exact
      /// array objects, so a field later given a new array would no longer be the one the provider
      /// writes into.
      /// </summary>
      public override void initialize( )
      {
         // AV string fields reset here start as "" rather than null. AV9xmlSobreEE, AV10errorMsg,
         // AV70CMN and AV71IDUnicoOSerie are never touched by initialize, so they keep whatever
         // they held before it ran.
         AV55CFEFirmado = "";
         // Created empty so signed documents can be appended without a null check. An empty
         // collection after the run means none were added.
         AV56CFEFirmados = new GxSimpleCollection();
         // The reader is created once, with the context's physical path, and is reused for the
         // whole run rather than built per document.
         AV8xmlreader = new GeneXus.XML.GXXMLReader(context.GetPhysicalPath());
         // scmdbuf is emptied on every initialize. Nothing in this method reads it afterwards, so
         // its content matters only to code that runs later.
         scmdbuf = "";
         // Holds MinValue until the end of this method, when it becomes today's date. It is not
         // meaningful before then.
         Gx_date = DateTime.MinValue;
         // Buffers for the header cursor. Each array has exactly one element, and the provider
         // writes the current row into element 0 on every fetch. A value must be copied out before
         // the next fetch overwrites it.
         P00862_A3FECabId = new long[1] ;
         // Date buffers start at DateTime.MinValue, which is also what default(DateTime) gives. A
         // date read before any fetch is therefore MinValue.
         P00862_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         // Key buffers get no null flag. FECabId, FEFechaAlta and EmpresaId are bound as values
         // only, so the header cursor offers no way to see them as null. The first flag array in
         // the group belongs to FEEMIRUCEmisor.
         P00862_A1EmpresaId = new long[1] ;
         // FEEMIRUCEmisor uses a long buffer. The short buffers below can hold only -32768 through
         // 32767, and the int ones only up to 2147483647, so the buffer type limits what a column
         // can carry.
         P00862_A14FEEMIRUCEmisor = new long[1] ;
         // Each bool array receives the null flag for the column buffer listed just before it.
         // Flags start false, so before any fetch every column reads as not null.
         P00862_n14FEEMIRUCEmisor = new bool[] {false} ;
         // String buffers are seeded with "" explicitly because new string[1] would hold null.
         // Numeric buffers need no seed, since new long[1] already holds 0.
         P00862_A316FEQRImageType = new string[] {""} ;
         // For string columns the flag is the only null signal bound here, because the value and
         // the flag are separate arrays. An empty string in the value buffer alone does not tell
         // stored empty text from a null.
         P00862_n316FEQRImageType = new bool[] {false} ;
         P00862_A315FEQRImageName = new string[] {""} ;
         P00862_n315FEQRImageName = new bool[] {false} ;
         // FEFacturaEsExterna is bound as a short, not a bool, so any short value can appear in
         // the buffer. A310FEFacturaEsExterna and AV92FEFacturaEsExterna share that short type.
         P00862_A310FEFacturaEsExterna = new short[1] ;
         P00862_n310FEFacturaEsExterna = new bool[] {false} ;
         P00862_A341FENroOrdIdEE = new short[1] ;
         P00862_n341FENroOrdIdEE = new bool[] {false} ;
         // AV88FECabEstadoFactura is reset to "" separately at the end of this method. The buffer,
         // A103FECabEstadoFactura and the AV field are three distinct strings, and resetting one
         // leaves the others as they were.
         P00862_A103FECabEstadoFactura = new string[] {""} ;
         P00862_n103FECabEstadoFactura = new bool[] {false} ;
         P00862_A224FECabAptaResumen = new short[1] ;
         P00862_n224FECabAptaResumen = new bool[] {false} ;
         // AV89FECabFechaResumen is a separate DateTime, also reset to MinValue at the end. Until
         // a value is copied in, it and this buffer both read MinValue and compare equal.
         P00862_A104FECabFechaResumen = new DateTime[] {DateTime.MinValue} ;
         P00862_n104FECabFechaResumen = new bool[] {false} ;
         P00862_A225FECabSuperaTope = new short[1] ;
         P00862_n225FECabSuperaTope = new bool[] {false} ;
         // FEError, FEXMLFirmadoSinSobre and FEXMLFirmadoSinSobreAdenda are whole-text buffers.
         // Their "" seed is only what they show before the first fetch.
         P00862_A154FEError = new string[] {""} ;
         P00862_n154FEError = new bool[] {false} ;
         P00862_A156FEXMLFirmadoSinSobre = new string[] {""} ;
         P00862_n156FEXMLFirmadoSinSobre = new bool[] {false} ;
         P00862_A209FEXMLFirmadoSinSobreAdenda = new string[] {""} ;
         P00862_n209FEXMLFirmadoSinSobreAdenda = new bool[] {false} ;
         // A null numeric column still arrives as 0 in its value buffer. Only the paired flag
         // tells a header with no stored id apart from one whose id is 0.
         P00862_A157SobreId = new long[1] ;
         P00862_n157SobreId = new bool[] {false} ;
         // SobreEEId is a second long id with its own flag. AV31sobreEEId has the same long type
         // but is not reset by initialize: it is 0 on a new instance and keeps its last value on
         // reuse.
         P00862_A236SobreEEId = new long[1] ;
         P00862_n236SobreEEId = new bool[] {false} ;
         // FEHash and FEQRLink have AV counterparts, AV49FEHash and AV48FEQRLink, reset to "" at
         // the end of this method. Buffer and field are distinct strings, so a value moves between
         // them only by an explicit assignment.
         P00862_A231FEHash = new string[] {""} ;
         P00862_n231FEHash = new bool[] {false} ;
         P00862_A259FEQRLink = new string[] {""} ;
         P00862_n259FEQRLink = new bool[] {false} ;
         P00862_A232FEEstadoEntreEmpresas = new string[] {""} ;
         P00862_n232FEEstadoEntreEmpresas = new bool[] {false} ;
         // FECabTmstFirma is a DateTime buffer and can carry a time of day. Gx_date, by contrast,
         // is set to a date with no time part. AV90FECabTmstFirma is the matching AV field, reset
         // to MinValue later.
         P00862_A102FECabTmstFirma = new DateTime[] {DateTime.MinValue} ;
         P00862_n102FECabTmstFirma = new bool[] {false} ;
         // FEIDDocTipoCFE opens the FEIDDoc columns. These mix short, string, int and DateTime
         // buffers, and each takes a value position followed by a flag position in the provider
         // group.
         P00862_A4FEIDDocTipoCFE = new short[1] ;
         P00862_n4FEIDDocTipoCFE = new bool[] {false} ;
         P00862_A5FEIDDocSerie = new string[] {""} ;
         P00862_n5FEIDDocSerie = new bool[] {false} ;
         // FEIDDocNro is an int buffer, while FEIDDocSerie above it is a string. AV83FEIDDocSerie,
         // reset to "" at the end, is a separate string.
         P00862_A6FEIDDocNro = new int[1] ;
         P00862_n6FEIDDocNro = new bool[] {false} ;
         P00862_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
         P00862_n7FEIDDocFchEmis = new bool[] {false} ;
         P00862_A8FEIDDocTipoTraslado = new short[1] ;
         P00862_n8FEIDDocTipoTraslado = new bool[] {false} ;
         // FEIDDocPeriodoDesde and FEIDDocPeriodoHasta are independent buffers, and nothing in
         // initialize relates them. Before the first fetch the pair describes the span from
         // MinValue to MinValue.
         P00862_A9FEIDDocPeriodoDesde = new DateTime[] {DateTime.MinValue} ;
         P00862_n9FEIDDocPeriodoDesde = new bool[] {false} ;
         P00862_A10FEIDDocPeriodoHasta = new DateTime[] {DateTime.MinValue} ;
         P00862_n10FEIDDocPeriodoHasta = new bool[] {false} ;
         // FEIDDocMntBruto and FEIDDocFmaPago are short buffers, limited to -32768 through 32767.
         P00862_A11FEIDDocMntBruto = new short[1] ;
         P00862_n11FEIDDocMntBruto = new bool[] {false} ;
         P00862_A12FEIDDocFmaPago = new short[1] ;
         P00862_n12FEIDDocFmaPago = new bool[] {false} ;
         P00862_A13FEIDDocFchVenc = new DateTime[] {DateTime.MinValue} ;
         P00862_n13FEIDDocFchVenc = new bool[] {false} ;
         // FEIDDocClauVenta is text, and the next two columns are shorts. The order of these
         // assignment lines does not matter, but the order of the entries in the provider group
         // does, because that order must follow the cursor's columns.
         P00862_A311FEIDDocClauVenta = new string[] {""} ;
         P00862_n311FEIDDocClauVenta = new bool[] {false} ;
         P00862_A312FEIDDocModVenta = new short[1] ;
         P00862_n312FEIDDocModVenta = new bool[] {false} ;
         P00862_A313FEIDDocViaTransp = new short[1] ;
         P00862_n313FEIDDocViaTransp = new bool[] {false} ;
         P00862_A435FEIDDocInfoAdicionalDoc = new string[] {""} ;
         P00862_n435FEIDDocInfoAdicionalDoc = new bool[] {false} ;
         // The FEEMI columns from here through FEEMIInfoAdicionalEmisor are strings, except
         // FEEMICdgDGISucur, which is a short. FEEMITelefono is not part of this cursor; it has
         // its own buffer in P00864.
         P00862_A15FEEMIRznSoc = new string[] {""} ;
         P00862_n15FEEMIRznSoc = new bool[] {false} ;
         P00862_A16FEEMINomComercial = new string[] {""} ;
         P00862_n16FEEMINomComercial = new bool[] {false} ;
         P00862_A17FEEMIGiroEmis = new string[] {""} ;
         P00862_n17FEEMIGiroEmis = new bool[] {false} ;
         P00862_A19FEEMICorreoEmisor = new string[] {""} ;
         P00862_n19FEEMICorreoEmisor = new bool[] {false} ;
         P00862_A20FEEMIEmiSucursal = new string[] {""} ;
         P00862_n20FEEMIEmiSucursal = new bool[] {false} ;
         P00862_A21FEEMICdgDGISucur = new short[1] ;
         P00862_n21FEEMICdgDGISucur = new bool[] {false} ;
         P00862_A22FEEMIDomFiscal = new string[] {""} ;
         P00862_n22FEEMIDomFiscal = new bool[] {false} ;
         P00862_A23FEEMICiudad = new string[] {""} ;
         P00862_n23FEEMICiudad = new bool[] {false} ;
         P00862_A24FEEMIDepartamento = new string[] {""} ;
         P00862_n24FEEMIDepartamento = new bool[] {false} ;
         P00862_A436FEEMIInfoAdicionalEmisor = new string[] {""} ;
         P00862_n436FEEMIInfoAdicionalEmisor = new bool[] {false} ;
         // Among the FEREC columns only FERECTipoDocRecep (short) and FERECCP (int) are numeric;
         // the rest are strings.
         P00862_A25FERECTipoDocRecep = new short[1] ;
         P00862_n25FERECTipoDocRecep = new bool[] {false} ;
         P00862_A26FERECCodPaisRecep = new string[] {""} ;
         P00862_n26FERECCodPaisRecep = new bool[] {false} ;
         P00862_A27FERECDocRecep = new string[] {""} ;
         P00862_n27FERECDocRecep = new bool[] {false} ;
         P00862_A28FERECRznSocRecep = new string[] {""} ;
         P00862_n28FERECRznSocRecep = new bool[] {false} ;
         P00862_A29FERECDirRecep = new string[] {""} ;
         P00862_n29FERECDirRecep = new bool[] {false} ;
         P00862_A30FERECCiudadRecep = new string[] {""} ;
         P00862_n30FERECCiudadRecep = new bool[] {false} ;
         P00862_A31FERECDeptoRecep = new string[] {""} ;
         P00862_n31FERECDeptoRecep = new bool[] {false} ;
         P00862_A296FERECPaisRecep = new string[] {""} ;
         P00862_n296FERECPaisRecep = new bool[] {false} ;
         // FERECCP is an int buffer, so a value held in it carries no leading zeros.
         P00862_A32FERECCP = new int[1] ;
         P00862_n32FERECCP = new bool[] {false} ;
         P00862_A33FERECInfoAdicional = new string[] {""} ;
         P00862_n33FERECInfoAdicional = new bool[] {false} ;
         P00862_A297FERECLugarDestEnt = new string[] {""} ;
         P00862_n297FERECLugarDestEnt = new bool[] {false} ;
         P00862_A298FERECCompraId = new string[] {""} ;
         P00862_n298FERECCompraId = new bool[] {false} ;
         // FETOTTpoMoneda is the only string among the FETOT columns. Every column after it
         // through FETOTMntPagar is decimal, except FETOTCantLinDet, which is a short.
         P00862_A34FETOTTpoMoneda = new string[] {""} ;
         P00862_n34FETOTTpoMoneda = new bool[] {false} ;
         // Decimal buffers start at 0m with no seed. Decimal keeps base-10 digits exactly, so an
         // amount such as 0.1 is held without the binary rounding a double would add.
         P00862_A35FETOTTpoCambio = new decimal[1] ;
         P00862_n35FETOTTpoCambio = new bool[] {false} ;
         P00862_A36FETOTMntNoGrv = new decimal[1] ;
         P00862_n36FETOTMntNoGrv = new bool[] {false} ;
         P00862_A37FETOTMntExpoyAsim = new decimal[1] ;
         P00862_n37FETOTMntExpoyAsim = new bool[] {false} ;
         P00862_A38FETOTMntImpuestoPerc = new decimal[1] ;
         P00862_n38FETOTMntImpuestoPerc = new bool[] {false} ;
         P00862_A39FETOTMntIVaenSusp = new decimal[1] ;
         P00862_n39FETOTMntIVaenSusp = new bool[] {false} ;
         P00862_A40FETOTMntNetoIvaTasaMin = new decimal[1] ;
         P00862_n40FETOTMntNetoIvaTasaMin = new bool[] {false} ;
         P00862_A41FETOTMntNetoIVATasaBasica = new decimal[1] ;
         P00862_n41FETOTMntNetoIVATasaBasica = new bool[] {false} ;
         P00862_A42FETOTMntNetoIVAOtra = new decimal[1] ;
         P00862_n42FETOTMntNetoIVAOtra = new bool[] {false} ;
         P00862_A43FETOTIVATasaMin = new decimal[1] ;
         P00862_n43FETOTIVATasaMin = new bool[] {false} ;
         P00862_A44FETOTIVATasaBasica = new decimal[1] ;
         P00862_n44FETOTIVATasaBasica = new bool[] {false} ;
         P00862_A45FETOTMntIVATasaMin = new decimal[1] ;
         P00862_n45FETOTMntIVATasaMin = new bool[] {false} ;
         P00862_A46FETOTMntIVATasaBasica = new decimal[1] ;
         P00862_n46FETOTMntIVATasaBasica = new bool[] {false} ;
         P00862_A47FETOTMntIVAOtra = new decimal[1] ;
         P00862_n47FETOTMntIVAOtra = new bool[] {false} ;
         P00862_A48FETOTMntTotal = new decimal[1] ;
         P00862_n48FETOTMntTotal = new bool[] {false} ;
         P00862_A49FETOTMntTotRetenido = new decimal[1] ;
         P00862_n49FETOTMntTotRetenido = new bool[] {false} ;
         P00862_A433FETOTMntTotCredFisc = new decimal[1] ;
         P00862_n433FETOTMntTotCredFisc = new bool[] {false} ;
         // FETOTCantLinDet is a short. The line numbers themselves come through P00868 as the
         // short DETNroLinDet, so both stay within 32767.
         P00862_A50FETOTCantLinDet = new short[1] ;
         P00862_n50FETOTCantLinDet = new bool[] {false} ;
         P00862_A54FETOTMontoNF = new decimal[1] ;
         P00862_n54FETOTMontoNF = new bool[] {false} ;
         P00862_A55FETOTMntPagar = new decimal[1] ;
         P00862_n55FETOTMntPagar = new bool[] {false} ;
         // FECAENA is long, and FECAEDnro and FECAEHnro are int. These and the FECAEFVD and
         // FECAEFA dates each have their own flag, so any one of them can be null while the others
         // are not.
         P00862_A107FECAENA = new long[1] ;
         P00862_n107FECAENA = new bool[] {false} ;
         P00862_A105FECAEDnro = new int[1] ;
         P00862_n105FECAEDnro = new bool[] {false} ;
         P00862_A106FECAEHnro = new int[1] ;
         P00862_n106FECAEHnro = new bool[] {false} ;
         P00862_A109FECAEFVD = new DateTime[] {DateTime.MinValue} ;
         P00862_n109FECAEFVD = new bool[] {false} ;
         // FECFRucEmisor is a long like FEEMIRUCEmisor but has a separate buffer and flag. Each is
         // filled from its own column.
         P00862_A403FECFRucEmisor = new long[1] ;
         P00862_n403FECFRucEmisor = new bool[] {false} ;
         P00862_A404FECFTipoDocMdte = new short[1] ;
         P00862_n404FECFTipoDocMdte = new bool[] {false} ;
         P00862_A405FECFPais = new string[] {""} ;
         P00862_n405FECFPais = new bool[] {false} ;
         P00862_A406FECFDocMdte = new string[] {""} ;
         P00862_n406FECFDocMdte = new bool[] {false} ;
         P00862_A407FECFNombreMdte = new string[] {""} ;
         P00862_n407FECFNombreMdte = new bool[] {false} ;
         // FEAdenda through FEQRImage close the header group. P00862_n314FEQRImage is the last
         // entry the provider receives for this cursor.
         P00862_A179FEAdenda = new string[] {""} ;
         P00862_n179FEAdenda = new bool[] {false} ;
         P00862_A321FEFacturaIdUnico = new string[] {""} ;
         P00862_n321FEFacturaIdUnico = new bool[] {false} ;
         P00862_A180FECorreoReceptor = new string[] {""} ;
         P00862_n180FECorreoReceptor = new bool[] {false} ;
         P00862_A108FECAEFA = new DateTime[] {DateTime.MinValue} ;
         P00862_n108FECAEFA = new bool[] {false} ;
         P00862_A314FEQRImage = new string[] {""} ;
         P00862_n314FEQRImage = new bool[] {false} ;
         // Row-value fields for the header. Only strings and dates are reset here. Numeric row
         // fields are not listed and keep their field default of zero.
         A2FEFechaAlta = DateTime.MinValue;
         // Each A field is a plain string, apart from its buffer. After initialize both hold "",
         // but setting one never changes the other.
         A316FEQRImageType = "";
         A315FEQRImageName = "";
         A103FECabEstadoFactura = "";
         A104FECabFechaResumen = DateTime.MinValue;
         A154FEError = "";
         A156FEXMLFirmadoSinSobre = "";
         A209FEXMLFirmadoSinSobreAdenda = "";
         A231FEHash = "";
         A259FEQRLink = "";
         A232FEEstadoEntreEmpresas = "";
         A102FECabTmstFirma = DateTime.MinValue;
         A5FEIDDocSerie = "";
         A7FEIDDocFchEmis = DateTime.MinValue;
         A9FEIDDocPeriodoDesde = DateTime.MinValue;
         A10FEIDDocPeriodoHasta = DateTime.MinValue;
         A13FEIDDocFchVenc = DateTime.MinValue;
         A311FEIDDocClauVenta = "";
         A435FEIDDocInfoAdicionalDoc = "";
         A15FEEMIRznSoc = "";
         A16FEEMINomComercial = "";
         A17FEEMIGiroEmis = "";
         A19FEEMICorreoEmisor = "";
         A20FEEMIEmiSucursal = "";
         A22FEEMIDomFiscal = "";
         A23FEEMICiudad = "";
         A24FEEMIDepartamento = "";
         A436FEEMIInfoAdicionalEmisor = "";
         A26FERECCodPaisRecep = "";
         A27FERECDocRecep = "";
         A28FERECRznSocRecep = "";
         A29FERECDirRecep = "";
         A30FERECCiudadRecep = "";
         A31FERECDeptoRecep = "";
         A296FERECPaisRecep = "";
         A33FERECInfoAdicional = "";
         A297FERECLugarDestEnt = "";
         A298FERECCompraId = "";
         A34FETOTTpoMoneda = "";
         A109FECAEFVD = DateTime.MinValue;
         A405FECFPais = "";
         A406FECFDocMdte = "";
         A407FECFNombreMdte = "";
         A179FEAdenda = "";
         A321FEFacturaIdUnico = "";
         A180FECorreoReceptor = "";
         A108FECAEFA = DateTime.MinValue;
         // A314FEQRImage is the last header row field reset. The lines that follow move on to
         // P00863, which returns no header key at all.
         A314FEQRImage = "";
         // P00863 binds only two string buffers and no flags. Neither FECabId nor EmpresaId is
         // among them, so nothing in these buffers ties its rows to a header.
         P00863_A264eFacRUTEmisorDocNro = new string[] {""} ;
         P00863_A267eFacRUTEmisorMail = new string[] {""} ;
         A264eFacRUTEmisorDocNro = "";
         A267eFacRUTEmisorMail = "";
         // Starts equal to A180FECorreoReceptor, both empty, so comparing the two before any fetch
         // finds no difference.
         O180FECorreoReceptor = "";
         // AV11CFEString starts as "" on every initialize. Like every AV and A field it is absent
         // from the provider array; only P arrays are bound there.
         AV11CFEString = "";
         // P00864 lists its keys as EmpresaId, FEFechaAlta, FECabId, the reverse of the header and
         // the other child cursors. EmpresaId and FECabId are both long, so swapping them in the
         // group would still compile but would fill each buffer with the other's value.
         P00864_A1EmpresaId = new long[1] ;
         P00864_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00864_A3FECabId = new long[1] ;
         // FEEMITelefono is the only non-key column of P00864 and has no flag. A18FEEMITelefono,
         // reset next, is its scalar.
         P00864_A18FEEMITelefono = new string[] {""} ;
         A18FEEMITelefono = "";
         // Gx_emsg is cleared here, among the cursor setup, while context.Gx_err is cleared only
         // as the very last step. Both are reset before initialize returns.
         Gx_emsg = "";
         // Every child cursor repeats EmpresaId, FEFechaAlta and FECabId, the same three columns
         // that lead the header cursor. These tie each child row to one header. The first column
         // of each child buffer set differs per cursor.
         P00866_A164TOTRetencPercepsId = new short[1] ;
         // P00866 starts with TOTRetencPercepsId, a short, so both the buffer and
         // A164TOTRetencPercepsId are limited to 32767.
         P00866_A3FECabId = new long[1] ;
         P00866_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00866_A1EmpresaId = new long[1] ;
         // TOTCodRet and TOTValRetPerc carry flags. The id and key columns do not, which holds for
         // every child cursor here.
         P00866_A52TOTCodRet = new string[] {""} ;
         P00866_n52TOTCodRet = new bool[] {false} ;
         P00866_A53TOTValRetPerc = new decimal[1] ;
         P00866_n53TOTValRetPerc = new bool[] {false} ;
         A52TOTCodRet = "";
         // AV33errorMensaje is reset between two cursor setups but belongs to neither. AV45errDesc
         // is reset at the end, while AV10errorMsg is never reset by initialize.
         AV33errorMensaje = "";
         // Line cursor. P00869, P008611, P008613 and P008615 also carry A56DETNroLinDet, so their
         // rows belong to a single detail line as well as to the header.
         P00868_A56DETNroLinDet = new short[1] ;
         // In P00868 DETNroLinDet itself is the first column, the place where other child groups
         // put their own short id.
         P00868_A3FECabId = new long[1] ;
         P00868_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00868_A1EmpresaId = new long[1] ;
         // From DETIndFact on, twelve columns each bring a value and a flag. With the four leading
         // buffers, the P00868 group holds 4 + 24 = 28 entries.
         P00868_A59DETIndFact = new short[1] ;
         P00868_n59DETIndFact = new bool[] {false} ;
         P00868_A60DETIndAgenteResp = new string[] {""} ;
         P00868_n60DETIndAgenteResp = new bool[] {false} ;
         P00868_A61DETNomItem = new string[] {""} ;
         P00868_n61DETNomItem = new bool[] {false} ;
         P00868_A62DETDscItem = new string[] {""} ;
         P00868_n62DETDscItem = new bool[] {false} ;
         // DETCantidad through DETMontoItem are decimal buffers, apart from the string DETUniMed.
         // Each is fetched with its own flag, and none is computed here.
         P00868_A63DETCantidad = new decimal[1] ;
         P00868_n63DETCantidad = new bool[] {false} ;
         P00868_A64DETUniMed = new string[] {""} ;
         P00868_n64DETUniMed = new bool[] {false} ;
         P00868_A65DETPrecioUnitario = new decimal[1] ;
         P00868_n65DETPrecioUnitario = new bool[] {false} ;
         P00868_A66DETDescuentoPct = new decimal[1] ;
         P00868_n66DETDescuentoPct = new bool[] {false} ;
         P00868_A67DETDescuentoMonto = new decimal[1] ;
         P00868_n67DETDescuentoMonto = new bool[] {false} ;
         P00868_A70DETRecargoPct = new decimal[1] ;
         P00868_n70DETRecargoPct = new bool[] {false} ;
         P00868_A71DETRecargoMnt = new decimal[1] ;
         P00868_n71DETRecargoMnt = new bool[] {false} ;
         P00868_A78DETMontoItem = new decimal[1] ;
         P00868_n78DETMontoItem = new bool[] {false} ;
         A60DETIndAgenteResp = "";
         A61DETNomItem = "";
         A62DETDscItem = "";
         A64DETUniMed = "";
         // P00869 puts DETCodItemId before DETNroLinDet, so its rows are told apart by
         // DETCodItemId within a line. A165DETCodItemId and A56DETNroLinDet are single shared
         // scalars.
         P00869_A165DETCodItemId = new short[1] ;
         P00869_A56DETNroLinDet = new short[1] ;
         P00869_A3FECabId = new long[1] ;
         P00869_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00869_A1EmpresaId = new long[1] ;
         P00869_A57DETTpoCod = new string[] {""} ;
         P00869_n57DETTpoCod = new bool[] {false} ;
         P00869_A58DETCod = new string[] {""} ;
         P00869_n58DETCod = new bool[] {false} ;
         // Strings are reset here, but DETNroLinDet and the other numeric row fields keep their
         // zero default.
         A57DETTpoCod = "";
         A58DETCod = "";
         // P008611 and P008613 have the same shape: a short id, the line number, three keys, then
         // a flagged short type and a flagged decimal value, 9 buffers each. They are still
         // distinct arrays.
         P008611_A166DETDescId = new short[1] ;
         P008611_A56DETNroLinDet = new short[1] ;
         P008611_A3FECabId = new long[1] ;
         P008611_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P008611_A1EmpresaId = new long[1] ;
         P008611_A68DETDescTipo = new short[1] ;
         P008611_n68DETDescTipo = new bool[] {false} ;
         P008611_A69DETDescVal = new decimal[1] ;
         P008611_n69DETDescVal = new bool[] {false} ;
         P008613_A167DetRecargoId = new short[1] ;
         P008613_A56DETNroLinDet = new short[1] ;
         P008613_A3FECabId = new long[1] ;
         P008613_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P008613_A1EmpresaId = new long[1] ;
         P008613_A72DETRecargoTipo = new short[1] ;
         P008613_n72DETRecargoTipo = new bool[] {false} ;
         P008613_A73DETRecargoVal = new decimal[1] ;
         P008613_n73DETRecargoVal = new bool[] {false} ;
         // P008615 has four flagged columns after its five id and key buffers, so its group holds
         // 5 + 8 = 13 entries.
         P008615_A168DetRetPercId = new short[1] ;
         P008615_A56DETNroLinDet = new short[1] ;
         P008615_A3FECabId = new long[1] ;
         P008615_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P008615_A1EmpresaId = new long[1] ;
         P008615_A74DETCodRet = new string[] {""} ;
         P008615_n74DETCodRet = new bool[] {false} ;
         P008615_A75DETTasa = new decimal[1] ;
         P008615_n75DETTasa = new bool[] {false} ;
         P008615_A76DETMntSujetoaRet = new decimal[1] ;
         P008615_n76DETMntSujetoaRet = new bool[] {false} ;
         P008615_A77DETValRetPerc = new decimal[1] ;
         P008615_n77DETValRetPerc = new bool[] {false} ;
         A74DETCodRet = "";
         // From here the cursors carry no detail line number. Subtotal, discount/surcharge,
         // payment and reference rows hang off the header alone.
         P008618_A79SUBNroSTI = new short[1] ;
         // P008618 rows carry SUBNroSTI as their own number. A79SUBNroSTI and AV73SUBNroSTI are
         // both shorts, and initialize does not reset AV73SUBNroSTI.
         P008618_A3FECabId = new long[1] ;
         P008618_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P008618_A1EmpresaId = new long[1] ;
         P008618_A80SUBGlosaSTI = new string[] {""} ;
         P008618_n80SUBGlosaSTI = new bool[] {false} ;
         P008618_A81SUBOrdenSTI = new short[1] ;
         P008618_n81SUBOrdenSTI = new bool[] {false} ;
         P008618_A82SUBValSubtotSTI = new decimal[1] ;
         P008618_n82SUBValSubtotSTI = new bool[] {false} ;
         A80SUBGlosaSTI = "";
         // P008620 has six flagged columns, 12 buffers, plus four leading ones for 16 in all.
         // DRGTpoMovDR and DRGGlosaDR are its only strings.
         P008620_A83DRGNroLinDR = new short[1] ;
         P008620_A3FECabId = new long[1] ;
         P008620_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P008620_A1EmpresaId = new long[1] ;
         P008620_A84DRGTpoMovDR = new string[] {""} ;
         P008620_n84DRGTpoMovDR = new bool[] {false} ;
         P008620_A85DRGTpoDR = new short[1] ;
         P008620_n85DRGTpoDR = new bool[] {false} ;
         P008620_A86DRGCodDR = new short[1] ;
         P008620_n86DRGCodDR = new bool[] {false} ;
         P008620_A87DRGGlosaDR = new string[] {""} ;
         P008620_n87DRGGlosaDR = new bool[] {false} ;
         P008620_A88DRGValorDR = new decimal[1] ;
         P008620_n88DRGValorDR = new bool[] {false} ;
         P008620_A89DRGIndFactDR = new short[1] ;
         P008620_n89DRGIndFactDR = new bool[] {false} ;
         A84DRGTpoMovDR = "";
         A87DRGGlosaDR = "";
         // P008622 follows the same pattern with MPNroLinMP first and four flagged columns, 12
         // buffers. AV75MPNroLinMP is the matching AV short, which initialize does not reset.
         P008622_A90MPNroLinMP = new short[1] ;
         P008622_A3FECabId = new long[1] ;
         P008622_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P008622_A1EmpresaId = new long[1] ;
         P008622_A91MPCodMP = new short[1] ;
         P008622_n91MPCodMP = new bool[] {false} ;
         P008622_A92MPGlosaMP = new string[] {""} ;
         P008622_n92MPGlosaMP = new bool[] {false} ;
         P008622_A93MPOrdenMP = new short[1] ;
         P008622_n93MPOrdenMP = new bool[] {false} ;
         P008622_A94MPValorPago = new decimal[1] ;
         P008622_n94MPValorPago = new bool[] {false} ;
         A92MPGlosaMP = "";
         // P008624 is the last non-empty group and sits at index 22 of the provider array. That is
         // its suffix after P0086 minus two, the same rule that puts P00866 at 4.
         P008624_A95REFNroLinRef = new short[1] ;
         P008624_A3FECabId = new long[1] ;
         P008624_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P008624_A1EmpresaId = new long[1] ;
         P008624_A96REFIndGlobal = new short[1] ;
         P008624_n96REFIndGlobal = new bool[] {false} ;
         P008624_A97REFTpoDocRef = new short[1] ;
         P008624_n97REFTpoDocRef = new bool[] {false} ;
         P008624_A98REFSerie = new string[] {""} ;
         P008624_n98REFSerie = new bool[] {false} ;
         // REFNroCFERef is an int buffer, while REFNroLinRef and REFTpoDocRef are shorts. The
         // referenced number can therefore exceed 32767 and the line number cannot.
         P008624_A99REFNroCFERef = new int[1] ;
         P008624_n99REFNroCFERef = new bool[] {false} ;
         P008624_A100REFRazonRef = new string[] {""} ;
         P008624_n100REFRazonRef = new bool[] {false} ;
         // REFFechaCFEref is the only flagged date in any child cursor. Every child FEFechaAlta
         // buffer is bound without a flag.
         P008624_A101REFFechaCFEref = new DateTime[] {DateTime.MinValue} ;
         P008624_n101REFFechaCFEref = new bool[] {false} ;
         A98REFSerie = "";
         A100REFRazonRef = "";
         // Reset like the header dates so a reference with no stored date reads as MinValue rather
         // than a leftover value from the previous row.
         A101REFFechaCFEref = DateTime.MinValue;
         // These AV fields are reset after every buffer exists. None of them is passed to the
         // provider, so their place relative to the buffer setup has no effect on binding.
         AV49FEHash = "";
         AV48FEQRLink = "";
         // AV44AbsolutePath starts empty. The only use of context.GetPhysicalPath in initialize is
         // the XML reader's constructor.
         AV44AbsolutePath = "";
         AV45errDesc = "";
         AV61prefix = "";
         AV41text = "";
         AV88FECabEstadoFactura = "";
         AV90FECabTmstFirma = DateTime.MinValue;
         AV85FEFacturaIdUnico = "";
         AV89FECabFechaResumen = DateTime.MinValue;
         AV83FEIDDocSerie = "";
         AV86Llave = "";
         // Created empty; an empty collection means no header ids were gathered.
         AV62colFECabid = new GxSimpleCollection();
         // Each inner Object[] lists the buffers for one cursor, and its position in the outer
         // array is that cursor's index. Within a group, the buffer order must follow the cursor's
         // column order. Swapping two buffers of the same type would put values in the wrong
         // field. Empty groups belong to cursors that return no columns. They must stay in place,
         // because removing one shifts every later cursor. For example, P00866's buffers sit at
         // index 4 because index 3 is an empty group. There are 38 groups in all, and the last 15
         // are empty.
         pr_default = new DataStoreProvider(context, new sobreabasededatostemp__default(),
            new Object[][] {
                new Object[] {
               P00862_A3FECabId, P00862_A2FEFechaAlta, P00862_A1EmpresaId, P00862_A14FEEMIRUCEmisor, P00862_n14FEEMIRUCEmisor, P00862_A316FEQRImageType, P00862_n316FEQRImageType, P00862_A315FEQRImageName, P00862_n315FEQRImageName, P00862_A310FEFacturaEsExterna,
               P00862_n310FEFacturaEsExterna, P00862_A341FENroOrdIdEE, P00862_n341FENroOrdIdEE, P00862_A103FECabEstadoFactura, P00862_n103FECabEstadoFactura, P00862_A224FECabAptaResumen, P00862_n224FECabAptaResumen, P00862_A104FECabFechaResumen, P00862_n104FECabFechaResumen, P00862_A225FECabSuperaTope,
               P00862_n225FECabSuperaTope, P00862_A154FEError, P00862_n154FEError, P00862_A156FEXMLFirmadoSinSobre, P00862_n156FEXMLFirmadoSinSobre, P00862_A209FEXMLFirmadoSinSobreAdenda, P00862_n209FEXMLFirmadoSinSobreAdenda, P00862_A157SobreId, P00862_n157SobreId, P00862_A236SobreEEId,
               P00862_n236SobreEEId, P00862_A231FEHash, P00862_n231FEHash, P00862_A259FEQRLink, P00862_n259FEQRLink, P00862_A232FEEstadoEntreEmpresas, P00862_n232FEEstadoEntreEmpresas, P00862_A102FECabTmstFirma, P00862_n102FECabTmstFirma, P00862_A4FEIDDocTipoCFE,
               P00862_n4FEIDDocTipoCFE, P00862_A5FEIDDocSerie, P00862_n5FEIDDocSerie, P00862_A6FEIDDocNro, P00862_n6FEIDDocNro, P00862_A7FEIDDocFchEmis, P00862_n7FEIDDocFchEmis, P00862_A8FEIDDocTipoTraslado, P00862_n8FEIDDocTipoTraslado, P00862_A9FEIDDocPeriodoDesde,
               P00862_n9FEIDDocPeriodoDesde, P00862_A10FEIDDocPeriodoHasta, P00862_n10FEIDDocPeriodoHasta, P00862_A11FEIDDocMntBruto, P00862_n11FEIDDocMntBruto, P00862_A12FEIDDocFmaPago, P00862_n12FEIDDocFmaPago, P00862_A13FEIDDocFchVenc, P00862_n13FEIDDocFchVenc, P00862_A311FEIDDocClauVenta,
               P00862_n311FEIDDocClauVenta, P00862_A312FEIDDocModVenta, P00862_n312FEIDDocModVenta, P00862_A313FEIDDocViaTransp, P00862_n313FEIDDocViaTransp, P00862_A435FEIDDocInfoAdicionalDoc, P00862_n435FEIDDocInfoAdicionalDoc, P00862_A15FEEMIRznSoc, P00862_n15FEEMIRznSoc, P00862_A16FEEMINomComercial,
               P00862_n16FEEMINomComercial, P00862_A17FEEMIGiroEmis, P00862_n17FEEMIGiroEmis, P00862_A19FEEMICorreoEmisor, P00862_n19FEEMICorreoEmisor, P00862_A20FEEMIEmiSucursal, P00862_n20FEEMIEmiSucursal, P00862_A21FEEMICdgDGISucur, P00862_n21FEEMICdgDGISucur, P00862_A22FEEMIDomFiscal,
               P00862_n22FEEMIDomFiscal, P00862_A23FEEMICiudad, P00862_n23FEEMICiudad, P00862_A24FEEMIDepartamento, P00862_n24FEEMIDepartamento, P00862_A436FEEMIInfoAdicionalEmisor, P00862_n436FEEMIInfoAdicionalEmisor, P00862_A25FERECTipoDocRecep, P00862_n25FERECTipoDocRecep, P00862_A26FERECCodPaisRecep,
               P00862_n26FERECCodPaisRecep, P00862_A27FERECDocRecep, P00862_n27FERECDocRecep, P00862_A28FERECRznSocRecep, P00862_n28FERECRznSocRecep, P00862_A29FERECDirRecep, P00862_n29FERECDirRecep, P00862_A30FERECCiudadRecep, P00862_n30FERECCiudadRecep, P00862_A31FERECDeptoRecep,
               P00862_n31FERECDeptoRecep, P00862_A296FERECPaisRecep, P00862_n296FERECPaisRecep, P00862_A32FERECCP, P00862_n32FERECCP, P00862_A33FERECInfoAdicional, P00862_n33FERECInfoAdicional, P00862_A297FERECLugarDestEnt, P00862_n297FERECLugarDestEnt, P00862_A298FERECCompraId,
               P00862_n298FERECCompraId, P00862_A34FETOTTpoMoneda, P00862_n34FETOTTpoMoneda, P00862_A35FETOTTpoCambio, P00862_n35FETOTTpoCambio, P00862_A36FETOTMntNoGrv, P00862_n36FETOTMntNoGrv, P00862_A37FETOTMntExpoyAsim, P00862_n37FETOTMntExpoyAsim, P00862_A38FETOTMntImpuestoPerc,
               P00862_n38FETOTMntImpuestoPerc, P00862_A39FETOTMntIVaenSusp, P00862_n39FETOTMntIVaenSusp, P00862_A40FETOTMntNetoIvaTasaMin, P00862_n40FETOTMntNetoIvaTasaMin, P00862_A41FETOTMntNetoIVATasaBasica, P00862_n41FETOTMntNetoIVATasaBasica, P00862_A42FETOTMntNetoIVAOtra, P00862_n42FETOTMntNetoIVAOtra, P00862_A43FETOTIVATasaMin,
               P00862_n43FETOTIVATasaMin, P00862_A44FETOTIVATasaBasica, P00862_n44FETOTIVATasaBasica, P00862_A45FETOTMntIVATasaMin, P00862_n45FETOTMntIVATasaMin, P00862_A46FETOTMntIVATasaBasica, P00862_n46FETOTMntIVATasaBasica, P00862_A47FETOTMntIVAOtra, P00862_n47FETOTMntIVAOtra, P00862_A48FETOTMntTotal,
               P00862_n48FETOTMntTotal, P00862_A49FETOTMntTotRetenido, P00862_n49FETOTMntTotRetenido, P00862_A433FETOTMntTotCredFisc, P00862_n433FETOTMntTotCredFisc, P00862_A50FETOTCantLinDet, P00862_n50FETOTCantLinDet, P00862_A54FETOTMontoNF, P00862_n54FETOTMontoNF, P00862_A55FETOTMntPagar,
               P00862_n55FETOTMntPagar, P00862_A107FECAENA, P00862_n107FECAENA, P00862_A105FECAEDnro, P00862_n105FECAEDnro, P00862_A106FECAEHnro, P00862_n106FECAEHnro, P00862_A109FECAEFVD, P00862_n109FECAEFVD, P00862_A403FECFRucEmisor,
               P00862_n403FECFRucEmisor, P00862_A404FECFTipoDocMdte, P00862_n404FECFTipoDocMdte, P00862_A405FECFPais, P00862_n405FECFPais, P00862_A406FECFDocMdte, P00862_n406FECFDocMdte, P00862_A407FECFNombreMdte, P00862_n407FECFNombreMdte, P00862_A179FEAdenda,
               P00862_n179FEAdenda, P00862_A321FEFacturaIdUnico, P00862_n321FEFacturaIdUnico, P00862_A180FECorreoReceptor, P00862_n180FECorreoReceptor, P00862_A108FECAEFA, P00862_n108FECAEFA, P00862_A314FEQRImage, P00862_n314FEQRImage
               }
               , new Object[] {
               P00863_A264eFacRUTEmisorDocNro, P00863_A267eFacRUTEmisorMail
               }
               , new Object[] {
               P00864_A1EmpresaId, P00864_A2FEFechaAlta, P00864_A3FECabId, P00864_A18FEEMITelefono
               }
               , new Object[] {
               }
               , new Object[] {
               P00866_A164TOTRetencPercepsId, P00866_A3FECabId, P00866_A2FEFechaAlta, P00866_A1EmpresaId, P00866_A52TOTCodRet, P00866_n52TOTCodRet, P00866_A53TOTValRetPerc, P00866_n53TOTValRetPerc
               }
               , new Object[] {
               }
               , new Object[] {
               P00868_A56DETNroLinDet, P00868_A3FECabId, P00868_A2FEFechaAlta, P00868_A1EmpresaId, P00868_A59DETIndFact, P00868_n59DETIndFact, P00868_A60DETIndAgenteResp, P00868_n60DETIndAgenteResp, P00868_A61DETNomItem, P00868_n61DETNomItem,
               P00868_A62DETDscItem, P00868_n62DETDscItem, P00868_A63DETCantidad, P00868_n63DETCantidad, P00868_A64DETUniMed, P00868_n64DETUniMed, P00868_A65DETPrecioUnitario, P00868_n65DETPrecioUnitario, P00868_A66DETDescuentoPct, P00868_n66DETDescuentoPct,
               P00868_A67DETDescuentoMonto, P00868_n67DETDescuentoMonto, P00868_A70DETRecargoPct, P00868_n70DETRecargoPct, P00868_A71DETRecargoMnt, P00868_n71DETRecargoMnt, P00868_A78DETMontoItem, P00868_n78DETMontoItem
               }
               , new Object[] {
               P00869_A165DETCodItemId, P00869_A56DETNroLinDet, P00869_A3FECabId, P00869_A2FEFechaAlta, P00869_A1EmpresaId, P00869_A57DETTpoCod, P00869_n57DETTpoCod, P00869_A58DETCod, P00869_n58DETCod
               }
               , new Object[] {
               }
               , new Object[] {
               P008611_A166DETDescId, P008611_A56DETNroLinDet, P008611_A3FECabId, P008611_A2FEFechaAlta, P008611_A1EmpresaId, P008611_A68DETDescTipo, P008611_n68DETDescTipo, P008611_A69DETDescVal, P008611_n69DETDescVal
               }
               , new Object[] {
               }
               , new Object[] {
               P008613_A167DetRecargoId, P008613_A56DETNroLinDet, P008613_A3FECabId, P008613_A2FEFechaAlta, P008613_A1EmpresaId, P008613_A72DETRecargoTipo, P008613_n72DETRecargoTipo, P008613_A73DETRecargoVal, P008613_n73DETRecargoVal
               }
               , new Object[] {
               }
               , new Object[] {
               P008615_A168DetRetPercId, P008615_A56DETNroLinDet, P008615_A3FECabId, P008615_A2FEFechaAlta, P008615_A1EmpresaId, P008615_A74DETCodRet, P008615_n74DETCodRet, P008615_A75DETTasa, P008615_n75DETTasa, P008615_A76DETMntSujetoaRet,
               P008615_n76DETMntSujetoaRet, P008615_A77DETValRetPerc, P008615_n77DETValRetPerc
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P008618_A79SUBNroSTI, P008618_A3FECabId, P008618_A2FEFechaAlta, P008618_A1EmpresaId, P008618_A80SUBGlosaSTI, P008618_n80SUBGlosaSTI, P008618_A81SUBOrdenSTI, P008618_n81SUBOrdenSTI, P008618_A82SUBValSubtotSTI, P008618_n82SUBValSubtotSTI
               }
               , new Object[] {
               }
               , new Object[] {
               P008620_A83DRGNroLinDR, P008620_A3FECabId, P008620_A2FEFechaAlta, P008620_A1EmpresaId, P008620_A84DRGTpoMovDR, P008620_n84DRGTpoMovDR, P008620_A85DRGTpoDR, P008620_n85DRGTpoDR, P008620_A86DRGCodDR, P008620_n86DRGCodDR,
               P008620_A87DRGGlosaDR, P008620_n87DRGGlosaDR, P008620_A88DRGValorDR, P008620_n88DRGValorDR, P008620_A89DRGIndFactDR, P008620_n89DRGIndFactDR
               }
               , new Object[] {
               }
               , new Object[] {
               P008622_A90MPNroLinMP, P008622_A3FECabId, P008622_A2FEFechaAlta, P008622_A1EmpresaId, P008622_A91MPCodMP, P008622_n91MPCodMP, P008622_A92MPGlosaMP, P008622_n92MPGlosaMP, P008622_A93MPOrdenMP, P008622_n93MPOrdenMP,
               P008622_A94MPValorPago, P008622_n94MPValorPago
               }
               , new Object[] {
               }
               , new Object[] {
               P008624_A95REFNroLinRef, P008624_A3FECabId, P008624_A2FEFechaAlta, P008624_A1EmpresaId, P008624_A96REFIndGlobal, P008624_n96REFIndGlobal, P008624_A97REFTpoDocRef, P008624_n97REFTpoDocRef, P008624_A98REFSerie, P008624_n98REFSerie,
               P008624_A99REFNroCFERef, P008624_n99REFNroCFERef, P008624_A100REFRazonRef, P008624_n100REFRazonRef, P008624_A101REFFechaCFEref, P008624_n101REFFechaCFEref
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Set only after the provider is built. From here on, Gx_date holds the context's current
         // date, with no time part.
         Gx_date = DateTimeUtil.Today( context);
         // Set on every initialize. The value differs from the class name sobreabasededatostemp
         // only in letter case, so an ordinal comparison of the two finds them unequal.
         AV95Pgmname = "SobreABaseDeDatosTemp";
         // Cleared last, so the procedure starts with no error code left over from earlier work in
         // the same context.
         context.Gx_err = 0;
      }

      /// <summary>
      /// AV67mistral and AV15i are shorts that initialize never assigns. They are 0 on a new
      /// instance and keep their last values on reuse.
      /// </summary>
      private short AV67mistral ;
      private short AV15i ;
      /// <summary>
      /// Scalar row values for the short columns of P00862, through A404FECFTipoDocMdte. Each
      /// matches a buffer of the same name, and initialize resets none of them.
      /// </summary>
      private short A310FEFacturaEsExterna ;
      private short A341FENroOrdIdEE ;
      private short A224FECabAptaResumen ;
      private short A225FECabSuperaTope ;
      private short A4FEIDDocTipoCFE ;
      private short A8FEIDDocTipoTraslado ;
      private short A11FEIDDocMntBruto ;
      private short A12FEIDDocFmaPago ;
      private short A312FEIDDocModVenta ;
      private short A313FEIDDocViaTransp ;
      private short A21FEEMICdgDGISucur ;
      private short A25FERECTipoDocRecep ;
      private short A50FETOTCantLinDet ;
      private short A404FECFTipoDocMdte ;
      /// <summary>
      /// Same short type as A310FEFacturaEsExterna, so assigning either to the other needs no
      /// conversion.
      /// </summary>
      private short AV92FEFacturaEsExterna ;
      /// <summary>
      /// A single scalar for the five line cursors that return DETNroLinDet, though each cursor has
      /// its own buffer. It can hold the value from only one of them at a time.
      /// </summary>
      private short A56DETNroLinDet ;
      private short A164TOTRetencPercepsId ;
      /// <summary>
      /// The AV row-number fields from AV72DetNroLinDet to AV80DetRetPercId each sit beside the
      /// short A field of the same column. initialize assigns none of them, so each is 0 on a new
      /// instance.
      /// </summary>
      private short AV72DetNroLinDet ;
      private short A165DETCodItemId ;
      private short AV78DETDescId ;
      private short A166DETDescId ;
      private short AV79DetRecargoId ;
      private short A167DetRecargoId ;
      private short AV80DetRetPercId ;
      private short A168DetRetPercId ;
      private short AV73SUBNroSTI ;
      private short A79SUBNroSTI ;
      private short AV74DRGNroLinDR ;
      private short A83DRGNroLinDR ;
      private short AV75MPNroLinMP ;
      private short A90MPNroLinMP ;
      private short AV76REFNroLinRef ;
      private short A95REFNroLinRef ;
      /// <summary>
      /// Short values of the child cursors, each paired with an n flag declared further down. None
      /// is reset by initialize.
      /// </summary>
      private short A59DETIndFact ;
      private short A68DETDescTipo ;
      private short A72DETRecargoTipo ;
      private short A81SUBOrdenSTI ;
      private short A85DRGTpoDR ;
      private short A86DRGCodDR ;
      private short A89DRGIndFactDR ;
      private short A91MPCodMP ;
      private short A93MPOrdenMP ;
      private short A96REFIndGlobal ;
      private short A97REFTpoDocRef ;
      /// <summary>
      /// AV96GXV1 keeps its default because initialize never assigns it. The other ints are row
      /// values from P00862 and P008624, limited to 2147483647.
      /// </summary>
      private int AV96GXV1 ;
      private int A6FEIDDocNro ;
      private int A32FERECCP ;
      private int A105FECAEDnro ;
      private int A106FECAEHnro ;
      private int A99REFNroCFERef ;
      /// <summary>
      /// Long AV fields matching the long key buffers. initialize never assigns them, so a value
      /// stored in them before initialize runs survives it.
      /// </summary>
      private long AV29empresaID ;
      private long AV31sobreEEId ;
      private long AV69CMNumero ;
      private long AV43FECabid ;
      /// <summary>
      /// A3FECabId and A1EmpresaId are the only key scalars. Every cursor returning FECabId or
      /// EmpresaId has its own buffer, but all share these two fields. A2FEFechaAlta is the
      /// matching date scalar among the DateTime fields.
      /// </summary>
      private long A3FECabId ;
      private long A1EmpresaId ;
      private long A14FEEMIRUCEmisor ;
      private long A157SobreId ;
      private long A236SobreEEId ;
      private long A107FECAENA ;
      private long A403FECFRucEmisor ;
      /// <summary>
      /// Header amounts and child values from A53TOTValRetPerc on are decimal, so no amount field
      /// in this class is a double.
      /// </summary>
      private decimal A35FETOTTpoCambio ;
      private decimal A36FETOTMntNoGrv ;
      private decimal A37FETOTMntExpoyAsim ;
      private decimal A38FETOTMntImpuestoPerc ;
      private decimal A39FETOTMntIVaenSusp ;
      private decimal A40FETOTMntNetoIvaTasaMin ;
      private decimal A41FETOTMntNetoIVATasaBasica ;
      private decimal A42FETOTMntNetoIVAOtra ;
      private decimal A43FETOTIVATasaMin ;
      private decimal A44FETOTIVATasaBasica ;
      private decimal A45FETOTMntIVATasaMin ;
      private decimal A46FETOTMntIVATasaBasica ;
      private decimal A47FETOTMntIVAOtra ;
      private decimal A48FETOTMntTotal ;
      private decimal A49FETOTMntTotRetenido ;
      private decimal A433FETOTMntTotCredFisc ;
      private decimal A54FETOTMontoNF ;
      private decimal A55FETOTMntPagar ;
      private decimal A53TOTValRetPerc ;
      private decimal A63DETCantidad ;
      private decimal A65DETPrecioUnitario ;
      private decimal A66DETDescuentoPct ;
      private decimal A67DETDescuentoMonto ;
      private decimal A70DETRecargoPct ;
      private decimal A71DETRecargoMnt ;
      private decimal A78DETMontoItem ;
      private decimal A69DETDescVal ;
      private decimal A73DETRecargoVal ;
      private decimal A75DETTasa ;
      private decimal A76DETMntSujetoaRet ;
      private decimal A77DETValRetPerc ;
      private decimal A82SUBValSubtotSTI ;
      private decimal A88DRGValorDR ;
      private decimal A94MPValorPago ;
      /// <summary>
      /// initialize does not assign aP9_CMN or AV70CMN, so whatever they held before it ran is
      /// kept.
      /// </summary>
      private string aP9_CMN ;
      /// <summary>
      /// AV9xmlSobreEE and AV10errorMsg are never reset by initialize, so on a new instance they
      /// are null rather than "".
      /// </summary>
      private string AV9xmlSobreEE ;
      private string AV10errorMsg ;
      /// <summary>
      /// AV71IDUnicoOSerie is also left null by initialize, unlike AV83FEIDDocSerie and
      /// AV85FEFacturaIdUnico, which start as "".
      /// </summary>
      private string AV71IDUnicoOSerie ;
      private string AV70CMN ;
      private string AV55CFEFirmado ;
      private string AV61prefix ;
      private string Gx_emsg ;
      private string AV86Llave ;
      /// <summary>
      /// String row fields of the header. initialize resets every one to "", so unlike some AV
      /// strings above they are never null after it.
      /// </summary>
      private string A316FEQRImageType ;
      private string A315FEQRImageName ;
      private string A103FECabEstadoFactura ;
      private string A154FEError ;
      private string A156FEXMLFirmadoSinSobre ;
      private string A209FEXMLFirmadoSinSobreAdenda ;
      private string A231FEHash ;
      private string A259FEQRLink ;
      private string A232FEEstadoEntreEmpresas ;
      private string A5FEIDDocSerie ;
      private string A311FEIDDocClauVenta ;
      private string A435FEIDDocInfoAdicionalDoc ;
      private string A15FEEMIRznSoc ;
      private string A16FEEMINomComercial ;
      private string A17FEEMIGiroEmis ;
      private string A19FEEMICorreoEmisor ;
      private string A20FEEMIEmiSucursal ;
      private string A22FEEMIDomFiscal ;
      private string A23FEEMICiudad ;
      private string A24FEEMIDepartamento ;
      private string A436FEEMIInfoAdicionalEmisor ;
      private string A26FERECCodPaisRecep ;
      private string A27FERECDocRecep ;
      private string A28FERECRznSocRecep ;
      private string A29FERECDirRecep ;
      private string A30FERECCiudadRecep ;
      private string A31FERECDeptoRecep ;
      private string A296FERECPaisRecep ;
      private string A33FERECInfoAdicional ;
      private string A297FERECLugarDestEnt ;
      private string A298FERECCompraId ;
      private string A34FETOTTpoMoneda ;
      private string A405FECFPais ;
      private string A406FECFDocMdte ;
      private string A407FECFNombreMdte ;
      private string A179FEAdenda ;
      private string A321FEFacturaIdUnico ;
      private string A180FECorreoReceptor ;
      private string A314FEQRImage ;
      private string A264eFacRUTEmisorDocNro ;
      private string A267eFacRUTEmisorMail ;
      private string A18FEEMITelefono ;
      /// <summary>
      /// scmdbuf and O180FECorreoReceptor are reset to "" in initialize and are bound to no cursor.
      /// </summary>
      private string AV95Pgmname ;
      private string scmdbuf ;
      private string O180FECorreoReceptor ;
      private string AV11CFEString ;
      private string A52TOTCodRet ;
      private string AV33errorMensaje ;
      /// <summary>
      /// Child string row fields, each reset to "" in initialize right after its cursor's buffers
      /// are created.
      /// </summary>
      private string A60DETIndAgenteResp ;
      private string A61DETNomItem ;
      private string A62DETDscItem ;
      private string A64DETUniMed ;
      private string A57DETTpoCod ;
      private string A58DETCod ;
      private string A74DETCodRet ;
      private string A80SUBGlosaSTI ;
      private string A84DRGTpoMovDR ;
      private string A87DRGGlosaDR ;
      private string A92MPGlosaMP ;
      private string A98REFSerie ;
      private string A100REFRazonRef ;
      /// <summary>
      /// AV strings reset together at the end of initialize, along with AV41text and AV61prefix.
      /// </summary>
      private string AV49FEHash ;
      private string AV48FEQRLink ;
      private string AV44AbsolutePath ;
      private string AV45errDesc ;
      private string AV41text ;
      private string AV88FECabEstadoFactura ;
      private string AV85FEFacturaIdUnico ;
      private string AV83FEIDDocSerie ;
      /// <summary>
      /// Gx_date holds MinValue during initialize until its final steps. The other DateTime fields
      /// are row dates that start at MinValue.
      /// </summary>
      private DateTime Gx_date ;
      private DateTime A2FEFechaAlta ;
      private DateTime A104FECabFechaResumen ;
      private DateTime A102FECabTmstFirma ;
      private DateTime A7FEIDDocFchEmis ;
      private DateTime A9FEIDDocPeriodoDesde ;
      private DateTime A10FEIDDocPeriodoHasta ;
      private DateTime A13FEIDDocFchVenc ;
      private DateTime A109FECAEFVD ;
      private DateTime A108FECAEFA ;
      private DateTime A101REFFechaCFEref ;
      /// <summary>
      /// Reset to MinValue at the end of initialize, the same value as their field default.
      /// </summary>
      private DateTime AV90FECabTmstFirma ;
      private DateTime AV89FECabFechaResumen ;
      /// <summary>
      /// AV25error_BC is never assigned by initialize. It is false on a new instance and keeps its
      /// last value on reuse.
      /// </summary>
      private bool AV25error_BC ;
      /// <summary>
      /// Scalar null flags of the header columns. initialize recreates the flag arrays but not
      /// these fields, so each is false on a new instance.
      /// </summary>
      private bool n14FEEMIRUCEmisor ;
      private bool n316FEQRImageType ;
      private bool n315FEQRImageName ;
      private bool n310FEFacturaEsExterna ;
      private bool n341FENroOrdIdEE ;
      private bool n103FECabEstadoFactura ;
      private bool n224FECabAptaResumen ;
      private bool n104FECabFechaResumen ;
      private bool n225FECabSuperaTope ;
      private bool n154FEError ;
      private bool n156FEXMLFirmadoSinSobre ;
      private bool n209FEXMLFirmadoSinSobreAdenda ;
      private bool n157SobreId ;
      private bool n236SobreEEId ;
      private bool n231FEHash ;
      private bool n259FEQRLink ;
      private bool n232FEEstadoEntreEmpresas ;
      private bool n102FECabTmstFirma ;
      private bool n4FEIDDocTipoCFE ;
      private bool n5FEIDDocSerie ;
      private bool n6FEIDDocNro ;
      private bool n7FEIDDocFchEmis ;
      private bool n8FEIDDocTipoTraslado ;
      private bool n9FEIDDocPeriodoDesde ;
      private bool n10FEIDDocPeriodoHasta ;
      private bool n11FEIDDocMntBruto ;
      private bool n12FEIDDocFmaPago ;
      private bool n13FEIDDocFchVenc ;
      private bool n311FEIDDocClauVenta ;
      private bool n312FEIDDocModVenta ;
      private bool n313FEIDDocViaTransp ;
      private bool n435FEIDDocInfoAdicionalDoc ;
      private bool n15FEEMIRznSoc ;
      private bool n16FEEMINomComercial ;
      private bool n17FEEMIGiroEmis ;
      private bool n19FEEMICorreoEmisor ;
      private bool n20FEEMIEmiSucursal ;
      private bool n21FEEMICdgDGISucur ;
      private bool n22FEEMIDomFiscal ;
      private bool n23FEEMICiudad ;
      private bool n24FEEMIDepartamento ;
      private bool n436FEEMIInfoAdicionalEmisor ;
      private bool n25FERECTipoDocRecep ;
      private bool n26FERECCodPaisRecep ;
      private bool n27FERECDocRecep ;
      private bool n28FERECRznSocRecep ;
      private bool n29FERECDirRecep ;
      private bool n30FERECCiudadRecep ;
      private bool n31FERECDeptoRecep ;
      private bool n296FERECPaisRecep ;
      private bool n32FERECCP ;
      private bool n33FERECInfoAdicional ;
      private bool n297FERECLugarDestEnt ;
      private bool n298FERECCompraId ;
      private bool n34FETOTTpoMoneda ;
      private bool n35FETOTTpoCambio ;
      private bool n36FETOTMntNoGrv ;
      private bool n37FETOTMntExpoyAsim ;
      private bool n38FETOTMntImpuestoPerc ;
      private bool n39FETOTMntIVaenSusp ;
      private bool n40FETOTMntNetoIvaTasaMin ;
      private bool n41FETOTMntNetoIVATasaBasica ;
      private bool n42FETOTMntNetoIVAOtra ;
      private bool n43FETOTIVATasaMin ;
      private bool n44FETOTIVATasaBasica ;
      private bool n45FETOTMntIVATasaMin ;
      private bool n46FETOTMntIVATasaBasica ;
      private bool n47FETOTMntIVAOtra ;
      private bool n48FETOTMntTotal ;
      private bool n49FETOTMntTotRetenido ;
      private bool n433FETOTMntTotCredFisc ;
      private bool n50FETOTCantLinDet ;
      private bool n54FETOTMontoNF ;
      private bool n55FETOTMntPagar ;
      private bool n107FECAENA ;
      private bool n105FECAEDnro ;
      private bool n106FECAEHnro ;
      private bool n109FECAEFVD ;
      private bool n403FECFRucEmisor ;
      private bool n404FECFTipoDocMdte ;
      private bool n405FECFPais ;
      private bool n406FECFDocMdte ;
      private bool n407FECFNombreMdte ;
      private bool n179FEAdenda ;
      private bool n321FEFacturaIdUnico ;
      private bool n180FECorreoReceptor ;
      private bool n108FECAEFA ;
      private bool n314FEQRImage ;
      /// <summary>
      /// returnInSub sits among the null flags but flags no column, and initialize does not assign
      /// it.
      /// </summary>
      private bool returnInSub ;
      private bool n52TOTCodRet ;
      private bool n53TOTValRetPerc ;
      private bool n59DETIndFact ;
      private bool n60DETIndAgenteResp ;
      private bool n61DETNomItem ;
      private bool n62DETDscItem ;
      private bool n63DETCantidad ;
      private bool n64DETUniMed ;
      private bool n65DETPrecioUnitario ;
      private bool n66DETDescuentoPct ;
      private bool n67DETDescuentoMonto ;
      private bool n70DETRecargoPct ;
      private bool n71DETRecargoMnt ;
      private bool n78DETMontoItem ;
      private bool n57DETTpoCod ;
      private bool n58DETCod ;
      private bool n68DETDescTipo ;
      private bool n69DETDescVal ;
      private bool n72DETRecargoTipo ;
      private bool n73DETRecargoVal ;
      private bool n74DETCodRet ;
      private bool n75DETTasa ;
      private bool n76DETMntSujetoaRet ;
      private bool n77DETValRetPerc ;
      private bool n80SUBGlosaSTI ;
      private bool n81SUBOrdenSTI ;
      private bool n82SUBValSubtotSTI ;
      private bool n84DRGTpoMovDR ;
      private bool n85DRGTpoDR ;
      private bool n86DRGCodDR ;
      private bool n87DRGGlosaDR ;
      private bool n88DRGValorDR ;
      private bool n89DRGIndFactDR ;
      private bool n91MPCodMP ;
      private bool n92MPGlosaMP ;
      private bool n93MPOrdenMP ;
      private bool n94MPValorPago ;
      private bool n96REFIndGlobal ;
      private bool n97REFTpoDocRef ;
      private bool n98REFSerie ;
      private bool n99REFNroCFERef ;
      private bool n100REFRazonRef ;
      private bool n101REFFechaCFEref ;
      /// <summary>
      /// Null until initialize builds it. Every P buffer below is handed to it there, and a
      /// repeated initialize replaces the provider and the buffers at once.
      /// </summary>
      private DataStoreProvider pr_default ;
      /// <summary>
      /// DateTime buffers, each created in initialize as a single MinValue element.
      /// </summary>
      private DateTime[] P00862_A2FEFechaAlta ;
      private DateTime[] P00862_A104FECabFechaResumen ;
      private DateTime[] P00862_A102FECabTmstFirma ;
      private DateTime[] P00862_A7FEIDDocFchEmis ;
      private DateTime[] P00862_A9FEIDDocPeriodoDesde ;
      private DateTime[] P00862_A10FEIDDocPeriodoHasta ;
      private DateTime[] P00862_A13FEIDDocFchVenc ;
      private DateTime[] P00862_A109FECAEFVD ;
      private DateTime[] P00862_A108FECAEFA ;
      private DateTime[] P00864_A2FEFechaAlta ;
      private DateTime[] P00866_A2FEFechaAlta ;
      private DateTime[] P00868_A2FEFechaAlta ;
      private DateTime[] P00869_A2FEFechaAlta ;
      private DateTime[] P008611_A2FEFechaAlta ;
      private DateTime[] P008613_A2FEFechaAlta ;
      private DateTime[] P008615_A2FEFechaAlta ;
      private DateTime[] P008618_A2FEFechaAlta ;
      private DateTime[] P008620_A2FEFechaAlta ;
      private DateTime[] P008622_A2FEFechaAlta ;
      private DateTime[] P008624_A2FEFechaAlta ;
      private DateTime[] P008624_A101REFFechaCFEref ;
      /// <summary>
      /// Rebuilt on every initialize with the context's physical path.
      /// </summary>
      private GeneXus.XML.GXXMLReader AV8xmlreader ;
      /// <summary>
      /// initialize does not assign dsDefault, and the provider is built without it.
      /// </summary>
      private GxDataStore dsDefault ;
      /// <summary>
      /// The attribute declares double items. The collection is created empty in initialize.
      /// </summary>
      [ObjectCollection(ItemType=typeof( double ))]
      private IGxCollection AV62colFECabid ;
      /// <summary>
      /// Declares string items, the same type as AV55CFEFirmado, which is reset beside the
      /// collection in initialize.
      /// </summary>
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV56CFEFirmados ;
      /// <summary>
      /// Flag arrays for the header cursor, one per nullable column, each created as a single
      /// false. The key columns have none.
      /// </summary>
      private bool[] P00862_n14FEEMIRUCEmisor ;
      private bool[] P00862_n316FEQRImageType ;
      private bool[] P00862_n315FEQRImageName ;
      private bool[] P00862_n310FEFacturaEsExterna ;
      private bool[] P00862_n341FENroOrdIdEE ;
      private bool[] P00862_n103FECabEstadoFactura ;
      private bool[] P00862_n224FECabAptaResumen ;
      private bool[] P00862_n104FECabFechaResumen ;
      private bool[] P00862_n225FECabSuperaTope ;
      private bool[] P00862_n154FEError ;
      private bool[] P00862_n156FEXMLFirmadoSinSobre ;
      private bool[] P00862_n209FEXMLFirmadoSinSobreAdenda ;
      private bool[] P00862_n157SobreId ;
      private bool[] P00862_n236SobreEEId ;
      private bool[] P00862_n231FEHash ;
      private bool[] P00862_n259FEQRLink ;
      private bool[] P00862_n232FEEstadoEntreEmpresas ;
      private bool[] P00862_n102FECabTmstFirma ;
      private bool[] P00862_n4FEIDDocTipoCFE ;
      private bool[] P00862_n5FEIDDocSerie ;
      private bool[] P00862_n6FEIDDocNro ;
      private bool[] P00862_n7FEIDDocFchEmis ;
      private bool[] P00862_n8FEIDDocTipoTraslado ;
      private bool[] P00862_n9FEIDDocPeriodoDesde ;
      private bool[] P00862_n10FEIDDocPeriodoHasta ;
      private bool[] P00862_n11FEIDDocMntBruto ;
      private bool[] P00862_n12FEIDDocFmaPago ;
      private bool[] P00862_n13FEIDDocFchVenc ;
      private bool[] P00862_n311FEIDDocClauVenta ;
      private bool[] P00862_n312FEIDDocModVenta ;
      private bool[] P00862_n313FEIDDocViaTransp ;
      private bool[] P00862_n435FEIDDocInfoAdicionalDoc ;
      private bool[] P00862_n15FEEMIRznSoc ;
      private bool[] P00862_n16FEEMINomComercial ;
      private bool[] P00862_n17FEEMIGiroEmis ;
      private bool[] P00862_n19FEEMICorreoEmisor ;
      private bool[] P00862_n20FEEMIEmiSucursal ;
      private bool[] P00862_n21FEEMICdgDGISucur ;
      private bool[] P00862_n22FEEMIDomFiscal ;
      private bool[] P00862_n23FEEMICiudad ;
      private bool[] P00862_n24FEEMIDepartamento ;
      private bool[] P00862_n436FEEMIInfoAdicionalEmisor ;
      private bool[] P00862_n25FERECTipoDocRecep ;
      private bool[] P00862_n26FERECCodPaisRecep ;
      private bool[] P00862_n27FERECDocRecep ;
      private bool[] P00862_n28FERECRznSocRecep ;
      private bool[] P00862_n29FERECDirRecep ;
      private bool[] P00862_n30FERECCiudadRecep ;
      private bool[] P00862_n31FERECDeptoRecep ;
      private bool[] P00862_n296FERECPaisRecep ;
      private bool[] P00862_n32FERECCP ;
      private bool[] P00862_n33FERECInfoAdicional ;
      private bool[] P00862_n297FERECLugarDestEnt ;
      private bool[] P00862_n298FERECCompraId ;
      private bool[] P00862_n34FETOTTpoMoneda ;
      private bool[] P00862_n35FETOTTpoCambio ;
      private bool[] P00862_n36FETOTMntNoGrv ;
      private bool[] P00862_n37FETOTMntExpoyAsim ;
      private bool[] P00862_n38FETOTMntImpuestoPerc ;
      private bool[] P00862_n39FETOTMntIVaenSusp ;
      private bool[] P00862_n40FETOTMntNetoIvaTasaMin ;
      private bool[] P00862_n41FETOTMntNetoIVATasaBasica ;
      private bool[] P00862_n42FETOTMntNetoIVAOtra ;
      private bool[] P00862_n43FETOTIVATasaMin ;
      private bool[] P00862_n44FETOTIVATasaBasica ;
      private bool[] P00862_n45FETOTMntIVATasaMin ;
      private bool[] P00862_n46FETOTMntIVATasaBasica ;
      private bool[] P00862_n47FETOTMntIVAOtra ;
      private bool[] P00862_n48FETOTMntTotal ;
      private bool[] P00862_n49FETOTMntTotRetenido ;
      private bool[] P00862_n433FETOTMntTotCredFisc ;
      private bool[] P00862_n50FETOTCantLinDet ;
      private bool[] P00862_n54FETOTMontoNF ;
      private bool[] P00862_n55FETOTMntPagar ;
      private bool[] P00862_n107FECAENA ;
      private bool[] P00862_n105FECAEDnro ;
      private bool[] P00862_n106FECAEHnro ;
      private bool[] P00862_n109FECAEFVD ;
      private bool[] P00862_n403FECFRucEmisor ;
      private bool[] P00862_n404FECFTipoDocMdte ;
      private bool[] P00862_n405FECFPais ;
      private bool[] P00862_n406FECFDocMdte ;
      private bool[] P00862_n407FECFNombreMdte ;
      private bool[] P00862_n179FEAdenda ;
      private bool[] P00862_n321FEFacturaIdUnico ;
      private bool[] P00862_n180FECorreoReceptor ;
      private bool[] P00862_n108FECAEFA ;
      private bool[] P00862_n314FEQRImage ;
      /// <summary>
      /// Flag arrays for the child cursors. Within each group the flags follow the same column
      /// order as their values.
      /// </summary>
      private bool[] P00866_n52TOTCodRet ;
      private bool[] P00866_n53TOTValRetPerc ;
      private bool[] P00868_n59DETIndFact ;
      private bool[] P00868_n60DETIndAgenteResp ;
      private bool[] P00868_n61DETNomItem ;
      private bool[] P00868_n62DETDscItem ;
      private bool[] P00868_n63DETCantidad ;
      private bool[] P00868_n64DETUniMed ;
      private bool[] P00868_n65DETPrecioUnitario ;
      private bool[] P00868_n66DETDescuentoPct ;
      private bool[] P00868_n67DETDescuentoMonto ;
      private bool[] P00868_n70DETRecargoPct ;
      private bool[] P00868_n71DETRecargoMnt ;
      private bool[] P00868_n78DETMontoItem ;
      private bool[] P00869_n57DETTpoCod ;
      private bool[] P00869_n58DETCod ;
      private bool[] P008611_n68DETDescTipo ;
      private bool[] P008611_n69DETDescVal ;
      private bool[] P008613_n72DETRecargoTipo ;
      private bool[] P008613_n73DETRecargoVal ;
      private bool[] P008615_n74DETCodRet ;
      private bool[] P008615_n75DETTasa ;
      private bool[] P008615_n76DETMntSujetoaRet ;
      private bool[] P008615_n77DETValRetPerc ;
      private bool[] P008618_n80SUBGlosaSTI ;
      private bool[] P008618_n81SUBOrdenSTI ;
      private bool[] P008618_n82SUBValSubtotSTI ;
      private bool[] P008620_n84DRGTpoMovDR ;
      private bool[] P008620_n85DRGTpoDR ;
      private bool[] P008620_n86DRGCodDR ;
      private bool[] P008620_n87DRGGlosaDR ;
      private bool[] P008620_n88DRGValorDR ;
      private bool[] P008620_n89DRGIndFactDR ;
      private bool[] P008622_n91MPCodMP ;
      private bool[] P008622_n92MPGlosaMP ;
      private bool[] P008622_n93MPOrdenMP ;
      private bool[] P008622_n94MPValorPago ;
      private bool[] P008624_n96REFIndGlobal ;
      private bool[] P008624_n97REFTpoDocRef ;
      private bool[] P008624_n98REFSerie ;
      private bool[] P008624_n99REFNroCFERef ;
      private bool[] P008624_n100REFRazonRef ;
      private bool[] P008624_n101REFFechaCFEref ;
      /// <summary>
      /// Decimal buffers. new decimal[1] already holds 0m, so initialize writes no seed.
      /// </summary>
      private decimal[] P00862_A35FETOTTpoCambio ;
      private decimal[] P00862_A36FETOTMntNoGrv ;
      private decimal[] P00862_A37FETOTMntExpoyAsim ;
      private decimal[] P00862_A38FETOTMntImpuestoPerc ;
      private decimal[] P00862_A39FETOTMntIVaenSusp ;
      private decimal[] P00862_A40FETOTMntNetoIvaTasaMin ;
      private decimal[] P00862_A41FETOTMntNetoIVATasaBasica ;
      private decimal[] P00862_A42FETOTMntNetoIVAOtra ;
      private decimal[] P00862_A43FETOTIVATasaMin ;
      private decimal[] P00862_A44FETOTIVATasaBasica ;
      private decimal[] P00862_A45FETOTMntIVATasaMin ;
      private decimal[] P00862_A46FETOTMntIVATasaBasica ;
      private decimal[] P00862_A47FETOTMntIVAOtra ;
      private decimal[] P00862_A48FETOTMntTotal ;
      private decimal[] P00862_A49FETOTMntTotRetenido ;
      private decimal[] P00862_A433FETOTMntTotCredFisc ;
      private decimal[] P00862_A54FETOTMontoNF ;
      private decimal[] P00862_A55FETOTMntPagar ;
      private decimal[] P00866_A53TOTValRetPerc ;
      private decimal[] P00868_A63DETCantidad ;
      private decimal[] P00868_A65DETPrecioUnitario ;
      private decimal[] P00868_A66DETDescuentoPct ;
      private decimal[] P00868_A67DETDescuentoMonto ;
      private decimal[] P00868_A70DETRecargoPct ;
      private decimal[] P00868_A71DETRecargoMnt ;
      private decimal[] P00868_A78DETMontoItem ;
      private decimal[] P008611_A69DETDescVal ;
      private decimal[] P008613_A73DETRecargoVal ;
      private decimal[] P008615_A75DETTasa ;
      private decimal[] P008615_A76DETMntSujetoaRet ;
      private decimal[] P008615_A77DETValRetPerc ;
      private decimal[] P008618_A82SUBValSubtotSTI ;
      private decimal[] P008620_A88DRGValorDR ;
      private decimal[] P008622_A94MPValorPago ;
      /// <summary>
      /// Int buffers: four header columns and REFNroCFERef from P008624.
      /// </summary>
      private int[] P00862_A6FEIDDocNro ;
      private int[] P00862_A32FERECCP ;
      private int[] P00862_A105FECAEDnro ;
      private int[] P00862_A106FECAEHnro ;
      private int[] P008624_A99REFNroCFERef ;
      /// <summary>
      /// Long buffers: the header ids, plus FECabId and EmpresaId for each child cursor. P00863 has
      /// no long buffer.
      /// </summary>
      private long[] P00862_A3FECabId ;
      private long[] P00862_A1EmpresaId ;
      private long[] P00862_A14FEEMIRUCEmisor ;
      private long[] P00862_A157SobreId ;
      private long[] P00862_A236SobreEEId ;
      private long[] P00862_A107FECAENA ;
      private long[] P00862_A403FECFRucEmisor ;
      private long[] P00864_A1EmpresaId ;
      private long[] P00864_A3FECabId ;
      private long[] P00866_A3FECabId ;
      private long[] P00866_A1EmpresaId ;
      private long[] P00868_A3FECabId ;
      private long[] P00868_A1EmpresaId ;
      private long[] P00869_A3FECabId ;
      private long[] P00869_A1EmpresaId ;
      private long[] P008611_A3FECabId ;
      private long[] P008611_A1EmpresaId ;
      private long[] P008613_A3FECabId ;
      private long[] P008613_A1EmpresaId ;
      private long[] P008615_A3FECabId ;
      private long[] P008615_A1EmpresaId ;
      private long[] P008618_A3FECabId ;
      private long[] P008618_A1EmpresaId ;
      private long[] P008620_A3FECabId ;
      private long[] P008620_A1EmpresaId ;
      private long[] P008622_A3FECabId ;
      private long[] P008622_A1EmpresaId ;
      private long[] P008624_A3FECabId ;
      private long[] P008624_A1EmpresaId ;
      /// <summary>
      /// Short buffers. Every child cursor except P00864 starts with one of these; P00864 starts
      /// with the long EmpresaId.
      /// </summary>
      private short[] P00862_A310FEFacturaEsExterna ;
      private short[] P00862_A341FENroOrdIdEE ;
      private short[] P00862_A224FECabAptaResumen ;
      private short[] P00862_A225FECabSuperaTope ;
      private short[] P00862_A4FEIDDocTipoCFE ;
      private short[] P00862_A8FEIDDocTipoTraslado ;
      private short[] P00862_A11FEIDDocMntBruto ;
      private short[] P00862_A12FEIDDocFmaPago ;
      private short[] P00862_A312FEIDDocModVenta ;
      private short[] P00862_A313FEIDDocViaTransp ;
      private short[] P00862_A21FEEMICdgDGISucur ;
      private short[] P00862_A25FERECTipoDocRecep ;
      private short[] P00862_A50FETOTCantLinDet ;
      private short[] P00862_A404FECFTipoDocMdte ;
      private short[] P00866_A164TOTRetencPercepsId ;
      private short[] P00868_A56DETNroLinDet ;
      private short[] P00868_A59DETIndFact ;
      private short[] P00869_A165DETCodItemId ;
      private short[] P00869_A56DETNroLinDet ;
      private short[] P008611_A166DETDescId ;
      private short[] P008611_A56DETNroLinDet ;
      private short[] P008611_A68DETDescTipo ;
      private short[] P008613_A167DetRecargoId ;
      private short[] P008613_A56DETNroLinDet ;
      private short[] P008613_A72DETRecargoTipo ;
      private short[] P008615_A168DetRetPercId ;
      private short[] P008615_A56DETNroLinDet ;
      private short[] P008618_A79SUBNroSTI ;
      private short[] P008618_A81SUBOrdenSTI ;
      private short[] P008620_A83DRGNroLinDR ;
      private short[] P008620_A85DRGTpoDR ;
      private short[] P008620_A86DRGCodDR ;
      private short[] P008620_A89DRGIndFactDR ;
      private short[] P008622_A90MPNroLinMP ;
      private short[] P008622_A91MPCodMP ;
      private short[] P008622_A93MPOrdenMP ;
      private short[] P008624_A95REFNroLinRef ;
      private short[] P008624_A96REFIndGlobal ;
      private short[] P008624_A97REFTpoDocRef ;
      /// <summary>
      /// Header string buffers, each created in initialize as a one-element array holding "".
      /// </summary>
      private string[] P00862_A316FEQRImageType ;
      private string[] P00862_A315FEQRImageName ;
      private string[] P00862_A103FECabEstadoFactura ;
      private string[] P00862_A154FEError ;
      private string[] P00862_A156FEXMLFirmadoSinSobre ;
      private string[] P00862_A209FEXMLFirmadoSinSobreAdenda ;
      private string[] P00862_A231FEHash ;
      private string[] P00862_A259FEQRLink ;
      private string[] P00862_A232FEEstadoEntreEmpresas ;
      private string[] P00862_A5FEIDDocSerie ;
      private string[] P00862_A311FEIDDocClauVenta ;
      private string[] P00862_A435FEIDDocInfoAdicionalDoc ;
      private string[] P00862_A15FEEMIRznSoc ;
      private string[] P00862_A16FEEMINomComercial ;
      private string[] P00862_A17FEEMIGiroEmis ;
      private string[] P00862_A19FEEMICorreoEmisor ;
      private string[] P00862_A20FEEMIEmiSucursal ;
      private string[] P00862_A22FEEMIDomFiscal ;
      private string[] P00862_A23FEEMICiudad ;
      private string[] P00862_A24FEEMIDepartamento ;
      private string[] P00862_A436FEEMIInfoAdicionalEmisor ;
      private string[] P00862_A26FERECCodPaisRecep ;
      private string[] P00862_A27FERECDocRecep ;
      private string[] P00862_A28FERECRznSocRecep ;
      private string[] P00862_A29FERECDirRecep ;
      private string[] P00862_A30FERECCiudadRecep ;
      private string[] P00862_A31FERECDeptoRecep ;
      private string[] P00862_A296FERECPaisRecep ;
      private string[] P00862_A33FERECInfoAdicional ;
      private string[] P00862_A297FERECLugarDestEnt ;
      private string[] P00862_A298FERECCompraId ;
      private string[] P00862_A34FETOTTpoMoneda ;
      private string[] P00862_A405FECFPais ;
      private string[] P00862_A406FECFDocMdte ;
      private string[] P00862_A407FECFNombreMdte ;
      private string[] P00862_A179FEAdenda ;
      private string[] P00862_A321FEFacturaIdUnico ;
      private string[] P00862_A180FECorreoReceptor ;
      private string[] P00862_A314FEQRImage ;
      /// <summary>
      /// P00863 and P00864 string buffers have no flag arrays, unlike every other string buffer in
      /// this class.
      /// </summary>
      private string[] P00863_A264eFacRUTEmisorDocNro ;
      private string[] P00863_A267eFacRUTEmisorMail ;
      private string[] P00864_A18FEEMITelefono ;
      private string[] P00866_A52TOTCodRet ;
      private string[] P00868_A60DETIndAgenteResp ;
      private string[] P00868_A61DETNomItem ;
      private string[] P00868_A62DETDscItem ;
      private string[] P00868_A64DETUniMed ;
      private string[] P00869_A57DETTpoCod ;
      private string[] P00869_A58DETCod ;
      private string[] P008615_A74DETCodRet ;
      private string[] P008618_A80SUBGlosaSTI ;
      private string[] P008620_A84DRGTpoMovDR ;
      private string[] P008620_A87DRGGlosaDR ;
      private string[] P008622_A92MPGlosaMP ;
      private string[] P008624_A98REFSerie ;
      /// <summary>
      /// Last buffer field. Its group, P008624, is followed in the provider array only by empty
      /// groups.
      /// </summary>
      private string[] P008624_A100REFRazonRef ;
   }

}
