/*
 * Reads, inserts, updates and deletes single rows of the FEFactura table, keyed by EmpresaId,
 * FEFechaAlta and FECabId, keeping each column in an A-prefixed field with a paired n flag. A
 * caller binds a SdtFacturaElectronica with SetSDT, then calls LoadKey, Save or Delete. Each of
 * those clears the message list and AnyError, picks its path from RcdFound73, and hands the fields
 * back to the SDT through VarsToRow73; Save and Delete first load the SDT through RowToVars73 and
 * probe the key with GetKey0173. Errors and GetMessages report the outcome, and
 * facturaelectronica_bc__default supplies the SQL that pr_default runs by cursor index.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class facturaelectronica_bc : GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Stores the caller's context before anything else because initialize, called last, builds
      /// pr_default from this.context. IsMain is set to false, and the "Default" data store is
      /// fetched into dsDefault, which Delete, Insert0173 and Update0173 use to flag FEFactura in
      /// the smart cache after they write.
      /// </summary>
      public facturaelectronica_bc( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
         // Must stay last in the constructor: initialize allocates the cursor output buffers and
         // the DataStoreProvider, and every later execute on pr_default depends on them.
         initialize();
      }

      /// <summary>
      /// Binds the SDT that LoadKey, Save and Delete read from or write back to, so it must be
      /// called before any of them. The cast throws InvalidCastException for any GxUserType that is
      /// not a SdtFacturaElectronica, while a null argument is stored as null and only fails later,
      /// inside RowToVars73 or VarsToRow73.
      /// </summary>
      public void SetSDT( GxUserType sdt ,
                          short sdtToBc )
      {
         bcFacturaElectronica = (SdtFacturaElectronica)(sdt);
      }

      /// <summary>
      /// Looks up the row whose three-part key is given in obj and returns the result through the
      /// bound SDT. obj needs at least three elements in key order: a boxed long, a boxed DateTime
      /// and a boxed long. Unboxing demands those exact types, so a boxed int in either id slot
      /// throws InvalidCastException. For example, obj = {5L, someDate, 12L} looks for EmpresaId 5,
      /// FEFechaAlta someDate and FECabId 12.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         // Clearing both first means that Errors and GetMessages, called after LoadKey, describe
         // only this lookup and not an earlier Save or Delete.
         GX_msglist.Clear();
         AnyError = 0;
         // The key fields are filled from obj before the lookup and keep these values afterwards,
         // so the instance now holds this key whether or not a row exists for it.
         A1EmpresaId = (long)obj[0];
         A2FEFechaAlta = (DateTime)obj[1];
         A3FECabId = (long)obj[2];
         // Unlike Save and Delete, the lookup here goes through getEqualNoModal rather than
         // GetKey0173, and its outcome is read from RcdFound73 right after it, not from AnyError.
         getEqualNoModal( ) ;
         // RcdFound73 of 0 means no row matched the key. The component then switches to insert
         // mode, records GXM_keynfound and sets AnyError to 1. A match leaves Gx_mode unchanged
         // and AnyError at 0.
         if ( RcdFound73 == 0 )
         {
            Gx_mode = "INS";
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""));
            AnyError = 1;
         }
         // Runs on both the found and the not-found path, so the SDT is refreshed from the fields
         // either way. Callers must check Errors to tell a loaded row from a key that was only
         // set.
         VarsToRow73( bcFacturaElectronica) ;
      }

      /// <summary>
      /// Writes the bound SDT to FEFactura, choosing between insert and update by whether its key
      /// already exists. The SDT is copied into the fields, the key is probed, insert_Check or
      /// update_Check runs, and the write happens only if AnyError is still 0 after the check.
      /// Example: an SDT whose key matches no row takes the INS branch. If insert_Check records
      /// nothing, Insert0173 runs, and when that succeeds the mode ends as UPD before the SDT is
      /// refreshed.
      /// </summary>
      public void Save( )
      {
         GX_msglist.Clear();
         AnyError = 0;
         // Must come before GetKey0173, which binds A1EmpresaId, A2FEFechaAlta and A3FECabId as
         // they stand after this call. The key held in the SDT, and not one left by an earlier
         // LoadKey, therefore decides between insert and update.
         RowToVars73( bcFacturaElectronica, 0) ;
         GetKey0173( ) ;
         // RcdFound73 is 0 or 1 after GetKey0173. 0 sends the data down the insert branch, and an
         // existing row sends it down the update branch.
         if ( RcdFound73 == 0 )
         {
            // Gx_mode is assigned before insert_Check, so the mode is already INS while the check
            // runs.
            Gx_mode = "INS";
            insert_Check( ) ;
            if ( AnyError == 0 )
            {
               // Reached only when insert_Check recorded no error. Insert0173 can still set
               // AnyError to 1 on an insert status of 1, and the test after the branches sees
               // that.
               Insert0173( ) ;
            }
         }
         else
         {
            // The row exists, so the mode becomes UPD before update_Check runs and before
            // Update0173 rewrites every non-key column for this key.
            Gx_mode = "UPD";
            update_Check( ) ;
            if ( AnyError == 0 )
            {
               // Update0173 reads no status back, so after this branch AnyError holds whatever
               // update_Check left.
               Update0173( ) ;
            }
         }
         // After a successful write on either branch the mode is set to UPD, so a freshly inserted
         // row is treated as existing from here on. ZM0173 is then called with -14, the same
         // argument that Load0173 passes.
         if ( AnyError == 0 )
         {
            Gx_mode = "UPD";
            ZM0173( -14) ;
         }
         // Runs even when a check or the write failed, so the SDT always gets the fields back.
         // Callers read Errors and GetMessages to learn whether anything reached the table.
         VarsToRow73( bcFacturaElectronica) ;
      }

      /// <summary>
      /// Removes the FEFactura row whose key is in the bound SDT. A key with no row is reported as
      /// GXM_keynfound with AnyError 1, and no SQL beyond the probe runs. An existing key goes
      /// through delete_Check and, only if that leaves AnyError at 0, through the DELETE cursor.
      /// </summary>
      public void Delete( )
      {
         GX_msglist.Clear();
         AnyError = 0;
         // The probe below binds the key fields as they are after RowToVars73, so the key held in
         // the SDT decides which row is deleted.
         RowToVars73( bcFacturaElectronica, 0) ;
         GetKey0173( ) ;
         if ( RcdFound73 == 0 )
         {
            // Unlike LoadKey, this not-found path leaves Gx_mode at whatever value it had before
            // the call.
            GX_msglist.addItem(context.GetMessage( "GXM_keynfound", ""));
            AnyError = 1;
         }
         else
         {
            // DLT is set before delete_Check, so the check runs with the component in delete mode.
            Gx_mode = "DLT";
            delete_Check( ) ;
            // When the check passes, cursor index 32 (BC000134) deletes by all three key columns.
            // It is closed right after executing, and no status is read from it.
            if ( AnyError == 0 )
            {
               /* Using cursor BC000134 */
               pr_default.execute(32, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
               pr_default.close(32);
               // Flags FEFactura as updated in the data store's smart cache provider, the same
               // step Insert0173 and Update0173 take after their writes.
               dsDefault.SmartCacheProvider.SetUpdated("FEFactura");
               // With the row gone the component drops back to insert mode, and
               // InitializeNonKey0173 resets every non-key field while leaving the key. The SDT
               // written back below therefore holds the deleted key with default values, and
               // saving it again would take Save's insert branch.
               Gx_mode = "INS";
               InitializeNonKey0173( ) ;
            }
         }
         // Runs on the found and the not-found path alike, as in LoadKey and Save, so the SDT is
         // refreshed whatever the outcome.
         VarsToRow73( bcFacturaElectronica) ;
      }

      /// <summary>
      /// Gives 0 after a clean LoadKey, Save or Delete, because each of them resets AnyError on
      /// entry. The failures raised in this class (missing key, missing Empresa, insert status 1)
      /// set it to 1.
      /// </summary>
      public int Errors( )
      {
         return AnyError;
      }

      /// <summary>
      /// Returns the list that the last public operation filled. LoadKey, Save and Delete each
      /// clear it on entry, so messages do not build up across calls.
      /// </summary>
      public msglist GetMessages( )
      {
         return GX_msglist;
      }

      /// <summary>
      /// Calls ZM0173 with -14, the same call Save makes after a successful insert or update.
      /// </summary>
      protected void Load0173( )
      {
         ZM0173( -14) ;
      }

      /// <summary>
      /// Sets RcdFound73 to 1 when a FEFactura row exists for the current A1EmpresaId,
      /// A2FEFechaAlta and A3FECabId, and to 0 otherwise. It uses cursor index 29 (BC000131), which
      /// selects only EmpresaId, so no column data is loaded. Example: key (5, d, 12) with a stored
      /// row yields a status other than 101 and RcdFound73 = 1; with no such row the status is 101
      /// and RcdFound73 = 0.
      /// </summary>
      protected void GetKey0173( )
      {
         /* Using cursor BC000131 */
         pr_default.execute(29, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
         // Status 101 is the no-row result. Any other status value is counted as found, and the
         // short cast keeps RcdFound73 at exactly 0 or 1.
         RcdFound73 = (short)(pr_default.getStatus(29) != 101 ? 1 : 0);
         // Closed before returning so index 29 is not left open for Save or Delete, which run
         // further cursors right after this probe.
         pr_default.close(29);
      }

      /// <summary>
      /// Resets every non-key column field to an empty value (0, empty string, DateTime.MinValue or
      /// false) and clears its n flag. A1EmpresaId, A2FEFechaAlta and A3FECabId are not touched, so
      /// after Delete the instance still carries the deleted key. Its only caller here is Delete,
      /// after the row has been removed.
      /// </summary>
      protected void InitializeNonKey0173( )
      {
         // Each attribute is reset together with its n flag. Values0173 passes the two as a pair,
         // and leaving one stale would bind a mismatched pair on the next write.
         A4FEIDDocTipoCFE = 0;
         n4FEIDDocTipoCFE = false;
         A5FEIDDocSerie = "";
         n5FEIDDocSerie = false;
         A6FEIDDocNro = 0;
         n6FEIDDocNro = false;
         // Date fields take DateTime.MinValue as their empty value, the same value initialize
         // gives them.
         A7FEIDDocFchEmis = DateTime.MinValue;
         n7FEIDDocFchEmis = false;
         A8FEIDDocTipoTraslado = 0;
         n8FEIDDocTipoTraslado = false;
         A9FEIDDocPeriodoDesde = DateTime.MinValue;
         n9FEIDDocPeriodoDesde = false;
         A10FEIDDocPeriodoHasta = DateTime.MinValue;
         n10FEIDDocPeriodoHasta = false;
         A11FEIDDocMntBruto = 0;
         n11FEIDDocMntBruto = false;
         A12FEIDDocFmaPago = 0;
         n12FEIDDocFmaPago = false;
         A13FEIDDocFchVenc = DateTime.MinValue;
         n13FEIDDocFchVenc = false;
         A311FEIDDocClauVenta = "";
         n311FEIDDocClauVenta = false;
         A312FEIDDocModVenta = 0;
         n312FEIDDocModVenta = false;
         A313FEIDDocViaTransp = 0;
         n313FEIDDocViaTransp = false;
         A435FEIDDocInfoAdicionalDoc = "";
         n435FEIDDocInfoAdicionalDoc = false;
         A14FEEMIRUCEmisor = 0;
         n14FEEMIRUCEmisor = false;
         A15FEEMIRznSoc = "";
         n15FEEMIRznSoc = false;
         A16FEEMINomComercial = "";
         n16FEEMINomComercial = false;
         A17FEEMIGiroEmis = "";
         n17FEEMIGiroEmis = false;
         A19FEEMICorreoEmisor = "";
         n19FEEMICorreoEmisor = false;
         A20FEEMIEmiSucursal = "";
         n20FEEMIEmiSucursal = false;
         A21FEEMICdgDGISucur = 0;
         n21FEEMICdgDGISucur = false;
         A22FEEMIDomFiscal = "";
         n22FEEMIDomFiscal = false;
         A23FEEMICiudad = "";
         n23FEEMICiudad = false;
         A24FEEMIDepartamento = "";
         n24FEEMIDepartamento = false;
         A436FEEMIInfoAdicionalEmisor = "";
         n436FEEMIInfoAdicionalEmisor = false;
         A25FERECTipoDocRecep = 0;
         n25FERECTipoDocRecep = false;
         A26FERECCodPaisRecep = "";
         n26FERECCodPaisRecep = false;
         A27FERECDocRecep = "";
         n27FERECDocRecep = false;
         A28FERECRznSocRecep = "";
         n28FERECRznSocRecep = false;
         A29FERECDirRecep = "";
         n29FERECDirRecep = false;
         A30FERECCiudadRecep = "";
         n30FERECCiudadRecep = false;
         A31FERECDeptoRecep = "";
         n31FERECDeptoRecep = false;
         A296FERECPaisRecep = "";
         n296FERECPaisRecep = false;
         A32FERECCP = 0;
         n32FERECCP = false;
         A33FERECInfoAdicional = "";
         n33FERECInfoAdicional = false;
         A297FERECLugarDestEnt = "";
         n297FERECLugarDestEnt = false;
         A298FERECCompraId = "";
         n298FERECCompraId = false;
         A34FETOTTpoMoneda = "";
         n34FETOTTpoMoneda = false;
         A35FETOTTpoCambio = 0;
         n35FETOTTpoCambio = false;
         A36FETOTMntNoGrv = 0;
         n36FETOTMntNoGrv = false;
         A37FETOTMntExpoyAsim = 0;
         n37FETOTMntExpoyAsim = false;
         A38FETOTMntImpuestoPerc = 0;
         n38FETOTMntImpuestoPerc = false;
         A39FETOTMntIVaenSusp = 0;
         n39FETOTMntIVaenSusp = false;
         A40FETOTMntNetoIvaTasaMin = 0;
         n40FETOTMntNetoIvaTasaMin = false;
         A41FETOTMntNetoIVATasaBasica = 0;
         n41FETOTMntNetoIVATasaBasica = false;
         A42FETOTMntNetoIVAOtra = 0;
         n42FETOTMntNetoIVAOtra = false;
         A43FETOTIVATasaMin = 0;
         n43FETOTIVATasaMin = false;
         A44FETOTIVATasaBasica = 0;
         n44FETOTIVATasaBasica = false;
         A45FETOTMntIVATasaMin = 0;
         n45FETOTMntIVATasaMin = false;
         A46FETOTMntIVATasaBasica = 0;
         n46FETOTMntIVATasaBasica = false;
         A47FETOTMntIVAOtra = 0;
         n47FETOTMntIVAOtra = false;
         A48FETOTMntTotal = 0;
         n48FETOTMntTotal = false;
         A49FETOTMntTotRetenido = 0;
         n49FETOTMntTotRetenido = false;
         A433FETOTMntTotCredFisc = 0;
         n433FETOTMntTotCredFisc = false;
         A50FETOTCantLinDet = 0;
         n50FETOTCantLinDet = false;
         A54FETOTMontoNF = 0;
         n54FETOTMontoNF = false;
         A55FETOTMntPagar = 0;
         n55FETOTMntPagar = false;
         A102FECabTmstFirma = DateTime.MinValue;
         n102FECabTmstFirma = false;
         A103FECabEstadoFactura = "";
         n103FECabEstadoFactura = false;
         A224FECabAptaResumen = 0;
         n224FECabAptaResumen = false;
         A104FECabFechaResumen = DateTime.MinValue;
         n104FECabFechaResumen = false;
         A225FECabSuperaTope = 0;
         n225FECabSuperaTope = false;
         A105FECAEDnro = 0;
         n105FECAEDnro = false;
         A106FECAEHnro = 0;
         n106FECAEHnro = false;
         A107FECAENA = 0;
         n107FECAENA = false;
         A108FECAEFA = DateTime.MinValue;
         n108FECAEFA = false;
         A109FECAEFVD = DateTime.MinValue;
         n109FECAEFVD = false;
         A403FECFRucEmisor = 0;
         n403FECFRucEmisor = false;
         A404FECFTipoDocMdte = 0;
         n404FECFTipoDocMdte = false;
         A405FECFPais = "";
         n405FECFPais = false;
         A406FECFDocMdte = "";
         n406FECFDocMdte = false;
         A407FECFNombreMdte = "";
         n407FECFNombreMdte = false;
         A154FEError = "";
         n154FEError = false;
         A156FEXMLFirmadoSinSobre = "";
         n156FEXMLFirmadoSinSobre = false;
         A209FEXMLFirmadoSinSobreAdenda = "";
         n209FEXMLFirmadoSinSobreAdenda = false;
         A157SobreId = 0;
         n157SobreId = false;
         A340FENroOrdId = 0;
         n340FENroOrdId = false;
         A236SobreEEId = 0;
         n236SobreEEId = false;
         A341FENroOrdIdEE = 0;
         n341FENroOrdIdEE = false;
         A179FEAdenda = "";
         n179FEAdenda = false;
         A180FECorreoReceptor = "";
         n180FECorreoReceptor = false;
         A231FEHash = "";
         n231FEHash = false;
         A259FEQRLink = "";
         n259FEQRLink = false;
         A232FEEstadoEntreEmpresas = "";
         n232FEEstadoEntreEmpresas = false;
         A310FEFacturaEsExterna = 0;
         n310FEFacturaEsExterna = false;
         A314FEQRImage = "";
         n314FEQRImage = false;
         A420FEPDF = "";
         n420FEPDF = false;
         A426FECorreoReceptorPDF = "";
         n426FECorreoReceptorPDF = false;
         A427FECorreoReceptorPDFEnviado = 0;
         n427FECorreoReceptorPDFEnviado = false;
         A428FECorreoReceptorMailMensajeID = "";
         n428FECorreoReceptorMailMensajeID = false;
         A321FEFacturaIdUnico = "";
         n321FEFacturaIdUnico = false;
         // Boolean attributes reset to false, so after this call both the value and its n flag are
         // false.
         A324FEFacturaSincronizada = false;
         n324FEFacturaSincronizada = false;
         A493FEFacturaSincornizadaInstalaci = false;
         n493FEFacturaSincornizadaInstalaci = false;
         A344FEFinInterfase = 0;
         n344FEFinInterfase = false;
         A378FEIDUnico = "";
         n378FEIDUnico = false;
         A384FERespuestaConfirmada = false;
         n384FERespuestaConfirmada = false;
         A494FECompSolucionado = false;
         n494FECompSolucionado = false;
         A495FEIDDocOriginalTipoCFE = 0;
         n495FEIDDocOriginalTipoCFE = false;
         A496FEIDDocOriginalSerie = "";
         n496FEIDDocOriginalSerie = false;
         A497FEIDDocOriginalNro = 0;
         n497FEIDDocOriginalNro = false;
         A315FEQRImageName = "";
         n315FEQRImageName = false;
         A422FEPDFType = "";
         n422FEPDFType = false;
         A316FEQRImageType = "";
         n316FEQRImageType = false;
         A421FEPDFName = "";
         n421FEPDFName = false;
      }

      /// <summary>
      /// Checks that A1EmpresaId names an existing row in the Empresa table, using cursor index 28
      /// (BC000130). Status 101, meaning no row, adds the fixed text "No existe 'Empresa'." and
      /// sets AnyError to 1. A match adds nothing and leaves AnyError as it was, so an earlier
      /// error is not cleared here.
      /// </summary>
      protected void CONFIRM_010( )
      {
         /* Using cursor BC000130 */
         pr_default.execute(28, new Object[] {A1EmpresaId});
         // The status is read while the cursor is still open, and the cursor is closed only
         // afterwards.
         if ( (pr_default.getStatus(28) == 101) )
         {
            GX_msglist.addItem("No existe 'Empresa'.");
            AnyError = 1;
         }
         // Closed on both outcomes, so index 28 is not left open after the check.
         pr_default.close(28);
      }

      /// <summary>
      /// Inserts the current fields as a new FEFactura row through cursor index 30 (BC000132). It
      /// binds the array from Values0173 against the names in Parms0173. The cursor is closed and
      /// FEFactura is flagged in the smart cache before the status is read, so the flag is set
      /// whether or not the insert succeeded.
      /// </summary>
      protected void Insert0173( )
      {
         /* Using cursor BC000132 */
         pr_default.execute(30, Values0173( ));
         pr_default.close(30);
         dsDefault.SmartCacheProvider.SetUpdated("FEFactura");
         // Only status 1 is treated as failure. It adds GXM_noupdate and sets AnyError to 1, which
         // makes Save skip its post-write step. Any other status leaves AnyError as Save had it.
         if ( (pr_default.getStatus(30) == 1) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""));
            AnyError = 1;
         }
      }

      /* The row's values, then its key: the parameters of the insert and of the update */
      protected Object[] Values0173( )
      {
         // Each non-key column contributes two entries, its n flag and then its value, in the same
         // order as the INSERT column list, the UPDATE SET list and Parms0173, whose names for
         // these columns end in "?". The three keys come last with no flag, matching the three
         // Parms0173 names without "?" and the WHERE clause of BC000133. The array begins
         // n4FEIDDocTipoCFE, A4FEIDDocTipoCFE, n5FEIDDocSerie, A5FEIDDocSerie. Adding or moving a
         // column means changing this array, Parms0173 and both SQL texts together.
         return new Object[] {n4FEIDDocTipoCFE, A4FEIDDocTipoCFE, n5FEIDDocSerie, A5FEIDDocSerie, n6FEIDDocNro, A6FEIDDocNro, n7FEIDDocFchEmis, A7FEIDDocFchEmis, n8FEIDDocTipoTraslado, A8FEIDDocTipoTraslado, n9FEIDDocPeriodoDesde, A9FEIDDocPeriodoDesde,
                              n10FEIDDocPeriodoHasta, A10FEIDDocPeriodoHasta, n11FEIDDocMntBruto, A11FEIDDocMntBruto, n12FEIDDocFmaPago, A12FEIDDocFmaPago, n13FEIDDocFchVenc, A13FEIDDocFchVenc, n311FEIDDocClauVenta, A311FEIDDocClauVenta, n312FEIDDocModVenta, A312FEIDDocModVenta,
                              n313FEIDDocViaTransp, A313FEIDDocViaTransp, n435FEIDDocInfoAdicionalDoc, A435FEIDDocInfoAdicionalDoc, n14FEEMIRUCEmisor, A14FEEMIRUCEmisor, n15FEEMIRznSoc, A15FEEMIRznSoc, n16FEEMINomComercial, A16FEEMINomComercial, n17FEEMIGiroEmis, A17FEEMIGiroEmis,
                              n19FEEMICorreoEmisor, A19FEEMICorreoEmisor, n20FEEMIEmiSucursal, A20FEEMIEmiSucursal, n21FEEMICdgDGISucur, A21FEEMICdgDGISucur, n22FEEMIDomFiscal, A22FEEMIDomFiscal, n23FEEMICiudad, A23FEEMICiudad, n24FEEMIDepartamento, A24FEEMIDepartamento,
                              n436FEEMIInfoAdicionalEmisor, A436FEEMIInfoAdicionalEmisor, n25FERECTipoDocRecep, A25FERECTipoDocRecep, n26FERECCodPaisRecep, A26FERECCodPaisRecep, n27FERECDocRecep, A27FERECDocRecep, n28FERECRznSocRecep, A28FERECRznSocRecep, n29FERECDirRecep, A29FERECDirRecep,
                              n30FERECCiudadRecep, A30FERECCiudadRecep, n31FERECDeptoRecep, A31FERECDeptoRecep, n296FERECPaisRecep, A296FERECPaisRecep, n32FERECCP, A32FERECCP, n33FERECInfoAdicional, A33FERECInfoAdicional, n297FERECLugarDestEnt, A297FERECLugarDestEnt,
                              n298FERECCompraId, A298FERECCompraId, n34FETOTTpoMoneda, A34FETOTTpoMoneda, n35FETOTTpoCambio, A35FETOTTpoCambio, n36FETOTMntNoGrv, A36FETOTMntNoGrv, n37FETOTMntExpoyAsim, A37FETOTMntExpoyAsim, n38FETOTMntImpuestoPerc, A38FETOTMntImpuestoPerc,
                              n39FETOTMntIVaenSusp, A39FETOTMntIVaenSusp, n40FETOTMntNetoIvaTasaMin, A40FETOTMntNetoIvaTasaMin, n41FETOTMntNetoIVATasaBasica, A41FETOTMntNetoIVATasaBasica, n42FETOTMntNetoIVAOtra, A42FETOTMntNetoIVAOtra, n43FETOTIVATasaMin, A43FETOTIVATasaMin, n44FETOTIVATasaBasica, A44FETOTIVATasaBasica,
                              n45FETOTMntIVATasaMin, A45FETOTMntIVATasaMin, n46FETOTMntIVATasaBasica, A46FETOTMntIVATasaBasica, n47FETOTMntIVAOtra, A47FETOTMntIVAOtra, n48FETOTMntTotal, A48FETOTMntTotal, n49FETOTMntTotRetenido, A49FETOTMntTotRetenido, n433FETOTMntTotCredFisc, A433FETOTMntTotCredFisc,
                              n50FETOTCantLinDet, A50FETOTCantLinDet, n54FETOTMontoNF, A54FETOTMontoNF, n55FETOTMntPagar, A55FETOTMntPagar, n102FECabTmstFirma, A102FECabTmstFirma, n103FECabEstadoFactura, A103FECabEstadoFactura, n224FECabAptaResumen, A224FECabAptaResumen,
                              n104FECabFechaResumen, A104FECabFechaResumen, n225FECabSuperaTope, A225FECabSuperaTope, n105FECAEDnro, A105FECAEDnro, n106FECAEHnro, A106FECAEHnro, n107FECAENA, A107FECAENA, n108FECAEFA, A108FECAEFA,
                              n109FECAEFVD, A109FECAEFVD, n403FECFRucEmisor, A403FECFRucEmisor, n404FECFTipoDocMdte, A404FECFTipoDocMdte, n405FECFPais, A405FECFPais, n406FECFDocMdte, A406FECFDocMdte, n407FECFNombreMdte, A407FECFNombreMdte,
                              n154FEError, A154FEError, n156FEXMLFirmadoSinSobre, A156FEXMLFirmadoSinSobre, n209FEXMLFirmadoSinSobreAdenda, A209FEXMLFirmadoSinSobreAdenda, n157SobreId, A157SobreId, n340FENroOrdId, A340FENroOrdId, n236SobreEEId, A236SobreEEId,
                              n341FENroOrdIdEE, A341FENroOrdIdEE, n179FEAdenda, A179FEAdenda, n180FECorreoReceptor, A180FECorreoReceptor, n231FEHash, A231FEHash, n259FEQRLink, A259FEQRLink, n232FEEstadoEntreEmpresas, A232FEEstadoEntreEmpresas,
                              n310FEFacturaEsExterna, A310FEFacturaEsExterna, n314FEQRImage, A314FEQRImage, n420FEPDF, A420FEPDF, n426FECorreoReceptorPDF, A426FECorreoReceptorPDF, n427FECorreoReceptorPDFEnviado, A427FECorreoReceptorPDFEnviado, n428FECorreoReceptorMailMensajeID, A428FECorreoReceptorMailMensajeID,
                              n321FEFacturaIdUnico, A321FEFacturaIdUnico, n324FEFacturaSincronizada, A324FEFacturaSincronizada, n493FEFacturaSincornizadaInstalaci, A493FEFacturaSincornizadaInstalaci, n344FEFinInterfase, A344FEFinInterfase, n378FEIDUnico, A378FEIDUnico, n384FERespuestaConfirmada, A384FERespuestaConfirmada,
                              n494FECompSolucionado, A494FECompSolucionado, n495FEIDDocOriginalTipoCFE, A495FEIDDocOriginalTipoCFE, n496FEIDDocOriginalSerie, A496FEIDDocOriginalSerie, n497FEIDDocOriginalNro, A497FEIDDocOriginalNro, n315FEQRImageName, A315FEQRImageName, n422FEPDFType, A422FEPDFType,
                              n316FEQRImageType, A316FEQRImageType, n421FEPDFName, A421FEPDFName, A1EmpresaId, A2FEFechaAlta, A3FECabId};
      }

      /// <summary>
      /// Rewrites every non-key column of the row that matches the current key through cursor index
      /// 31 (BC000133). It reuses Values0173, so the SET values and the WHERE key come from one
      /// array in Parms0173 order. Unlike Insert0173, no status is read afterwards.
      /// </summary>
      protected void Update0173( )
      {
         /* Using cursor BC000133 */
         pr_default.execute(31, Values0173( ));
         pr_default.close(31);
         // Flags FEFactura in the smart cache after the cursor is closed, as Insert0173 and Delete
         // do after their writes.
         dsDefault.SmartCacheProvider.SetUpdated("FEFactura");
      }

      /// <summary>
      /// Puts the instance into a known empty state and builds pr_default. The constructor calls it
      /// once, after context is stored, and it must run before any cursor executes. String fields
      /// start as empty strings and date fields as DateTime.MinValue. Numeric and boolean fields
      /// are not assigned here and keep the C# field default of 0 or false.
      /// </summary>
      public override void initialize( )
      {
         // Gx_mode starts empty. The branches of LoadKey, Save and Delete later set it to INS, UPD
         // or DLT.
         Gx_mode = "";
         sMode73 = "";
         A2FEFechaAlta = DateTime.MinValue;
         A5FEIDDocSerie = "";
         A7FEIDDocFchEmis = DateTime.MinValue;
         A9FEIDDocPeriodoDesde = DateTime.MinValue;
         A10FEIDDocPeriodoHasta = DateTime.MinValue;
         A13FEIDDocFchVenc = DateTime.MinValue;
         A15FEEMIRznSoc = "";
         A16FEEMINomComercial = "";
         A17FEEMIGiroEmis = "";
         A18FEEMITelefono = "";
         A19FEEMICorreoEmisor = "";
         A20FEEMIEmiSucursal = "";
         A22FEEMIDomFiscal = "";
         A23FEEMICiudad = "";
         A24FEEMIDepartamento = "";
         A26FERECCodPaisRecep = "";
         A27FERECDocRecep = "";
         A28FERECRznSocRecep = "";
         A29FERECDirRecep = "";
         A30FERECCiudadRecep = "";
         A31FERECDeptoRecep = "";
         A33FERECInfoAdicional = "";
         A34FETOTTpoMoneda = "";
         A52TOTCodRet = "";
         A57DETTpoCod = "";
         A58DETCod = "";
         A60DETIndAgenteResp = "";
         A61DETNomItem = "";
         A62DETDscItem = "";
         A64DETUniMed = "";
         A74DETCodRet = "";
         A80SUBGlosaSTI = "";
         A84DRGTpoMovDR = "";
         A87DRGGlosaDR = "";
         A92MPGlosaMP = "";
         A98REFSerie = "";
         A100REFRazonRef = "";
         A101REFFechaCFEref = DateTime.MinValue;
         A102FECabTmstFirma = DateTime.MinValue;
         A103FECabEstadoFactura = "";
         A104FECabFechaResumen = DateTime.MinValue;
         A108FECAEFA = DateTime.MinValue;
         A109FECAEFVD = DateTime.MinValue;
         A154FEError = "";
         A156FEXMLFirmadoSinSobre = "";
         A179FEAdenda = "";
         A180FECorreoReceptor = "";
         A209FEXMLFirmadoSinSobreAdenda = "";
         A221FERechazoMotivo = "";
         A222FERechazoGlosa = "";
         A231FEHash = "";
         A232FEEstadoEntreEmpresas = "";
         A246FERechazoEEMotivo = "";
         A247FERechazoEEGlosa = "";
         A259FEQRLink = "";
         A296FERECPaisRecep = "";
         A297FERECLugarDestEnt = "";
         A298FERECCompraId = "";
         A301FERechazoDescripcion = "";
         A302FERechazoEEDescripcion = "";
         A311FEIDDocClauVenta = "";
         A314FEQRImage = "";
         A314FEQRImage_Filename = "";
         A314FEQRImage_Filetype = "";
         A315FEQRImageName = "";
         A316FEQRImageType = "";
         A321FEFacturaIdUnico = "";
         A378FEIDUnico = "";
         A405FECFPais = "";
         A406FECFDocMdte = "";
         A407FECFNombreMdte = "";
         A420FEPDF = "";
         A420FEPDF_Filename = "";
         A420FEPDF_Filetype = "";
         A421FEPDFName = "";
         A422FEPDFType = "";
         A426FECorreoReceptorPDF = "";
         A428FECorreoReceptorMailMensajeID = "";
         A435FEIDDocInfoAdicionalDoc = "";
         A436FEEMIInfoAdicionalEmisor = "";
         A496FEIDDocOriginalSerie = "";
         // The Z-prefixed fields receive the same empty values as their A-prefixed counterparts,
         // so the two sets start out equal.
         Z2FEFechaAlta = DateTime.MinValue;
         Z5FEIDDocSerie = "";
         Z7FEIDDocFchEmis = DateTime.MinValue;
         Z9FEIDDocPeriodoDesde = DateTime.MinValue;
         Z10FEIDDocPeriodoHasta = DateTime.MinValue;
         Z13FEIDDocFchVenc = DateTime.MinValue;
         Z15FEEMIRznSoc = "";
         Z16FEEMINomComercial = "";
         Z17FEEMIGiroEmis = "";
         Z18FEEMITelefono = "";
         Z19FEEMICorreoEmisor = "";
         Z20FEEMIEmiSucursal = "";
         Z22FEEMIDomFiscal = "";
         Z23FEEMICiudad = "";
         Z24FEEMIDepartamento = "";
         Z26FERECCodPaisRecep = "";
         Z27FERECDocRecep = "";
         Z28FERECRznSocRecep = "";
         Z29FERECDirRecep = "";
         Z30FERECCiudadRecep = "";
         Z31FERECDeptoRecep = "";
         Z33FERECInfoAdicional = "";
         Z34FETOTTpoMoneda = "";
         Z52TOTCodRet = "";
         Z57DETTpoCod = "";
         Z58DETCod = "";
         Z60DETIndAgenteResp = "";
         Z61DETNomItem = "";
         Z62DETDscItem = "";
         Z64DETUniMed = "";
         Z74DETCodRet = "";
         Z80SUBGlosaSTI = "";
         Z84DRGTpoMovDR = "";
         Z87DRGGlosaDR = "";
         Z92MPGlosaMP = "";
         Z98REFSerie = "";
         Z100REFRazonRef = "";
         Z101REFFechaCFEref = DateTime.MinValue;
         Z102FECabTmstFirma = DateTime.MinValue;
         Z103FECabEstadoFactura = "";
         Z104FECabFechaResumen = DateTime.MinValue;
         Z108FECAEFA = DateTime.MinValue;
         Z109FECAEFVD = DateTime.MinValue;
         Z154FEError = "";
         Z156FEXMLFirmadoSinSobre = "";
         Z179FEAdenda = "";
         Z180FECorreoReceptor = "";
         Z209FEXMLFirmadoSinSobreAdenda = "";
         Z221FERechazoMotivo = "";
         Z222FERechazoGlosa = "";
         Z231FEHash = "";
         Z232FEEstadoEntreEmpresas = "";
         Z246FERechazoEEMotivo = "";
         Z247FERechazoEEGlosa = "";
         Z259FEQRLink = "";
         Z296FERECPaisRecep = "";
         Z297FERECLugarDestEnt = "";
         Z298FERECCompraId = "";
         Z301FERechazoDescripcion = "";
         Z302FERechazoEEDescripcion = "";
         Z311FEIDDocClauVenta = "";
         Z314FEQRImage = "";
         Z315FEQRImageName = "";
         Z316FEQRImageType = "";
         Z321FEFacturaIdUnico = "";
         Z378FEIDUnico = "";
         Z405FECFPais = "";
         Z406FECFDocMdte = "";
         Z407FECFNombreMdte = "";
         Z420FEPDF = "";
         Z421FEPDFName = "";
         Z422FEPDFType = "";
         Z426FECorreoReceptorPDF = "";
         Z428FECorreoReceptorMailMensajeID = "";
         Z435FEIDDocInfoAdicionalDoc = "";
         Z436FEEMIInfoAdicionalEmisor = "";
         Z496FEIDDocOriginalSerie = "";
         // Output buffers for cursor BC000129, each a one-element array and so able to hold one
         // fetched row's value. A bool array sits beside each nullable column to take that
         // column's IS NULL result. String, date and bool arrays are seeded explicitly, and
         // numeric arrays start at 0 from new.
         BC000129_A315FEQRImageName = new string[] {""} ;
         BC000129_n315FEQRImageName = new bool[] {false} ;
         BC000129_A422FEPDFType = new string[] {""} ;
         BC000129_n422FEPDFType = new bool[] {false} ;
         BC000129_A316FEQRImageType = new string[] {""} ;
         BC000129_n316FEQRImageType = new bool[] {false} ;
         BC000129_A421FEPDFName = new string[] {""} ;
         BC000129_n421FEPDFName = new bool[] {false} ;
         // The key columns EmpresaId, FEFechaAlta and FECabId get no n array because the BC000129
         // select reads no IS NULL for them.
         BC000129_A1EmpresaId = new long[1] ;
         BC000129_A157SobreId = new long[1] ;
         BC000129_n157SobreId = new bool[] {false} ;
         BC000129_A236SobreEEId = new long[1] ;
         BC000129_n236SobreEEId = new bool[] {false} ;
         BC000129_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         BC000129_A3FECabId = new long[1] ;
         BC000129_A4FEIDDocTipoCFE = new short[1] ;
         BC000129_n4FEIDDocTipoCFE = new bool[] {false} ;
         BC000129_A5FEIDDocSerie = new string[] {""} ;
         BC000129_n5FEIDDocSerie = new bool[] {false} ;
         BC000129_A6FEIDDocNro = new int[1] ;
         BC000129_n6FEIDDocNro = new bool[] {false} ;
         BC000129_A7FEIDDocFchEmis = new DateTime[] {DateTime.MinValue} ;
         BC000129_n7FEIDDocFchEmis = new bool[] {false} ;
         BC000129_A8FEIDDocTipoTraslado = new short[1] ;
         BC000129_n8FEIDDocTipoTraslado = new bool[] {false} ;
         BC000129_A9FEIDDocPeriodoDesde = new DateTime[] {DateTime.MinValue} ;
         BC000129_n9FEIDDocPeriodoDesde = new bool[] {false} ;
         BC000129_A10FEIDDocPeriodoHasta = new DateTime[] {DateTime.MinValue} ;
         BC000129_n10FEIDDocPeriodoHasta = new bool[] {false} ;
         BC000129_A11FEIDDocMntBruto = new short[1] ;
         BC000129_n11FEIDDocMntBruto = new bool[] {false} ;
         BC000129_A12FEIDDocFmaPago = new short[1] ;
         BC000129_n12FEIDDocFmaPago = new bool[] {false} ;
         BC000129_A13FEIDDocFchVenc = new DateTime[] {DateTime.MinValue} ;
         BC000129_n13FEIDDocFchVenc = new bool[] {false} ;
         BC000129_A311FEIDDocClauVenta = new string[] {""} ;
         BC000129_n311FEIDDocClauVenta = new bool[] {false} ;
         BC000129_A312FEIDDocModVenta = new short[1] ;
         BC000129_n312FEIDDocModVenta = new bool[] {false} ;
         BC000129_A313FEIDDocViaTransp = new short[1] ;
         BC000129_n313FEIDDocViaTransp = new bool[] {false} ;
         BC000129_A435FEIDDocInfoAdicionalDoc = new string[] {""} ;
         BC000129_n435FEIDDocInfoAdicionalDoc = new bool[] {false} ;
         BC000129_A14FEEMIRUCEmisor = new long[1] ;
         BC000129_n14FEEMIRUCEmisor = new bool[] {false} ;
         BC000129_A15FEEMIRznSoc = new string[] {""} ;
         BC000129_n15FEEMIRznSoc = new bool[] {false} ;
         BC000129_A16FEEMINomComercial = new string[] {""} ;
         BC000129_n16FEEMINomComercial = new bool[] {false} ;
         BC000129_A17FEEMIGiroEmis = new string[] {""} ;
         BC000129_n17FEEMIGiroEmis = new bool[] {false} ;
         BC000129_A19FEEMICorreoEmisor = new string[] {""} ;
         BC000129_n19FEEMICorreoEmisor = new bool[] {false} ;
         BC000129_A20FEEMIEmiSucursal = new string[] {""} ;
         BC000129_n20FEEMIEmiSucursal = new bool[] {false} ;
         BC000129_A21FEEMICdgDGISucur = new int[1] ;
         BC000129_n21FEEMICdgDGISucur = new bool[] {false} ;
         BC000129_A22FEEMIDomFiscal = new string[] {""} ;
         BC000129_n22FEEMIDomFiscal = new bool[] {false} ;
         BC000129_A23FEEMICiudad = new string[] {""} ;
         BC000129_n23FEEMICiudad = new bool[] {false} ;
         BC000129_A24FEEMIDepartamento = new string[] {""} ;
         BC000129_n24FEEMIDepartamento = new bool[] {false} ;
         BC000129_A436FEEMIInfoAdicionalEmisor = new string[] {""} ;
         BC000129_n436FEEMIInfoAdicionalEmisor = new bool[] {false} ;
         BC000129_A25FERECTipoDocRecep = new short[1] ;
         BC000129_n25FERECTipoDocRecep = new bool[] {false} ;
         BC000129_A26FERECCodPaisRecep = new string[] {""} ;
         BC000129_n26FERECCodPaisRecep = new bool[] {false} ;
         BC000129_A27FERECDocRecep = new string[] {""} ;
         BC000129_n27FERECDocRecep = new bool[] {false} ;
         BC000129_A28FERECRznSocRecep = new string[] {""} ;
         BC000129_n28FERECRznSocRecep = new bool[] {false} ;
         BC000129_A29FERECDirRecep = new string[] {""} ;
         BC000129_n29FERECDirRecep = new bool[] {false} ;
         BC000129_A30FERECCiudadRecep = new string[] {""} ;
         BC000129_n30FERECCiudadRecep = new bool[] {false} ;
         BC000129_A31FERECDeptoRecep = new string[] {""} ;
         BC000129_n31FERECDeptoRecep = new bool[] {false} ;
         BC000129_A296FERECPaisRecep = new string[] {""} ;
         BC000129_n296FERECPaisRecep = new bool[] {false} ;
         BC000129_A32FERECCP = new int[1] ;
         BC000129_n32FERECCP = new bool[] {false} ;
         BC000129_A33FERECInfoAdicional = new string[] {""} ;
         BC000129_n33FERECInfoAdicional = new bool[] {false} ;
         BC000129_A297FERECLugarDestEnt = new string[] {""} ;
         BC000129_n297FERECLugarDestEnt = new bool[] {false} ;
         BC000129_A298FERECCompraId = new string[] {""} ;
         BC000129_n298FERECCompraId = new bool[] {false} ;
         BC000129_A34FETOTTpoMoneda = new string[] {""} ;
         BC000129_n34FETOTTpoMoneda = new bool[] {false} ;
         BC000129_A35FETOTTpoCambio = new decimal[1] ;
         BC000129_n35FETOTTpoCambio = new bool[] {false} ;
         BC000129_A36FETOTMntNoGrv = new decimal[1] ;
         BC000129_n36FETOTMntNoGrv = new bool[] {false} ;
         BC000129_A37FETOTMntExpoyAsim = new decimal[1] ;
         BC000129_n37FETOTMntExpoyAsim = new bool[] {false} ;
         BC000129_A38FETOTMntImpuestoPerc = new decimal[1] ;
         BC000129_n38FETOTMntImpuestoPerc = new bool[] {false} ;
         BC000129_A39FETOTMntIVaenSusp = new decimal[1] ;
         BC000129_n39FETOTMntIVaenSusp = new bool[] {false} ;
         BC000129_A40FETOTMntNetoIvaTasaMin = new decimal[1] ;
         BC000129_n40FETOTMntNetoIvaTasaMin = new bool[] {false} ;
         BC000129_A41FETOTMntNetoIVATasaBasica = new decimal[1] ;
         BC000129_n41FETOTMntNetoIVATasaBasica = new bool[] {false} ;
         BC000129_A42FETOTMntNetoIVAOtra = new decimal[1] ;
         BC000129_n42FETOTMntNetoIVAOtra = new bool[] {false} ;
         BC000129_A43FETOTIVATasaMin = new decimal[1] ;
         BC000129_n43FETOTIVATasaMin = new bool[] {false} ;
         BC000129_A44FETOTIVATasaBasica = new decimal[1] ;
         BC000129_n44FETOTIVATasaBasica = new bool[] {false} ;
         BC000129_A45FETOTMntIVATasaMin = new decimal[1] ;
         BC000129_n45FETOTMntIVATasaMin = new bool[] {false} ;
         BC000129_A46FETOTMntIVATasaBasica = new decimal[1] ;
         BC000129_n46FETOTMntIVATasaBasica = new bool[] {false} ;
         BC000129_A47FETOTMntIVAOtra = new decimal[1] ;
         BC000129_n47FETOTMntIVAOtra = new bool[] {false} ;
         BC000129_A48FETOTMntTotal = new decimal[1] ;
         BC000129_n48FETOTMntTotal = new bool[] {false} ;
         BC000129_A49FETOTMntTotRetenido = new decimal[1] ;
         BC000129_n49FETOTMntTotRetenido = new bool[] {false} ;
         BC000129_A433FETOTMntTotCredFisc = new decimal[1] ;
         BC000129_n433FETOTMntTotCredFisc = new bool[] {false} ;
         BC000129_A50FETOTCantLinDet = new short[1] ;
         BC000129_n50FETOTCantLinDet = new bool[] {false} ;
         BC000129_A54FETOTMontoNF = new decimal[1] ;
         BC000129_n54FETOTMontoNF = new bool[] {false} ;
         BC000129_A55FETOTMntPagar = new decimal[1] ;
         BC000129_n55FETOTMntPagar = new bool[] {false} ;
         BC000129_A102FECabTmstFirma = new DateTime[] {DateTime.MinValue} ;
         BC000129_n102FECabTmstFirma = new bool[] {false} ;
         BC000129_A103FECabEstadoFactura = new string[] {""} ;
         BC000129_n103FECabEstadoFactura = new bool[] {false} ;
         BC000129_A224FECabAptaResumen = new short[1] ;
         BC000129_n224FECabAptaResumen = new bool[] {false} ;
         BC000129_A104FECabFechaResumen = new DateTime[] {DateTime.MinValue} ;
         BC000129_n104FECabFechaResumen = new bool[] {false} ;
         BC000129_A225FECabSuperaTope = new short[1] ;
         BC000129_n225FECabSuperaTope = new bool[] {false} ;
         BC000129_A105FECAEDnro = new int[1] ;
         BC000129_n105FECAEDnro = new bool[] {false} ;
         BC000129_A106FECAEHnro = new int[1] ;
         BC000129_n106FECAEHnro = new bool[] {false} ;
         BC000129_A107FECAENA = new long[1] ;
         BC000129_n107FECAENA = new bool[] {false} ;
         BC000129_A108FECAEFA = new DateTime[] {DateTime.MinValue} ;
         BC000129_n108FECAEFA = new bool[] {false} ;
         BC000129_A109FECAEFVD = new DateTime[] {DateTime.MinValue} ;
         BC000129_n109FECAEFVD = new bool[] {false} ;
         BC000129_A403FECFRucEmisor = new long[1] ;
         BC000129_n403FECFRucEmisor = new bool[] {false} ;
         BC000129_A404FECFTipoDocMdte = new short[1] ;
         BC000129_n404FECFTipoDocMdte = new bool[] {false} ;
         BC000129_A405FECFPais = new string[] {""} ;
         BC000129_n405FECFPais = new bool[] {false} ;
         BC000129_A406FECFDocMdte = new string[] {""} ;
         BC000129_n406FECFDocMdte = new bool[] {false} ;
         BC000129_A407FECFNombreMdte = new string[] {""} ;
         BC000129_n407FECFNombreMdte = new bool[] {false} ;
         BC000129_A154FEError = new string[] {""} ;
         BC000129_n154FEError = new bool[] {false} ;
         BC000129_A156FEXMLFirmadoSinSobre = new string[] {""} ;
         BC000129_n156FEXMLFirmadoSinSobre = new bool[] {false} ;
         BC000129_A209FEXMLFirmadoSinSobreAdenda = new string[] {""} ;
         BC000129_n209FEXMLFirmadoSinSobreAdenda = new bool[] {false} ;
         BC000129_A340FENroOrdId = new short[1] ;
         BC000129_n340FENroOrdId = new bool[] {false} ;
         BC000129_A341FENroOrdIdEE = new short[1] ;
         BC000129_n341FENroOrdIdEE = new bool[] {false} ;
         BC000129_A179FEAdenda = new string[] {""} ;
         BC000129_n179FEAdenda = new bool[] {false} ;
         BC000129_A180FECorreoReceptor = new string[] {""} ;
         BC000129_n180FECorreoReceptor = new bool[] {false} ;
         BC000129_A231FEHash = new string[] {""} ;
         BC000129_n231FEHash = new bool[] {false} ;
         BC000129_A259FEQRLink = new string[] {""} ;
         BC000129_n259FEQRLink = new bool[] {false} ;
         BC000129_A232FEEstadoEntreEmpresas = new string[] {""} ;
         BC000129_n232FEEstadoEntreEmpresas = new bool[] {false} ;
         BC000129_A310FEFacturaEsExterna = new short[1] ;
         BC000129_n310FEFacturaEsExterna = new bool[] {false} ;
         BC000129_A426FECorreoReceptorPDF = new string[] {""} ;
         BC000129_n426FECorreoReceptorPDF = new bool[] {false} ;
         BC000129_A427FECorreoReceptorPDFEnviado = new short[1] ;
         BC000129_n427FECorreoReceptorPDFEnviado = new bool[] {false} ;
         BC000129_A428FECorreoReceptorMailMensajeID = new string[] {""} ;
         BC000129_n428FECorreoReceptorMailMensajeID = new bool[] {false} ;
         BC000129_A321FEFacturaIdUnico = new string[] {""} ;
         BC000129_n321FEFacturaIdUnico = new bool[] {false} ;
         BC000129_A324FEFacturaSincronizada = new bool[] {false} ;
         BC000129_n324FEFacturaSincronizada = new bool[] {false} ;
         BC000129_A493FEFacturaSincornizadaInstalaci = new bool[] {false} ;
         BC000129_n493FEFacturaSincornizadaInstalaci = new bool[] {false} ;
         BC000129_A344FEFinInterfase = new short[1] ;
         BC000129_n344FEFinInterfase = new bool[] {false} ;
         BC000129_A378FEIDUnico = new string[] {""} ;
         BC000129_n378FEIDUnico = new bool[] {false} ;
         BC000129_A384FERespuestaConfirmada = new bool[] {false} ;
         BC000129_n384FERespuestaConfirmada = new bool[] {false} ;
         BC000129_A494FECompSolucionado = new bool[] {false} ;
         BC000129_n494FECompSolucionado = new bool[] {false} ;
         BC000129_A495FEIDDocOriginalTipoCFE = new short[1] ;
         BC000129_n495FEIDDocOriginalTipoCFE = new bool[] {false} ;
         BC000129_A496FEIDDocOriginalSerie = new string[] {""} ;
         BC000129_n496FEIDDocOriginalSerie = new bool[] {false} ;
         BC000129_A497FEIDDocOriginalNro = new int[1] ;
         BC000129_n497FEIDDocOriginalNro = new bool[] {false} ;
         BC000129_A314FEQRImage = new string[] {""} ;
         BC000129_n314FEQRImage = new bool[] {false} ;
         BC000129_A420FEPDF = new string[] {""} ;
         BC000129_n420FEPDF = new bool[] {false} ;
         // BC000130 and BC000131 each select EmpresaId alone, so one long buffer per cursor holds
         // its whole result.
         BC000130_A1EmpresaId = new long[1] ;
         BC000131_A1EmpresaId = new long[1] ;
         // The provider receives the SQL helper and one buffer array per cursor index, in the same
         // positions as getCursors. Indices 0 to 26 get empty arrays, index 27 gets the BC000129
         // buffers, 28 and 29 the EmpresaId buffers, and 30 to 32 (INSERT, UPDATE, DELETE) empty
         // arrays. The BC000129 buffers follow the SELECT's column order exactly, each IS NULL
         // column landing in the n array listed after its value, so the two lists must change
         // together.
         pr_default = new DataStoreProvider(context, new facturaelectronica_bc__default(),
            new Object[][] {
                new Object[] {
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
               BC000129_A315FEQRImageName, BC000129_n315FEQRImageName, BC000129_A422FEPDFType, BC000129_n422FEPDFType, BC000129_A316FEQRImageType, BC000129_n316FEQRImageType, BC000129_A421FEPDFName, BC000129_n421FEPDFName, BC000129_A1EmpresaId, BC000129_A157SobreId,
               BC000129_n157SobreId, BC000129_A236SobreEEId, BC000129_n236SobreEEId, BC000129_A2FEFechaAlta, BC000129_A3FECabId, BC000129_A4FEIDDocTipoCFE, BC000129_n4FEIDDocTipoCFE, BC000129_A5FEIDDocSerie, BC000129_n5FEIDDocSerie, BC000129_A6FEIDDocNro,
               BC000129_n6FEIDDocNro, BC000129_A7FEIDDocFchEmis, BC000129_n7FEIDDocFchEmis, BC000129_A8FEIDDocTipoTraslado, BC000129_n8FEIDDocTipoTraslado, BC000129_A9FEIDDocPeriodoDesde, BC000129_n9FEIDDocPeriodoDesde, BC000129_A10FEIDDocPeriodoHasta, BC000129_n10FEIDDocPeriodoHasta, BC000129_A11FEIDDocMntBruto,
               BC000129_n11FEIDDocMntBruto, BC000129_A12FEIDDocFmaPago, BC000129_n12FEIDDocFmaPago, BC000129_A13FEIDDocFchVenc, BC000129_n13FEIDDocFchVenc, BC000129_A311FEIDDocClauVenta, BC000129_n311FEIDDocClauVenta, BC000129_A312FEIDDocModVenta, BC000129_n312FEIDDocModVenta, BC000129_A313FEIDDocViaTransp,
               BC000129_n313FEIDDocViaTransp, BC000129_A435FEIDDocInfoAdicionalDoc, BC000129_n435FEIDDocInfoAdicionalDoc, BC000129_A14FEEMIRUCEmisor, BC000129_n14FEEMIRUCEmisor, BC000129_A15FEEMIRznSoc, BC000129_n15FEEMIRznSoc, BC000129_A16FEEMINomComercial, BC000129_n16FEEMINomComercial, BC000129_A17FEEMIGiroEmis,
               BC000129_n17FEEMIGiroEmis, BC000129_A19FEEMICorreoEmisor, BC000129_n19FEEMICorreoEmisor, BC000129_A20FEEMIEmiSucursal, BC000129_n20FEEMIEmiSucursal, BC000129_A21FEEMICdgDGISucur, BC000129_n21FEEMICdgDGISucur, BC000129_A22FEEMIDomFiscal, BC000129_n22FEEMIDomFiscal, BC000129_A23FEEMICiudad,
               BC000129_n23FEEMICiudad, BC000129_A24FEEMIDepartamento, BC000129_n24FEEMIDepartamento, BC000129_A436FEEMIInfoAdicionalEmisor, BC000129_n436FEEMIInfoAdicionalEmisor, BC000129_A25FERECTipoDocRecep, BC000129_n25FERECTipoDocRecep, BC000129_A26FERECCodPaisRecep, BC000129_n26FERECCodPaisRecep, BC000129_A27FERECDocRecep,
               BC000129_n27FERECDocRecep, BC000129_A28FERECRznSocRecep, BC000129_n28FERECRznSocRecep, BC000129_A29FERECDirRecep, BC000129_n29FERECDirRecep, BC000129_A30FERECCiudadRecep, BC000129_n30FERECCiudadRecep, BC000129_A31FERECDeptoRecep, BC000129_n31FERECDeptoRecep, BC000129_A296FERECPaisRecep,
               BC000129_n296FERECPaisRecep, BC000129_A32FERECCP, BC000129_n32FERECCP, BC000129_A33FERECInfoAdicional, BC000129_n33FERECInfoAdicional, BC000129_A297FERECLugarDestEnt, BC000129_n297FERECLugarDestEnt, BC000129_A298FERECCompraId, BC000129_n298FERECCompraId, BC000129_A34FETOTTpoMoneda,
               BC000129_n34FETOTTpoMoneda, BC000129_A35FETOTTpoCambio, BC000129_n35FETOTTpoCambio, BC000129_A36FETOTMntNoGrv, BC000129_n36FETOTMntNoGrv, BC000129_A37FETOTMntExpoyAsim, BC000129_n37FETOTMntExpoyAsim, BC000129_A38FETOTMntImpuestoPerc, BC000129_n38FETOTMntImpuestoPerc, BC000129_A39FETOTMntIVaenSusp,
               BC000129_n39FETOTMntIVaenSusp, BC000129_A40FETOTMntNetoIvaTasaMin, BC000129_n40FETOTMntNetoIvaTasaMin, BC000129_A41FETOTMntNetoIVATasaBasica, BC000129_n41FETOTMntNetoIVATasaBasica, BC000129_A42FETOTMntNetoIVAOtra, BC000129_n42FETOTMntNetoIVAOtra, BC000129_A43FETOTIVATasaMin, BC000129_n43FETOTIVATasaMin, BC000129_A44FETOTIVATasaBasica,
               BC000129_n44FETOTIVATasaBasica, BC000129_A45FETOTMntIVATasaMin, BC000129_n45FETOTMntIVATasaMin, BC000129_A46FETOTMntIVATasaBasica, BC000129_n46FETOTMntIVATasaBasica, BC000129_A47FETOTMntIVAOtra, BC000129_n47FETOTMntIVAOtra, BC000129_A48FETOTMntTotal, BC000129_n48FETOTMntTotal, BC000129_A49FETOTMntTotRetenido,
               BC000129_n49FETOTMntTotRetenido, BC000129_A433FETOTMntTotCredFisc, BC000129_n433FETOTMntTotCredFisc, BC000129_A50FETOTCantLinDet, BC000129_n50FETOTCantLinDet, BC000129_A54FETOTMontoNF, BC000129_n54FETOTMontoNF, BC000129_A55FETOTMntPagar, BC000129_n55FETOTMntPagar, BC000129_A102FECabTmstFirma,
               BC000129_n102FECabTmstFirma, BC000129_A103FECabEstadoFactura, BC000129_n103FECabEstadoFactura, BC000129_A224FECabAptaResumen, BC000129_n224FECabAptaResumen, BC000129_A104FECabFechaResumen, BC000129_n104FECabFechaResumen, BC000129_A225FECabSuperaTope, BC000129_n225FECabSuperaTope, BC000129_A105FECAEDnro,
               BC000129_n105FECAEDnro, BC000129_A106FECAEHnro, BC000129_n106FECAEHnro, BC000129_A107FECAENA, BC000129_n107FECAENA, BC000129_A108FECAEFA, BC000129_n108FECAEFA, BC000129_A109FECAEFVD, BC000129_n109FECAEFVD, BC000129_A403FECFRucEmisor,
               BC000129_n403FECFRucEmisor, BC000129_A404FECFTipoDocMdte, BC000129_n404FECFTipoDocMdte, BC000129_A405FECFPais, BC000129_n405FECFPais, BC000129_A406FECFDocMdte, BC000129_n406FECFDocMdte, BC000129_A407FECFNombreMdte, BC000129_n407FECFNombreMdte, BC000129_A154FEError,
               BC000129_n154FEError, BC000129_A156FEXMLFirmadoSinSobre, BC000129_n156FEXMLFirmadoSinSobre, BC000129_A209FEXMLFirmadoSinSobreAdenda, BC000129_n209FEXMLFirmadoSinSobreAdenda, BC000129_A340FENroOrdId, BC000129_n340FENroOrdId, BC000129_A341FENroOrdIdEE, BC000129_n341FENroOrdIdEE, BC000129_A179FEAdenda,
               BC000129_n179FEAdenda, BC000129_A180FECorreoReceptor, BC000129_n180FECorreoReceptor, BC000129_A231FEHash, BC000129_n231FEHash, BC000129_A259FEQRLink, BC000129_n259FEQRLink, BC000129_A232FEEstadoEntreEmpresas, BC000129_n232FEEstadoEntreEmpresas, BC000129_A310FEFacturaEsExterna,
               BC000129_n310FEFacturaEsExterna, BC000129_A426FECorreoReceptorPDF, BC000129_n426FECorreoReceptorPDF, BC000129_A427FECorreoReceptorPDFEnviado, BC000129_n427FECorreoReceptorPDFEnviado, BC000129_A428FECorreoReceptorMailMensajeID, BC000129_n428FECorreoReceptorMailMensajeID, BC000129_A321FEFacturaIdUnico, BC000129_n321FEFacturaIdUnico, BC000129_A324FEFacturaSincronizada,
               BC000129_n324FEFacturaSincronizada, BC000129_A493FEFacturaSincornizadaInstalaci, BC000129_n493FEFacturaSincornizadaInstalaci, BC000129_A344FEFinInterfase, BC000129_n344FEFinInterfase, BC000129_A378FEIDUnico, BC000129_n378FEIDUnico, BC000129_A384FERespuestaConfirmada, BC000129_n384FERespuestaConfirmada, BC000129_A494FECompSolucionado,
               BC000129_n494FECompSolucionado, BC000129_A495FEIDDocOriginalTipoCFE, BC000129_n495FEIDDocOriginalTipoCFE, BC000129_A496FEIDDocOriginalSerie, BC000129_n496FEIDDocOriginalSerie, BC000129_A497FEIDDocOriginalNro, BC000129_n497FEIDDocOriginalNro, BC000129_A314FEQRImage, BC000129_n314FEQRImage, BC000129_A420FEPDF,
               BC000129_n420FEPDF
               }
               , new Object[] {
               BC000130_A1EmpresaId
               }
               , new Object[] {
               BC000131_A1EmpresaId
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
      }

      /// <summary>
      /// 0 or 1, left by the key probes and read by LoadKey, Save and Delete to choose between the
      /// not-found, insert, update and delete paths.
      /// </summary>
      private short RcdFound73 ;
      /// <summary>
      /// 0 means no error. It is reset by each public operation, set to 1 by the failures raised in
      /// this class, and returned by Errors.
      /// </summary>
      private short AnyError ;
      private short IsConfirmed ;
      /// <summary>
      /// Current operation mode: empty after initialize, then INS, UPD or DLT as set by the
      /// branches of LoadKey, Save and Delete.
      /// </summary>
      private string Gx_mode ;
      private string sMode73 ;
      /// <summary>
      /// Current attribute values, one field each. The ones named in Values0173 are the FEFactura
      /// columns bound by the INSERT and the UPDATE, and InitializeNonKey0173 resets the non-key
      /// ones among them.
      /// </summary>
      private short A4FEIDDocTipoCFE ;
      private short A8FEIDDocTipoTraslado ;
      private short A11FEIDDocMntBruto ;
      private short A12FEIDDocFmaPago ;
      private short A25FERECTipoDocRecep ;
      private short A50FETOTCantLinDet ;
      private short A56DETNroLinDet ;
      private short A59DETIndFact ;
      private short A68DETDescTipo ;
      private short A72DETRecargoTipo ;
      private short A79SUBNroSTI ;
      private short A81SUBOrdenSTI ;
      private short A83DRGNroLinDR ;
      private short A85DRGTpoDR ;
      private short A86DRGCodDR ;
      private short A89DRGIndFactDR ;
      private short A90MPNroLinMP ;
      private short A91MPCodMP ;
      private short A93MPOrdenMP ;
      private short A95REFNroLinRef ;
      private short A96REFIndGlobal ;
      private short A97REFTpoDocRef ;
      private short A164TOTRetencPercepsId ;
      private short A165DETCodItemId ;
      private short A166DETDescId ;
      private short A167DetRecargoId ;
      private short A168DetRetPercId ;
      private short A224FECabAptaResumen ;
      private short A225FECabSuperaTope ;
      private short A310FEFacturaEsExterna ;
      private short A312FEIDDocModVenta ;
      private short A313FEIDDocViaTransp ;
      private short A340FENroOrdId ;
      private short A341FENroOrdIdEE ;
      private short A344FEFinInterfase ;
      private short A404FECFTipoDocMdte ;
      private short A427FECorreoReceptorPDFEnviado ;
      private short A495FEIDDocOriginalTipoCFE ;
      /// <summary>
      /// The Z-prefixed fields parallel the A-prefixed ones with matching types, and initialize
      /// gives both sets the same empty values.
      /// </summary>
      private short Z4FEIDDocTipoCFE ;
      private short Z8FEIDDocTipoTraslado ;
      private short Z11FEIDDocMntBruto ;
      private short Z12FEIDDocFmaPago ;
      private short Z25FERECTipoDocRecep ;
      private short Z50FETOTCantLinDet ;
      private short Z56DETNroLinDet ;
      private short Z59DETIndFact ;
      private short Z68DETDescTipo ;
      private short Z72DETRecargoTipo ;
      private short Z79SUBNroSTI ;
      private short Z81SUBOrdenSTI ;
      private short Z83DRGNroLinDR ;
      private short Z85DRGTpoDR ;
      private short Z86DRGCodDR ;
      private short Z89DRGIndFactDR ;
      private short Z90MPNroLinMP ;
      private short Z91MPCodMP ;
      private short Z93MPOrdenMP ;
      private short Z95REFNroLinRef ;
      private short Z96REFIndGlobal ;
      private short Z97REFTpoDocRef ;
      private short Z164TOTRetencPercepsId ;
      private short Z165DETCodItemId ;
      private short Z166DETDescId ;
      private short Z167DetRecargoId ;
      private short Z168DetRetPercId ;
      private short Z224FECabAptaResumen ;
      private short Z225FECabSuperaTope ;
      private short Z310FEFacturaEsExterna ;
      private short Z312FEIDDocModVenta ;
      private short Z313FEIDDocViaTransp ;
      private short Z340FENroOrdId ;
      private short Z341FENroOrdIdEE ;
      private short Z344FEFinInterfase ;
      private short Z404FECFTipoDocMdte ;
      private short Z427FECorreoReceptorPDFEnviado ;
      private short Z495FEIDDocOriginalTipoCFE ;
      private int A6FEIDDocNro ;
      private int A21FEEMICdgDGISucur ;
      private int A32FERECCP ;
      private int A99REFNroCFERef ;
      private int A105FECAEDnro ;
      private int A106FECAEHnro ;
      private int A497FEIDDocOriginalNro ;
      private int Z6FEIDDocNro ;
      private int Z21FEEMICdgDGISucur ;
      private int Z32FERECCP ;
      private int Z99REFNroCFERef ;
      private int Z105FECAEDnro ;
      private int Z106FECAEHnro ;
      private int Z497FEIDDocOriginalNro ;
      /// <summary>
      /// EmpresaId and FECabId are long, so LoadKey's obj[0] and obj[2] must be boxed longs and not
      /// boxed ints.
      /// </summary>
      private long A1EmpresaId ;
      private long A3FECabId ;
      private long A14FEEMIRUCEmisor ;
      private long A107FECAENA ;
      private long A157SobreId ;
      private long A236SobreEEId ;
      private long A403FECFRucEmisor ;
      private long Z1EmpresaId ;
      private long Z3FECabId ;
      private long Z14FEEMIRUCEmisor ;
      private long Z107FECAENA ;
      private long Z157SobreId ;
      private long Z236SobreEEId ;
      private long Z403FECFRucEmisor ;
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
      private decimal A53TOTValRetPerc ;
      private decimal A54FETOTMontoNF ;
      private decimal A55FETOTMntPagar ;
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
      private decimal A433FETOTMntTotCredFisc ;
      private decimal Z35FETOTTpoCambio ;
      private decimal Z36FETOTMntNoGrv ;
      private decimal Z37FETOTMntExpoyAsim ;
      private decimal Z38FETOTMntImpuestoPerc ;
      private decimal Z39FETOTMntIVaenSusp ;
      private decimal Z40FETOTMntNetoIvaTasaMin ;
      private decimal Z41FETOTMntNetoIVATasaBasica ;
      private decimal Z42FETOTMntNetoIVAOtra ;
      private decimal Z43FETOTIVATasaMin ;
      private decimal Z44FETOTIVATasaBasica ;
      private decimal Z45FETOTMntIVATasaMin ;
      private decimal Z46FETOTMntIVATasaBasica ;
      private decimal Z47FETOTMntIVAOtra ;
      private decimal Z48FETOTMntTotal ;
      private decimal Z49FETOTMntTotRetenido ;
      private decimal Z53TOTValRetPerc ;
      private decimal Z54FETOTMontoNF ;
      private decimal Z55FETOTMntPagar ;
      private decimal Z63DETCantidad ;
      private decimal Z65DETPrecioUnitario ;
      private decimal Z66DETDescuentoPct ;
      private decimal Z67DETDescuentoMonto ;
      private decimal Z69DETDescVal ;
      private decimal Z70DETRecargoPct ;
      private decimal Z71DETRecargoMnt ;
      private decimal Z73DETRecargoVal ;
      private decimal Z75DETTasa ;
      private decimal Z76DETMntSujetoaRet ;
      private decimal Z77DETValRetPerc ;
      private decimal Z78DETMontoItem ;
      private decimal Z82SUBValSubtotSTI ;
      private decimal Z88DRGValorDR ;
      private decimal Z94MPValorPago ;
      private decimal Z433FETOTMntTotCredFisc ;
      private string A5FEIDDocSerie ;
      private string A15FEEMIRznSoc ;
      private string A16FEEMINomComercial ;
      private string A17FEEMIGiroEmis ;
      private string A18FEEMITelefono ;
      private string A19FEEMICorreoEmisor ;
      private string A20FEEMIEmiSucursal ;
      private string A22FEEMIDomFiscal ;
      private string A23FEEMICiudad ;
      private string A24FEEMIDepartamento ;
      private string A26FERECCodPaisRecep ;
      private string A27FERECDocRecep ;
      private string A28FERECRznSocRecep ;
      private string A29FERECDirRecep ;
      private string A30FERECCiudadRecep ;
      private string A31FERECDeptoRecep ;
      private string A33FERECInfoAdicional ;
      private string A34FETOTTpoMoneda ;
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
      private string A103FECabEstadoFactura ;
      private string A154FEError ;
      private string A156FEXMLFirmadoSinSobre ;
      private string A179FEAdenda ;
      private string A180FECorreoReceptor ;
      private string A209FEXMLFirmadoSinSobreAdenda ;
      private string A221FERechazoMotivo ;
      private string A222FERechazoGlosa ;
      private string A231FEHash ;
      private string A232FEEstadoEntreEmpresas ;
      private string A246FERechazoEEMotivo ;
      private string A247FERechazoEEGlosa ;
      private string A259FEQRLink ;
      private string A296FERECPaisRecep ;
      private string A297FERECLugarDestEnt ;
      private string A298FERECCompraId ;
      private string A301FERechazoDescripcion ;
      private string A302FERechazoEEDescripcion ;
      private string A311FEIDDocClauVenta ;
      private string A314FEQRImage ;
      private string A314FEQRImage_Filename ;
      private string A314FEQRImage_Filetype ;
      private string A315FEQRImageName ;
      private string A316FEQRImageType ;
      private string A321FEFacturaIdUnico ;
      private string A378FEIDUnico ;
      private string A405FECFPais ;
      private string A406FECFDocMdte ;
      private string A407FECFNombreMdte ;
      private string A420FEPDF ;
      private string A420FEPDF_Filename ;
      private string A420FEPDF_Filetype ;
      private string A421FEPDFName ;
      private string A422FEPDFType ;
      private string A426FECorreoReceptorPDF ;
      private string A428FECorreoReceptorMailMensajeID ;
      private string A435FEIDDocInfoAdicionalDoc ;
      private string A436FEEMIInfoAdicionalEmisor ;
      private string A496FEIDDocOriginalSerie ;
      private string Z5FEIDDocSerie ;
      private string Z15FEEMIRznSoc ;
      private string Z16FEEMINomComercial ;
      private string Z17FEEMIGiroEmis ;
      private string Z18FEEMITelefono ;
      private string Z19FEEMICorreoEmisor ;
      private string Z20FEEMIEmiSucursal ;
      private string Z22FEEMIDomFiscal ;
      private string Z23FEEMICiudad ;
      private string Z24FEEMIDepartamento ;
      private string Z26FERECCodPaisRecep ;
      private string Z27FERECDocRecep ;
      private string Z28FERECRznSocRecep ;
      private string Z29FERECDirRecep ;
      private string Z30FERECCiudadRecep ;
      private string Z31FERECDeptoRecep ;
      private string Z33FERECInfoAdicional ;
      private string Z34FETOTTpoMoneda ;
      private string Z52TOTCodRet ;
      private string Z57DETTpoCod ;
      private string Z58DETCod ;
      private string Z60DETIndAgenteResp ;
      private string Z61DETNomItem ;
      private string Z62DETDscItem ;
      private string Z64DETUniMed ;
      private string Z74DETCodRet ;
      private string Z80SUBGlosaSTI ;
      private string Z84DRGTpoMovDR ;
      private string Z87DRGGlosaDR ;
      private string Z92MPGlosaMP ;
      private string Z98REFSerie ;
      private string Z100REFRazonRef ;
      private string Z103FECabEstadoFactura ;
      private string Z154FEError ;
      private string Z156FEXMLFirmadoSinSobre ;
      private string Z179FEAdenda ;
      private string Z180FECorreoReceptor ;
      private string Z209FEXMLFirmadoSinSobreAdenda ;
      private string Z221FERechazoMotivo ;
      private string Z222FERechazoGlosa ;
      private string Z231FEHash ;
      private string Z232FEEstadoEntreEmpresas ;
      private string Z246FERechazoEEMotivo ;
      private string Z247FERechazoEEGlosa ;
      private string Z259FEQRLink ;
      private string Z296FERECPaisRecep ;
      private string Z297FERECLugarDestEnt ;
      private string Z298FERECCompraId ;
      private string Z301FERechazoDescripcion ;
      private string Z302FERechazoEEDescripcion ;
      private string Z311FEIDDocClauVenta ;
      private string Z314FEQRImage ;
      private string Z315FEQRImageName ;
      private string Z316FEQRImageType ;
      private string Z321FEFacturaIdUnico ;
      private string Z378FEIDUnico ;
      private string Z405FECFPais ;
      private string Z406FECFDocMdte ;
      private string Z407FECFNombreMdte ;
      private string Z420FEPDF ;
      private string Z421FEPDFName ;
      private string Z422FEPDFType ;
      private string Z426FECorreoReceptorPDF ;
      private string Z428FECorreoReceptorMailMensajeID ;
      private string Z435FEIDDocInfoAdicionalDoc ;
      private string Z436FEEMIInfoAdicionalEmisor ;
      private string Z496FEIDDocOriginalSerie ;
      /// <summary>
      /// Date and timestamp attributes use DateTime.MinValue as their empty value, both in
      /// initialize and in InitializeNonKey0173.
      /// </summary>
      private DateTime A2FEFechaAlta ;
      private DateTime A7FEIDDocFchEmis ;
      private DateTime A9FEIDDocPeriodoDesde ;
      private DateTime A10FEIDDocPeriodoHasta ;
      private DateTime A13FEIDDocFchVenc ;
      private DateTime A101REFFechaCFEref ;
      private DateTime A102FECabTmstFirma ;
      private DateTime A104FECabFechaResumen ;
      private DateTime A108FECAEFA ;
      private DateTime A109FECAEFVD ;
      private DateTime Z2FEFechaAlta ;
      private DateTime Z7FEIDDocFchEmis ;
      private DateTime Z9FEIDDocPeriodoDesde ;
      private DateTime Z10FEIDDocPeriodoHasta ;
      private DateTime Z13FEIDDocFchVenc ;
      private DateTime Z101REFFechaCFEref ;
      private DateTime Z102FECabTmstFirma ;
      private DateTime Z104FECabFechaResumen ;
      private DateTime Z108FECAEFA ;
      private DateTime Z109FECAEFVD ;
      private bool A324FEFacturaSincronizada ;
      private bool A384FERespuestaConfirmada ;
      private bool A493FEFacturaSincornizadaInstalaci ;
      private bool A494FECompSolucionado ;
      private bool Z324FEFacturaSincronizada ;
      private bool Z384FERespuestaConfirmada ;
      private bool Z493FEFacturaSincornizadaInstalaci ;
      private bool Z494FECompSolucionado ;
      /// <summary>
      /// One flag per nullable column, paired with its A-prefixed value in Values0173 and reset to
      /// false by InitializeNonKey0173. The BC000129_n arrays that receive the select's IS NULL
      /// results carry the same names.
      /// </summary>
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
      private bool n14FEEMIRUCEmisor ;
      private bool n15FEEMIRznSoc ;
      private bool n16FEEMINomComercial ;
      private bool n17FEEMIGiroEmis ;
      private bool n19FEEMICorreoEmisor ;
      private bool n20FEEMIEmiSucursal ;
      private bool n21FEEMICdgDGISucur ;
      private bool n22FEEMIDomFiscal ;
      private bool n23FEEMICiudad ;
      private bool n24FEEMIDepartamento ;
      private bool n25FERECTipoDocRecep ;
      private bool n26FERECCodPaisRecep ;
      private bool n27FERECDocRecep ;
      private bool n28FERECRznSocRecep ;
      private bool n29FERECDirRecep ;
      private bool n30FERECCiudadRecep ;
      private bool n31FERECDeptoRecep ;
      private bool n32FERECCP ;
      private bool n33FERECInfoAdicional ;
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
      private bool n50FETOTCantLinDet ;
      private bool n54FETOTMontoNF ;
      private bool n55FETOTMntPagar ;
      private bool n102FECabTmstFirma ;
      private bool n103FECabEstadoFactura ;
      private bool n104FECabFechaResumen ;
      private bool n105FECAEDnro ;
      private bool n106FECAEHnro ;
      private bool n107FECAENA ;
      private bool n108FECAEFA ;
      private bool n109FECAEFVD ;
      private bool n154FEError ;
      private bool n156FEXMLFirmadoSinSobre ;
      private bool n157SobreId ;
      private bool n179FEAdenda ;
      private bool n180FECorreoReceptor ;
      private bool n209FEXMLFirmadoSinSobreAdenda ;
      private bool n224FECabAptaResumen ;
      private bool n225FECabSuperaTope ;
      private bool n231FEHash ;
      private bool n232FEEstadoEntreEmpresas ;
      private bool n236SobreEEId ;
      private bool n259FEQRLink ;
      private bool n296FERECPaisRecep ;
      private bool n297FERECLugarDestEnt ;
      private bool n298FERECCompraId ;
      private bool n310FEFacturaEsExterna ;
      private bool n311FEIDDocClauVenta ;
      private bool n312FEIDDocModVenta ;
      private bool n313FEIDDocViaTransp ;
      private bool n314FEQRImage ;
      private bool n315FEQRImageName ;
      private bool n316FEQRImageType ;
      private bool n321FEFacturaIdUnico ;
      private bool n324FEFacturaSincronizada ;
      private bool n340FENroOrdId ;
      private bool n341FENroOrdIdEE ;
      private bool n344FEFinInterfase ;
      private bool n378FEIDUnico ;
      private bool n384FERespuestaConfirmada ;
      private bool n403FECFRucEmisor ;
      private bool n404FECFTipoDocMdte ;
      private bool n405FECFPais ;
      private bool n406FECFDocMdte ;
      private bool n407FECFNombreMdte ;
      private bool n420FEPDF ;
      private bool n421FEPDFName ;
      private bool n422FEPDFType ;
      private bool n426FECorreoReceptorPDF ;
      private bool n427FECorreoReceptorPDFEnviado ;
      private bool n428FECorreoReceptorMailMensajeID ;
      private bool n433FETOTMntTotCredFisc ;
      private bool n435FEIDDocInfoAdicionalDoc ;
      private bool n436FEEMIInfoAdicionalEmisor ;
      private bool n493FEFacturaSincornizadaInstalaci ;
      private bool n494FECompSolucionado ;
      private bool n495FEIDDocOriginalTipoCFE ;
      private bool n496FEIDDocOriginalSerie ;
      private bool n497FEIDDocOriginalNro ;
      /// <summary>
      /// Single-row output buffers for BC000129, registered with pr_default in initialize at index
      /// 27 in the select's column order.
      /// </summary>
      private short[] BC000129_A4FEIDDocTipoCFE ;
      private short[] BC000129_A8FEIDDocTipoTraslado ;
      private short[] BC000129_A11FEIDDocMntBruto ;
      private short[] BC000129_A12FEIDDocFmaPago ;
      private short[] BC000129_A312FEIDDocModVenta ;
      private short[] BC000129_A313FEIDDocViaTransp ;
      private short[] BC000129_A25FERECTipoDocRecep ;
      private short[] BC000129_A50FETOTCantLinDet ;
      private short[] BC000129_A224FECabAptaResumen ;
      private short[] BC000129_A225FECabSuperaTope ;
      private short[] BC000129_A404FECFTipoDocMdte ;
      private short[] BC000129_A340FENroOrdId ;
      private short[] BC000129_A341FENroOrdIdEE ;
      private short[] BC000129_A310FEFacturaEsExterna ;
      private short[] BC000129_A427FECorreoReceptorPDFEnviado ;
      private short[] BC000129_A344FEFinInterfase ;
      private short[] BC000129_A495FEIDDocOriginalTipoCFE ;
      private int[] BC000129_A6FEIDDocNro ;
      private int[] BC000129_A21FEEMICdgDGISucur ;
      private int[] BC000129_A32FERECCP ;
      private int[] BC000129_A105FECAEDnro ;
      private int[] BC000129_A106FECAEHnro ;
      private int[] BC000129_A497FEIDDocOriginalNro ;
      private long[] BC000129_A1EmpresaId ;
      private long[] BC000129_A157SobreId ;
      private long[] BC000129_A236SobreEEId ;
      private long[] BC000129_A3FECabId ;
      private long[] BC000129_A14FEEMIRUCEmisor ;
      private long[] BC000129_A107FECAENA ;
      private long[] BC000129_A403FECFRucEmisor ;
      private decimal[] BC000129_A35FETOTTpoCambio ;
      private decimal[] BC000129_A36FETOTMntNoGrv ;
      private decimal[] BC000129_A37FETOTMntExpoyAsim ;
      private decimal[] BC000129_A38FETOTMntImpuestoPerc ;
      private decimal[] BC000129_A39FETOTMntIVaenSusp ;
      private decimal[] BC000129_A40FETOTMntNetoIvaTasaMin ;
      private decimal[] BC000129_A41FETOTMntNetoIVATasaBasica ;
      private decimal[] BC000129_A42FETOTMntNetoIVAOtra ;
      private decimal[] BC000129_A43FETOTIVATasaMin ;
      private decimal[] BC000129_A44FETOTIVATasaBasica ;
      private decimal[] BC000129_A45FETOTMntIVATasaMin ;
      private decimal[] BC000129_A46FETOTMntIVATasaBasica ;
      private decimal[] BC000129_A47FETOTMntIVAOtra ;
      private decimal[] BC000129_A48FETOTMntTotal ;
      private decimal[] BC000129_A49FETOTMntTotRetenido ;
      private decimal[] BC000129_A433FETOTMntTotCredFisc ;
      private decimal[] BC000129_A54FETOTMontoNF ;
      private decimal[] BC000129_A55FETOTMntPagar ;
      private string[] BC000129_A315FEQRImageName ;
      private string[] BC000129_A422FEPDFType ;
      private string[] BC000129_A316FEQRImageType ;
      private string[] BC000129_A421FEPDFName ;
      private string[] BC000129_A5FEIDDocSerie ;
      private string[] BC000129_A311FEIDDocClauVenta ;
      private string[] BC000129_A435FEIDDocInfoAdicionalDoc ;
      private string[] BC000129_A15FEEMIRznSoc ;
      private string[] BC000129_A16FEEMINomComercial ;
      private string[] BC000129_A17FEEMIGiroEmis ;
      private string[] BC000129_A19FEEMICorreoEmisor ;
      private string[] BC000129_A20FEEMIEmiSucursal ;
      private string[] BC000129_A22FEEMIDomFiscal ;
      private string[] BC000129_A23FEEMICiudad ;
      private string[] BC000129_A24FEEMIDepartamento ;
      private string[] BC000129_A436FEEMIInfoAdicionalEmisor ;
      private string[] BC000129_A26FERECCodPaisRecep ;
      private string[] BC000129_A27FERECDocRecep ;
      private string[] BC000129_A28FERECRznSocRecep ;
      private string[] BC000129_A29FERECDirRecep ;
      private string[] BC000129_A30FERECCiudadRecep ;
      private string[] BC000129_A31FERECDeptoRecep ;
      private string[] BC000129_A296FERECPaisRecep ;
      private string[] BC000129_A33FERECInfoAdicional ;
      private string[] BC000129_A297FERECLugarDestEnt ;
      private string[] BC000129_A298FERECCompraId ;
      private string[] BC000129_A34FETOTTpoMoneda ;
      private string[] BC000129_A103FECabEstadoFactura ;
      private string[] BC000129_A405FECFPais ;
      private string[] BC000129_A406FECFDocMdte ;
      private string[] BC000129_A407FECFNombreMdte ;
      private string[] BC000129_A154FEError ;
      private string[] BC000129_A156FEXMLFirmadoSinSobre ;
      private string[] BC000129_A209FEXMLFirmadoSinSobreAdenda ;
      private string[] BC000129_A179FEAdenda ;
      private string[] BC000129_A180FECorreoReceptor ;
      private string[] BC000129_A231FEHash ;
      private string[] BC000129_A259FEQRLink ;
      private string[] BC000129_A232FEEstadoEntreEmpresas ;
      private string[] BC000129_A426FECorreoReceptorPDF ;
      private string[] BC000129_A428FECorreoReceptorMailMensajeID ;
      private string[] BC000129_A321FEFacturaIdUnico ;
      private string[] BC000129_A378FEIDUnico ;
      private string[] BC000129_A496FEIDDocOriginalSerie ;
      private string[] BC000129_A314FEQRImage ;
      private string[] BC000129_A420FEPDF ;
      private DateTime[] BC000129_A2FEFechaAlta ;
      private DateTime[] BC000129_A7FEIDDocFchEmis ;
      private DateTime[] BC000129_A9FEIDDocPeriodoDesde ;
      private DateTime[] BC000129_A10FEIDDocPeriodoHasta ;
      private DateTime[] BC000129_A13FEIDDocFchVenc ;
      private DateTime[] BC000129_A102FECabTmstFirma ;
      private DateTime[] BC000129_A104FECabFechaResumen ;
      private DateTime[] BC000129_A108FECAEFA ;
      private DateTime[] BC000129_A109FECAEFVD ;
      /// <summary>
      /// Receive the IS NULL columns of BC000129, each listed right after its value buffer in the
      /// provider registration.
      /// </summary>
      private bool[] BC000129_n315FEQRImageName ;
      private bool[] BC000129_n422FEPDFType ;
      private bool[] BC000129_n316FEQRImageType ;
      private bool[] BC000129_n421FEPDFName ;
      private bool[] BC000129_n157SobreId ;
      private bool[] BC000129_n236SobreEEId ;
      private bool[] BC000129_n4FEIDDocTipoCFE ;
      private bool[] BC000129_n5FEIDDocSerie ;
      private bool[] BC000129_n6FEIDDocNro ;
      private bool[] BC000129_n7FEIDDocFchEmis ;
      private bool[] BC000129_n8FEIDDocTipoTraslado ;
      private bool[] BC000129_n9FEIDDocPeriodoDesde ;
      private bool[] BC000129_n10FEIDDocPeriodoHasta ;
      private bool[] BC000129_n11FEIDDocMntBruto ;
      private bool[] BC000129_n12FEIDDocFmaPago ;
      private bool[] BC000129_n13FEIDDocFchVenc ;
      private bool[] BC000129_n311FEIDDocClauVenta ;
      private bool[] BC000129_n312FEIDDocModVenta ;
      private bool[] BC000129_n313FEIDDocViaTransp ;
      private bool[] BC000129_n435FEIDDocInfoAdicionalDoc ;
      private bool[] BC000129_n14FEEMIRUCEmisor ;
      private bool[] BC000129_n15FEEMIRznSoc ;
      private bool[] BC000129_n16FEEMINomComercial ;
      private bool[] BC000129_n17FEEMIGiroEmis ;
      private bool[] BC000129_n19FEEMICorreoEmisor ;
      private bool[] BC000129_n20FEEMIEmiSucursal ;
      private bool[] BC000129_n21FEEMICdgDGISucur ;
      private bool[] BC000129_n22FEEMIDomFiscal ;
      private bool[] BC000129_n23FEEMICiudad ;
      private bool[] BC000129_n24FEEMIDepartamento ;
      private bool[] BC000129_n436FEEMIInfoAdicionalEmisor ;
      private bool[] BC000129_n25FERECTipoDocRecep ;
      private bool[] BC000129_n26FERECCodPaisRecep ;
      private bool[] BC000129_n27FERECDocRecep ;
      private bool[] BC000129_n28FERECRznSocRecep ;
      private bool[] BC000129_n29FERECDirRecep ;
      private bool[] BC000129_n30FERECCiudadRecep ;
      private bool[] BC000129_n31FERECDeptoRecep ;
      private bool[] BC000129_n296FERECPaisRecep ;
      private bool[] BC000129_n32FERECCP ;
      private bool[] BC000129_n33FERECInfoAdicional ;
      private bool[] BC000129_n297FERECLugarDestEnt ;
      private bool[] BC000129_n298FERECCompraId ;
      private bool[] BC000129_n34FETOTTpoMoneda ;
      private bool[] BC000129_n35FETOTTpoCambio ;
      private bool[] BC000129_n36FETOTMntNoGrv ;
      private bool[] BC000129_n37FETOTMntExpoyAsim ;
      private bool[] BC000129_n38FETOTMntImpuestoPerc ;
      private bool[] BC000129_n39FETOTMntIVaenSusp ;
      private bool[] BC000129_n40FETOTMntNetoIvaTasaMin ;
      private bool[] BC000129_n41FETOTMntNetoIVATasaBasica ;
      private bool[] BC000129_n42FETOTMntNetoIVAOtra ;
      private bool[] BC000129_n43FETOTIVATasaMin ;
      private bool[] BC000129_n44FETOTIVATasaBasica ;
      private bool[] BC000129_n45FETOTMntIVATasaMin ;
      private bool[] BC000129_n46FETOTMntIVATasaBasica ;
      private bool[] BC000129_n47FETOTMntIVAOtra ;
      private bool[] BC000129_n48FETOTMntTotal ;
      private bool[] BC000129_n49FETOTMntTotRetenido ;
      private bool[] BC000129_n433FETOTMntTotCredFisc ;
      private bool[] BC000129_n50FETOTCantLinDet ;
      private bool[] BC000129_n54FETOTMontoNF ;
      private bool[] BC000129_n55FETOTMntPagar ;
      private bool[] BC000129_n102FECabTmstFirma ;
      private bool[] BC000129_n103FECabEstadoFactura ;
      private bool[] BC000129_n224FECabAptaResumen ;
      private bool[] BC000129_n104FECabFechaResumen ;
      private bool[] BC000129_n225FECabSuperaTope ;
      private bool[] BC000129_n105FECAEDnro ;
      private bool[] BC000129_n106FECAEHnro ;
      private bool[] BC000129_n107FECAENA ;
      private bool[] BC000129_n108FECAEFA ;
      private bool[] BC000129_n109FECAEFVD ;
      private bool[] BC000129_n403FECFRucEmisor ;
      private bool[] BC000129_n404FECFTipoDocMdte ;
      private bool[] BC000129_n405FECFPais ;
      private bool[] BC000129_n406FECFDocMdte ;
      private bool[] BC000129_n407FECFNombreMdte ;
      private bool[] BC000129_n154FEError ;
      private bool[] BC000129_n156FEXMLFirmadoSinSobre ;
      private bool[] BC000129_n209FEXMLFirmadoSinSobreAdenda ;
      private bool[] BC000129_n340FENroOrdId ;
      private bool[] BC000129_n341FENroOrdIdEE ;
      private bool[] BC000129_n179FEAdenda ;
      private bool[] BC000129_n180FECorreoReceptor ;
      private bool[] BC000129_n231FEHash ;
      private bool[] BC000129_n259FEQRLink ;
      private bool[] BC000129_n232FEEstadoEntreEmpresas ;
      private bool[] BC000129_n310FEFacturaEsExterna ;
      private bool[] BC000129_n426FECorreoReceptorPDF ;
      private bool[] BC000129_n427FECorreoReceptorPDFEnviado ;
      private bool[] BC000129_n428FECorreoReceptorMailMensajeID ;
      private bool[] BC000129_n321FEFacturaIdUnico ;
      private bool[] BC000129_A324FEFacturaSincronizada ;
      private bool[] BC000129_n324FEFacturaSincronizada ;
      private bool[] BC000129_A493FEFacturaSincornizadaInstalaci ;
      private bool[] BC000129_n493FEFacturaSincornizadaInstalaci ;
      private bool[] BC000129_n344FEFinInterfase ;
      private bool[] BC000129_n378FEIDUnico ;
      private bool[] BC000129_A384FERespuestaConfirmada ;
      private bool[] BC000129_n384FERespuestaConfirmada ;
      private bool[] BC000129_A494FECompSolucionado ;
      private bool[] BC000129_n494FECompSolucionado ;
      private bool[] BC000129_n495FEIDDocOriginalTipoCFE ;
      private bool[] BC000129_n496FEIDDocOriginalSerie ;
      private bool[] BC000129_n497FEIDDocOriginalNro ;
      private bool[] BC000129_n314FEQRImage ;
      private bool[] BC000129_n420FEPDF ;
      /// <summary>
      /// Output buffer for the Empresa existence check at index 28. CONFIRM_010 reads only the
      /// status, not this value.
      /// </summary>
      private long[] BC000130_A1EmpresaId ;
      /// <summary>
      /// Output buffer for the key probe at index 29. GetKey0173 decides from the status alone.
      /// </summary>
      private long[] BC000131_A1EmpresaId ;
      /// <summary>
      /// Obtained in the constructor and used after every write to flag FEFactura in the smart
      /// cache provider.
      /// </summary>
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs cursors by their index into facturaelectronica_bc__default.getCursors and fills the
      /// buffers registered in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Set by SetSDT. LoadKey, Save and Delete read from or write back to it, so it must be bound
      /// before any of them is called.
      /// </summary>
      private SdtFacturaElectronica bcFacturaElectronica ;
   }

   /// <summary>
   /// Supplies the SQL for each cursor index that pr_default runs. The provider reads the returned
   /// array by position, so an entry's index is its cursor number, and parameters are bound by the
   /// @-names given with each statement.
   /// </summary>
   public class facturaelectronica_bc__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Parameter names shared by the INSERT at index 30 and the UPDATE at index 31, in the same
      /// order as the array Values0173 builds for both. The names ending in "?" line up with the
      /// flag-value pairs of that array, and the three key names at the end take one value each.
      /// Being static readonly, the one array serves every instance.
      /// </summary>
      static readonly string[] Parms0173 = {
                "@A4FEIDDocTipoCFE?", "@A5FEIDDocSerie?", "@A6FEIDDocNro?", "@A7FEIDDocFchEmis?", "@A8FEIDDocTipoTraslado?", "@A9FEIDDocPeriodoDesde?",
                "@A10FEIDDocPeriodoHasta?", "@A11FEIDDocMntBruto?", "@A12FEIDDocFmaPago?", "@A13FEIDDocFchVenc?", "@A311FEIDDocClauVenta?", "@A312FEIDDocModVenta?",
                "@A313FEIDDocViaTransp?", "@A435FEIDDocInfoAdicionalDoc?", "@A14FEEMIRUCEmisor?", "@A15FEEMIRznSoc?", "@A16FEEMINomComercial?", "@A17FEEMIGiroEmis?",
                "@A19FEEMICorreoEmisor?", "@A20FEEMIEmiSucursal?", "@A21FEEMICdgDGISucur?", "@A22FEEMIDomFiscal?", "@A23FEEMICiudad?", "@A24FEEMIDepartamento?",
                "@A436FEEMIInfoAdicionalEmisor?", "@A25FERECTipoDocRecep?", "@A26FERECCodPaisRecep?", "@A27FERECDocRecep?", "@A28FERECRznSocRecep?", "@A29FERECDirRecep?",
                "@A30FERECCiudadRecep?", "@A31FERECDeptoRecep?", "@A296FERECPaisRecep?", "@A32FERECCP?", "@A33FERECInfoAdicional?", "@A297FERECLugarDestEnt?",
                "@A298FERECCompraId?", "@A34FETOTTpoMoneda?", "@A35FETOTTpoCambio?", "@A36FETOTMntNoGrv?", "@A37FETOTMntExpoyAsim?", "@A38FETOTMntImpuestoPerc?",
                "@A39FETOTMntIVaenSusp?", "@A40FETOTMntNetoIvaTasaMin?", "@A41FETOTMntNetoIVATasaBasica?", "@A42FETOTMntNetoIVAOtra?", "@A43FETOTIVATasaMin?", "@A44FETOTIVATasaBasica?",
                "@A45FETOTMntIVATasaMin?", "@A46FETOTMntIVATasaBasica?", "@A47FETOTMntIVAOtra?", "@A48FETOTMntTotal?", "@A49FETOTMntTotRetenido?", "@A433FETOTMntTotCredFisc?",
                "@A50FETOTCantLinDet?", "@A54FETOTMontoNF?", "@A55FETOTMntPagar?", "@A102FECabTmstFirma?", "@A103FECabEstadoFactura?", "@A224FECabAptaResumen?",
                "@A104FECabFechaResumen?", "@A225FECabSuperaTope?", "@A105FECAEDnro?", "@A106FECAEHnro?", "@A107FECAENA?", "@A108FECAEFA?",
                "@A109FECAEFVD?", "@A403FECFRucEmisor?", "@A404FECFTipoDocMdte?", "@A405FECFPais?", "@A406FECFDocMdte?", "@A407FECFNombreMdte?",
                "@A154FEError?", "@A156FEXMLFirmadoSinSobre?", "@A209FEXMLFirmadoSinSobreAdenda?", "@A157SobreId?", "@A340FENroOrdId?", "@A236SobreEEId?",
                "@A341FENroOrdIdEE?", "@A179FEAdenda?", "@A180FECorreoReceptor?", "@A231FEHash?", "@A259FEQRLink?", "@A232FEEstadoEntreEmpresas?",
                "@A310FEFacturaEsExterna?", "@A314FEQRImage?", "@A420FEPDF?", "@A426FECorreoReceptorPDF?", "@A427FECorreoReceptorPDFEnviado?", "@A428FECorreoReceptorMailMensajeID?",
                "@A321FEFacturaIdUnico?", "@A324FEFacturaSincronizada?", "@A493FEFacturaSincornizadaInstalaci?", "@A344FEFinInterfase?", "@A378FEIDUnico?", "@A384FERespuestaConfirmada?",
                "@A494FECompSolucionado?", "@A495FEIDDocOriginalTipoCFE?", "@A496FEIDDocOriginalSerie?", "@A497FEIDDocOriginalNro?", "@A315FEQRImageName?", "@A422FEPDFType?",
                "@A316FEQRImageType?", "@A421FEPDFName?", "@A1EmpresaId", "@A2FEFechaAlta", "@A3FECabId"};

      /// <summary>
      /// Returns 33 entries. Indices 0 to 26 are null, 27 to 29 are selects read through
      /// ForEachCursor, and 30 to 32 are the INSERT, UPDATE and DELETE run through UpdateCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Every statement except the INSERT and BC000130 filters FEFactura on EmpresaId,
         // FEFechaAlta and FECabId with "=", so a DateTime key must equal the stored value
         // exactly. BC000130 filters only on EmpresaId, against the Empresa table. BC000129
         // follows each nullable column with "column IS NULL" so its n buffer is filled, and the
         // key columns have no such partner.
         return new ICursor[] {
             null, null, null, null, null, null, null, null, null, null,
             null, null, null, null, null, null, null, null, null, null,
             null, null, null, null, null, null, null,
             new ForEachCursor("BC000129", "SELECT FEQRImageName, FEQRImageName IS NULL, FEPDFType, FEPDFType IS NULL, FEQRImageType, FEQRImageType IS NULL, FEPDFName, FEPDFName IS NULL, EmpresaId, SobreId, SobreId IS NULL, SobreEEId, SobreEEId IS NULL, FEFechaAlta, FECabId, FEIDDocTipoCFE, FEIDDocTipoCFE IS NULL, FEIDDocSerie, FEIDDocSerie IS NULL, FEIDDocNro, FEIDDocNro IS NULL, FEIDDocFchEmis, FEIDDocFchEmis IS NULL, FEIDDocTipoTraslado, FEIDDocTipoTraslado IS NULL, FEIDDocPeriodoDesde, FEIDDocPeriodoDesde IS NULL, FEIDDocPeriodoHasta, FEIDDocPeriodoHasta IS NULL, FEIDDocMntBruto, FEIDDocMntBruto IS NULL, FEIDDocFmaPago, FEIDDocFmaPago IS NULL, FEIDDocFchVenc, FEIDDocFchVenc IS NULL, FEIDDocClauVenta, FEIDDocClauVenta IS NULL, FEIDDocModVenta, FEIDDocModVenta IS NULL, FEIDDocViaTransp, FEIDDocViaTransp IS NULL, FEIDDocInfoAdicionalDoc, FEIDDocInfoAdicionalDoc IS NULL, FEEMIRUCEmisor, FEEMIRUCEmisor IS NULL, FEEMIRznSoc, FEEMIRznSoc IS NULL, FEEMINomComercial, FEEMINomComercial IS NULL, FEEMIGiroEmis, FEEMIGiroEmis IS NULL, FEEMICorreoEmisor, FEEMICorreoEmisor IS NULL, FEEMIEmiSucursal, FEEMIEmiSucursal IS NULL, FEEMICdgDGISucur, FEEMICdgDGISucur IS NULL, FEEMIDomFiscal, FEEMIDomFiscal IS NULL, FEEMICiudad, FEEMICiudad IS NULL, FEEMIDepartamento, FEEMIDepartamento IS NULL, FEEMIInfoAdicionalEmisor, FEEMIInfoAdicionalEmisor IS NULL, FERECTipoDocRecep, FERECTipoDocRecep IS NULL, FERECCodPaisRecep, FERECCodPaisRecep IS NULL, FERECDocRecep, FERECDocRecep IS NULL, FERECRznSocRecep, FERECRznSocRecep IS NULL, FERECDirRecep, FERECDirRecep IS NULL, FERECCiudadRecep, FERECCiudadRecep IS NULL, FERECDeptoRecep, FERECDeptoRecep IS NULL, FERECPaisRecep, FERECPaisRecep IS NULL, FERECCP, FERECCP IS NULL, FERECInfoAdicional, FERECInfoAdicional IS NULL, FERECLugarDestEnt, FERECLugarDestEnt IS NULL, FERECCompraId, FERECCompraId IS NULL, FETOTTpoMoneda, FETOTTpoMoneda IS NULL, FETOTTpoCambio, FETOTTpoCambio IS NULL, FETOTMntNoGrv, FETOTMntNoGrv IS NULL, FETOTMntExpoyAsim, FETOTMntExpoyAsim IS NULL, FETOTMntImpuestoPerc, FETOTMntImpuestoPerc IS NULL, FETOTMntIVaenSusp, FETOTMntIVaenSusp IS NULL, FETOTMntNetoIvaTasaMin, FETOTMntNetoIvaTasaMin IS NULL, FETOTMntNetoIVATasaBasica, FETOTMntNetoIVATasaBasica IS NULL, FETOTMntNetoIVAOtra, FETOTMntNetoIVAOtra IS NULL, FETOTIVATasaMin, FETOTIVATasaMin IS NULL, FETOTIVATasaBasica, FETOTIVATasaBasica IS NULL, FETOTMntIVATasaMin, FETOTMntIVATasaMin IS NULL, FETOTMntIVATasaBasica, FETOTMntIVATasaBasica IS NULL, FETOTMntIVAOtra, FETOTMntIVAOtra IS NULL, FETOTMntTotal, FETOTMntTotal IS NULL, FETOTMntTotRetenido, FETOTMntTotRetenido IS NULL, FETOTMntTotCredFisc, FETOTMntTotCredFisc IS NULL, FETOTCantLinDet, FETOTCantLinDet IS NULL, FETOTMontoNF, FETOTMontoNF IS NULL, FETOTMntPagar, FETOTMntPagar IS NULL, FECabTmstFirma, FECabTmstFirma IS NULL, FECabEstadoFactura, FECabEstadoFactura IS NULL, FECabAptaResumen, FECabAptaResumen IS NULL, FECabFechaResumen, FECabFechaResumen IS NULL, FECabSuperaTope, FECabSuperaTope IS NULL, FECAEDnro, FECAEDnro IS NULL, FECAEHnro, FECAEHnro IS NULL, FECAENA, FECAENA IS NULL, FECAEFA, FECAEFA IS NULL, FECAEFVD, FECAEFVD IS NULL, FECFRucEmisor, FECFRucEmisor IS NULL, FECFTipoDocMdte, FECFTipoDocMdte IS NULL, FECFPais, FECFPais IS NULL, FECFDocMdte, FECFDocMdte IS NULL, FECFNombreMdte, FECFNombreMdte IS NULL, FEError, FEError IS NULL, FEXMLFirmadoSinSobre, FEXMLFirmadoSinSobre IS NULL, FEXMLFirmadoSinSobreAdenda, FEXMLFirmadoSinSobreAdenda IS NULL, FENroOrdId, FENroOrdId IS NULL, FENroOrdIdEE, FENroOrdIdEE IS NULL, FEAdenda, FEAdenda IS NULL, FECorreoReceptor, FECorreoReceptor IS NULL, FEHash, FEHash IS NULL, FEQRLink, FEQRLink IS NULL, FEEstadoEntreEmpresas, FEEstadoEntreEmpresas IS NULL, FEFacturaEsExterna, FEFacturaEsExterna IS NULL, FECorreoReceptorPDF, FECorreoReceptorPDF IS NULL, FECorreoReceptorPDFEnviado, FECorreoReceptorPDFEnviado IS NULL, FECorreoReceptorMailMensajeID, FECorreoReceptorMailMensajeID IS NULL, FEFacturaIdUnico, FEFacturaIdUnico IS NULL, FEFacturaSincronizada, FEFacturaSincronizada IS NULL, FEFacturaSincornizadaInstalaci, FEFacturaSincornizadaInstalaci IS NULL, FEFinInterfase, FEFinInterfase IS NULL, FEIDUnico, FEIDUnico IS NULL, FERespuestaConfirmada, FERespuestaConfirmada IS NULL, FECompSolucionado, FECompSolucionado IS NULL, FEIDDocOriginalTipoCFE, FEIDDocOriginalTipoCFE IS NULL, FEIDDocOriginalSerie, FEIDDocOriginalSerie IS NULL, FEIDDocOriginalNro, FEIDDocOriginalNro IS NULL, FEQRImage, FEQRImage IS NULL, FEPDF, FEPDF IS NULL FROM FEFactura WHERE EmpresaId = @A1EmpresaId AND FEFechaAlta = @A2FEFechaAlta AND FECabId = @A3FECabId", "@A1EmpresaId", "@A2FEFechaAlta", "@A3FECabId")
            ,new ForEachCursor("BC000130", "SELECT EmpresaId FROM Empresa WHERE EmpresaId = @A1EmpresaId", "@A1EmpresaId")
            ,new ForEachCursor("BC000131", "SELECT EmpresaId FROM FEFactura WHERE EmpresaId = @A1EmpresaId AND FEFechaAlta = @A2FEFechaAlta AND FECabId = @A3FECabId", "@A1EmpresaId", "@A2FEFechaAlta", "@A3FECabId")
            ,new UpdateCursor("BC000132", "INSERT INTO FEFactura (FEIDDocTipoCFE, FEIDDocSerie, FEIDDocNro, FEIDDocFchEmis, FEIDDocTipoTraslado, FEIDDocPeriodoDesde, FEIDDocPeriodoHasta, FEIDDocMntBruto, FEIDDocFmaPago, FEIDDocFchVenc, FEIDDocClauVenta, FEIDDocModVenta, FEIDDocViaTransp, FEIDDocInfoAdicionalDoc, FEEMIRUCEmisor, FEEMIRznSoc, FEEMINomComercial, FEEMIGiroEmis, FEEMICorreoEmisor, FEEMIEmiSucursal, FEEMICdgDGISucur, FEEMIDomFiscal, FEEMICiudad, FEEMIDepartamento, FEEMIInfoAdicionalEmisor, FERECTipoDocRecep, FERECCodPaisRecep, FERECDocRecep, FERECRznSocRecep, FERECDirRecep, FERECCiudadRecep, FERECDeptoRecep, FERECPaisRecep, FERECCP, FERECInfoAdicional, FERECLugarDestEnt, FERECCompraId, FETOTTpoMoneda, FETOTTpoCambio, FETOTMntNoGrv, FETOTMntExpoyAsim, FETOTMntImpuestoPerc, FETOTMntIVaenSusp, FETOTMntNetoIvaTasaMin, FETOTMntNetoIVATasaBasica, FETOTMntNetoIVAOtra, FETOTIVATasaMin, FETOTIVATasaBasica, FETOTMntIVATasaMin, FETOTMntIVATasaBasica, FETOTMntIVAOtra, FETOTMntTotal, FETOTMntTotRetenido, FETOTMntTotCredFisc, FETOTCantLinDet, FETOTMontoNF, FETOTMntPagar, FECabTmstFirma, FECabEstadoFactura, FECabAptaResumen, FECabFechaResumen, FECabSuperaTope, FECAEDnro, FECAEHnro, FECAENA, FECAEFA, FECAEFVD, FECFRucEmisor, FECFTipoDocMdte, FECFPais, FECFDocMdte, FECFNombreMdte, FEError, FEXMLFirmadoSinSobre, FEXMLFirmadoSinSobreAdenda, SobreId, FENroOrdId, SobreEEId, FENroOrdIdEE, FEAdenda, FECorreoReceptor, FEHash, FEQRLink, FEEstadoEntreEmpresas, FEFacturaEsExterna, FEQRImage, FEPDF, FECorreoReceptorPDF, FECorreoReceptorPDFEnviado, FECorreoReceptorMailMensajeID, FEFacturaIdUnico, FEFacturaSincronizada, FEFacturaSincornizadaInstalaci, FEFinInterfase, FEIDUnico, FERespuestaConfirmada, FECompSolucionado, FEIDDocOriginalTipoCFE, FEIDDocOriginalSerie, FEIDDocOriginalNro, FEQRImageName, FEPDFType, FEQRImageType, FEPDFName, EmpresaId, FEFechaAlta, FECabId) VALUES (@A4FEIDDocTipoCFE, @A5FEIDDocSerie, @A6FEIDDocNro, @A7FEIDDocFchEmis, @A8FEIDDocTipoTraslado, @A9FEIDDocPeriodoDesde, @A10FEIDDocPeriodoHasta, @A11FEIDDocMntBruto, @A12FEIDDocFmaPago, @A13FEIDDocFchVenc, @A311FEIDDocClauVenta, @A312FEIDDocModVenta, @A313FEIDDocViaTransp, @A435FEIDDocInfoAdicionalDoc, @A14FEEMIRUCEmisor, @A15FEEMIRznSoc, @A16FEEMINomComercial, @A17FEEMIGiroEmis, @A19FEEMICorreoEmisor, @A20FEEMIEmiSucursal, @A21FEEMICdgDGISucur, @A22FEEMIDomFiscal, @A23FEEMICiudad, @A24FEEMIDepartamento, @A436FEEMIInfoAdicionalEmisor, @A25FERECTipoDocRecep, @A26FERECCodPaisRecep, @A27FERECDocRecep, @A28FERECRznSocRecep, @A29FERECDirRecep, @A30FERECCiudadRecep, @A31FERECDeptoRecep, @A296FERECPaisRecep, @A32FERECCP, @A33FERECInfoAdicional, @A297FERECLugarDestEnt, @A298FERECCompraId, @A34FETOTTpoMoneda, @A35FETOTTpoCambio, @A36FETOTMntNoGrv, @A37FETOTMntExpoyAsim, @A38FETOTMntImpuestoPerc, @A39FETOTMntIVaenSusp, @A40FETOTMntNetoIvaTasaMin, @A41FETOTMntNetoIVATasaBasica, @A42FETOTMntNetoIVAOtra, @A43FETOTIVATasaMin, @A44FETOTIVATasaBasica, @A45FETOTMntIVATasaMin, @A46FETOTMntIVATasaBasica, @A47FETOTMntIVAOtra, @A48FETOTMntTotal, @A49FETOTMntTotRetenido, @A433FETOTMntTotCredFisc, @A50FETOTCantLinDet, @A54FETOTMontoNF, @A55FETOTMntPagar, @A102FECabTmstFirma, @A103FECabEstadoFactura, @A224FECabAptaResumen, @A104FECabFechaResumen, @A225FECabSuperaTope, @A105FECAEDnro, @A106FECAEHnro, @A107FECAENA, @A108FECAEFA, @A109FECAEFVD, @A403FECFRucEmisor, @A404FECFTipoDocMdte, @A405FECFPais, @A406FECFDocMdte, @A407FECFNombreMdte, @A154FEError, @A156FEXMLFirmadoSinSobre, @A209FEXMLFirmadoSinSobreAdenda, @A157SobreId, @A340FENroOrdId, @A236SobreEEId, @A341FENroOrdIdEE, @A179FEAdenda, @A180FECorreoReceptor, @A231FEHash, @A259FEQRLink, @A232FEEstadoEntreEmpresas, @A310FEFacturaEsExterna, @A314FEQRImage, @A420FEPDF, @A426FECorreoReceptorPDF, @A427FECorreoReceptorPDFEnviado, @A428FECorreoReceptorMailMensajeID, @A321FEFacturaIdUnico, @A324FEFacturaSincronizada, @A493FEFacturaSincornizadaInstalaci, @A344FEFinInterfase, @A378FEIDUnico, @A384FERespuestaConfirmada, @A494FECompSolucionado, @A495FEIDDocOriginalTipoCFE, @A496FEIDDocOriginalSerie, @A497FEIDDocOriginalNro, @A315FEQRImageName, @A422FEPDFType, @A316FEQRImageType, @A421FEPDFName, @A1EmpresaId, @A2FEFechaAlta, @A3FECabId)", Parms0173)
            ,new UpdateCursor("BC000133", "UPDATE FEFactura SET FEIDDocTipoCFE=@A4FEIDDocTipoCFE, FEIDDocSerie=@A5FEIDDocSerie, FEIDDocNro=@A6FEIDDocNro, FEIDDocFchEmis=@A7FEIDDocFchEmis, FEIDDocTipoTraslado=@A8FEIDDocTipoTraslado, FEIDDocPeriodoDesde=@A9FEIDDocPeriodoDesde, FEIDDocPeriodoHasta=@A10FEIDDocPeriodoHasta, FEIDDocMntBruto=@A11FEIDDocMntBruto, FEIDDocFmaPago=@A12FEIDDocFmaPago, FEIDDocFchVenc=@A13FEIDDocFchVenc, FEIDDocClauVenta=@A311FEIDDocClauVenta, FEIDDocModVenta=@A312FEIDDocModVenta, FEIDDocViaTransp=@A313FEIDDocViaTransp, FEIDDocInfoAdicionalDoc=@A435FEIDDocInfoAdicionalDoc, FEEMIRUCEmisor=@A14FEEMIRUCEmisor, FEEMIRznSoc=@A15FEEMIRznSoc, FEEMINomComercial=@A16FEEMINomComercial, FEEMIGiroEmis=@A17FEEMIGiroEmis, FEEMICorreoEmisor=@A19FEEMICorreoEmisor, FEEMIEmiSucursal=@A20FEEMIEmiSucursal, FEEMICdgDGISucur=@A21FEEMICdgDGISucur, FEEMIDomFiscal=@A22FEEMIDomFiscal, FEEMICiudad=@A23FEEMICiudad, FEEMIDepartamento=@A24FEEMIDepartamento, FEEMIInfoAdicionalEmisor=@A436FEEMIInfoAdicionalEmisor, FERECTipoDocRecep=@A25FERECTipoDocRecep, FERECCodPaisRecep=@A26FERECCodPaisRecep, FERECDocRecep=@A27FERECDocRecep, FERECRznSocRecep=@A28FERECRznSocRecep, FERECDirRecep=@A29FERECDirRecep, FERECCiudadRecep=@A30FERECCiudadRecep, FERECDeptoRecep=@A31FERECDeptoRecep, FERECPaisRecep=@A296FERECPaisRecep, FERECCP=@A32FERECCP, FERECInfoAdicional=@A33FERECInfoAdicional, FERECLugarDestEnt=@A297FERECLugarDestEnt, FERECCompraId=@A298FERECCompraId, FETOTTpoMoneda=@A34FETOTTpoMoneda, FETOTTpoCambio=@A35FETOTTpoCambio, FETOTMntNoGrv=@A36FETOTMntNoGrv, FETOTMntExpoyAsim=@A37FETOTMntExpoyAsim, FETOTMntImpuestoPerc=@A38FETOTMntImpuestoPerc, FETOTMntIVaenSusp=@A39FETOTMntIVaenSusp, FETOTMntNetoIvaTasaMin=@A40FETOTMntNetoIvaTasaMin, FETOTMntNetoIVATasaBasica=@A41FETOTMntNetoIVATasaBasica, FETOTMntNetoIVAOtra=@A42FETOTMntNetoIVAOtra, FETOTIVATasaMin=@A43FETOTIVATasaMin, FETOTIVATasaBasica=@A44FETOTIVATasaBasica, FETOTMntIVATasaMin=@A45FETOTMntIVATasaMin, FETOTMntIVATasaBasica=@A46FETOTMntIVATasaBasica, FETOTMntIVAOtra=@A47FETOTMntIVAOtra, FETOTMntTotal=@A48FETOTMntTotal, FETOTMntTotRetenido=@A49FETOTMntTotRetenido, FETOTMntTotCredFisc=@A433FETOTMntTotCredFisc, FETOTCantLinDet=@A50FETOTCantLinDet, FETOTMontoNF=@A54FETOTMontoNF, FETOTMntPagar=@A55FETOTMntPagar, FECabTmstFirma=@A102FECabTmstFirma, FECabEstadoFactura=@A103FECabEstadoFactura, FECabAptaResumen=@A224FECabAptaResumen, FECabFechaResumen=@A104FECabFechaResumen, FECabSuperaTope=@A225FECabSuperaTope, FECAEDnro=@A105FECAEDnro, FECAEHnro=@A106FECAEHnro, FECAENA=@A107FECAENA, FECAEFA=@A108FECAEFA, FECAEFVD=@A109FECAEFVD, FECFRucEmisor=@A403FECFRucEmisor, FECFTipoDocMdte=@A404FECFTipoDocMdte, FECFPais=@A405FECFPais, FECFDocMdte=@A406FECFDocMdte, FECFNombreMdte=@A407FECFNombreMdte, FEError=@A154FEError, FEXMLFirmadoSinSobre=@A156FEXMLFirmadoSinSobre, FEXMLFirmadoSinSobreAdenda=@A209FEXMLFirmadoSinSobreAdenda, SobreId=@A157SobreId, FENroOrdId=@A340FENroOrdId, SobreEEId=@A236SobreEEId, FENroOrdIdEE=@A341FENroOrdIdEE, FEAdenda=@A179FEAdenda, FECorreoReceptor=@A180FECorreoReceptor, FEHash=@A231FEHash, FEQRLink=@A259FEQRLink, FEEstadoEntreEmpresas=@A232FEEstadoEntreEmpresas, FEFacturaEsExterna=@A310FEFacturaEsExterna, FEQRImage=@A314FEQRImage, FEPDF=@A420FEPDF, FECorreoReceptorPDF=@A426FECorreoReceptorPDF, FECorreoReceptorPDFEnviado=@A427FECorreoReceptorPDFEnviado, FECorreoReceptorMailMensajeID=@A428FECorreoReceptorMailMensajeID, FEFacturaIdUnico=@A321FEFacturaIdUnico, FEFacturaSincronizada=@A324FEFacturaSincronizada, FEFacturaSincornizadaInstalaci=@A493FEFacturaSincornizadaInstalaci, FEFinInterfase=@A344FEFinInterfase, FEIDUnico=@A378FEIDUnico, FERespuestaConfirmada=@A384FERespuestaConfirmada, FECompSolucionado=@A494FECompSolucionado, FEIDDocOriginalTipoCFE=@A495FEIDDocOriginalTipoCFE, FEIDDocOriginalSerie=@A496FEIDDocOriginalSerie, FEIDDocOriginalNro=@A497FEIDDocOriginalNro, FEQRImageName=@A315FEQRImageName, FEPDFType=@A422FEPDFType, FEQRImageType=@A316FEQRImageType, FEPDFName=@A421FEPDFName WHERE EmpresaId = @A1EmpresaId AND FEFechaAlta = @A2FEFechaAlta AND FECabId = @A3FECabId", Parms0173)
            ,new UpdateCursor("BC000134", "DELETE FROM FEFactura WHERE EmpresaId = @A1EmpresaId AND FEFechaAlta = @A2FEFechaAlta AND FECabId = @A3FECabId", "@A1EmpresaId", "@A2FEFechaAlta", "@A3FECabId")
         };
      }
   }

}
