/*
 * Tests logicaaltadocumento, which takes a company RUC, a CFE document and a unique id, and
 * returns an XML answer with Error, ErrorMsg and the stored document's data. The e-Ticket used
 * here is the sample e-Factura with its element and TipoCFE renamed. Each call runs in its own
 * context, which is closed before the answer is parsed.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace FacturaElectronica.Tests
{
   public class LogicaAltaDocumentoTests : IClassFixture<DbFixture>
   {
      /* examples/efactura.xml made an e-Ticket */
      static readonly string ETicket = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "efactura.xml"))
         .Replace("eFact>", "eTck>").Replace("<TipoCFE>111<", "<TipoCFE>101<");
      readonly DbFixture db;

      public LogicaAltaDocumentoTests( DbFixture db )
      {
         this.db = db;
      }

      /// <summary>
      /// Passes empty strings and true for the other inputs. Returns the parsed outxml together
      /// with the error flag.
      /// </summary>
      XElement Alta( long ruc, string xml, string idUnico, out bool error )
      {
         GxContext context = new GxContext();
         string outxml, errorMsg;
         new logicaaltadocumento(context).execute(ruc, xml, "", idUnico, "", true, out outxml, out errorMsg, out error);
         context.CloseConnections();
         return XElement.Parse(outxml);
      }

      [Fact]
      public void ETicketValidoSeGuardaFirmadoYDaSusDatos( )
      {
         TestData.AddEmpresa(db, 2, 210000000012);
         TestData.AddCertificado(db, 2, DateTime.Today.AddDays(-1), DateTime.Today.AddDays(365));
         // This inserts an unused type-101 range, series B, numbers 51 to 150. The first e-Ticket
         // should therefore get number 51.
         db.Exec("INSERT INTO CAES (EmpresaId, CAERucE, CAETCFE, CAESerie, CAEDNro, CAEHNro, CAENA, CAEFA, CAEFVD) VALUES (2, 210000000012, 101, 'B', 51, 150, 90000000007, @p0, @p1)",
            DateTime.Today.AddDays(-10), new DateTime(2027, 12, 31));
         /* the web service's namespace that the company's XMLNS_WS_REPLACE cuts out */
         db.Exec("INSERT INTO EmpresaParametros VALUES (2, 'XMLNS_WS_REPLACE', ' xmlns=\"urn:ws\"')");
         bool error;
         // The root gets exactly the attribute text stored in the parameter, leading space
         // included, so the replacement can match it.
         XElement datos = Alta(210000000012, ETicket.Replace("<eTck>", "<eTck xmlns=\"urn:ws\">"), "T-9", out error);
         Assert.False(error);
         Assert.Equal("0", (string)datos.Element("Error"));
         Assert.Equal("T-9", (string)datos.Element("FEFacturaIDUnico"));
         // Series, then the document number, then the range's first number (both 51, since nothing
         // was used before), then the range end, the CAE number and its expiry.
         Assert.Equal("B 51 51 150 90000000007 2027-12-31", String.Join(" ", new[] { "FEIDDocSerie", "FEIDDocNro", "FECAEDnro", "FECAEHnro", "FECAENA", "FECAEFVD" }.Select(n => (string)datos.Element(n))));
         Assert.NotEqual("", (string)datos.Element("FEHash"));
         // The QR query holds the RUC, the type, the series, the number and the total, in that
         // order.
         Assert.Contains("?210000000012,101,B,51,341.60,", (string)datos.Element("FEQRLink"));
         Assert.Equal("FI", (string)datos.Element("FEEstadoFactura"));
      }

      [Fact]
      public void CfeQueNoCumpleElEsquemaDaElMensajeDeLaValidacionYNoSeGuarda( )
      {
         TestData.AddEmpresa(db, 1, 210000000038);
         bool error;
         // TipoCFE "x" fails the schema. The message names the element, and no FEFactura row is
         // written for company 1.
         XElement datos = Alta(210000000038, ETicket.Replace("<TipoCFE>101<", "<TipoCFE>x<"), "T-1", out error);
         Assert.True(error);
         Assert.Equal("1", (string)datos.Element("Error"));
         Assert.Contains("TipoCFE", (string)datos.Element("ErrorMsg"));
         Assert.Equal(0L, db.Scalar("SELECT count(*) FROM FEFactura WHERE EmpresaId = 1"));
      }

      [Fact]
      public void RucDesconocidoDaRutNoValido( )
      {
         bool error;
         // No test in this class adds an Empresa with this RUC, and the schema is new for the
         // class.
         XElement datos = Alta(219999999999, ETicket, "T-2", out error);
         Assert.True(error);
         Assert.Equal("1", (string)datos.Element("Error"));
         Assert.Equal("RUT NO VALIDO", (string)datos.Element("ErrorMsg"));
      }
   }
}
