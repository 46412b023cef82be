/*
 * Takes one electronic-invoice document as XML for a company found by its RUC, wraps it in an
 * internal envelope with the addenda, receiver e-mail and unique ID, checks the document against
 * the CFEDGI.xsd schema and hands the envelope to procesarsobreinterno. For each header ID that
 * processing returns, it generates the CFE with prcgenerarcfe, reads the stored invoice row and
 * its Sobre record, and serialises them as a DatosExtraComprobante XML returned in outxml. Callers
 * enter through execute, executeUdp or executeSubmit; each sets the input fields, runs initialize
 * to build the cursor buffers and provider, then runs executePrivate, directly or on a pool
 * thread. executePrivate and its two subroutines share state only through instance fields, mainly
 * AV39datosExtraComprobante and AV50sobreId. On failure the error flag is set and, if no result
 * XML was built, an XML of the same type carrying Error = 1 and the message is returned.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object whose fields hold the inputs, outputs, cursor buffers and working values of
   /// one run; a fresh initialize call resets them before each run.
   /// </summary>
   public class logicaaltadocumento : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry: builds its own context and loads the data stores, so IsMain is true and
      /// cleanup will close the connections this instance opened.
      /// </summary>
      public logicaaltadocumento( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Classic");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and its "Default" store; IsMain is false so
      /// cleanup leaves the caller's connections open.
      /// </summary>
      public logicaaltadocumento( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry; the three outputs are copied back only after executePrivate returns, so
      /// they reflect the final state of outxml, ErrorMsg and error.
      /// </summary>
      public void execute( long aP0_EmpresaRUC ,
                           string aP1_xmlEntrada ,
                           string aP2_FECorreoReceptor ,
                           string aP3_FEFacturaIDUnico ,
                           string aP4_FEAdenda ,
                           bool aP5_firmar ,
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
         // Outputs start empty and false; the fallback at the end of executePrivate depends on
         // outxml still being "" to decide whether to build an error XML.
         this.AV37outxml = "" ;
         this.AV11ErrorMsg = "" ;
         this.AV12error = false ;
         // initialize must run before executePrivate because it creates pr_default and every
         // buffer array that the cursors fill.
         initialize();
         executePrivate();
         aP6_outxml=this.AV37outxml;
         aP7_ErrorMsg=this.AV11ErrorMsg;
         aP8_error=this.AV12error;
      }

      /// <summary>
      /// Same flow as execute but returns the error flag as the result instead of an out parameter.
      /// </summary>
      public bool executeUdp( long aP0_EmpresaRUC ,
                              string aP1_xmlEntrada ,
                              string aP2_FECorreoReceptor ,
                              string aP3_FEFacturaIDUnico ,
                              string aP4_FEAdenda ,
                              bool aP5_firmar ,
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
      /// Asynchronous entry: a new stand-alone instance gets the inputs, inherits the caller's
      /// submit settings, is initialized and queued on the thread pool; this method returns without
      /// waiting for that run.
      /// </summary>
      public void executeSubmit( long aP0_EmpresaRUC ,
                                 string aP1_xmlEntrada ,
                                 string aP2_FECorreoReceptor ,
                                 string aP3_FEFacturaIDUnico ,
                                 string aP4_FEAdenda ,
                                 bool aP5_firmar ,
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
         // Copies the submit configuration from the calling context into the new instance's own
         // context before it is initialized.
         objlogicaaltadocumento.context.SetSubmitInitialConfig(context);
         objlogicaaltadocumento.initialize();
         // The queued work item receives the new instance as its state object, and
         // executePrivateCatch runs executePrivate on it.
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch),objlogicaaltadocumento);
         aP6_outxml=this.AV37outxml;
         aP7_ErrorMsg=this.AV11ErrorMsg;
         aP8_error=this.AV12error;
      }

      /// <summary>
      /// Pool-thread wrapper: logs any exception to the event log under "Design" before rethrowing
      /// it.
      /// </summary>
      protected void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((logicaaltadocumento)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw e  ;
         }
      }

      /// <summary>
      /// Main flow: resolve the company, build the envelope, validate the document, process the
      /// envelope, then build the result XML for each returned header ID.
      /// </summary>
      void executePrivate( )
      {
         // Found-flag for the company lookup: it stays 0 unless the cursor yields at least one
         // row.
         AV54GXLvl1 = 0 ;
         /* Using cursor P00692 */
         pr_default.execute(0, new Object[] {AV32EmpresaRUC});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A169EmpresaRUC = P00692_A169EmpresaRUC[0] ;
            A1EmpresaId = P00692_A1EmpresaId[0] ;
            AV54GXLvl1 = 1 ;
            // If several rows share the RUC, the last one read wins, because each pass overwrites
            // AV31EmpresaId.
            AV31EmpresaId = A1EmpresaId;
            new prcdebugfile(context ).execute( AV55Pgmname, "Empresa ID:") ;
            new prcdebugfile(context ).execute( AV55Pgmname, StringUtil.Str( AV31EmpresaId, 18, 0)) ;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // An unknown RUC leaves EmpresaId at 0 and sets error; the flag is replaced later by the
         // schema check result, so the second lookup inside the validated branch is what actually
         // stops processing.
         if ( AV54GXLvl1 == 0 )
         {
            AV31EmpresaId = 0 ;
            AV12error = true ;
            new prcdebugfile(context ).execute( AV55Pgmname, "No encontro Empresa") ;
         }
         AV43FechaHoraActual = DateTimeUtil.ServerNow( context, "DEFAULT");
         GXt_char1 = AV23ContenidoSobre;
         // prcfechahoraastring turns the current server time into the text placed in the Caratula
         // Fecha element; GXt_char1 is a scratch variable for that out value.
         new prcfechahoraastring(context ).execute(  AV43FechaHoraActual, out  GXt_char1) ;
         // Opens the envelope with a fixed Caratula: receiver, emitter and emitter ID are 0 and
         // the CFE count is 1, since the envelope carries exactly one document.
         AV23ContenidoSobre = "<EnvioCFE_Interno>" + "<Caratula><RutReceptor>0</RutReceptor>" + "<RUCEmisor>0</RUCEmisor>" + "<Idemisor>0</Idemisor>" + "<CantCFE>1</CantCFE>" + "<Fecha>" + StringUtil.Trim( GXt_char1) + "</Fecha></Caratula>" ;
         AV43FechaHoraActual = DateTimeUtil.ServerNow( context, "DEFAULT");
         // Reads the company parameter XMLNS_WS_REPLACE; with EmpresaId 0 from a failed lookup it
         // is queried with that 0.
         new prcgetempresaparm(context ).execute(  AV31EmpresaId,  "XMLNS_WS_REPLACE", out  AV49ReplanceXMLNS) ;
         // A parameter that is blank after right-trimming means no replacement, and the input XML
         // is used as is.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV49ReplanceXMLNS)) ) )
         {
            new prcdebug(context ).execute("remplaza") ;
            new prcdebug(context ).execute(AV49ReplanceXMLNS) ;
            // Every occurrence of the configured text is removed from the input XML; for example,
            // with the parameter set to a namespace declaration, all copies of that declaration
            // disappear before validation.
            AV48xmlEntradaREPLACE = StringUtil.StringReplace( AV33xmlEntrada, AV49ReplanceXMLNS, "") ;
            new prcdebug(context ).execute("resutado") ;
            new prcdebug(context ).execute(AV48xmlEntradaREPLACE) ;
         }
         else
         {
            new prcdebug(context ).execute("no replace") ;
            AV48xmlEntradaREPLACE = AV33xmlEntrada;
         }
         // The document XML is inserted raw, while addenda, receiver e-mail and unique ID are
         // escaped with SecurityElement.Escape, so an addenda "a&b" becomes
         // "<Adenda>a&amp;b</Adenda>"; FESuperaTope is fixed at 0 and Estado is empty.
         AV23ContenidoSobre = AV23ContenidoSobre + "<CFE_Adenda>" + AV48xmlEntradaREPLACE + "<Adenda>" + System.Security.SecurityElement.Escape( AV35FEAdenda) + "</Adenda>" + "<CorreoReceptor>" + System.Security.SecurityElement.Escape( AV34FECorreoReceptor) + "</CorreoReceptor>" + "<FEIDUnico>" + System.Security.SecurityElement.Escape( AV17FEFacturaIDUnico) + "</FEIDUnico>" + "<FESuperaTope>0</FESuperaTope>" + "<Estado></Estado>" + "</CFE_Adenda>" + "</EnvioCFE_Interno>" ;
         GXt_char1 = AV44archivoDelEsquema;
         new prcgetparm(context ).execute(  "DIRECTORIOESQUEMAS", out  GXt_char1) ;
         AV44archivoDelEsquema = StringUtil.Trim( GXt_char1) + "\\" + "LOCALES\\" ;
         new prcgetparm(context ).execute(  "NAMESPACECFE", out  AV45nameSpace) ;
         AV44archivoDelEsquema = StringUtil.Trim( AV44archivoDelEsquema) + "CFEDGI.xsd";
         // Validates only the namespace-stripped document, not the envelope, against the schema
         // and the NAMESPACECFE namespace; AV12error is an out parameter, so its earlier value is
         // always replaced here.
         new verificarelesquema(context ).execute(  AV44archivoDelEsquema,  AV45nameSpace,  AV48xmlEntradaREPLACE, out  AV46FEError, out  AV12error) ;
         // The validation text becomes the error message even when empty, which clears any earlier
         // message.
         AV11ErrorMsg = AV46FEError;
         // The error flag is decided by whether validation text came back, not by the flag
         // verificarelesquema returned: any non-blank text means error.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV46FEError)) ) )
         {
            new prcdebugfile(context ).execute( AV55Pgmname, "error") ;
            new prcdebugfile(context ).execute( AV55Pgmname, AV46FEError) ;
            AV12error = true ;
         }
         else
         {
            AV12error = false ;
         }
         // Everything below, including the commit, runs only when the document passed validation.
         if ( ! AV12error )
         {
            AV56GXLvl55 = 0 ;
            /* Using cursor P00693 */
            pr_default.execute(1, new Object[] {AV32EmpresaRUC});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A169EmpresaRUC = P00693_A169EmpresaRUC[0] ;
               A1EmpresaId = P00693_A1EmpresaId[0] ;
               AV56GXLvl55 = 1 ;
               AV31EmpresaId = A1EmpresaId;
               new prcdebugfile(context ).execute( AV55Pgmname, "Empresa ID:") ;
               new prcdebugfile(context ).execute( AV55Pgmname, StringUtil.Str( AV31EmpresaId, 18, 0)) ;
               pr_default.readNext(1);
            }
            pr_default.close(1);
            if ( AV56GXLvl55 == 0 )
            {
               AV31EmpresaId = 0 ;
               AV12error = true ;
               new prcdebugfile(context ).execute( AV55Pgmname, "No encontro Empresa") ;
            }
            // EmpresaId 0 means the RUC was not found, which leads to the "RUT NO VALIDO" branch.
            if ( AV31EmpresaId != 0 )
            {
               new prcdebugfile(context ).execute( AV55Pgmname, "Procesando Sobre :") ;
               new prcdebugfile(context ).execute( AV55Pgmname, AV23ContenidoSobre) ;
               new prcdebugfile(context ).execute( AV55Pgmname, "antes de la invocacion") ;
               // Processes the envelope for the company; it fills the collection of header IDs and
               // overwrites ErrorMsg and error with its own result.
               new procesarsobreinterno(context ).execute(  AV31EmpresaId,  AV23ContenidoSobre, out  AV20colFecabid, out  AV11ErrorMsg, out  AV12error) ;
               new prcdebugfile(context ).execute( AV55Pgmname, "Resultado del proceso :") ;
               new prcdebug(context ).execute("SobreProcesado") ;
               if ( ! AV12error )
               {
                  new prcdebug(context ).execute("sin errror") ;
                  new prcdebugfile(context ).execute( AV55Pgmname, "No hay error") ;
                  new prcdebugfile(context ).execute( AV55Pgmname, "Busco Factura con IDUnico = ") ;
                  new prcdebugfile(context ).execute( AV55Pgmname, AV17FEFacturaIDUnico) ;
                  AV57GXV1 = 1;
                  // The collection is indexed from 1 to Count; an empty collection skips the loop
                  // and leaves outxml empty, so a later error can still produce the fallback XML.
                  while ( AV57GXV1 <= AV20colFecabid.Count )
                  {
                     // Items are declared as double and cast to long to give the header ID used as
                     // a cursor key.
                     AV41fecabid = (long)(AV20colFecabid.GetNumeric(AV57GXV1));
                     GX_msglist.addItem("Recorro FECabID");
                     GX_msglist.addItem(StringUtil.Str( AV41fecabid, 15, 0));
                     /* Using cursor P00694 */
                     pr_default.execute(2, new Object[] {AV31EmpresaId, AV41fecabid});
                     while ( (pr_default.getStatus(2) != 101) )
                     {
                        A1EmpresaId = P00694_A1EmpresaId[0] ;
                        A3FECabId = P00694_A3FECabId[0] ;
                        A2FEFechaAlta = P00694_A2FEFechaAlta[0] ;
                        AV47FEFechaAlta = A2FEFechaAlta;
                        new prcgenerarcfe(context ).execute(  A1EmpresaId,  A2FEFechaAlta,  A3FECabId) ;
                        pr_default.readNext(2);
                     }
                     pr_default.close(2);
                     // When cursor 2 returned no row, AV47FEFechaAlta keeps the date from an
                     // earlier iteration or MinValue, and the following lookup will normally find
                     // nothing.
                     AV59GXLvl90 = 0;
                     /* Using cursor P00695 */
                     pr_default.execute(3, new Object[] {AV31EmpresaId, AV47FEFechaAlta, AV41fecabid});
                     while ( (pr_default.getStatus(3) != 101) )
                     {
                        A3FECabId = P00695_A3FECabId[0] ;
                        A2FEFechaAlta = P00695_A2FEFechaAlta[0] ;
                        A1EmpresaId = P00695_A1EmpresaId[0] ;
                        A321FEFacturaIdUnico = P00695_A321FEFacturaIdUnico[0] ;
                        n321FEFacturaIdUnico = P00695_n321FEFacturaIdUnico[0] ;
                        A103FECabEstadoFactura = P00695_A103FECabEstadoFactura[0] ;
                        n103FECabEstadoFactura = P00695_n103FECabEstadoFactura[0] ;
                        A232FEEstadoEntreEmpresas = P00695_A232FEEstadoEntreEmpresas[0] ;
                        n232FEEstadoEntreEmpresas = P00695_n232FEEstadoEntreEmpresas[0] ;
                        A180FECorreoReceptor = P00695_A180FECorreoReceptor[0] ;
                        n180FECorreoReceptor = P00695_n180FECorreoReceptor[0] ;
                        A102FECabTmstFirma = P00695_A102FECabTmstFirma[0] ;
                        n102FECabTmstFirma = P00695_n102FECabTmstFirma[0] ;
                        A6FEIDDocNro = P00695_A6FEIDDocNro[0] ;
                        n6FEIDDocNro = P00695_n6FEIDDocNro[0] ;
                        A5FEIDDocSerie = P00695_A5FEIDDocSerie[0] ;
                        n5FEIDDocSerie = P00695_n5FEIDDocSerie[0] ;
                        A105FECAEDnro = P00695_A105FECAEDnro[0] ;
                        n105FECAEDnro = P00695_n105FECAEDnro[0] ;
                        A106FECAEHnro = P00695_A106FECAEHnro[0] ;
                        n106FECAEHnro = P00695_n106FECAEHnro[0] ;
                        A107FECAENA = P00695_A107FECAENA[0] ;
                        n107FECAENA = P00695_n107FECAENA[0] ;
                        A109FECAEFVD = P00695_A109FECAEFVD[0] ;
                        n109FECAEFVD = P00695_n109FECAEFVD[0] ;
                        A231FEHash = P00695_A231FEHash[0] ;
                        n231FEHash = P00695_n231FEHash[0] ;
                        A259FEQRLink = P00695_A259FEQRLink[0] ;
                        n259FEQRLink = P00695_n259FEQRLink[0] ;
                        A224FECabAptaResumen = P00695_A224FECabAptaResumen[0] ;
                        n224FECabAptaResumen = P00695_n224FECabAptaResumen[0] ;
                        A225FECabSuperaTope = P00695_A225FECabSuperaTope[0] ;
                        n225FECabSuperaTope = P00695_n225FECabSuperaTope[0] ;
                        A157SobreId = P00695_A157SobreId[0] ;
                        n157SobreId = P00695_n157SobreId[0] ;
                        A340FENroOrdId = P00695_A340FENroOrdId[0] ;
                        n340FENroOrdId = P00695_n340FENroOrdId[0] ;
                        A236SobreEEId = P00695_A236SobreEEId[0] ;
                        n236SobreEEId = P00695_n236SobreEEId[0] ;
                        A341FENroOrdIdEE = P00695_A341FENroOrdIdEE[0] ;
                        n341FENroOrdIdEE = P00695_n341FENroOrdIdEE[0] ;
                        A154FEError = P00695_A154FEError[0] ;
                        n154FEError = P00695_n154FEError[0] ;
                        AV59GXLvl90 = 1 ;
                        new prcdebugfile(context ).execute( AV55Pgmname, "Encuentro Factura") ;
                        // Copies the stored invoice fields into the shared result object; since
                        // the object is reused across iterations, fields not set here keep earlier
                        // values.
                        AV39datosExtraComprobante.gxTpr_Fefacturaidunico = A321FEFacturaIdUnico;
                        AV39datosExtraComprobante.gxTpr_Feestadofactura = A103FECabEstadoFactura;
                        AV39datosExtraComprobante.gxTpr_Feestadofacturaee = A232FEEstadoEntreEmpresas;
                        AV39datosExtraComprobante.gxTpr_Fecorreoreceptor = A180FECorreoReceptor;
                        AV39datosExtraComprobante.gxTpr_Fecabtmstfirma = A102FECabTmstFirma;
                        AV39datosExtraComprobante.gxTpr_Feiddocnro = A6FEIDDocNro;
                        AV39datosExtraComprobante.gxTpr_Feiddocserie = A5FEIDDocSerie;
                        AV39datosExtraComprobante.gxTpr_Fecaednro = A105FECAEDnro;
                        AV39datosExtraComprobante.gxTpr_Fecaehnro = A106FECAEHnro;
                        AV39datosExtraComprobante.gxTpr_Fecaena = A107FECAENA;
                        AV39datosExtraComprobante.gxTpr_Fecaefvd = A109FECAEFVD;
                        AV39datosExtraComprobante.gxTpr_Fehash = A231FEHash;
                        AV39datosExtraComprobante.gxTpr_Feqrlink = A259FEQRLink;
                        // The QR image is always sent empty; only the link is filled from the row.
                        AV39datosExtraComprobante.gxTpr_Feqrimage = "";
                        AV39datosExtraComprobante.gxTpr_Feaptaresumen = A224FECabAptaResumen;
                        AV39datosExtraComprobante.gxTpr_Fesuperatope = A225FECabSuperaTope;
                        AV39datosExtraComprobante.gxTpr_Sobreid = A157SobreId;
                        // AV50sobreId must be set before S12179, which reads the Sobre row by that
                        // field.
                        AV50sobreId = A157SobreId;
                        // Fills SobreConsultaFechaHora; if a subroutine has set returnInSub, the
                        // cursor is closed and the run ends through cleanup without building
                        // outxml.
                        S12179 ();
                        if ( returnInSub )
                        {
                           pr_default.close(3);
                           cleanup();
                           if (true) return;
                        }
                        AV39datosExtraComprobante.gxTpr_Fenroordid = A340FENroOrdId;
                        AV39datosExtraComprobante.gxTpr_Sobreeeid = A236SobreEEId;
                        AV39datosExtraComprobante.gxTpr_Fenroordidee = A341FENroOrdIdEE;
                        AV39datosExtraComprobante.gxTpr_Fefechaalta = A2FEFechaAlta;
                        AV39datosExtraComprobante.gxTpr_Fecabid = A3FECabId;
                        // A found invoice reports Error 0 with the stored FEError text as its
                        // message.
                        AV39datosExtraComprobante.gxTpr_Error = 0;
                        AV39datosExtraComprobante.gxTpr_Errormsg = A154FEError;
                        S11155 ();
                        if ( returnInSub )
                        {
                           pr_default.close(3);
                           cleanup();
                           if (true) return;
                        }
                        // Serialises the result with root "DatosExtraComprobante"; error and
                        // message are then cleared because this header ID produced a result.
                        AV37outxml = AV39datosExtraComprobante.ToXml(false, true, "DatosExtraComprobante", "");
                        AV12error = false ;
                        AV11ErrorMsg = "" ;
                        // Only the first matching row is used; the cursor is closed right after
                        // the loop.
                        break;
                     }
                     pr_default.close(3);
                     // No stored invoice for this header ID sets error and a message built from
                     // the input unique ID, so an ID "A1" gives "No existe comprobante con
                     // FEIDUnico = A1"; outxml from an earlier iteration is kept.
                     if ( AV59GXLvl90 == 0 )
                     {
                        AV12error = true ;
                        AV11ErrorMsg = "No existe comprobante con FEIDUnico = " + AV17FEFacturaIDUnico ;
                        new prcdebugfile(context ).execute( AV55Pgmname, "No existe la Factura") ;
                     }
                     AV57GXV1 = AV57GXV1+1;
                  }
               }
            }
            else
            {
               AV12error = true ;
               AV11ErrorMsg = "RUT NO VALIDO" ;
               new prcdebugfile(context ).execute( AV55Pgmname, "RUT NO VALIDO") ;
            }
            // The commit runs whether or not the company was found, as long as validation passed.
            context.CommitDataStores("logicaAltaDocumento");
         }
         // Fallback result: when an error remains and no XML was built, the message goes into a
         // DatosExtraComprobante with Error = 1; if an earlier header ID already built outxml,
         // that XML is returned with the error flag still true.
         if ( ( AV12error ) && ( StringUtil.StrCmp(AV37outxml, "") == 0 ) )
         {
            AV39datosExtraComprobante.gxTpr_Errormsg = AV11ErrorMsg;
            AV39datosExtraComprobante.gxTpr_Error = 1;
            AV37outxml = AV39datosExtraComprobante.ToXml(false, true, "DatosExtraComprobante", "");
         }
         // cleanup also calls exitApplication, so nothing after this call runs in this procedure.
         cleanup();
      }

      /// <summary>
      /// Writes each field of the result object through prcdebug; numbers are formatted with
      /// StringUtil.Str at fixed lengths, so a CAE number 123 with length 7 prints as "    123".
      /// </summary>
      protected void S11155( )
      {
         /* 'COMPROBANTEINFO' Routine */
         new prcdebug(context ).execute(AV39datosExtraComprobante.gxTpr_Fefacturaidunico) ;
         new prcdebug(context ).execute(AV39datosExtraComprobante.gxTpr_Feestadofactura) ;
         new prcdebug(context ).execute(AV39datosExtraComprobante.gxTpr_Feestadofacturaee) ;
         new prcdebug(context ).execute(AV39datosExtraComprobante.gxTpr_Fecorreoreceptor) ;
         new prcdebug(context ).execute(StringUtil.Str( AV39datosExtraComprobante.gxTpr_Fecaednro, 7, 0)) ;
         new prcdebug(context ).execute(StringUtil.Str( AV39datosExtraComprobante.gxTpr_Fecaehnro, 7, 0)) ;
         new prcdebug(context ).execute(StringUtil.Str( AV39datosExtraComprobante.gxTpr_Fecaena, 11, 0)) ;
         // Dates are written with DToC using "/" as the separator.
         new prcdebug(context ).execute(context.localUtil.DToC( AV39datosExtraComprobante.gxTpr_Fecaefvd, 2, "/")) ;
         new prcdebug(context ).execute(AV39datosExtraComprobante.gxTpr_Fehash) ;
         new prcdebug(context ).execute(AV39datosExtraComprobante.gxTpr_Feqrlink) ;
         new prcdebug(context ).execute(AV39datosExtraComprobante.gxTpr_Feqrimage) ;
         new prcdebug(context ).execute(StringUtil.Str( AV39datosExtraComprobante.gxTpr_Feaptaresumen, 1, 0)) ;
         new prcdebug(context ).execute(StringUtil.Str( AV39datosExtraComprobante.gxTpr_Fesuperatope, 1, 0)) ;
         new prcdebug(context ).execute(StringUtil.Str( AV39datosExtraComprobante.gxTpr_Sobreid, 10, 0)) ;
         new prcdebug(context ).execute(StringUtil.Str( AV39datosExtraComprobante.gxTpr_Fenroordid, 4, 0)) ;
         new prcdebug(context ).execute(StringUtil.Str( AV39datosExtraComprobante.gxTpr_Sobreeeid, 10, 0)) ;
         new prcdebug(context ).execute(StringUtil.Str( AV39datosExtraComprobante.gxTpr_Fenroordidee, 4, 0)) ;
         new prcdebug(context ).execute(context.localUtil.DToC( AV39datosExtraComprobante.gxTpr_Fefechaalta, 2, "/")) ;
         new prcdebug(context ).execute(StringUtil.Str( AV39datosExtraComprobante.gxTpr_Fecabid, 15, 0)) ;
         new prcdebug(context ).execute(StringUtil.Str( AV39datosExtraComprobante.gxTpr_Error, 1, 0)) ;
         new prcdebug(context ).execute(AV39datosExtraComprobante.gxTpr_Errormsg) ;
      }

      /// <summary>
      /// Sets the query time of the result from the Sobre row: the stored value, or 600 seconds
      /// after the current server time when it is unset, or simply the current time when no Sobre
      /// row exists.
      /// </summary>
      protected void S12179( )
      {
         /* 'SOBRECONSULTAFECHAHORA' Routine */
         AV51horaActual = DateTimeUtil.ServerNow( context, "DEFAULT");
         // Found-flag for the Sobre lookup; 0 after the loop means SobreId matched no row.
         AV60GXLvl181 = 0 ;
         /* Using cursor P00696 */
         pr_default.execute(4, new Object[] {AV50sobreId});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A157SobreId = P00696_A157SobreId[0] ;
            n157SobreId = P00696_n157SobreId[0] ;
            A199SobreConsultaFechaHora = P00696_A199SobreConsultaFechaHora[0] ;
            A1EmpresaId = P00696_A1EmpresaId[0] ;
            AV60GXLvl181 = 1 ;
            // An unset query time is either MinValue or a NULL column; in both cases the result
            // gets now plus 600 seconds, so 10:00:00 becomes 10:10:00.
            if ( ( DateTime.MinValue == A199SobreConsultaFechaHora ) || ( P00696_n199SobreConsultaFechaHora[0] ) )
            {
               AV39datosExtraComprobante.gxTpr_Sobreconsultafechahora = DateTimeUtil.TAdd( AV51horaActual, 600);
            }
            else
            {
               AV39datosExtraComprobante.gxTpr_Sobreconsultafechahora = A199SobreConsultaFechaHora;
            }
            pr_default.readNext(4);
         }
         pr_default.close(4);
         // No Sobre row means the current server time is reported without the offset.
         if ( AV60GXLvl181 == 0 )
         {
            AV39datosExtraComprobante.gxTpr_Sobreconsultafechahora = DateTimeUtil.ServerNow( context, "DEFAULT");
         }
      }

      /// <summary>
      /// Ends the run; connections are closed only by a stand-alone instance, so a nested call
      /// never closes its caller's connections.
      /// </summary>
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
      /// Resets every working value and allocates one-element buffer arrays that the cursors fill
      /// on each row; it runs before each execution so no value carries over between calls.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         P00692_A169EmpresaRUC = new long[1] ;
         P00692_A1EmpresaId = new long[1] ;
         AV55Pgmname = "";
         AV43FechaHoraActual = DateTime.MinValue;
         AV23ContenidoSobre = "";
         AV49ReplanceXMLNS = "";
         AV48xmlEntradaREPLACE = "";
         AV44archivoDelEsquema = "";
         AV45nameSpace = "";
         GXt_char1 = "";
         AV46FEError = "";
         P00693_A169EmpresaRUC = new long[1] ;
         P00693_A1EmpresaId = new long[1] ;
         AV20colFecabid = new GxSimpleCollection();
         P00694_A1EmpresaId = new long[1] ;
         P00694_A3FECabId = new long[1] ;
         P00694_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         A2FEFechaAlta = DateTime.MinValue;
         AV47FEFechaAlta = DateTime.MinValue;
         P00695_A3FECabId = new long[1] ;
         P00695_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00695_A1EmpresaId = new long[1] ;
         P00695_A321FEFacturaIdUnico = new string[] {""} ;
         P00695_n321FEFacturaIdUnico = new bool[] {false} ;
         P00695_A103FECabEstadoFactura = new string[] {""} ;
         P00695_n103FECabEstadoFactura = new bool[] {false} ;
         P00695_A232FEEstadoEntreEmpresas = new string[] {""} ;
         P00695_n232FEEstadoEntreEmpresas = new bool[] {false} ;
         P00695_A180FECorreoReceptor = new string[] {""} ;
         P00695_n180FECorreoReceptor = new bool[] {false} ;
         P00695_A102FECabTmstFirma = new DateTime[] {DateTime.MinValue} ;
         P00695_n102FECabTmstFirma = new bool[] {false} ;
         P00695_A6FEIDDocNro = new int[1] ;
         P00695_n6FEIDDocNro = new bool[] {false} ;
         P00695_A5FEIDDocSerie = new string[] {""} ;
         P00695_n5FEIDDocSerie = new bool[] {false} ;
         P00695_A105FECAEDnro = new int[1] ;
         P00695_n105FECAEDnro = new bool[] {false} ;
         P00695_A106FECAEHnro = new int[1] ;
         P00695_n106FECAEHnro = new bool[] {false} ;
         P00695_A107FECAENA = new long[1] ;
         P00695_n107FECAENA = new bool[] {false} ;
         P00695_A109FECAEFVD = new DateTime[] {DateTime.MinValue} ;
         P00695_n109FECAEFVD = new bool[] {false} ;
         P00695_A231FEHash = new string[] {""} ;
         P00695_n231FEHash = new bool[] {false} ;
         P00695_A259FEQRLink = new string[] {""} ;
         P00695_n259FEQRLink = new bool[] {false} ;
         P00695_A224FECabAptaResumen = new short[1] ;
         P00695_n224FECabAptaResumen = new bool[] {false} ;
         P00695_A225FECabSuperaTope = new short[1] ;
         P00695_n225FECabSuperaTope = new bool[] {false} ;
         P00695_A157SobreId = new long[1] ;
         P00695_n157SobreId = new bool[] {false} ;
         P00695_A340FENroOrdId = new short[1] ;
         P00695_n340FENroOrdId = new bool[] {false} ;
         P00695_A236SobreEEId = new long[1] ;
         P00695_n236SobreEEId = new bool[] {false} ;
         P00695_A341FENroOrdIdEE = new short[1] ;
         P00695_n341FENroOrdIdEE = new bool[] {false} ;
         P00695_A154FEError = new string[] {""} ;
         P00695_n154FEError = new bool[] {false} ;
         A321FEFacturaIdUnico = "";
         A103FECabEstadoFactura = "";
         A232FEEstadoEntreEmpresas = "";
         A180FECorreoReceptor = "";
         A102FECabTmstFirma = DateTime.MinValue;
         A5FEIDDocSerie = "";
         A109FECAEFVD = DateTime.MinValue;
         A231FEHash = "";
         A259FEQRLink = "";
         A154FEError = "";
         AV39datosExtraComprobante = new SdtDatosExtraComprobante(context);
         AV51horaActual = DateTime.MinValue;
         P00696_A157SobreId = new long[1] ;
         P00696_n157SobreId = new bool[] {false} ;
         P00696_A199SobreConsultaFechaHora = new DateTime[] {DateTime.MinValue} ;
         P00696_A1EmpresaId = new long[1] ;
         A199SobreConsultaFechaHora = DateTime.MinValue;
         P00696_n199SobreConsultaFechaHora = new bool[] {false} ;
         // The provider binds each cursor index to its buffers in order: index 0 to P00692 through
         // index 4 to P00696; within each group the array order must match the SELECT column
         // order, including the IS NULL columns that fill the n-flags.
         pr_default = new DataStoreProvider(context, new logicaaltadocumento__default(),
            new Object[][] {
                new Object[] {
               P00692_A169EmpresaRUC, P00692_A1EmpresaId
               }
               , new Object[] {
               P00693_A169EmpresaRUC, P00693_A1EmpresaId
               }
               , new Object[] {
               P00694_A1EmpresaId, P00694_A3FECabId, P00694_A2FEFechaAlta
               }
               , new Object[] {
               P00695_A3FECabId, P00695_A2FEFechaAlta, P00695_A1EmpresaId, P00695_A321FEFacturaIdUnico, P00695_n321FEFacturaIdUnico, P00695_A103FECabEstadoFactura, P00695_n103FECabEstadoFactura, P00695_A232FEEstadoEntreEmpresas, P00695_n232FEEstadoEntreEmpresas, P00695_A180FECorreoReceptor,
               P00695_n180FECorreoReceptor, P00695_A102FECabTmstFirma, P00695_n102FECabTmstFirma, P00695_A6FEIDDocNro, P00695_n6FEIDDocNro, P00695_A5FEIDDocSerie, P00695_n5FEIDDocSerie, P00695_A105FECAEDnro, P00695_n105FECAEDnro, P00695_A106FECAEHnro,
               P00695_n106FECAEHnro, P00695_A107FECAENA, P00695_n107FECAENA, P00695_A109FECAEFVD, P00695_n109FECAEFVD, P00695_A231FEHash, P00695_n231FEHash, P00695_A259FEQRLink, P00695_n259FEQRLink, P00695_A224FECabAptaResumen,
               P00695_n224FECabAptaResumen, P00695_A225FECabSuperaTope, P00695_n225FECabSuperaTope, P00695_A157SobreId, P00695_n157SobreId, P00695_A340FENroOrdId, P00695_n340FENroOrdId, P00695_A236SobreEEId, P00695_n236SobreEEId, P00695_A341FENroOrdIdEE,
               P00695_n341FENroOrdIdEE, P00695_A154FEError, P00695_n154FEError
               }
               , new Object[] {
               P00696_A157SobreId, P00696_A199SobreConsultaFechaHora, P00696_A1EmpresaId
               }
            }
         );
         // Program name used as the tag for every prcdebugfile call.
         AV55Pgmname = "logicaAltaDocumento";
         /* GeneXus formulas. */
         AV55Pgmname = "logicaAltaDocumento";
         // Clears the context error code before the run starts.
         context.Gx_err = 0;
      }

      /// <summary>
      /// Found-flags for the four lookups; each is 0 before its loop and 1 once a row has been
      /// read.
      /// </summary>
      private short AV54GXLvl1 ;
      private short AV56GXLvl55 ;
      private short AV59GXLvl90 ;
      private short A224FECabAptaResumen ;
      private short A225FECabSuperaTope ;
      private short A340FENroOrdId ;
      private short A341FENroOrdIdEE ;
      private short AV60GXLvl181 ;
      /// <summary>
      /// 1-based position in the header-ID collection.
      /// </summary>
      private int AV57GXV1 ;
      private int A6FEIDDocNro ;
      private int A105FECAEDnro ;
      private int A106FECAEHnro ;
      private long AV32EmpresaRUC ;
      private long A169EmpresaRUC ;
      private long A1EmpresaId ;
      private long AV31EmpresaId ;
      private long AV41fecabid ;
      private long A3FECabId ;
      private long A107FECAENA ;
      private long A157SobreId ;
      private long A236SobreEEId ;
      private long AV50sobreId ;
      /// <summary>
      /// Scratch buffers for the command text and for out values of called procedures.
      /// </summary>
      private string scmdbuf ;
      private string AV55Pgmname ;
      private string GXt_char1 ;
      private string A103FECabEstadoFactura ;
      private string A232FEEstadoEntreEmpresas ;
      private DateTime AV43FechaHoraActual ;
      private DateTime A102FECabTmstFirma ;
      private DateTime AV51horaActual ;
      private DateTime A199SobreConsultaFechaHora ;
      private DateTime A2FEFechaAlta ;
      private DateTime AV47FEFechaAlta ;
      private DateTime A109FECAEFVD ;
      private bool AV36firmar ;
      private bool AV12error ;
      /// <summary>
      /// NULL indicators for the invoice columns, filled from the IS NULL columns of cursor 3.
      /// </summary>
      private bool n321FEFacturaIdUnico ;
      private bool n103FECabEstadoFactura ;
      private bool n232FEEstadoEntreEmpresas ;
      private bool n180FECorreoReceptor ;
      private bool n102FECabTmstFirma ;
      private bool n6FEIDDocNro ;
      private bool n5FEIDDocSerie ;
      private bool n105FECAEDnro ;
      private bool n106FECAEHnro ;
      private bool n107FECAENA ;
      private bool n109FECAEFVD ;
      private bool n231FEHash ;
      private bool n259FEQRLink ;
      private bool n224FECabAptaResumen ;
      private bool n225FECabSuperaTope ;
      private bool n157SobreId ;
      private bool n340FENroOrdId ;
      private bool n236SobreEEId ;
      private bool n341FENroOrdIdEE ;
      private bool n154FEError ;
      /// <summary>
      /// Checked after each subroutine call; when true the procedure closes cursor 3 and stops.
      /// </summary>
      private bool returnInSub ;
      private string AV33xmlEntrada ;
      private string AV23ContenidoSobre ;
      private string AV48xmlEntradaREPLACE ;
      private string AV37outxml ;
      private string AV34FECorreoReceptor ;
      private string AV17FEFacturaIDUnico ;
      private string AV35FEAdenda ;
      private string AV49ReplanceXMLNS ;
      private string AV44archivoDelEsquema ;
      private string AV45nameSpace ;
      private string AV46FEError ;
      private string AV11ErrorMsg ;
      private string A321FEFacturaIdUnico ;
      private string A180FECorreoReceptor ;
      private string A5FEIDDocSerie ;
      private string A231FEHash ;
      private string A259FEQRLink ;
      private string A154FEError ;
      /// <summary>
      /// "Default" data store and the provider that runs cursors 0 to 4 against it.
      /// </summary>
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that receive the current row of each cursor; the loops copy element 0
      /// into the A-prefixed fields.
      /// </summary>
      private long[] P00692_A169EmpresaRUC ;
      private long[] P00692_A1EmpresaId ;
      private long[] P00693_A169EmpresaRUC ;
      private long[] P00693_A1EmpresaId ;
      private long[] P00694_A1EmpresaId ;
      private long[] P00694_A3FECabId ;
      private DateTime[] P00694_A2FEFechaAlta ;
      private long[] P00695_A3FECabId ;
      private DateTime[] P00695_A2FEFechaAlta ;
      private long[] P00695_A1EmpresaId ;
      private string[] P00695_A321FEFacturaIdUnico ;
      private bool[] P00695_n321FEFacturaIdUnico ;
      private string[] P00695_A103FECabEstadoFactura ;
      private bool[] P00695_n103FECabEstadoFactura ;
      private string[] P00695_A232FEEstadoEntreEmpresas ;
      private bool[] P00695_n232FEEstadoEntreEmpresas ;
      private string[] P00695_A180FECorreoReceptor ;
      private bool[] P00695_n180FECorreoReceptor ;
      private DateTime[] P00695_A102FECabTmstFirma ;
      private bool[] P00695_n102FECabTmstFirma ;
      private int[] P00695_A6FEIDDocNro ;
      private bool[] P00695_n6FEIDDocNro ;
      private string[] P00695_A5FEIDDocSerie ;
      private bool[] P00695_n5FEIDDocSerie ;
      private int[] P00695_A105FECAEDnro ;
      private bool[] P00695_n105FECAEDnro ;
      private int[] P00695_A106FECAEHnro ;
      private bool[] P00695_n106FECAEHnro ;
      private long[] P00695_A107FECAENA ;
      private bool[] P00695_n107FECAENA ;
      private DateTime[] P00695_A109FECAEFVD ;
      private bool[] P00695_n109FECAEFVD ;
      private string[] P00695_A231FEHash ;
      private bool[] P00695_n231FEHash ;
      private string[] P00695_A259FEQRLink ;
      private bool[] P00695_n259FEQRLink ;
      private short[] P00695_A224FECabAptaResumen ;
      private bool[] P00695_n224FECabAptaResumen ;
      private short[] P00695_A225FECabSuperaTope ;
      private bool[] P00695_n225FECabSuperaTope ;
      private long[] P00695_A157SobreId ;
      private bool[] P00695_n157SobreId ;
      private short[] P00695_A340FENroOrdId ;
      private bool[] P00695_n340FENroOrdId ;
      private long[] P00695_A236SobreEEId ;
      private bool[] P00695_n236SobreEEId ;
      private short[] P00695_A341FENroOrdIdEE ;
      private bool[] P00695_n341FENroOrdIdEE ;
      private string[] P00695_A154FEError ;
      private bool[] P00695_n154FEError ;
      private long[] P00696_A157SobreId ;
      private bool[] P00696_n157SobreId ;
      private DateTime[] P00696_A199SobreConsultaFechaHora ;
      private long[] P00696_A1EmpresaId ;
      private bool[] P00696_n199SobreConsultaFechaHora ;
      private string aP6_outxml ;
      private string aP7_ErrorMsg ;
      private bool aP8_error ;
      /// <summary>
      /// Header IDs returned by procesarsobreinterno; items are declared as double and read back as
      /// long.
      /// </summary>
      [ObjectCollection(ItemType=typeof( double ))]
      private IGxCollection AV20colFecabid ;
      /// <summary>
      /// Result object filled from the stored invoice and its Sobre record and serialised into
      /// outxml.
      /// </summary>
      private SdtDatosExtraComprobante AV39datosExtraComprobante ;
   }

   /// <summary>
   /// Supplies the SQL for the procedure's five cursors; their position in the array is the index
   /// passed to pr_default.execute.
   /// </summary>
   public class logicaaltadocumento__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Order is fixed: 0 and 1 are the Empresa lookups by RUC, 2 the FEFactura key lookup, 3 the
      /// full FEFactura row, 4 the Sobre row; each parameter name matches the value passed at
      /// execution.
      /// </summary>
      public ICursor[] getCursors( )
      {
         return new ICursor[] {
             new ForEachCursor("P00692", "SELECT EmpresaRUC, EmpresaId FROM Empresa WHERE EmpresaRUC = @AV32EmpresaRUC ORDER BY EmpresaRUC", "@AV32EmpresaRUC")
            ,new ForEachCursor("P00693", "SELECT EmpresaRUC, EmpresaId FROM Empresa WHERE EmpresaRUC = @AV32EmpresaRUC ORDER BY EmpresaRUC", "@AV32EmpresaRUC")
            ,new ForEachCursor("P00694", "SELECT EmpresaId, FECabId, FEFechaAlta FROM FEFactura WHERE EmpresaId = @AV31EmpresaId AND FECabId = @AV41fecabid ORDER BY EmpresaId, FEFechaAlta, FECabId", "@AV31EmpresaId", "@AV41fecabid")
            ,new ForEachCursor("P00695", "SELECT FECabId, FEFechaAlta, EmpresaId, FEFacturaIdUnico, FEFacturaIdUnico IS NULL, FECabEstadoFactura, FECabEstadoFactura IS NULL, FEEstadoEntreEmpresas, FEEstadoEntreEmpresas IS NULL, FECorreoReceptor, FECorreoReceptor IS NULL, FECabTmstFirma, FECabTmstFirma IS NULL, FEIDDocNro, FEIDDocNro IS NULL, FEIDDocSerie, FEIDDocSerie IS NULL, FECAEDnro, FECAEDnro IS NULL, FECAEHnro, FECAEHnro IS NULL, FECAENA, FECAENA IS NULL, FECAEFVD, FECAEFVD IS NULL, FEHash, FEHash IS NULL, FEQRLink, FEQRLink IS NULL, FECabAptaResumen, FECabAptaResumen IS NULL, FECabSuperaTope, FECabSuperaTope IS NULL, SobreId, SobreId IS NULL, FENroOrdId, FENroOrdId IS NULL, SobreEEId, SobreEEId IS NULL, FENroOrdIdEE, FENroOrdIdEE IS NULL, FEError, FEError IS NULL FROM FEFactura WHERE EmpresaId = @AV31EmpresaId AND FEFechaAlta = @AV47FEFechaAlta AND FECabId = @AV41fecabid", "@AV31EmpresaId", "@AV47FEFechaAlta", "@AV41fecabid")
            ,new ForEachCursor("P00696", "SELECT SobreId, SobreConsultaFechaHora, EmpresaId FROM Sobre WHERE SobreId = @AV50sobreId ORDER BY SobreId", "@AV50sobreId")
         };
      }
   }

}
