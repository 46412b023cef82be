/*
 * Groups invoices in the FEFactura table that are in state 'FI' and not external into one Sobre
 * record per run, for one EmpresaId and optionally one date and one FECabId. The first matching
 * invoice drives S1191, which builds the EnvioCFE header, fetches key info and inserts a new Sobre
 * row. Each invoice's signed XML is appended and its row is moved to state "PS" with the envelope
 * id and an order number. After at most 250 invoices the loop stops, the Sobre row receives the
 * spliced XML, and a follow-up query calls the procedure again while any matching invoice is left.
 * All cursor work goes through pr_default, whose statements are supplied by
 * prcgenerarsobre__default by cursor index.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web;
using System.Security;
namespace GeneXus.Programs
{
   /// <summary>
   /// Holds every value read or written as an instance field, so execute, S1191 and the cursor
   /// loops share state through these fields rather than through parameters or return values.
   /// </summary>
   public class prcgenerarsobre : GXProcedure
   {
      /// <summary>
      /// The parameterless constructor creates its own context and loads the data stores itself;
      /// IsMain true makes cleanup close the connections at the end.
      /// </summary>
      public prcgenerarsobre( )
      {
         context = new GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Classic");
      }

      /// <summary>
      /// Used for nested calls, including the recursive call in executePrivate: it shares the
      /// caller's context and connections, and IsMain false keeps cleanup from closing them.
      /// </summary>
      public prcgenerarsobre( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies the inputs into fields, runs the work synchronously and returns in aP3_sobreId
      /// whatever AV14sobreId holds at the end; when several envelopes are built this is the id the
      /// last nested call wrote back.
      /// </summary>
      public void execute( long aP0_EmpresaId ,
                           DateTime aP1_FEFechaAlta ,
                           long aP2_FECabId ,
                           out long aP3_sobreId )
      {
         this.AV8EmpresaId = aP0_EmpresaId;
         this.AV12FEFechaAlta = aP1_FEFechaAlta;
         this.AV13FECabId = aP2_FECabId;
         // Starts at zero, so the Sobre lookup after the invoice loop searches for id 0 if S1191
         // never assigned an id.
         this.AV14sobreId = 0 ;
         initialize();
         executePrivate();
         aP3_sobreId=this.AV14sobreId;
      }

      /// <summary>
      /// Same run as execute, but the envelope id is returned as the method value instead of
      /// through an out parameter.
      /// </summary>
      public long executeUdp( long aP0_EmpresaId ,
                              DateTime aP1_FEFechaAlta ,
                              long aP2_FECabId )
      {
         this.AV8EmpresaId = aP0_EmpresaId;
         this.AV12FEFechaAlta = aP1_FEFechaAlta;
         this.AV13FECabId = aP2_FECabId;
         this.AV14sobreId = 0 ;
         initialize();
         executePrivate();
         aP3_sobreId=this.AV14sobreId;
         return AV14sobreId ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread using a fresh instance whose context copies submit
      /// settings from this one; the caller does not wait for it.
      /// </summary>
      public void executeSubmit( long aP0_EmpresaId ,
                                 DateTime aP1_FEFechaAlta ,
                                 long aP2_FECabId ,
                                 out long aP3_sobreId )
      {
         prcgenerarsobre objprcgenerarsobre;
         objprcgenerarsobre = new prcgenerarsobre();
         objprcgenerarsobre.AV8EmpresaId = aP0_EmpresaId;
         objprcgenerarsobre.AV12FEFechaAlta = aP1_FEFechaAlta;
         objprcgenerarsobre.AV13FECabId = aP2_FECabId;
         objprcgenerarsobre.AV14sobreId = 0 ;
         // The new instance needs this configuration from the calling context before initialize,
         // because the constructor gave it a separate context.
         objprcgenerarsobre.context.SetSubmitInitialConfig(context);
         objprcgenerarsobre.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(executePrivateCatch),objprcgenerarsobre);
         aP3_sobreId=this.AV14sobreId;
      }

      /// <summary>
      /// Wraps executePrivate for the thread pool: an exception is written to the event log and
      /// then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((prcgenerarsobre)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      /// <summary>
      /// Flow: read matching invoices, build and insert the envelope on the first one, tag up to
      /// 250 invoices, write the XML into the Sobre row, then recurse while matching invoices
      /// remain.
      /// </summary>
      private void executePrivate( )
      {
         // These three flags drive the loop, so every run must start with no error, empty content
         // and the first-invoice branch pending.
         AV30error = false;
         AV18ContenidoSobre = "";
         AV15primerFactura = true;
         new prcdebug(context ).execute( StringUtil.Str( AV8EmpresaId, 18, 0));
         new prcdebug(context ).execute( "fecha alta"+context.localUtil.DToC( AV12FEFechaAlta, 2, "/"));
         new prcdebug(context ).execute( "FECABID "+StringUtil.Str( AV13FECabId, 15, 0));
         // Supplies the filter values used by conditional_P00082 to decide which WHERE clauses
         // cursor 0 gets; an empty date or a zero FECabId leaves that filter out.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV12FEFechaAlta ,
                                              AV13FECabId ,
                                              A2FEFechaAlta ,
                                              A3FECabId ,
                                              A310FEFacturaEsExterna ,
                                              AV8EmpresaId ,
                                              A1EmpresaId ,
                                              A103FECabEstadoFactura } ,
                                              new int[]{
                                              8, 4, 8, 4, 2, 10, 4, 4, 7, 10
                                              }
         });
         /* Using cursor P00082 */
         pr_default.execute(0, new Object[] {AV8EmpresaId, AV12FEFechaAlta, AV13FECabId});
         // Reads rows one by one until the cursor reports status 101 after its last row.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A310FEFacturaEsExterna = P00082_A310FEFacturaEsExterna[0];
            n310FEFacturaEsExterna = P00082_n310FEFacturaEsExterna[0];
            A103FECabEstadoFactura = P00082_A103FECabEstadoFactura[0];
            n103FECabEstadoFactura = P00082_n103FECabEstadoFactura[0];
            A3FECabId = P00082_A3FECabId[0];
            A2FEFechaAlta = P00082_A2FEFechaAlta[0];
            A1EmpresaId = P00082_A1EmpresaId[0];
            A14FEEMIRUCEmisor = P00082_A14FEEMIRUCEmisor[0];
            n14FEEMIRUCEmisor = P00082_n14FEEMIRUCEmisor[0];
            A102FECabTmstFirma = P00082_A102FECabTmstFirma[0];
            n102FECabTmstFirma = P00082_n102FECabTmstFirma[0];
            A156FEXMLFirmadoSinSobre = P00082_A156FEXMLFirmadoSinSobre[0];
            n156FEXMLFirmadoSinSobre = P00082_n156FEXMLFirmadoSinSobre[0];
            A157SobreId = P00082_A157SobreId[0];
            n157SobreId = P00082_n157SobreId[0];
            A340FENroOrdId = P00082_A340FENroOrdId[0];
            n340FENroOrdId = P00082_n340FENroOrdId[0];
            A154FEError = P00082_A154FEError[0];
            n154FEError = P00082_n154FEError[0];
            new prcdebug(context ).execute( "encontre");
            // Only the first matching invoice builds the envelope header, so its RUC and signing
            // date set the RUC and date for the whole envelope.
            if ( AV15primerFactura )
            {
               AV17FEEMIRUCEmisor = A14FEEMIRUCEmisor;
               // Keeps only the year, month and day of the signing timestamp, so the envelope date
               // and the key lookup use a date with no time part.
               AV33FechaFirma = context.localUtil.YMDToD( DateTimeUtil.Year( A102FECabTmstFirma), DateTimeUtil.Month( A102FECabTmstFirma), DateTimeUtil.Day( A102FECabTmstFirma));
               /* Execute user subroutine: S1191 */
               S1191 ();
               // The loop stops early only if S1191 asked to return; the cursor is closed and the
               // data stores committed before leaving.
               if ( returnInSub )
               {
                  pr_default.close(0);
                  this.cleanup();
                  if (true) return;
               }
               // When getkeyinfo reported an error, this row is written back with the values it
               // was read with and the loop ends, so no invoice is tagged and the final check does
               // not recurse.
               if ( AV30error )
               {
                  /* Using cursor P00083 */
                  pr_default.execute(1, new Object[] {n103FECabEstadoFactura, A103FECabEstadoFactura, n157SobreId, A157SobreId, n340FENroOrdId, A340FENroOrdId, n154FEError, A154FEError, A1EmpresaId, A2FEFechaAlta, A3FECabId});
                  pr_default.close(1);
                  dsDefault.SmartCacheProvider.SetUpdated("FEFactura");
                  if (true) break;
               }
               else
               {
                  // From the second row on, the header branch is skipped and rows are only counted
                  // and tagged.
                  AV15primerFactura = false;
               }
            }
            // The check comes before the increment, so up to 250 invoices enter one envelope.
            // Example: after the 250th row the counter is 250; on the 251st row that row is
            // written back unchanged, still in 'FI', and the loop ends, leaving it for the pending
            // check and recursive run.
            if ( AV10cantidadFacturas == 250 )
            {
               /* Using cursor P00084 */
               pr_default.execute(2, new Object[] {n103FECabEstadoFactura, A103FECabEstadoFactura, n157SobreId, A157SobreId, n340FENroOrdId, A340FENroOrdId, n154FEError, A154FEError, A1EmpresaId, A2FEFechaAlta, A3FECabId});
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("FEFactura");
               if (true) break;
            }
            // The counter is a short reset to 0 by S1191, and the 250 limit keeps it far below
            // overflow.
            AV10cantidadFacturas = (short)(AV10cantidadFacturas+1);
            // Each invoice's signed XML is appended in read order, one per line; this text is
            // later placed inside the EnvioCFE element.
            AV18ContenidoSobre = AV18ContenidoSobre+A156FEXMLFirmadoSinSobre+StringUtil.NewLine( );
            if ( ! AV30error )
            {
               // State "PS" takes the row out of the 'FI' filter, so neither the pending check nor
               // a recursive run selects it again; FENroOrdId records its position, 1 to 250,
               // inside this envelope.
               A103FECabEstadoFactura = "PS";
               n103FECabEstadoFactura = false;
               A157SobreId = AV14sobreId;
               n157SobreId = false;
               A340FENroOrdId = AV10cantidadFacturas;
               n340FENroOrdId = false;
            }
            else
            {
               A154FEError = AV29FEError;
               n154FEError = false;
            }
            /* Using cursor P00085 */
            pr_default.execute(3, new Object[] {n103FECabEstadoFactura, A103FECabEstadoFactura, n157SobreId, A157SobreId, n340FENroOrdId, A340FENroOrdId, n154FEError, A154FEError, A1EmpresaId, A2FEFechaAlta, A3FECabId});
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("FEFactura");
            // Moves the read cursor to the next matching invoice only after this row's update is
            // closed.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         /* Using cursor P00086 */
         pr_default.execute(4, new Object[] {AV8EmpresaId, AV14sobreId});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A157SobreId = P00086_A157SobreId[0];
            n157SobreId = P00086_n157SobreId[0];
            A1EmpresaId = P00086_A1EmpresaId[0];
            A194SobreFechaHora = P00086_A194SobreFechaHora[0];
            A193SobreFecha = P00086_A193SobreFecha[0];
            A195SobreXMLGenerado = P00086_A195SobreXMLGenerado[0];
            A198SobreConsultaParm = P00086_A198SobreConsultaParm[0];
            A199SobreConsultaFechaHora = P00086_A199SobreConsultaFechaHora[0];
            A200SobreConsultaRealizada = P00086_A200SobreConsultaRealizada[0];
            A202SobreEnviado = P00086_A202SobreEnviado[0];
            A210SobreEstado = P00086_A210SobreEstado[0];
            // The header's invoice count is the number of invoices tagged in this run, and the
            // SobreId is cast to int for Idemisor.
            AV16cfe_dgi_gub_uyEnvioCFE.gxTpr_Caratula.gxTpr_Cantcfe = AV10cantidadFacturas;
            AV16cfe_dgi_gub_uyEnvioCFE.gxTpr_Caratula.gxTpr_Idemisor = (int)(A157SobreId);
            A194SobreFechaHora = DateTimeUtil.ServerNow( context, "DEFAULT");
            A193SobreFecha = Gx_date;
            // Serializes the header object with root EnvioCFE and trims it so the closing tag sits
            // at the very end of the string.
            AV22sobreXML = StringUtil.Trim( AV16cfe_dgi_gub_uyEnvioCFE.ToXml(false, true, "EnvioCFE", "http://cfe.dgi.gub.uy"));
            AV19largoTot = StringUtil.Len( AV22sobreXML);
            // The last 11 characters are cut off, the length of a closing </EnvioCFE> tag.
            // Example: a 500-character header gives largo 489; characters 1 to 489, then the
            // invoice XML, then characters 490 to 500 form the envelope.
            AV20largo = AV19largoTot-11;
            AV22sobreXML = StringUtil.Substring( AV22sobreXML, 1, (int)(AV20largo))+AV18ContenidoSobre+StringUtil.Substring( AV22sobreXML, (int)AV20largo+1, (int)(AV19largoTot));
            A195SobreXMLGenerado = AV22sobreXML;
            // Resets the query, sent and state columns of the Sobre row, so the envelope is stored
            // as newly generated and not yet sent.
            A198SobreConsultaParm = "";
            A199SobreConsultaFechaHora = DateTime.MinValue;
            A200SobreConsultaRealizada = 0;
            A202SobreEnviado = 0;
            A199SobreConsultaFechaHora = DateTime.MinValue;
            A198SobreConsultaParm = "";
            A200SobreConsultaRealizada = 0;
            A210SobreEstado = "";
            /* Using cursor P00087 */
            pr_default.execute(5, new Object[] {A194SobreFechaHora, A193SobreFecha, A195SobreXMLGenerado, A198SobreConsultaParm, A199SobreConsultaFechaHora, A200SobreConsultaRealizada, A202SobreEnviado, A210SobreEstado, A1EmpresaId, n157SobreId, A157SobreId});
            pr_default.close(5);
            dsDefault.SmartCacheProvider.SetUpdated("Sobre");
            // Only the first Sobre row found is updated; EmpresaId and SobreId select one record.
            if (true) break;
         }
         pr_default.close(4);
         // The pending check runs only without a key error; otherwise the same failing invoice
         // would be selected again by each nested call.
         if ( ! AV30error )
         {
            // Stays 0 unless the loop below reads a row, and then clears AV31existePendiente,
            // since that flag is only set to true inside the loop.
            AV39GXLvl71 = 0;
            // Uses the same filters as cursor 0, so "pending" means the same set of invoices the
            // first query would pick up.
            pr_default.dynParam(6, new Object[]{ new Object[]{
                                                 AV12FEFechaAlta ,
                                                 AV13FECabId ,
                                                 A2FEFechaAlta ,
                                                 A3FECabId ,
                                                 A310FEFacturaEsExterna ,
                                                 AV8EmpresaId ,
                                                 A1EmpresaId ,
                                                 A103FECabEstadoFactura } ,
                                                 new int[]{
                                                 8, 4, 8, 4, 2, 10, 4, 4, 7, 10
                                                 }
            });
            /* Using cursor P00088 */
            pr_default.execute(6, new Object[] {AV8EmpresaId, AV12FEFechaAlta, AV13FECabId});
            while ( (pr_default.getStatus(6) != 101) )
            {
               A310FEFacturaEsExterna = P00088_A310FEFacturaEsExterna[0];
               n310FEFacturaEsExterna = P00088_n310FEFacturaEsExterna[0];
               A103FECabEstadoFactura = P00088_A103FECabEstadoFactura[0];
               n103FECabEstadoFactura = P00088_n103FECabEstadoFactura[0];
               A3FECabId = P00088_A3FECabId[0];
               A2FEFechaAlta = P00088_A2FEFechaAlta[0];
               A1EmpresaId = P00088_A1EmpresaId[0];
               AV39GXLvl71 = 1;
               AV31existePendiente = true;
               pr_default.readNext(6);
            }
            pr_default.close(6);
            if ( AV39GXLvl71 == 0 )
            {
               AV31existePendiente = false;
            }
            // Builds the next envelope with the same parameters on the shared context; its out
            // value replaces AV14sobreId, so the caller gets the id of the last envelope built.
            // This repeats until no invoice in 'FI' remains.
            if ( AV31existePendiente )
            {
               new prcgenerarsobre(context ).execute(  AV8EmpresaId,  AV12FEFechaAlta,  AV13FECabId, out  AV14sobreId) ;
            }
         }
         // Commits all invoice and Sobre updates of this run; in a nested call the commit happens
         // before the outer run commits.
         cleanup();
      }

      /// <summary>
      /// Builds a new EnvioCFE header, replacing the object from initialize, fills it from
      /// configuration parameters and the first invoice, gets the signing key info, and on success
      /// reserves an envelope id and inserts its Sobre row.
      /// </summary>
      protected void S1191( )
      {
         /* 'GENERAR-SOBRE' Routine */
         AV16cfe_dgi_gub_uyEnvioCFE = new Sdtcfe_dgi_gub_uyEnvioCFE(context);
         GXt_char1 = "";
         new numerica12string(context ).execute(  AV17FEEMIRUCEmisor, out  GXt_char1) ;
         AV16cfe_dgi_gub_uyEnvioCFE.gxTpr_Caratula.gxTpr_Rucemisor = GXt_char1;
         GXt_char1 = "";
         // Version values and the receiver RUT come from configuration parameters read by key
         // through prcgetparm.
         new prcgetparm(context ).execute(  "SOBRE_VERSION", out  GXt_char1) ;
         AV16cfe_dgi_gub_uyEnvioCFE.gxTpr_Version = GXt_char1;
         GXt_char1 = "";
         new prcgetparm(context ).execute(  "SOBRE_CARATULA_VERSION", out  GXt_char1) ;
         AV16cfe_dgi_gub_uyEnvioCFE.gxTpr_Caratula.gxTpr_Version = GXt_char1;
         GXt_char1 = "";
         new prcgetparm(context ).execute(  "RUT_DGI", out  GXt_char1) ;
         AV16cfe_dgi_gub_uyEnvioCFE.gxTpr_Caratula.gxTpr_Rutreceptor = GXt_char1;
         AV25FechaHoraActual = DateTimeUtil.ServerNow( context, "DEFAULT");
         GXt_char1 = "";
         // The envelope date is the signing date of the first invoice with the time reset,
         // formatted to text by prcfechahoraastring and trimmed.
         new prcfechahoraastring(context ).execute(  DateTimeUtil.ResetTime(AV33FechaFirma), out  GXt_char1) ;
         AV16cfe_dgi_gub_uyEnvioCFE.gxTpr_Caratula.gxTpr_Fecha = StringUtil.Trim( GXt_char1);
         // Resets the per-envelope invoice count; the main loop depends on this before it checks
         // the 250 limit.
         AV10cantidadFacturas = 0;
         // Returns key info, an error message and the error flag AV30error for this company and
         // signing date; the main loop reads that flag right after this routine.
         new getkeyinfo(context ).execute(  AV8EmpresaId,  AV33FechaFirma, out  AV23XMLKeyInfo, out  AV32errorMsg, out  AV30error) ;
         // The certificate is copied even when an error is reported; in that case the envelope is
         // not inserted.
         AV16cfe_dgi_gub_uyEnvioCFE.gxTpr_Caratula.gxTpr_X509certificate = AV23XMLKeyInfo.gxTpr_X509certificate;
         new prcdebug(context ).execute( "Generando sobre");
         new prcdebug(context ).execute( AV32errorMsg);
         // Only without a key error are a new envelope id reserved and a Sobre row inserted, so on
         // error AV14sobreId keeps its earlier value.
         if ( ! AV30error )
         {
            A1EmpresaId = AV8EmpresaId;
            new getsobreid(context ).execute(  AV8EmpresaId, out  AV14sobreId) ;
            A157SobreId = AV14sobreId;
            n157SobreId = false;
            /* Using cursor P00089 */
            pr_default.execute(7, new Object[] {A1EmpresaId, n157SobreId, A157SobreId});
            pr_default.close(7);
            dsDefault.SmartCacheProvider.SetUpdated("Sobre");
            // A status of 1 after the insert is treated as a failure and sets Gx_err with the
            // no-update message; otherwise the error state is cleared.
            if ( (pr_default.getStatus(7) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
      }

      /// <summary>
      /// Commits with the procedure name, closes connections only when this instance owns its
      /// context, and ends through exitApplication.
      /// </summary>
      public void cleanup( )
      {
         context.CommitDataStores("prcGenerarSobre");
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
      /// Allocates the one-element arrays that the read cursors fill for each row and binds them to
      /// pr_default; it must run before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV18ContenidoSobre = "";
         scmdbuf = "";
         A2FEFechaAlta = DateTime.MinValue;
         A103FECabEstadoFactura = "";
         P00082_A310FEFacturaEsExterna = new short[1] ;
         P00082_n310FEFacturaEsExterna = new bool[] {false} ;
         P00082_A103FECabEstadoFactura = new string[] {""} ;
         P00082_n103FECabEstadoFactura = new bool[] {false} ;
         P00082_A3FECabId = new long[1] ;
         P00082_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00082_A1EmpresaId = new long[1] ;
         P00082_A14FEEMIRUCEmisor = new long[1] ;
         P00082_n14FEEMIRUCEmisor = new bool[] {false} ;
         P00082_A102FECabTmstFirma = new DateTime[] {DateTime.MinValue} ;
         P00082_n102FECabTmstFirma = new bool[] {false} ;
         P00082_A156FEXMLFirmadoSinSobre = new string[] {""} ;
         P00082_n156FEXMLFirmadoSinSobre = new bool[] {false} ;
         P00082_A157SobreId = new long[1] ;
         P00082_n157SobreId = new bool[] {false} ;
         P00082_A340FENroOrdId = new short[1] ;
         P00082_n340FENroOrdId = new bool[] {false} ;
         P00082_A154FEError = new string[] {""} ;
         P00082_n154FEError = new bool[] {false} ;
         A102FECabTmstFirma = DateTime.MinValue;
         A156FEXMLFirmadoSinSobre = "";
         A154FEError = "";
         AV33FechaFirma = DateTime.MinValue;
         AV29FEError = "";
         P00086_A157SobreId = new long[1] ;
         P00086_n157SobreId = new bool[] {false} ;
         P00086_A1EmpresaId = new long[1] ;
         P00086_A194SobreFechaHora = new DateTime[] {DateTime.MinValue} ;
         P00086_A193SobreFecha = new DateTime[] {DateTime.MinValue} ;
         P00086_A195SobreXMLGenerado = new string[] {""} ;
         P00086_A198SobreConsultaParm = new string[] {""} ;
         P00086_A199SobreConsultaFechaHora = new DateTime[] {DateTime.MinValue} ;
         P00086_A200SobreConsultaRealizada = new short[1] ;
         P00086_A202SobreEnviado = new short[1] ;
         P00086_A210SobreEstado = new string[] {""} ;
         A194SobreFechaHora = DateTime.MinValue;
         A193SobreFecha = DateTime.MinValue;
         A195SobreXMLGenerado = "";
         A198SobreConsultaParm = "";
         A199SobreConsultaFechaHora = DateTime.MinValue;
         A210SobreEstado = "";
         AV16cfe_dgi_gub_uyEnvioCFE = new Sdtcfe_dgi_gub_uyEnvioCFE(context);
         Gx_date = DateTime.MinValue;
         AV22sobreXML = "";
         P00088_A310FEFacturaEsExterna = new short[1] ;
         P00088_n310FEFacturaEsExterna = new bool[] {false} ;
         P00088_A103FECabEstadoFactura = new string[] {""} ;
         P00088_n103FECabEstadoFactura = new bool[] {false} ;
         P00088_A3FECabId = new long[1] ;
         P00088_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P00088_A1EmpresaId = new long[1] ;
         AV25FechaHoraActual = DateTime.MinValue;
         GXt_char1 = "";
         AV23XMLKeyInfo = new SdtXMLKeyInfo(context);
         AV32errorMsg = "";
         Gx_emsg = "";
         // Each inner array lists the output buffers of one cursor, by the same index as
         // getCursors: index 0 for P00082, 4 for P00086, 6 for P00088, with empty arrays for the
         // update and insert cursors.
         pr_default = new DataStoreProvider(context, new prcgenerarsobre__default(),
            new Object[][] {
                new Object[] {
               P00082_A310FEFacturaEsExterna, P00082_n310FEFacturaEsExterna, P00082_A103FECabEstadoFactura, P00082_n103FECabEstadoFactura, P00082_A3FECabId, P00082_A2FEFechaAlta, P00082_A1EmpresaId, P00082_A14FEEMIRUCEmisor, P00082_n14FEEMIRUCEmisor, P00082_A102FECabTmstFirma,
               P00082_n102FECabTmstFirma, P00082_A156FEXMLFirmadoSinSobre, P00082_n156FEXMLFirmadoSinSobre, P00082_A157SobreId, P00082_n157SobreId, P00082_A340FENroOrdId, P00082_n340FENroOrdId, P00082_A154FEError, P00082_n154FEError
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00086_A157SobreId, P00086_A1EmpresaId, P00086_A194SobreFechaHora, P00086_A193SobreFecha, P00086_A195SobreXMLGenerado, P00086_A198SobreConsultaParm, P00086_A199SobreConsultaFechaHora, P00086_A200SobreConsultaRealizada, P00086_A202SobreEnviado, P00086_A210SobreEstado
               }
               , new Object[] {
               }
               , new Object[] {
               P00088_A310FEFacturaEsExterna, P00088_n310FEFacturaEsExterna, P00088_A103FECabEstadoFactura, P00088_n103FECabEstadoFactura, P00088_A3FECabId, P00088_A2FEFechaAlta, P00088_A1EmpresaId
               }
               , new Object[] {
               }
            }
         );
         // Gx_date holds today's date and becomes the SobreFecha of the generated envelope.
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private short A310FEFacturaEsExterna ;
      private short A340FENroOrdId ;
      /// <summary>
      /// Counts invoices placed in the current envelope and gives each its FENroOrdId.
      /// </summary>
      private short AV10cantidadFacturas ;
      private short A200SobreConsultaRealizada ;
      private short A202SobreEnviado ;
      private short AV39GXLvl71 ;
      private int GX_INS32 ;
      private long AV8EmpresaId ;
      private long AV13FECabId ;
      /// <summary>
      /// Id of the envelope under construction; set by getsobreid in S1191 and overwritten by the
      /// out value of a recursive call.
      /// </summary>
      private long AV14sobreId ;
      private long A3FECabId ;
      private long A1EmpresaId ;
      private long A14FEEMIRUCEmisor ;
      private long A157SobreId ;
      private long AV17FEEMIRUCEmisor ;
      private long AV19largoTot ;
      private long AV20largo ;
      private string scmdbuf ;
      private string A103FECabEstadoFactura ;
      private string A210SobreEstado ;
      private string AV22sobreXML ;
      private string GXt_char1 ;
      private string Gx_emsg ;
      private DateTime A102FECabTmstFirma ;
      private DateTime A194SobreFechaHora ;
      private DateTime A199SobreConsultaFechaHora ;
      private DateTime AV25FechaHoraActual ;
      private DateTime AV12FEFechaAlta ;
      private DateTime A2FEFechaAlta ;
      private DateTime AV33FechaFirma ;
      private DateTime A193SobreFecha ;
      private DateTime Gx_date ;
      /// <summary>
      /// Set by getkeyinfo in S1191; decides whether the first invoice is tagged, the envelope
      /// inserted and the pending check run.
      /// </summary>
      private bool AV30error ;
      private bool AV15primerFactura ;
      private bool n310FEFacturaEsExterna ;
      private bool n103FECabEstadoFactura ;
      private bool n14FEEMIRUCEmisor ;
      private bool n102FECabTmstFirma ;
      private bool n156FEXMLFirmadoSinSobre ;
      private bool n157SobreId ;
      private bool n340FENroOrdId ;
      private bool n154FEError ;
      private bool returnInSub ;
      private bool AV31existePendiente ;
      /// <summary>
      /// Signed invoice XML collected in read order, one per line, before it is spliced into the
      /// header XML.
      /// </summary>
      private string AV18ContenidoSobre ;
      private string A156FEXMLFirmadoSinSobre ;
      private string A195SobreXMLGenerado ;
      private string A154FEError ;
      private string AV29FEError ;
      private string A198SobreConsultaParm ;
      private string AV32errorMsg ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers filled by cursor 0; each holds only the current row, copied into the
      /// A-prefixed fields at the top of the loop.
      /// </summary>
      private short[] P00082_A310FEFacturaEsExterna ;
      private bool[] P00082_n310FEFacturaEsExterna ;
      private string[] P00082_A103FECabEstadoFactura ;
      private bool[] P00082_n103FECabEstadoFactura ;
      private long[] P00082_A3FECabId ;
      private DateTime[] P00082_A2FEFechaAlta ;
      private long[] P00082_A1EmpresaId ;
      private long[] P00082_A14FEEMIRUCEmisor ;
      private bool[] P00082_n14FEEMIRUCEmisor ;
      private DateTime[] P00082_A102FECabTmstFirma ;
      private bool[] P00082_n102FECabTmstFirma ;
      private string[] P00082_A156FEXMLFirmadoSinSobre ;
      private bool[] P00082_n156FEXMLFirmadoSinSobre ;
      private long[] P00082_A157SobreId ;
      private bool[] P00082_n157SobreId ;
      private short[] P00082_A340FENroOrdId ;
      private bool[] P00082_n340FENroOrdId ;
      private string[] P00082_A154FEError ;
      private bool[] P00082_n154FEError ;
      private long[] P00086_A157SobreId ;
      private bool[] P00086_n157SobreId ;
      private long[] P00086_A1EmpresaId ;
      private DateTime[] P00086_A194SobreFechaHora ;
      private DateTime[] P00086_A193SobreFecha ;
      private string[] P00086_A195SobreXMLGenerado ;
      private string[] P00086_A198SobreConsultaParm ;
      private DateTime[] P00086_A199SobreConsultaFechaHora ;
      private short[] P00086_A200SobreConsultaRealizada ;
      private short[] P00086_A202SobreEnviado ;
      private string[] P00086_A210SobreEstado ;
      private short[] P00088_A310FEFacturaEsExterna ;
      private bool[] P00088_n310FEFacturaEsExterna ;
      private string[] P00088_A103FECabEstadoFactura ;
      private bool[] P00088_n103FECabEstadoFactura ;
      private long[] P00088_A3FECabId ;
      private DateTime[] P00088_A2FEFechaAlta ;
      private long[] P00088_A1EmpresaId ;
      private long aP3_sobreId ;
      private Sdtcfe_dgi_gub_uyEnvioCFE AV16cfe_dgi_gub_uyEnvioCFE ;
      private SdtXMLKeyInfo AV23XMLKeyInfo ;
   }

   /// <summary>
   /// Supplies the SQL for each cursor index used by prcgenerarsobre; indices 1, 2 and 3 all run
   /// the same UPDATE text. Each parameter name ending in "?" takes a null flag followed by its
   /// value in the argument lists passed to execute.
   /// </summary>
   public class prcgenerarsobre__default : DataStoreHelperBase, IDataStoreHelper
   {
      const string P00082 = "SELECT FEFacturaEsExterna, FEFacturaEsExterna IS NULL, FECabEstadoFactura, FECabEstadoFactura IS NULL, FECabId, FEFechaAlta, EmpresaId, FEEMIRUCEmisor, FEEMIRUCEmisor IS NULL, FECabTmstFirma, FECabTmstFirma IS NULL, FEXMLFirmadoSinSobre, FEXMLFirmadoSinSobre IS NULL, SobreId, SobreId IS NULL, FENroOrdId, FENroOrdId IS NULL, FEError, FEError IS NULL FROM FEFactura";
      const string P00088 = "SELECT FEFacturaEsExterna, FEFacturaEsExterna IS NULL, FECabEstadoFactura, FECabEstadoFactura IS NULL, FECabId, FEFechaAlta, EmpresaId FROM FEFactura";
      const string P00083 = "UPDATE FEFactura SET FECabEstadoFactura=@FECabEstadoFactura, SobreId=@SobreId, FENroOrdId=@FENroOrdId, FEError=@FEError  WHERE EmpresaId = @EmpresaId AND FEFechaAlta = @FEFechaAlta AND FECabId = @FECabId";

      /// <summary>
      /// Appends the fixed filters for the company, state 'FI' and non-external invoices, then adds
      /// the date and FECabId filters only when they hold a value. Example: MinValue and 0 select
      /// every 'FI' invoice of the company; a date and 42 limit it to that one invoice.
      /// </summary>
      protected string conditional_P00082( string scmdbuf ,
                                           DateTime AV12FEFechaAlta ,
                                           long AV13FECabId )
      {
         scmdbuf += " WHERE (EmpresaId = @AV8EmpresaId) and (FECabEstadoFactura = 'FI') and (FEFacturaEsExterna = 0)";
         if ( ! (DateTime.MinValue==AV12FEFechaAlta) )
         {
            scmdbuf += " and (FEFechaAlta = @AV12FEFechaAlta)";
         }
         if ( ! (0==AV13FECabId) )
         {
            scmdbuf += " and (FECabId = @AV13FECabId)";
         }
         // Ordering by the key keeps invoices in a stable sequence, which sets their FENroOrdId
         // order inside the envelope.
         return scmdbuf + " ORDER BY EmpresaId, FEFechaAlta, FECabId";
      }

      /// <summary>
      /// Cursors 0 and 6 need their WHERE clause built at run time from the dynParam values; every
      /// other cursor uses its fixed statement.
      /// </summary>
      public override string getDynamicStatement( int cursor ,
                                                  Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P00082(P00082, (DateTime)dynConstraints[0] , (long)dynConstraints[1] );
               case 6 :
                     return conditional_P00082(P00088, (DateTime)dynConstraints[0] , (long)dynConstraints[1] );
         }
         return base.getDynamicStatement(cursor, dynConstraints);
      }

      /// <summary>
      /// The position of each cursor in this array is the index that executePrivate and S1191 pass
      /// to pr_default.
      /// </summary>
      public ICursor[] getCursors( )
      {
         return new ICursor[] {
             new ForEachCursor("P00082", P00082, "@AV8EmpresaId", "@AV12FEFechaAlta", "@AV13FECabId")
            ,new UpdateCursor("P00083", P00083, "@FECabEstadoFactura?", "@SobreId?", "@FENroOrdId?", "@FEError?", "@EmpresaId", "@FEFechaAlta", "@FECabId")
            ,new UpdateCursor("P00084", P00083, "@FECabEstadoFactura?", "@SobreId?", "@FENroOrdId?", "@FEError?", "@EmpresaId", "@FEFechaAlta", "@FECabId")
            ,new UpdateCursor("P00085", P00083, "@FECabEstadoFactura?", "@SobreId?", "@FENroOrdId?", "@FEError?", "@EmpresaId", "@FEFechaAlta", "@FECabId")
            ,new ForEachCursor("P00086", "SELECT SobreId, EmpresaId, SobreFechaHora, SobreFecha, SobreXMLGenerado, SobreConsultaParm, SobreConsultaFechaHora, SobreConsultaRealizada, SobreEnviado, SobreEstado FROM Sobre WHERE EmpresaId = @AV8EmpresaId and SobreId = @AV14sobreId ORDER BY EmpresaId, SobreId", "@AV8EmpresaId", "@AV14sobreId")
            ,new UpdateCursor("P00087", "UPDATE Sobre SET SobreFechaHora=@SobreFechaHora, SobreFecha=@SobreFecha, SobreXMLGenerado=@SobreXMLGenerado, SobreConsultaParm=@SobreConsultaParm, SobreConsultaFechaHora=@SobreConsultaFechaHora, SobreConsultaRealizada=@SobreConsultaRealizada, SobreEnviado=@SobreEnviado, SobreEstado=@SobreEstado  WHERE EmpresaId = @EmpresaId AND SobreId = @SobreId", "@SobreFechaHora", "@SobreFecha", "@SobreXMLGenerado", "@SobreConsultaParm", "@SobreConsultaFechaHora", "@SobreConsultaRealizada", "@SobreEnviado", "@SobreEstado", "@EmpresaId", "@SobreId?")
            ,new ForEachCursor("P00088", P00088, "@AV8EmpresaId", "@AV12FEFechaAlta", "@AV13FECabId")
            ,new UpdateCursor("P00089", "INSERT INTO Sobre(EmpresaId, SobreId) VALUES(@EmpresaId, @SobreId)", "@EmpresaId", "@SobreId?")
         };
      }
   }

}
