/*
 * Tests that a signed CFE envelope is split into one header row per CFE plus child rows per nested
 * element, with the parsed values checked through SQL text that joins columns with '|'. The
 * helpers build the XML: Item makes detail lines, Cfe wraps receptor and detail fragments into a
 * fixed eFact, and Sobre concatenates CFEs under an already prefixed envelope root. Store calls
 * sobreabasededatostemp and returns only the ids, message and error flag. Each test uses its own
 * EmpresaId so their rows never overlap.
 */
using System;
using System.Text.RegularExpressions;
using GeneXus.Programs;
using GeneXus.Utils;
using Xunit;

namespace Tests
{
   public class SobreTests
   {
      /// <summary>The XML with every element in the ns0 prefix.</summary>
      static string Ns0(string xml) => Regex.Replace(xml, "<(/?)(\\w)", "<$1ns0:$2");

      /// <summary>
      /// Builds a TipoCFE 111, serie A CFE whose Nro is the argument. The receptor fragment goes
      /// between Emisor and Totales and the detail fragment after Encabezado. Unprefixed fragments
      /// such as Item output get the ns0 prefix here, because Ns0 rewrites the whole string.
      /// </summary>
      static string Cfe(int nro, string receptor = "", string detalle = "") => Ns0(
         "<CFE version=\"1.0\"><eFact><TmstFirma>2026-03-05T14:07:09-03:00</TmstFirma><Encabezado>"
         + $"<IdDoc><TipoCFE>111</TipoCFE><Serie>A</Serie><Nro>{nro}</Nro><FchEmis>2026-03-05</FchEmis></IdDoc>"
         + "<Emisor><RUCEmisor>210000000011</RUCEmisor><RznSoc>Emisor SA</RznSoc><Telefono>29000000</Telefono><Telefono>099000000</Telefono></Emisor>"
         + receptor
         + "<Totales><TpoMoneda>UYU</TpoMoneda><MntTotal>122.50</MntTotal><RetencPercep><CodRet>1146</CodRet><ValRetPerc>10.25</ValRetPerc></RetencPercep></Totales>"
         + "</Encabezado>" + detalle + "</eFact></CFE>");

      /// <summary>
      /// Writes the root and an empty Caratula already prefixed and declares ns0, so they are not
      /// passed through Ns0. The CFEs keep their argument order.
      /// </summary>
      static string Sobre(params string[] cfes) => "<ns0:EnvioCFE xmlns:ns0=\"http://cfe.dgi.gub.uy\"><ns0:Caratula/>" + string.Concat(cfes) + "</ns0:EnvioCFE>";

      static string Item(int nro, string contenido) => $"<Item><NroLinDet>{nro}</NroLinDet>{contenido}</Item>";

      static (IGxCollection ids, string msg, bool error) Store(long empresa, string sobre)
      {
         short mistral = 0; string serie = ""; long numero = 0; string cmn = "";
         // The ref arguments start at default values and their outputs are discarded; only ids,
         // msg and error reach the tests.
         new sobreabasededatostemp().execute(empresa, 0, sobre, out IGxCollection ids, out string msg, out bool error, ref mistral, ref serie, ref numero, ref cmn);
         return (ids, msg, error);
      }

