using System;
using System.Xml.Linq;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace FacturaElectronica.Tests
{
   public class LogicaAltaDocumentoTests : IClassFixture<DbFixture>
   {
      const string ETicket = "<CFE xmlns=\"http://cfe.dgi.gub.uy\" version=\"1.0\"><eTck><Encabezado>"
         + "<IdDoc><TipoCFE>{0}</TipoCFE><FchEmis>2026-12-10</FchEmis><FmaPago>1</FmaPago></IdDoc>"
         + "<Emisor><RUCEmisor>210000000012</RUCEmisor><RznSoc>Empresa de Prueba S.A.</RznSoc><CdgDGISucur>1</CdgDGISucur>"
         + "<DomFiscal>Av. 18 de Julio 1000</DomFiscal><Ciudad>Montevideo</Ciudad><Departamento>Montevideo</Departamento></Emisor>"
         + "<Totales><TpoMoneda>UYU</TpoMoneda><MntNetoIVATasaBasica>100.00</MntNetoIVATasaBasica><IVATasaMin>10.000</IVATasaMin>"
         + "<IVATasaBasica>22.000</IVATasaBasica><MntIVATasaBasica>22.00</MntIVATasaBasica><MntTotal>122.00</MntTotal>"
         + "<CantLinDet>1</CantLinDet><MntPagar>122.00</MntPagar></Totales></Encabezado>"
         + "<Detalle><Item><NroLinDet>1</NroLinDet><IndFact>3</IndFact><NomItem>Tinta</NomItem><Cantidad>1.000</Cantidad>"
         + "<UniMed>N/A</UniMed><PrecioUnitario>100.000000</PrecioUnitario><MontoItem>100.00</MontoItem></Item></Detalle></eTck></CFE>";
      readonly DbFixture db;

      public LogicaAltaDocumentoTests( DbFixture db )
      {
         this.db = db;
      }

      XElement Alta( long ruc, string xml, string idUnico, out bool error )
      {
         GxContext context = new GxContext();
         string outxml, errorMsg;
         new logicaaltadocumento(context).execute(ruc, xml, "", idUnico, "", true, out outxml, out errorMsg, out error);
         context.CloseConnections();
         return XElement.Parse(outxml);
      }

      [Fact]
      public void CfeQueNoCumpleElEsquemaDaElMensajeDeLaValidacionYNoSeGuarda( )
      {
         TestData.AddEmpresa(db, 1, 210000000012);
         bool error;
         XElement datos = Alta(210000000012, String.Format(ETicket, "x"), "T-1", out error);
         Assert.True(error);
         Assert.Equal("1", (string)datos.Element("Error"));
         Assert.Contains("TipoCFE", (string)datos.Element("ErrorMsg"));
         Assert.Equal(0L, db.Scalar("SELECT count(*) FROM FEFactura"));
      }

      [Fact]
      public void RucDesconocidoDaRutNoValido( )
      {
         bool error;
         XElement datos = Alta(219999999999, String.Format(ETicket, 101), "T-2", out error);
         Assert.True(error);
         Assert.Equal("1", (string)datos.Element("Error"));
         Assert.Equal("RUT NO VALIDO", (string)datos.Element("ErrorMsg"));
      }
   }
}
