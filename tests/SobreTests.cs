using System;
using GeneXus.Programs;
using GeneXus.Utils;
using Xunit;

namespace Tests
{
   public class SobreTests
   {
      const string Ns = "xmlns:ns0=\"http://cfe.dgi.gub.uy\"";

      static string Cfe(int nro, string receptor = "", string detalle = "") =>
         "<ns0:CFE version=\"1.0\"><ns0:eFact><ns0:TmstFirma>2026-03-05T14:07:09-03:00</ns0:TmstFirma><ns0:Encabezado>"
         + $"<ns0:IdDoc><ns0:TipoCFE>111</ns0:TipoCFE><ns0:Serie>A</ns0:Serie><ns0:Nro>{nro}</ns0:Nro><ns0:FchEmis>2026-03-05</ns0:FchEmis></ns0:IdDoc>"
         + "<ns0:Emisor><ns0:RUCEmisor>210000000011</ns0:RUCEmisor><ns0:RznSoc>Emisor SA</ns0:RznSoc><ns0:Telefono>29000000</ns0:Telefono><ns0:Telefono>099000000</ns0:Telefono></ns0:Emisor>"
         + receptor
         + "<ns0:Totales><ns0:TpoMoneda>UYU</ns0:TpoMoneda><ns0:MntTotal>122.50</ns0:MntTotal><ns0:RetencPercep><ns0:CodRet>1146</ns0:CodRet><ns0:ValRetPerc>10.25</ns0:ValRetPerc></ns0:RetencPercep></ns0:Totales>"
         + "</ns0:Encabezado>" + detalle + "</ns0:eFact></ns0:CFE>";

      static string Sobre(params string[] cfes) => $"<ns0:EnvioCFE {Ns}><ns0:Caratula/>" + string.Concat(cfes) + "</ns0:EnvioCFE>";

      static (IGxCollection ids, string msg, bool error) Store(long empresa, string sobre)
      {
         short mistral = 0; string serie = ""; long numero = 0; string cmn = "";
         new sobreabasededatostemp().execute(empresa, 0, sobre, out IGxCollection ids, out string msg, out bool error, ref mistral, ref serie, ref numero, ref cmn);
         return (ids, msg, error);
      }

      [Fact]
      public void AnEnvelopeOfTwoCfesStoresTwoHeadersWithTheirValues()
      {
         var (ids, msg, error) = Store(6001, Sobre(Cfe(15), Cfe(16)));
         Assert.False(error, msg);
         Assert.Equal(new object[] { 1L, 2L }, new object[] { Convert.ToInt64(ids.Item(1)), Convert.ToInt64(ids.Item(2)) });
         Assert.Equal(new object[] { 15L, 16L }, Db.Column("SELECT FEIDDocNro FROM FEFactura WHERE EmpresaId = 6001 ORDER BY FECabId"));
         Assert.Equal("2026-03-05 00:00:00|2026-03-05 14:07:09|A|Emisor SA|29000000 099000000|122.5|0", Db.Column(
            "SELECT FEIDDocFchEmis || '|' || FECabTmstFirma || '|' || FEIDDocSerie || '|' || FEEMIRznSoc || '|' || FEEMITelefono || '|' || FETOTMntTotal || '|' || FEFacturaEsExterna FROM FEFactura WHERE EmpresaId = 6001 AND FECabId = 1")[0]);
         Assert.Equal("1146|10.25", Db.Column("SELECT TOTCodRet || '|' || TOTValRetPerc FROM FETOTRetencPerceps WHERE EmpresaId = 6001 AND FECabId = 2 AND TOTRetencPercepsId = 1")[0]);
         Assert.Contains("<ns0:Nro>16</ns0:Nro>", (string)Db.Column("SELECT FEXMLFirmadoSinSobre FROM FEFactura WHERE EmpresaId = 6001 AND FECabId = 2")[0]);
         Assert.Equal(DBNull.Value, Db.Column("SELECT FERECDocRecep FROM FEFactura WHERE EmpresaId = 6001 AND FECabId = 1")[0]);
      }

      [Fact]
      public void AReceiverFoundInEFacRUTEmisorGetsItsMail()
      {
         Db.Column("INSERT OR REPLACE INTO eFacRUTEmisor (eFacRUTEmisorDocNro, eFacRUTEmisorMail) VALUES ('219999990019', 'compras@receptor.uy')");
         Store(6002, Sobre(Cfe(1, "<ns0:Receptor><ns0:TipoDocRecep>2</ns0:TipoDocRecep><ns0:DocRecep>219999990019</ns0:DocRecep></ns0:Receptor>")));
         Assert.Equal("compras@receptor.uy", Db.Column("SELECT FECorreoReceptor FROM FEFactura WHERE EmpresaId = 6002")[0]);
      }

      [Fact]
      public void MalformedXmlGivesTheReadersErrorAndStoresNothing()
      {
         var (ids, msg, error) = Store(6003, Sobre(Cfe(1)) + "<ns0:CFE>");
         Assert.True(error);
         Assert.Contains("Line 1", msg);
         Assert.Equal(0, ids.Count);
         Assert.Empty(Db.Column("SELECT FECabId FROM FEFactura WHERE EmpresaId = 6003"));
      }
   }
}