      [Fact]
      public void AnEnvelopeOfTwoCfesStoresTwoHeadersWithTheirValues()
      {
         var (ids, msg, error) = Store(6001, Sobre(Cfe(15), Cfe(16)));
         Assert.False(error, msg);
         // The id collection is indexed from 1, and the values are converted because the assertion
         // compares longs.
         Assert.Equal(new object[] { 1L, 2L }, new object[] { Convert.ToInt64(ids.Item(1)), Convert.ToInt64(ids.Item(2)) });
         // Ordering by FECabId and getting 15 then 16 shows that headers are numbered in document
         // order.
         Assert.Equal(new object[] { 15L, 16L }, Db.Column("SELECT FEIDDocNro FROM FEFactura WHERE EmpresaId = 6001 ORDER BY FECabId"));
         // The expected text fixes several conversions. FchEmis becomes a midnight datetime, and
         // TmstFirma keeps its local time without the -03:00 offset. The two Telefono elements are
         // joined with one space, and 122.50 is stored as 122.5.
         Assert.Equal("2026-03-05 00:00:00|2026-03-05 14:07:09|A|Emisor SA|29000000 099000000|122.5|0", Db.Column(
            "SELECT FEIDDocFchEmis || '|' || FECabTmstFirma || '|' || FEIDDocSerie || '|' || FEEMIRznSoc || '|' || FEEMITelefono || '|' || FETOTMntTotal || '|' || FEFacturaEsExterna FROM FEFactura WHERE EmpresaId = 6001 AND FECabId = 1")[0]);
         // The retention under Totales of the second CFE is stored under FECabId 2 with its own id
         // starting at 1.
         Assert.Equal("1146|10.25", Db.Column("SELECT TOTCodRet || '|' || TOTValRetPerc FROM FETOTRetencPerceps WHERE EmpresaId = 6001 AND FECabId = 2 AND TOTRetencPercepsId = 1")[0]);
         // Each header keeps the XML of its own CFE; header 2 holds Nro 16.
         Assert.Contains("<ns0:Nro>16</ns0:Nro>", (string)Db.Column("SELECT FEXMLFirmadoSinSobre FROM FEFactura WHERE EmpresaId = 6001 AND FECabId = 2")[0]);
         // Without a Receptor element, the receptor document column stays NULL rather than empty.
         Assert.Equal(DBNull.Value, Db.Column("SELECT FERECDocRecep FROM FEFactura WHERE EmpresaId = 6001 AND FECabId = 1")[0]);
      }

      [Fact]
      public void TheUdpFormStoresTheEnvelopeAndReturnsAnEmptyCmn()
      {
         short mistral = 0; string serie = ""; long numero = 0;
         // executeUdp takes no cmn argument and returns it instead, empty here, while still
         // storing the single CFE.
         Assert.Equal("", new sobreabasededatostemp().executeUdp(6006, 0, Sobre(Cfe(1)), out IGxCollection ids, out _, out _, ref mistral, ref serie, ref numero));
         Assert.Equal(1, ids.Count);
      }

      [Fact]
      public void AReceiverFoundInEFacRUTEmisorGetsItsMail()
      {
         // INSERT OR REPLACE lets the row already exist from an earlier run without failing.
         Db.Column("INSERT OR REPLACE INTO eFacRUTEmisor (eFacRUTEmisorDocNro, eFacRUTEmisorMail) VALUES ('219999990019', 'compras@receptor.uy')");
         Store(6002, Sobre(Cfe(1, "<Receptor><TipoDocRecep>2</TipoDocRecep><DocRecep>219999990019</DocRecep></Receptor>")));
         Assert.Equal("compras@receptor.uy", Db.Column("SELECT FECorreoReceptor FROM FEFactura WHERE EmpresaId = 6002")[0]);
      }

