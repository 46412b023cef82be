/*
 * Reads an XML envelope of CFE documents and stores each one in the database. execute copies the
 * inputs into fields, initialize builds the XML document and the cursor provider, and
 * executePrivate walks every CFE_Adenda element: it fills and saves an SdtFacturaElectronica
 * header, then writes each group of child rows through numbered UPDATE cursors. S301 maps the
 * Encabezado sub-elements onto header properties by their XmlElement names, while the child rows
 * are found by the header key fields plus a line number. The nested sobreabasededatostemp__default
 * class supplies the SQL, and its cursor positions must line up with the numbers passed to
 * pr_default.execute and with the buffer array in initialize.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class sobreabasededatostemp : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context, loads the data stores and marks the procedure
      /// as main.
      /// </summary>
      public sobreabasededatostemp( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Called from another program: reuses the caller's context, and so its data stores, with
      /// IsMain false.
      /// </summary>
      public sobreabasededatostemp( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The outputs are copied back after executePrivate returns, whether it finishes or returns
      /// early. After a failed Save, aP3_colFecabid therefore still holds the FECabid of every CFE
      /// saved before it. ErrorMsg and error are reset first, so a reused instance does not carry
      /// over a previous call's error.
      /// </summary>
      public void execute( long aP0_EmpresaId ,
                           long aP1_SobreEEId ,
                           string aP2_ContenidoSobre ,
                           out IGxCollection aP3_colFecabid ,
                           out string aP4_ErrorMsg ,
                           out bool aP5_error )
      {
         this.AV29empresaID = aP0_EmpresaId;
         this.AV31sobreEEId = aP1_SobreEEId;
         this.AV32ContenidoSobre = aP2_ContenidoSobre;
         this.AV34ErrorMsg = "" ;
         this.AV35error = false ;
         // initialize must run before executePrivate, because it creates the collection, the
         // XmlDocument and pr_default that executePrivate uses, and it fixes Gx_date for the call.
         initialize();
         executePrivate();
         aP3_colFecabid=this.AV33colFecabid;
         aP4_ErrorMsg=this.AV34ErrorMsg;
         aP5_error=this.AV35error;
      }

      void executePrivate( )
      {
         /* The whole envelope is read before anything is stored */
         try
         {
            // Only XmlException is caught. A malformed envelope returns with error set, the
            // parser's message and an empty FECabid collection.
            AV36Sobre.LoadXml( AV32ContenidoSobre);
         }
         catch ( XmlException e )
         {
            AV35error = true;
            AV34ErrorMsg = e.Message;
            cleanup();
            if (true) return;
         }
         // Each CFE_Adenda under the root is handled on its own, in document order. An envelope
         // with none saves nothing and returns no error and an empty collection.
         foreach ( XmlNode AV37CFE_Adenda in Nodos( AV36Sobre.DocumentElement, "CFE_Adenda") )
         {
            // The CFE element must exist and have an element child, because that first child is
            // the document whose groups are read below. If either one is absent, SelectSingleNode
            // returns null and the next member access throws NullReferenceException.
            AV38CFE = AV37CFE_Adenda.SelectSingleNode( XPath( "CFE"));
            AV39Documento = AV38CFE.SelectSingleNode( "*");
            // The emitter's DGI branch code goes into AV93FEEMICdgDGISucur, which is the parameter
            // name of the Sucursal lookup cursor P008640. The int cast drops any fraction, so
            // "12.9" gives 12.
            AV93FEEMICdgDGISucur = (int)(NumberUtil.Val( Txt( AV39Documento, "Encabezado/Emisor/CdgDGISucur"), "."));
            S282045 ();
            S111827 ();
            // A new header object is made for each CFE, and it must exist before the S301 calls
            // because S301 writes into this field. Fefechaalta takes the date fixed in initialize,
            // so every CFE of one call shares it.
            AV40FacturaElectronica = new SdtFacturaElectronica(context);
            AV40FacturaElectronica.gxTpr_Empresaid = AV29empresaID;
            AV40FacturaElectronica.gxTpr_Fefechaalta = Gx_date;
            AV40FacturaElectronica.gxTpr_Fecabid = AV43FECabid;
            S301 (Nodos( AV39Documento, "Encabezado/IdDoc/*"), "FEIDDoc");
            S301 (Nodos( AV39Documento, "Encabezado/Emisor/*"), "FEEMI");
            S301 (Nodos( AV39Documento, "Encabezado/Receptor/*"), "FEREC");
            S301 (Nodos( AV39Documento, "Encabezado/Totales/*"), "FETOT");
            // These assignments run after S301, so they override any group element mapped to the
            // same property. The whole CFE element is stored as text, markup included.
            AV40FacturaElectronica.gxTpr_Fexmlfirmadosinsobre = AV38CFE.OuterXml;
            AV40FacturaElectronica.gxTpr_Feadenda = Txt( AV37CFE_Adenda, "Adenda");
            AV40FacturaElectronica.gxTpr_Fecorreoreceptor = Txt( AV37CFE_Adenda, "CorreoReceptor");
            // The same FEIDUnico text feeds two properties, Fefacturaidunico and Feidunico.
            AV40FacturaElectronica.gxTpr_Fefacturaidunico = Txt( AV37CFE_Adenda, "FEIDUnico");
            AV40FacturaElectronica.gxTpr_Feidunico = Txt( AV37CFE_Adenda, "FEIDUnico");
            AV40FacturaElectronica.gxTpr_Fecabsuperatope = (short)(NumberUtil.Val( Txt( AV37CFE_Adenda, "FESuperaTope"), "."));
            AV40FacturaElectronica.gxTpr_Fecabestadofactura = Txt( AV37CFE_Adenda, "Estado");
            AV40FacturaElectronica.gxTpr_Fefacturaesexterna = AV92FEFacturaEsExterna;
            // A zero sobreEEId leaves Sobreeeid as the new object has it instead of writing 0.
            if ( ! (0==AV31sobreEEId) )
            {
               AV40FacturaElectronica.gxTpr_Sobreeeid = AV31sobreEEId;
            }
            // The header is saved before any child row is written. If Save fails, the messages are
            // joined one per line, the loop stops, and earlier CFEs stay saved with their FECabid
            // in the collection, while this CFE's id is not added.
            AV40FacturaElectronica.Save();
            if ( ! AV40FacturaElectronica.Success() )
            {
               AV35error = true;
               AV34ErrorMsg = String.Join( StringUtil.NewLine( ), AV40FacturaElectronica.GetMessages());
               cleanup();
               if (true) return;
            }
            // AV15i numbers the Totales/RetencPercep nodes 1, 2, 3 in document order. Because it
            // is a short, it wraps past 32767.
            AV15i = 0;
            foreach ( XmlNode AV41Nodo in Nodos( AV39Documento, "Encabezado/Totales/RetencPercep") )
            {
               AV15i = (short)(AV15i+1);
               S121841 ();
               A52TOTCodRet = Txt( AV41Nodo, "CodRet");
               A53TOTValRetPerc = NumberUtil.Val( Txt( AV41Nodo, "ValRetPerc"), ".");
               // Cursor 41 (P008643) sets only TOTCodRet and TOTValRetPerc. It picks the row by
               // A1EmpresaId, A2FEFechaAlta, A3FECabId and A164TOTRetencPercepsId, and
               // executePrivate assigns none of these, so they must already hold the target row's
               // keys. If no row matches, the UPDATE changes nothing.
               pr_default.execute(41, new Object[] {A52TOTCodRet, A53TOTValRetPerc, A1EmpresaId, A2FEFechaAlta, A3FECabId, A164TOTRetencPercepsId});
               // Each cursor is closed right after its single execute, before the next node is
               // read.
               pr_default.close(41);
            }
            // Each Detalle/Item updates one FEDetalle row, keyed by the header keys plus
            // A56DETNroLinDet. Its NroLinDet text is parsed into AV72DetNroLinDet before S131853
            // runs.
            foreach ( XmlNode AV42Item in Nodos( AV39Documento, "Detalle/Item") )
            {
               // A (short) cast of a decimal truncates the fraction and throws OverflowException
               // outside -32768..32767. Missing elements reach Val as empty text, because Txt
               // returns "" for them.
               AV72DetNroLinDet = (short)(NumberUtil.Val( Txt( AV42Item, "NroLinDet"), "."));
               S131853 ();
               A59DETIndFact = (short)(NumberUtil.Val( Txt( AV42Item, "IndFact"), "."));
               A60DETIndAgenteResp = Txt( AV42Item, "IndAgenteResp");
               A61DETNomItem = Txt( AV42Item, "NomItem");
               A62DETDscItem = Txt( AV42Item, "DscItem");
               A63DETCantidad = NumberUtil.Val( Txt( AV42Item, "Cantidad"), ".");
               A64DETUniMed = Txt( AV42Item, "UniMed");
               A65DETPrecioUnitario = NumberUtil.Val( Txt( AV42Item, "PrecioUnitario"), ".");
               A66DETDescuentoPct = NumberUtil.Val( Txt( AV42Item, "DescuentoPct"), ".");
               A67DETDescuentoMonto = NumberUtil.Val( Txt( AV42Item, "DescuentoMonto"), ".");
               A70DETRecargoPct = NumberUtil.Val( Txt( AV42Item, "RecargoPct"), ".");
               A71DETRecargoMnt = NumberUtil.Val( Txt( AV42Item, "RecargoMnt"), ".");
               A78DETMontoItem = NumberUtil.Val( Txt( AV42Item, "MontoItem"), ".");
               // Cursor 42 (P008644) takes the twelve item values followed by the four key values,
               // in the same order as its parameter names. Reordering either side would bind
               // values to the wrong columns.
               pr_default.execute(42, new Object[] {A59DETIndFact, A60DETIndAgenteResp, A61DETNomItem, A62DETDscItem, A63DETCantidad, A64DETUniMed, A65DETPrecioUnitario, A66DETDescuentoPct, A67DETDescuentoMonto, A70DETRecargoPct, A71DETRecargoMnt, A78DETMontoItem, A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet});
               pr_default.close(42);
               // AV15i is reused here for CodItem and reset for every Item, so each item's codes
               // count from 1.
               AV15i = 0;
               foreach ( XmlNode AV41Nodo in Nodos( AV42Item, "CodItem") )
               {
                  AV15i = (short)(AV15i+1);
                  S141864 ();
                  A57DETTpoCod = Txt( AV41Nodo, "TpoCod");
                  A58DETCod = Txt( AV41Nodo, "Cod");
                  pr_default.execute(43, new Object[] {A57DETTpoCod, A58DETCod, A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet, A165DETCodItemId});
                  pr_default.close(43);
               }
               // SubDescuento, SubRecargo and RetencPercep each have their own counter, reset for
               // every item. For example, an item with two SubDescuento nodes gives AV78DETDescId
               // 1 and then 2.
               AV78DETDescId = 0;
               foreach ( XmlNode AV41Nodo in Nodos( AV42Item, "SubDescuento") )
               {
                  AV78DETDescId = (short)(AV78DETDescId+1);
                  S151876 ();
                  A68DETDescTipo = (short)(NumberUtil.Val( Txt( AV41Nodo, "DescTipo"), "."));
                  A69DETDescVal = NumberUtil.Val( Txt( AV41Nodo, "DescVal"), ".");
                  // The per-row id A166DETDescId and the header and line keys are bound with
                  // whatever values the fields hold when this runs.
                  pr_default.execute(44, new Object[] {A68DETDescTipo, A69DETDescVal, A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet, A166DETDescId});
                  pr_default.close(44);
               }
               AV79DetRecargoId = 0;
               foreach ( XmlNode AV41Nodo in Nodos( AV42Item, "SubRecargo") )
               {
                  AV79DetRecargoId = (short)(AV79DetRecargoId+1);
                  S161888 ();
                  A72DETRecargoTipo = (short)(NumberUtil.Val( Txt( AV41Nodo, "RecargoTipo"), "."));
                  A73DETRecargoVal = NumberUtil.Val( Txt( AV41Nodo, "RecargoVal"), ".");
                  pr_default.execute(45, new Object[] {A72DETRecargoTipo, A73DETRecargoVal, A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet, A167DetRecargoId});
                  pr_default.close(45);
               }
               AV80DetRetPercId = 0;
               // Item-level RetencPercep nodes go to FEDetalleDETRetencPerceps, apart from the
               // Totales-level ones written above.
               foreach ( XmlNode AV41Nodo in Nodos( AV42Item, "RetencPercep") )
               {
                  AV80DetRetPercId = (short)(AV80DetRetPercId+1);
                  S171900 ();
                  A74DETCodRet = Txt( AV41Nodo, "CodRet");
                  A75DETTasa = NumberUtil.Val( Txt( AV41Nodo, "Tasa"), ".");
                  A76DETMntSujetoaRet = NumberUtil.Val( Txt( AV41Nodo, "MntSujetoaRet"), ".");
                  A77DETValRetPerc = NumberUtil.Val( Txt( AV41Nodo, "ValRetPerc"), ".");
                  pr_default.execute(46, new Object[] {A74DETCodRet, A75DETTasa, A76DETMntSujetoaRet, A77DETValRetPerc, A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet, A168DetRetPercId});
                  pr_default.close(46);
               }
            }
            // The document-level groups follow the items: SubTotInfo, DscRcgGlobal, MediosPago and
            // Referencia. Each is keyed by the header keys plus the line number in its own column.
            foreach ( XmlNode AV41Nodo in Nodos( AV39Documento, "SubTotInfo/STI_Item") )
            {
               AV73SUBNroSTI = (short)(NumberUtil.Val( Txt( AV41Nodo, "NroSTI"), "."));
               S181912 ();
               A80SUBGlosaSTI = Txt( AV41Nodo, "GlosaSTI");
               A81SUBOrdenSTI = (short)(NumberUtil.Val( Txt( AV41Nodo, "OrdenSTI"), "."));
               A82SUBValSubtotSTI = NumberUtil.Val( Txt( AV41Nodo, "ValSubtotSTI"), ".");
               pr_default.execute(47, new Object[] {A80SUBGlosaSTI, A81SUBOrdenSTI, A82SUBValSubtotSTI, A1EmpresaId, A2FEFechaAlta, A3FECabId, A79SUBNroSTI});
               pr_default.close(47);
            }
            foreach ( XmlNode AV41Nodo in Nodos( AV39Documento, "DscRcgGlobal/DRG_Item") )
            {
               AV74DRGNroLinDR = (short)(NumberUtil.Val( Txt( AV41Nodo, "NroLinDR"), "."));
               S191923 ();
               A84DRGTpoMovDR = Txt( AV41Nodo, "TpoMovDR");
               A85DRGTpoDR = (short)(NumberUtil.Val( Txt( AV41Nodo, "TpoDR"), "."));
               A86DRGCodDR = (short)(NumberUtil.Val( Txt( AV41Nodo, "CodDR"), "."));
               A87DRGGlosaDR = Txt( AV41Nodo, "GlosaDR");
               A88DRGValorDR = NumberUtil.Val( Txt( AV41Nodo, "ValorDR"), ".");
               A89DRGIndFactDR = (short)(NumberUtil.Val( Txt( AV41Nodo, "IndFactDR"), "."));
               pr_default.execute(48, new Object[] {A84DRGTpoMovDR, A85DRGTpoDR, A86DRGCodDR, A87DRGGlosaDR, A88DRGValorDR, A89DRGIndFactDR, A1EmpresaId, A2FEFechaAlta, A3FECabId, A83DRGNroLinDR});
               pr_default.close(48);
            }
            foreach ( XmlNode AV41Nodo in Nodos( AV39Documento, "MediosPago/MedioPago") )
            {
               AV75MPNroLinMP = (short)(NumberUtil.Val( Txt( AV41Nodo, "NroLinMP"), "."));
               S201934 ();
               A91MPCodMP = (short)(NumberUtil.Val( Txt( AV41Nodo, "CodMP"), "."));
               A92MPGlosaMP = Txt( AV41Nodo, "GlosaMP");
               A93MPOrdenMP = (short)(NumberUtil.Val( Txt( AV41Nodo, "OrdenMP"), "."));
               A94MPValorPago = NumberUtil.Val( Txt( AV41Nodo, "ValorPago"), ".");
               pr_default.execute(49, new Object[] {A91MPCodMP, A92MPGlosaMP, A93MPOrdenMP, A94MPValorPago, A1EmpresaId, A2FEFechaAlta, A3FECabId, A90MPNroLinMP});
               pr_default.close(49);
            }
            foreach ( XmlNode AV41Nodo in Nodos( AV39Documento, "Referencia/Referencia") )
            {
               AV76REFNroLinRef = (short)(NumberUtil.Val( Txt( AV41Nodo, "NroLinRef"), "."));
               S211945 ();
               A96REFIndGlobal = (short)(NumberUtil.Val( Txt( AV41Nodo, "IndGlobal"), "."));
               A97REFTpoDocRef = (short)(NumberUtil.Val( Txt( AV41Nodo, "TpoDocRef"), "."));
               A98REFSerie = Txt( AV41Nodo, "Serie");
               A99REFNroCFERef = (int)(NumberUtil.Val( Txt( AV41Nodo, "NroCFERef"), "."));
               A100REFRazonRef = Txt( AV41Nodo, "RazonRef");
               // Fecha yields DateTime.MinValue for an absent date or one not in yyyy-MM-dd form,
               // so a bad FechaCFEref is stored as MinValue and does not fail.
               A101REFFechaCFEref = Fecha( Txt( AV41Nodo, "FechaCFEref"));
               pr_default.execute(50, new Object[] {A96REFIndGlobal, A97REFTpoDocRef, A98REFSerie, A99REFNroCFERef, A100REFRazonRef, A101REFFechaCFEref, A1EmpresaId, A2FEFechaAlta, A3FECabId, A95REFNroLinRef});
               pr_default.close(50);
            }
            // FECabid is added only after every child group of this CFE has been written.
            AV33colFecabid.Add(AV43FECabid);
         }
         // cleanup runs on each exit of this method: after a parse error, after a failed Save, and
         // here.
         cleanup();
      }

      /// <summary>
      /// For every element, all public properties of SdtFacturaElectronica are scanned. An element
      /// with no matching property is skipped silently, and properties whose names differ only in
      /// case would all be set.
      /// </summary>
      protected void S301( XmlNodeList AV44Elementos ,
                           string AV45Prefijo )
      {
         /* 'HEADERGROUP' Routine: each element X of the group goes to the header's attribute <prefix>X */
         foreach ( XmlNode AV41Nodo in AV44Elementos )
         {
            foreach ( PropertyInfo AV46Miembro in typeof(SdtFacturaElectronica).GetProperties() )
            {
               // Properties without XmlElementAttribute give a null ElementName and never match.
               // The comparison ignores case, so element CdgDGISucur with prefix FEEMI matches
               // FEEMICdgDGISucur or feemicdgdgisucur.
               if ( String.Equals( AV46Miembro.GetCustomAttribute<XmlElementAttribute>()?.ElementName, AV45Prefijo + AV41Nodo.LocalName, StringComparison.OrdinalIgnoreCase) )
               {
                  Type AV47Tipo = AV46Miembro.PropertyType;
                  // The conversion follows the property type. Strings take InnerText, which joins
                  // all descendant text. DateTime goes through Fecha, which gives MinValue unless
                  // the text is yyyy-MM-dd. Anything else is parsed as a number and passed to
                  // Convert.ChangeType, which throws OverflowException if the value does not fit,
                  // such as 70000 into a short.
                  AV46Miembro.SetValue( AV40FacturaElectronica, AV47Tipo == typeof(string) ? AV41Nodo.InnerText : AV47Tipo == typeof(DateTime) ? (object)Fecha( AV41Nodo.InnerText) : Convert.ChangeType( NumberUtil.Val( AV41Nodo.InnerText, "."), AV47Tipo));
               }
            }
         }
      }

      /* Elements are matched by local name: the CFE is in DGI's namespace, the envelope in none. */
      static string XPath( string ruta ) => ruta.EndsWith("*") ? XPath( ruta.Substring(0, ruta.Length-2)) + "/*" : "*[local-name()='" + ruta.Replace("/", "']/*[local-name()='") + "']";

      static XmlNodeList Nodos( XmlNode padre ,
                                string ruta ) => padre.SelectNodes( XPath( ruta));

      /// <summary>
      /// Returns the text of the first match, or "" when nothing matches, so absent optional
      /// elements become empty strings rather than null.
      /// </summary>
      static string Txt( XmlNode padre ,
                         string ruta ) => padre.SelectSingleNode( XPath( ruta))?.InnerText ?? "";

      /// <summary>
      /// Accepts only the exact yyyy-MM-dd form in invariant culture. Any other text, including "",
      /// yields DateTime.MinValue.
      /// </summary>
      static DateTime Fecha( string texto ) => DateTime.TryParseExact( texto, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d) ? d : DateTime.MinValue;

      /// <summary>
      /// Runs once per execute call, so each call starts with an empty FECabid collection and a
      /// freshly read date.
      /// </summary>
      public override void initialize( )
      {
         AV33colFecabid = new GxSimpleCollection();
         // PreserveWhitespace keeps the whitespace nodes, so the CFE markup stored from OuterXml
         // keeps its original spacing between elements.
         AV36Sobre = new XmlDocument { PreserveWhitespace = true };
         AV86Llave = "";
         AV97Pgmname = "SobreABaseDeDatosTemp";
         Gx_emsg = "";
         // Read once per call, so every CFE of the envelope gets the same Fefechaalta even if the
         // run crosses midnight.
         Gx_date = DateTimeUtil.Today( context);
         A2FEFechaAlta = DateTime.MinValue;
         A317SucursalNombre = "";
         A318SucursalDireccion = "";
         A319SucursalTelefono = "";
         A438SucursalDepartamento = "";
         A439SucursalCiudad = "";
         A440SucursalCorreo = "";
         A441SucursalInfoAdicional = "";
         // Single-element result buffers for the two Sucursal SELECT cursors, in the column order
         // of their queries.
         P008640_A51SucursalId = new short[1] ;
         P008640_A320SucursalCodDgiSuc = new int[1] ;
         P008640_A1EmpresaId = new long[1] ;
         P008641_A51SucursalId = new short[1] ;
         P008641_A1EmpresaId = new long[1] ;
         // This array is positional in the same way as getCursors. It has 27 null slots, empty
         // arrays for the INSERT and UPDATE cursors, and the Sucursal buffers at positions 38 and
         // 39, matching P008640 and P008641.
         pr_default = new DataStoreProvider(context, new sobreabasededatostemp__default(),
            new Object[][] {
                null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null,
                new Object[] {}, new Object[] {}, new Object[] {}, new Object[] {}, new Object[] {}, new Object[] {}, new Object[] {}, new Object[] {}, new Object[] {}, new Object[] {}, new Object[] {},
                new Object[] {
               P008640_A51SucursalId, P008640_A320SucursalCodDgiSuc, P008640_A1EmpresaId
               }
               , new Object[] {
               P008641_A51SucursalId, P008641_A1EmpresaId
               }
               , new Object[] {}, new Object[] {}, new Object[] {}, new Object[] {}, new Object[] {}, new Object[] {}, new Object[] {}, new Object[] {}, new Object[] {}, new Object[] {}, new Object[] {}
            }
         );
         // Clears the shared context's error code before the procedure starts.
         context.Gx_err = 0;
      }

      private short AV92FEFacturaEsExterna ;
      /// <summary>
      /// A reused counter: first for the Totales/RetencPercep nodes, then for each item's CodItem
      /// nodes.
      /// </summary>
      private short AV15i ;
      /// <summary>
      /// Line numbers parsed from NroLinDet, NroSTI, NroLinDR, NroLinMP and NroLinRef of the node
      /// being handled.
      /// </summary>
      private short AV72DetNroLinDet ;
      private short AV73SUBNroSTI ;
      private short AV74DRGNroLinDR ;
      private short AV75MPNroLinMP ;
      private short AV76REFNroLinRef ;
      /// <summary>
      /// Per-item ordinals of the SubDescuento, SubRecargo and RetencPercep nodes, each reset to 0
      /// for every Item.
      /// </summary>
      private short AV78DETDescId ;
      private short AV79DetRecargoId ;
      private short AV80DetRetPercId ;
      private short AV94SucursalID ;
      private short AV112GXLvl2046 ;
      /// <summary>
      /// Key columns of the child rows, bound into the UPDATE cursors. executePrivate reads them
      /// but does not assign them.
      /// </summary>
      private short A56DETNroLinDet ;
      private short A79SUBNroSTI ;
      private short A83DRGNroLinDR ;
      private short A90MPNroLinMP ;
      private short A95REFNroLinRef ;
      private short A164TOTRetencPercepsId ;
      private short A165DETCodItemId ;
      private short A166DETDescId ;
      private short A167DetRecargoId ;
      private short A168DetRetPercId ;
      private short A51SucursalId ;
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
      /// The current CFE's emitter DGI branch code, named as the parameter of cursor P008640.
      /// </summary>
      private int AV93FEEMICdgDGISucur ;
      private int A320SucursalCodDgiSuc ;
      private int A99REFNroCFERef ;
      private long AV29empresaID ;
      private long AV31sobreEEId ;
      /// <summary>
      /// FECabid of the current CFE. It is used as the header's Fecabid and added to the output
      /// collection.
      /// </summary>
      private long AV43FECabid ;
      /// <summary>
      /// Header key columns, bound as the first keys of every child-row UPDATE.
      /// </summary>
      private long A1EmpresaId ;
      private long A3FECabId ;
      /// <summary>
      /// Numeric column values parsed from the CFE text with NumberUtil.Val.
      /// </summary>
      private decimal A53TOTValRetPerc ;
      private decimal A63DETCantidad ;
      private decimal A65DETPrecioUnitario ;
      private decimal A66DETDescuentoPct ;
      private decimal A67DETDescuentoMonto ;
      private decimal A69DETDescVal ;
      private decimal A70DETRecargoPct ;
      private decimal A71DETRecargoMnt ;
      private decimal A73DETRecargoVal ;
      private decimal A75DETTasa ;
      private decimal A76DETMntSujetoaRet ;
      private decimal A77DETValRetPerc ;
      private decimal A78DETMontoItem ;
      private decimal A82SUBValSubtotSTI ;
      private decimal A88DRGValorDR ;
      private decimal A94MPValorPago ;
      /// <summary>
      /// The raw envelope text. It is only parsed, never stored as a whole.
      /// </summary>
      private string AV32ContenidoSobre ;
      private string AV34ErrorMsg ;
      private string AV86Llave ;
      private string AV97Pgmname ;
      private string Gx_emsg ;
      private string A52TOTCodRet ;
      private string A57DETTpoCod ;
      private string A58DETCod ;
      private string A60DETIndAgenteResp ;
      private string A61DETNomItem ;
      private string A62DETDscItem ;
      private string A64DETUniMed ;
      private string A74DETCodRet ;
      private string A80SUBGlosaSTI ;
      private string A84DRGTpoMovDR ;
      private string A87DRGGlosaDR ;
      private string A92MPGlosaMP ;
      private string A98REFSerie ;
      private string A100REFRazonRef ;
      private string A317SucursalNombre ;
      private string A318SucursalDireccion ;
      private string A319SucursalTelefono ;
      private string A438SucursalDepartamento ;
      private string A439SucursalCiudad ;
      private string A440SucursalCorreo ;
      private string A441SucursalInfoAdicional ;
      /// <summary>
      /// The date fixed by initialize, used as Fefechaalta for every CFE of the call.
      /// </summary>
      private DateTime Gx_date ;
      private DateTime A2FEFechaAlta ;
      private DateTime A101REFFechaCFEref ;
      private bool AV35error ;
      /// <summary>
      /// The parsed envelope. With whitespace preserved, its nodes keep their original text.
      /// </summary>
      private XmlDocument AV36Sobre ;
      private XmlNode AV38CFE ;
      private XmlNode AV39Documento ;
      /// <summary>
      /// The FECabid values of the saved CFEs, in document order, returned as aP3_colFecabid.
      /// </summary>
      private IGxCollection AV33colFecabid ;
      /// <summary>
      /// The header of the CFE being processed, shared by executePrivate and S301.
      /// </summary>
      private SdtFacturaElectronica AV40FacturaElectronica ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the cursors of sobreabasededatostemp__default by their position in getCursors.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private short[] P008640_A51SucursalId ;
      private int[] P008640_A320SucursalCodDgiSuc ;
      private long[] P008640_A1EmpresaId ;
      private short[] P008641_A51SucursalId ;
      private long[] P008641_A1EmpresaId ;
   }

   /// <summary>
   /// Supplies the SQL behind pr_default. Each cursor's array position is its number in
   /// pr_default.execute, so adding or removing an entry shifts every later cursor.
   /// </summary>
   public class sobreabasededatostemp__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Header key filter shared by the UPDATE statements. Det narrows it to one detail line, and
      /// the item-level tables append their own id after Det.
      /// </summary>
      const string Cab = "EmpresaId = @A1EmpresaId AND FEFechaAlta = @A2FEFechaAlta AND FECabId = @A3FECabId";
      const string Det = Cab + " AND DETNroLinDet = @A56DETNroLinDet";

      /// <summary>
      /// Every statement lists its parameter names in the same order as the value arrays passed to
      /// execute, because binding is by position.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Positions 0-26 are empty, and 27-37 are key-only INSERTs into the header and child
         // tables. Positions 38 and 39 read Sucursal, 40 inserts a Sucursal row, and 41-50 are the
         // UPDATEs executePrivate runs. P008641 has no WHERE and sorts descending, so its first
         // row holds the highest SucursalId in the whole table, across all companies.
         return new ICursor[] {
             null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null
            ,new UpdateCursor("P008629", "INSERT INTO FEFactura (EmpresaId, FEFechaAlta, FECabId) VALUES (@A1EmpresaId, @A2FEFechaAlta, @A3FECabId)", "@A1EmpresaId", "@A2FEFechaAlta", "@A3FECabId")
            ,new UpdateCursor("P008630", "INSERT INTO FETOTRetencPerceps (EmpresaId, FEFechaAlta, FECabId, TOTRetencPercepsId) VALUES (@A1EmpresaId, @A2FEFechaAlta, @A3FECabId, @A164TOTRetencPercepsId)", "@A1EmpresaId", "@A2FEFechaAlta", "@A3FECabId", "@A164TOTRetencPercepsId")
            ,new UpdateCursor("P008631", "INSERT INTO FEDetalle (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet) VALUES (@A1EmpresaId, @A2FEFechaAlta, @A3FECabId, @A56DETNroLinDet)", "@A1EmpresaId", "@A2FEFechaAlta", "@A3FECabId", "@A56DETNroLinDet")
            ,new UpdateCursor("P008632", "INSERT INTO FEDetalleDETCodItems (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DETCodItemId) VALUES (@A1EmpresaId, @A2FEFechaAlta, @A3FECabId, @A56DETNroLinDet, @A165DETCodItemId)", "@A1EmpresaId", "@A2FEFechaAlta", "@A3FECabId", "@A56DETNroLinDet", "@A165DETCodItemId")
            ,new UpdateCursor("P008633", "INSERT INTO FEDetalleDetSubDescuentos (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DETDescId) VALUES (@A1EmpresaId, @A2FEFechaAlta, @A3FECabId, @A56DETNroLinDet, @A166DETDescId)", "@A1EmpresaId", "@A2FEFechaAlta", "@A3FECabId", "@A56DETNroLinDet", "@A166DETDescId")
            ,new UpdateCursor("P008634", "INSERT INTO FEDetalleDETSubRecargos (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DetRecargoId) VALUES (@A1EmpresaId, @A2FEFechaAlta, @A3FECabId, @A56DETNroLinDet, @A167DetRecargoId)", "@A1EmpresaId", "@A2FEFechaAlta", "@A3FECabId", "@A56DETNroLinDet", "@A167DetRecargoId")
            ,new UpdateCursor("P008635", "INSERT INTO FEDetalleDETRetencPerceps (EmpresaId, FEFechaAlta, FECabId, DETNroLinDet, DetRetPercId) VALUES (@A1EmpresaId, @A2FEFechaAlta, @A3FECabId, @A56DETNroLinDet, @A168DetRetPercId)", "@A1EmpresaId", "@A2FEFechaAlta", "@A3FECabId", "@A56DETNroLinDet", "@A168DetRetPercId")
            ,new UpdateCursor("P008636", "INSERT INTO FESubTotalInfo (EmpresaId, FEFechaAlta, FECabId, SUBNroSTI) VALUES (@A1EmpresaId, @A2FEFechaAlta, @A3FECabId, @A79SUBNroSTI)", "@A1EmpresaId", "@A2FEFechaAlta", "@A3FECabId", "@A79SUBNroSTI")
            ,new UpdateCursor("P008637", "INSERT INTO FEDscRcgGlobal (EmpresaId, FEFechaAlta, FECabId, DRGNroLinDR) VALUES (@A1EmpresaId, @A2FEFechaAlta, @A3FECabId, @A83DRGNroLinDR)", "@A1EmpresaId", "@A2FEFechaAlta", "@A3FECabId", "@A83DRGNroLinDR")
            ,new UpdateCursor("P008638", "INSERT INTO FEMediosPago (EmpresaId, FEFechaAlta, FECabId, MPNroLinMP) VALUES (@A1EmpresaId, @A2FEFechaAlta, @A3FECabId, @A90MPNroLinMP)", "@A1EmpresaId", "@A2FEFechaAlta", "@A3FECabId", "@A90MPNroLinMP")
            ,new UpdateCursor("P008639", "INSERT INTO FEReferencia (EmpresaId, FEFechaAlta, FECabId, REFNroLinRef) VALUES (@A1EmpresaId, @A2FEFechaAlta, @A3FECabId, @A95REFNroLinRef)", "@A1EmpresaId", "@A2FEFechaAlta", "@A3FECabId", "@A95REFNroLinRef")
            ,new ForEachCursor("P008640", "SELECT SucursalId, SucursalCodDgiSuc, EmpresaId FROM Sucursal WHERE EmpresaId = @AV29empresaID AND SucursalCodDgiSuc = @AV93FEEMICdgDGISucur", "@AV29empresaID", "@AV93FEEMICdgDGISucur")
            ,new ForEachCursor("P008641", "SELECT SucursalId, EmpresaId FROM Sucursal ORDER BY SucursalId DESC")
            ,new UpdateCursor("P008642", "INSERT INTO Sucursal (EmpresaId, SucursalId, SucursalNombre, SucursalDireccion, SucursalTelefono, SucursalCodDgiSuc, SucursalDepartamento, SucursalCiudad, SucursalCorreo, SucursalInfoAdicional) VALUES (@A1EmpresaId, @A51SucursalId, @A317SucursalNombre, @A318SucursalDireccion, @A319SucursalTelefono, @A320SucursalCodDgiSuc, @A438SucursalDepartamento, @A439SucursalCiudad, @A440SucursalCorreo, @A441SucursalInfoAdicional)", "@A1EmpresaId", "@A51SucursalId", "@A317SucursalNombre", "@A318SucursalDireccion", "@A319SucursalTelefono", "@A320SucursalCodDgiSuc", "@A438SucursalDepartamento", "@A439SucursalCiudad", "@A440SucursalCorreo", "@A441SucursalInfoAdicional")
            ,new UpdateCursor("P008643", "UPDATE FETOTRetencPerceps SET TOTCodRet = @A52TOTCodRet, TOTValRetPerc = @A53TOTValRetPerc WHERE " + Cab + " AND TOTRetencPercepsId = @A164TOTRetencPercepsId", "@A52TOTCodRet", "@A53TOTValRetPerc", "@A1EmpresaId", "@A2FEFechaAlta", "@A3FECabId", "@A164TOTRetencPercepsId")
            ,new UpdateCursor("P008644", "UPDATE FEDetalle SET DETIndFact = @A59DETIndFact, DETIndAgenteResp = @A60DETIndAgenteResp, DETNomItem = @A61DETNomItem, DETDscItem = @A62DETDscItem, DETCantidad = @A63DETCantidad, DETUniMed = @A64DETUniMed, DETPrecioUnitario = @A65DETPrecioUnitario, DETDescuentoPct = @A66DETDescuentoPct, DETDescuentoMonto = @A67DETDescuentoMonto, DETRecargoPct = @A70DETRecargoPct, DETRecargoMnt = @A71DETRecargoMnt, DETMontoItem = @A78DETMontoItem WHERE " + Det, "@A59DETIndFact", "@A60DETIndAgenteResp", "@A61DETNomItem", "@A62DETDscItem", "@A63DETCantidad", "@A64DETUniMed", "@A65DETPrecioUnitario", "@A66DETDescuentoPct", "@A67DETDescuentoMonto", "@A70DETRecargoPct", "@A71DETRecargoMnt", "@A78DETMontoItem", "@A1EmpresaId", "@A2FEFechaAlta", "@A3FECabId", "@A56DETNroLinDet")
            ,new UpdateCursor("P008645", "UPDATE FEDetalleDETCodItems SET DETTpoCod = @A57DETTpoCod, DETCod = @A58DETCod WHERE " + Det + " AND DETCodItemId = @A165DETCodItemId", "@A57DETTpoCod", "@A58DETCod", "@A1EmpresaId", "@A2FEFechaAlta", "@A3FECabId", "@A56DETNroLinDet", "@A165DETCodItemId")
            ,new UpdateCursor("P008646", "UPDATE FEDetalleDetSubDescuentos SET DETDescTipo = @A68DETDescTipo, DETDescVal = @A69DETDescVal WHERE " + Det + " AND DETDescId = @A166DETDescId", "@A68DETDescTipo", "@A69DETDescVal", "@A1EmpresaId", "@A2FEFechaAlta", "@A3FECabId", "@A56DETNroLinDet", "@A166DETDescId")
            ,new UpdateCursor("P008647", "UPDATE FEDetalleDETSubRecargos SET DETRecargoTipo = @A72DETRecargoTipo, DETRecargoVal = @A73DETRecargoVal WHERE " + Det + " AND DetRecargoId = @A167DetRecargoId", "@A72DETRecargoTipo", "@A73DETRecargoVal", "@A1EmpresaId", "@A2FEFechaAlta", "@A3FECabId", "@A56DETNroLinDet", "@A167DetRecargoId")
            ,new UpdateCursor("P008648", "UPDATE FEDetalleDETRetencPerceps SET DETCodRet = @A74DETCodRet, DETTasa = @A75DETTasa, DETMntSujetoaRet = @A76DETMntSujetoaRet, DETValRetPerc = @A77DETValRetPerc WHERE " + Det + " AND DetRetPercId = @A168DetRetPercId", "@A74DETCodRet", "@A75DETTasa", "@A76DETMntSujetoaRet", "@A77DETValRetPerc", "@A1EmpresaId", "@A2FEFechaAlta", "@A3FECabId", "@A56DETNroLinDet", "@A168DetRetPercId")
            ,new UpdateCursor("P008649", "UPDATE FESubTotalInfo SET SUBGlosaSTI = @A80SUBGlosaSTI, SUBOrdenSTI = @A81SUBOrdenSTI, SUBValSubtotSTI = @A82SUBValSubtotSTI WHERE " + Cab + " AND SUBNroSTI = @A79SUBNroSTI", "@A80SUBGlosaSTI", "@A81SUBOrdenSTI", "@A82SUBValSubtotSTI", "@A1EmpresaId", "@A2FEFechaAlta", "@A3FECabId", "@A79SUBNroSTI")
            ,new UpdateCursor("P008650", "UPDATE FEDscRcgGlobal SET DRGTpoMovDR = @A84DRGTpoMovDR, DRGTpoDR = @A85DRGTpoDR, DRGCodDR = @A86DRGCodDR, DRGGlosaDR = @A87DRGGlosaDR, DRGValorDR = @A88DRGValorDR, DRGIndFactDR = @A89DRGIndFactDR WHERE " + Cab + " AND DRGNroLinDR = @A83DRGNroLinDR", "@A84DRGTpoMovDR", "@A85DRGTpoDR", "@A86DRGCodDR", "@A87DRGGlosaDR", "@A88DRGValorDR", "@A89DRGIndFactDR", "@A1EmpresaId", "@A2FEFechaAlta", "@A3FECabId", "@A83DRGNroLinDR")
            ,new UpdateCursor("P008651", "UPDATE FEMediosPago SET MPCodMP = @A91MPCodMP, MPGlosaMP = @A92MPGlosaMP, MPOrdenMP = @A93MPOrdenMP, MPValorPago = @A94MPValorPago WHERE " + Cab + " AND MPNroLinMP = @A90MPNroLinMP", "@A91MPCodMP", "@A92MPGlosaMP", "@A93MPOrdenMP", "@A94MPValorPago", "@A1EmpresaId", "@A2FEFechaAlta", "@A3FECabId", "@A90MPNroLinMP")
            ,new UpdateCursor("P008652", "UPDATE FEReferencia SET REFIndGlobal = @A96REFIndGlobal, REFTpoDocRef = @A97REFTpoDocRef, REFSerie = @A98REFSerie, REFNroCFERef = @A99REFNroCFERef, REFRazonRef = @A100REFRazonRef, REFFechaCFEref = @A101REFFechaCFEref WHERE " + Cab + " AND REFNroLinRef = @A95REFNroLinRef", "@A96REFIndGlobal", "@A97REFTpoDocRef", "@A98REFSerie", "@A99REFNroCFERef", "@A100REFRazonRef", "@A101REFFechaCFEref", "@A1EmpresaId", "@A2FEFechaAlta", "@A3FECabId", "@A95REFNroLinRef")
         };
      }
   }

}