      [Fact]
      public void MalformedXmlGivesTheReadersErrorAndStoresNothing()
      {
         // Appending an unclosed element after the root makes the document malformed.
         string sobre = Sobre(Cfe(1)) + "<ns0:CFE>";
         // A separate reader parses the same text so its ErrDescription can be compared word for
         // word with the returned message.
         var reader = new GeneXus.XML.GXXMLReader("");
         reader.OpenFromString(sobre);
         var (ids, msg, error) = Store(6003, sobre);
         Assert.True(error);
         Assert.Equal(reader.ErrDescription, msg);
         Assert.Equal(0, ids.Count);
         Assert.Empty(Db.Column("SELECT FECabId FROM FEFactura WHERE EmpresaId = 6003"));
      }
      [Fact]
      public void TheLinesAndTheLevelsBelowTheHeaderAreStoredWithTheirValues()
      {
         var (_, msg, error) = Store(6004, Sobre(Cfe(1, "", "<Detalle>"
            + Item(1, "<CodItem><TpoCod>INT1</TpoCod><Cod>A-1</Cod></CodItem><CodItem><TpoCod>EAN</TpoCod><Cod>779</Cod></CodItem><IndFact>3</IndFact>"
               + "<NomItem>Lapiz</NomItem><Cantidad>2</Cantidad><PrecioUnitario>50</PrecioUnitario><DescuentoMonto>10</DescuentoMonto>"
               + "<SubDescuento><DescTipo>2</DescTipo><DescVal>10</DescVal></SubDescuento><RecargoMnt>5</RecargoMnt><SubRecargo><RecargoTipo>2</RecargoTipo><RecargoVal>5</RecargoVal></SubRecargo>"
               + "<RetencPercep><CodRet>1146</CodRet><Tasa>7</Tasa><MntSujetoaRet>100</MntSujetoaRet><ValRetPerc>7</ValRetPerc></RetencPercep><MontoItem>95</MontoItem>")
            + Item(2, "<CodItem><TpoCod>INT1</TpoCod><Cod>B-2</Cod></CodItem><NomItem>Goma</NomItem><MontoItem>27.5</MontoItem>") + "</Detalle>"
            + "<SubTotInfo><STI_Item><NroSTI>1</NroSTI><GlosaSTI>Subtotal</GlosaSTI><OrdenSTI>1</OrdenSTI><ValSubtotSTI>122.5</ValSubtotSTI></STI_Item></SubTotInfo>"
            + "<DscRcgGlobal><DRG_Item><NroLinDR>1</NroLinDR><TpoMovDR>D</TpoMovDR><TpoDR>2</TpoDR><GlosaDR>Pronto pago</GlosaDR><ValorDR>3</ValorDR></DRG_Item></DscRcgGlobal>"
            + "<MediosPago><MedioPago><NroLinMP>1</NroLinMP><CodMP>1</CodMP><GlosaMP>Efectivo</GlosaMP><ValorPago>122.5</ValorPago></MedioPago></MediosPago>"
            + "<Referencia><Referencia><NroLinRef>1</NroLinRef><TpoDocRef>111</TpoDocRef><Serie>B</Serie><NroCFERef>10</NroCFERef><FechaCFEref>2026-02-01</FechaCFEref></Referencia></Referencia>")));
         Assert.False(error, msg);
         // Joins the rows of a table for EmpresaId 6004 with ';', ordered by the table's fourth
         // and fifth columns.
         string Rows(string columns, string table) => (string)Db.Column($"SELECT group_concat({columns}, ';') FROM (SELECT * FROM {table} WHERE EmpresaId = 6004 ORDER BY 4, 5)")[0];
         // Item 2 omits quantity, price, discount and surcharge, so those NULLs show as empty
         // fields through ifnull.
         Assert.Equal("1|Lapiz|2|50|10|5|95;2|Goma|||||27.5", Rows("DETNroLinDet || '|' || DETNomItem || '|' || ifnull(DETCantidad, '') || '|' || ifnull(DETPrecioUnitario, '') || '|' || ifnull(DETDescuentoMonto, '') || '|' || ifnull(DETRecargoMnt, '') || '|' || DETMontoItem", "FEDetalle"));
         Assert.Equal("1|1|A-1;1|2|779;2|1|B-2", Rows("DETNroLinDet || '|' || DETCodItemId || '|' || DETCod", "FEDetalleDETCodItems"));
         Assert.Equal("1|1|2|10", Rows("DETNroLinDet || '|' || DETDescId || '|' || DETDescTipo || '|' || DETDescVal", "FEDetalleDetSubDescuentos"));
         Assert.Equal("1|1|2|5", Rows("DETNroLinDet || '|' || DetRecargoId || '|' || DETRecargoTipo || '|' || DETRecargoVal", "FEDetalleDETSubRecargos"));
         Assert.Equal("1|1|1146|7|100|7", Rows("DETNroLinDet || '|' || DetRetPercId || '|' || DETCodRet || '|' || DETTasa || '|' || DETMntSujetoaRet || '|' || DETValRetPerc", "FEDetalleDETRetencPerceps"));
         Assert.Equal("1|Subtotal|1|122.5", Rows("SUBNroSTI || '|' || SUBGlosaSTI || '|' || SUBOrdenSTI || '|' || SUBValSubtotSTI", "FESubTotalInfo"));
         Assert.Equal("1|D|2|Pronto pago|3", Rows("DRGNroLinDR || '|' || DRGTpoMovDR || '|' || DRGTpoDR || '|' || DRGGlosaDR || '|' || DRGValorDR", "FEDscRcgGlobal"));
         Assert.Equal("1|1|Efectivo|122.5", Rows("MPNroLinMP || '|' || MPCodMP || '|' || MPGlosaMP || '|' || MPValorPago", "FEMediosPago"));
         // FechaCFEref is stored as a midnight datetime, like FchEmis.
         Assert.Equal("1|111|B|10|2026-02-01 00:00:00", Rows("REFNroLinRef || '|' || REFTpoDocRef || '|' || REFSerie || '|' || REFNroCFERef || '|' || REFFechaCFEref", "FEReferencia"));
         // The Serie B inside Referencia does not overwrite the header's serie A.
         Assert.Equal("A", Db.Column("SELECT FEIDDocSerie FROM FEFactura WHERE EmpresaId = 6004")[0]);
      }

      [Fact]
      public void TwoItemsWithOneNroLinDetStopTheRunWithTheKeyInTheError()
      {
         // Both items carry NroLinDet 1, so the second insert collides with the first.
         var (ids, msg, error) = Store(6005, Sobre(Cfe(1, "", "<Detalle>" + Item(1, "<NomItem>Lapiz</NomItem>") + Item(1, "<NomItem>Goma</NomItem>") + "</Detalle>")));
         Assert.True(error);
         // The message ends with the company, today's date as dd/MM/yy and -1-1. The key uses the
         // run date, not FchEmis.
         Assert.EndsWith(" AltaFacturaElectronicaDetalle: 6005-" + DateTime.Today.ToString("dd/MM/yy") + "-1-1", msg);
         Assert.Equal(0, ids.Count);
         // The row of the first item remains after the failure, even though no ids are returned.
         Assert.Equal(new object[] { "Lapiz" }, Db.Column("SELECT DETNomItem FROM FEDetalle WHERE EmpresaId = 6005"));
      }
      /// <summary>
      /// The sample envelope is read relative to the test output directory.
      /// </summary>
      static readonly string Example = System.IO.File.ReadAllText(System.IO.Path.Combine(AppContext.BaseDirectory, "../../../../example/sobre.xml"));

      [Fact]
      public void ProcesarsobreinternoStoresTheEnvelopeUnderTheCompany()
      {
         // The sample holds two CFEs, so the company gets headers 1 and 2.
         new procesarsobreinterno().execute(7001, Example, out IGxCollection ids, out string msg, out bool error);
         Assert.False(error, msg);
         Assert.Equal(2, ids.Count);
         Assert.Equal(new object[] { 1L, 2L }, Db.Column("SELECT FECabId FROM FEFactura WHERE EmpresaId = 7001 ORDER BY FECabId"));
      }

      [Fact]
      public void LogicaaltadocumentoStoresTheSubmittedEnvelopeUnderTheRuc()
      {
         // The first argument is a RUC, and the rows are stored with it as EmpresaId. Numbers 1524
         // and 1525 come from the sample file.
         new logicaaltadocumento().execute(210000000099, Example, "", "", "", 0, out _, out string msg, out bool error);
         Assert.False(error, msg);
         Assert.Equal(new object[] { 1524L, 1525L }, Db.Column("SELECT FEIDDocNro FROM FEFactura WHERE EmpresaId = 210000000099 ORDER BY FECabId"));
      }
   }
}
