/*
 * Packs a company's signed invoice rows into one inter-company envelope record and returns that
 * envelope's id. Rows in state 'FI' that are not external are read in receiver-document order. The
 * first row triggers S1199, which builds the envelope header and inserts an empty SobreEE row.
 * Each packed row's signed XML is wrapped, appended to AV16ContenidoSobre, and the row is marked
 * 'PS' with the envelope id and its position. The SobreEE row is then updated with the spliced
 * XML, count, addresses and file name, and the procedure calls itself once if matching rows
 * remain.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Every entry point sets the three input fields and calls initialize before executePrivate,
	/// because initialize allocates the cursor buffers and pr_default that executePrivate reads
	/// through.
	/// </summary>
	public class prcgenerarsobreee : GXProcedure
	{
		/// <summary>
		/// Stand-alone constructor: it builds its own context and loads the data stores, and IsMain
		/// = true makes cleanup close the connections at the end.
		/// </summary>
		public prcgenerarsobreee( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore( "Default");
			IsMain = true;
			context.SetDefaultTheme("Classic");
		}

		/// <summary>
		/// Constructor for calls from other procedures. It shares the caller's context, and IsMain
		/// = false keeps cleanup from closing connections the caller still uses.
		/// </summary>
		public prcgenerarsobreee( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore( "Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous call: the id of the envelope built is copied to aP3_SobreEEId. The out value
		/// stays 0 when no row matched or S1199 reported an error, since AV24SobreEEId is only set
		/// by getsobreeeid or by the nested call.
		/// </summary>
		public  void execute( long aP0_EmpresaId ,
                           DateTime aP1_FEFechaAlta ,
                           long aP2_FECabId ,
                           out long aP3_SobreEEId )
		{
			this.AV8EmpresaId = aP0_EmpresaId;
			this.AV10FEFechaAlta = aP1_FEFechaAlta;
			this.AV11FECabId = aP2_FECabId;
			this.AV24SobreEEId = 0 ;
			initialize();
			executePrivate();
			aP3_SobreEEId=this.AV24SobreEEId;
		}

		/// <summary>
		/// Same flow as execute, but it returns the envelope id as the method result instead of
		/// through an out parameter.
		/// </summary>
		public long executeUdp( long aP0_EmpresaId ,
                                DateTime aP1_FEFechaAlta ,
                                long aP2_FECabId )
		{
			this.AV8EmpresaId = aP0_EmpresaId;
			this.AV10FEFechaAlta = aP1_FEFechaAlta;
			this.AV11FECabId = aP2_FECabId;
			this.AV24SobreEEId = 0 ;
			initialize();
			executePrivate();
			aP3_SobreEEId=this.AV24SobreEEId;
			return AV24SobreEEId ;
		}

		/// <summary>
		/// Runs the procedure on a fresh instance with its own context, queued on the thread pool.
		/// It returns without waiting for the queued work to finish.
		/// </summary>
		public void executeSubmit( long aP0_EmpresaId ,
                                   DateTime aP1_FEFechaAlta ,
                                   long aP2_FECabId ,
                                   out long aP3_SobreEEId )
		{
			prcgenerarsobreee objprcgenerarsobreee;
			objprcgenerarsobreee = new prcgenerarsobreee();
			objprcgenerarsobreee.AV8EmpresaId = aP0_EmpresaId;
			objprcgenerarsobreee.AV10FEFechaAlta = aP1_FEFechaAlta;
			objprcgenerarsobreee.AV11FECabId = aP2_FECabId;
			objprcgenerarsobreee.AV24SobreEEId = 0 ;
			// The new instance's context takes its starting configuration from this caller's
			// context before initialize runs.
			objprcgenerarsobreee.context.SetSubmitInitialConfig(context);
			objprcgenerarsobreee.initialize();
			ThreadPool.QueueUserWorkItem(executePrivateCatch,objprcgenerarsobreee);
			aP3_SobreEEId=this.AV24SobreEEId;
		}

		/// <summary>
		/// Thread-pool callback. Any exception from the queued run is written to the event log
		/// under "Design" and then thrown again.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((prcgenerarsobreee)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw e;
			}
		}

		/// <summary>
		/// Main flow, in three phases. Phase one walks cursor 0 and packs rows. Phase two, when
		/// S1199 reported no error, fills the SobreEE row through cursors 5 and 6. Phase three
		/// re-queries with cursor 7 and recurses if unpacked rows remain.
		/// </summary>
		void executePrivate( )
		{
			new prcdebug(context ).execute(  "GENERAR SOBRESee");
			// The accumulated XML, the first-row flag and the remembered receiver document are
			// reset here, so one envelope never carries data from an earlier run of this instance.
			AV16ContenidoSobre = "";
			AV13primerFactura = true;
			AV25FERecDocRecep = "";
			// The first two constraints (AV10FEFechaAlta, AV11FECabId) are the ones
			// getDynamicStatement casts to decide which optional filters go into the WHERE clause
			// of cursor 0.
			pr_default.dynParam(0, new Object[]{ new Object[]{
			                                     AV10FEFechaAlta ,
			                                     AV11FECabId ,
			                                     A2FEFechaAlta ,
			                                     A3FECabId ,
			                                     A1EmpresaId ,
			                                     AV8EmpresaId ,
			                                     A232FEEstadoEntreEmpresas ,
			                                     A310FEFacturaEsExterna } ,
			                                     new int[]{
			                                     8, 4, 8, 4, 4, 4, 7, 10, 2, 10
			                                     }
			});
			/* Using cursor P001S2 */
			pr_default.execute(0, new Object[] {AV8EmpresaId, AV10FEFechaAlta, AV11FECabId});
			// Each pass reads the current row from the one-element P001S2 buffers into the A
			// fields and their null flags. The loop ends when getStatus(0) returns 101 or at one
			// of the break points below.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A310FEFacturaEsExterna = P001S2_A310FEFacturaEsExterna[0];
				n310FEFacturaEsExterna = P001S2_n310FEFacturaEsExterna[0];
				A232FEEstadoEntreEmpresas = P001S2_A232FEEstadoEntreEmpresas[0];
				n232FEEstadoEntreEmpresas = P001S2_n232FEEstadoEntreEmpresas[0];
				A3FECabId = P001S2_A3FECabId[0];
				A2FEFechaAlta = P001S2_A2FEFechaAlta[0];
				A1EmpresaId = P001S2_A1EmpresaId[0];
				A19FEEMICorreoEmisor = P001S2_A19FEEMICorreoEmisor[0];
				n19FEEMICorreoEmisor = P001S2_n19FEEMICorreoEmisor[0];
				A180FECorreoReceptor = P001S2_A180FECorreoReceptor[0];
				n180FECorreoReceptor = P001S2_n180FECorreoReceptor[0];
				A14FEEMIRUCEmisor = P001S2_A14FEEMIRUCEmisor[0];
				n14FEEMIRUCEmisor = P001S2_n14FEEMIRUCEmisor[0];
				A102FECabTmstFirma = P001S2_A102FECabTmstFirma[0];
				n102FECabTmstFirma = P001S2_n102FECabTmstFirma[0];
				A179FEAdenda = P001S2_A179FEAdenda[0];
				n179FEAdenda = P001S2_n179FEAdenda[0];
				A156FEXMLFirmadoSinSobre = P001S2_A156FEXMLFirmadoSinSobre[0];
				n156FEXMLFirmadoSinSobre = P001S2_n156FEXMLFirmadoSinSobre[0];
				A209FEXMLFirmadoSinSobreAdenda = P001S2_A209FEXMLFirmadoSinSobreAdenda[0];
				n209FEXMLFirmadoSinSobreAdenda = P001S2_n209FEXMLFirmadoSinSobreAdenda[0];
				A236SobreEEId = P001S2_A236SobreEEId[0];
				n236SobreEEId = P001S2_n236SobreEEId[0];
				A341FENroOrdIdEE = P001S2_A341FENroOrdIdEE[0];
				n341FENroOrdIdEE = P001S2_n341FENroOrdIdEE[0];
				A27FERECDocRecep = P001S2_A27FERECDocRecep[0];
				n27FERECDocRecep = P001S2_n27FERECDocRecep[0];
				new prcdebug(context ).execute(  "eNCONTRO");
				// Only the first fetched row opens the envelope. Its sender mail, receiver mail,
				// sender RUC, receiver document and signing date become the envelope's values for
				// every row packed after it.
				if ( AV13primerFactura )
				{
					new prcdebug(context ).execute(  "primer factura");
					// These four values and AV33fechaFirma must be set before S1199 runs, because
					// S1199 reads AV15FEEMIRUCEmisor, AV25FERecDocRecep and AV33fechaFirma to
					// build the header and fetch key info.
					AV27FEEmiCorreoEmisor = A19FEEMICorreoEmisor;
					AV28FECorreoReceptor = A180FECorreoReceptor;
					AV15FEEMIRUCEmisor = A14FEEMIRUCEmisor;
					AV25FERecDocRecep = A27FERECDocRecep;
					// Only the year, month and day of the signing timestamp are kept. This date is
					// passed to getkeyinfo in S1199.
					AV33fechaFirma = context.localUtil.YMDToD( DateTimeUtil.Year( A102FECabTmstFirma), DateTimeUtil.Month( A102FECabTmstFirma), DateTimeUtil.Day( A102FECabTmstFirma));
					// S1199 resets AV9cantidadFacturas to 0 and, when no error occurs, sets
					// AV24SobreEEId and inserts the SobreEE row that phase two later updates.
					S1199 ();
					if ( returnInSub )
					{
						pr_default.close(0);
						cleanup();
						return;
					}
					// When key info could not be obtained, the current row is written back with
					// the values just fetched and the loop stops. The 'FI' state is kept, and
					// phase two and the recursion are skipped because AV30error stays true.
					if ( AV30error )
					{
						pr_default.execute(1, new Object[] {n232FEEstadoEntreEmpresas, A232FEEstadoEntreEmpresas, n209FEXMLFirmadoSinSobreAdenda, A209FEXMLFirmadoSinSobreAdenda, n236SobreEEId, A236SobreEEId, n341FENroOrdIdEE, A341FENroOrdIdEE, A1EmpresaId, A2FEFechaAlta, A3FECabId});
						pr_default.close(1);
						dsDefault.SmartCacheProvider.SetUpdated("FEFactura") ;
						break;
					}
					// Because AV25FERecDocRecep was just copied from this same row, the receiver
					// check below never stops on the first row.
					AV13primerFactura = false;
				}
				// Cursor 0 is ordered by EmpresaId then FERECDocRecep, so rows for the same
				// receiver arrive together. The first row with a different receiver is written
				// back unchanged, keeps state 'FI', and the loop ends, leaving it for the
				// recursive call.
				if ( StringUtil.StrCmp(AV25FERecDocRecep, A27FERECDocRecep) != 0 )
				{
					pr_default.execute(2, new Object[] {n232FEEstadoEntreEmpresas, A232FEEstadoEntreEmpresas, n209FEXMLFirmadoSinSobreAdenda, A209FEXMLFirmadoSinSobreAdenda, n236SobreEEId, A236SobreEEId, n341FENroOrdIdEE, A341FENroOrdIdEE, A1EmpresaId, A2FEFechaAlta, A3FECabId});
					pr_default.close(2);
					dsDefault.SmartCacheProvider.SetUpdated("FEFactura") ;
					break;
				}
				// The check comes before the increment, so 250 rows get packed. The 251st row is
				// written back unchanged and stays 'FI' for the next envelope.
				if ( AV9cantidadFacturas == 250 )
				{
					pr_default.execute(3, new Object[] {n232FEEstadoEntreEmpresas, A232FEEstadoEntreEmpresas, n209FEXMLFirmadoSinSobreAdenda, A209FEXMLFirmadoSinSobreAdenda, n236SobreEEId, A236SobreEEId, n341FENroOrdIdEE, A341FENroOrdIdEE, A1EmpresaId, A2FEFechaAlta, A3FECabId});
					pr_default.close(3);
					dsDefault.SmartCacheProvider.SetUpdated("FEFactura") ;
					break;
				}
				// The counter is the row's 1-based position in the envelope. The first packed row
				// gets 1 and the 250th gets 250; the position is stored in FENroOrdIdEE below.
				AV9cantidadFacturas = (short)(AV9cantidadFacturas+1);
				// A blank adenda and a null adenda are treated alike. The null flag is read from
				// the fetch buffer, so both an empty string and a database null take the first
				// branch.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( A179FEAdenda)) || P001S2_n179FEAdenda[0] )
				{
					// Without an adenda the signed XML is only wrapped, as "<CFE_Adenda>" + xml +
					// "</CFE_Adenda>". The else branch adds "<Adenda>…</Adenda>" after the xml
					// inside the same wrapper.
					A209FEXMLFirmadoSinSobreAdenda = "<CFE_Adenda>" + A156FEXMLFirmadoSinSobre + "</CFE_Adenda>";
					n209FEXMLFirmadoSinSobreAdenda = false;
				}
				else
				{
					A209FEXMLFirmadoSinSobreAdenda = "<CFE_Adenda>" + A156FEXMLFirmadoSinSobre + "<Adenda>" + A179FEAdenda + "</Adenda></CFE_Adenda>";
					n209FEXMLFirmadoSinSobreAdenda = false;
				}
				// Concatenated in fetch order, which is receiver document, then date, then header
				// id within this company.
				AV16ContenidoSobre += A209FEXMLFirmadoSinSobreAdenda;
				new prcdebug(context ).execute(  StringUtil.Str( AV24SobreEEId, 10, 0));
				// Marking the row 'PS' takes it out of the 'FI' filter, which is what keeps the
				// cursor 7 re-query in phase three from picking it up again.
				A232FEEstadoEntreEmpresas = "PS";
				n232FEEstadoEntreEmpresas = false;
				A236SobreEEId = AV24SobreEEId;
				n236SobreEEId = false;
				A341FENroOrdIdEE = AV9cantidadFacturas;
				n341FENroOrdIdEE = false;
				// Cursors 1 to 4 all run the same UPDATE of FEFactura. Each passes a null flag
				// before each nullable value and keys on EmpresaId, FEFechaAlta and FECabId.
				pr_default.execute(4, new Object[] {n232FEEstadoEntreEmpresas, A232FEEstadoEntreEmpresas, n209FEXMLFirmadoSinSobreAdenda, A209FEXMLFirmadoSinSobreAdenda, n236SobreEEId, A236SobreEEId, n341FENroOrdIdEE, A341FENroOrdIdEE, A1EmpresaId, A2FEFechaAlta, A3FECabId});
				pr_default.close(4);
				dsDefault.SmartCacheProvider.SetUpdated("FEFactura") ;
				pr_default.readNext(0);
			}
			// When no row matched at all, AV30error stays false and AV24SobreEEId stays 0, so
			// phase two looks up SobreEE id 0 and phase three finds nothing to recurse on.
			pr_default.close(0);
			if ( ! AV30error )
			{
				/* Using cursor P001S7 */
				pr_default.execute(5, new Object[] {AV8EmpresaId, AV24SobreEEId});
				// Cursor 5 is keyed on EmpresaId and SobreEEId, so it targets the row S1199
				// inserted. Its body ends in a break, so at most one row is updated.
				while ( (pr_default.getStatus(5) != 101) )
				{
					A236SobreEEId = P001S7_A236SobreEEId[0];
					n236SobreEEId = P001S7_n236SobreEEId[0];
					A1EmpresaId = P001S7_A1EmpresaId[0];
					A309SobreEEIdEmisor = P001S7_A309SobreEEIdEmisor[0];
					n309SobreEEIdEmisor = P001S7_n309SobreEEIdEmisor[0];
					A238SobreEEFechaHora = P001S7_A238SobreEEFechaHora[0];
					n238SobreEEFechaHora = P001S7_n238SobreEEFechaHora[0];
					A237SobreEEFecha = P001S7_A237SobreEEFecha[0];
					n237SobreEEFecha = P001S7_n237SobreEEFecha[0];
					A196SobreEEXMLGenerado = P001S7_A196SobreEEXMLGenerado[0];
					n196SobreEEXMLGenerado = P001S7_n196SobreEEXMLGenerado[0];
					A239SobreEEIdReceptor = P001S7_A239SobreEEIdReceptor[0];
					n239SobreEEIdReceptor = P001S7_n239SobreEEIdReceptor[0];
					A240SobreEEEnviado = P001S7_A240SobreEEEnviado[0];
					n240SobreEEEnviado = P001S7_n240SobreEEEnviado[0];
					A305SobreEECantCFE = P001S7_A305SobreEECantCFE[0];
					n305SobreEECantCFE = P001S7_n305SobreEECantCFE[0];
					A241SobreEEEstado = P001S7_A241SobreEEEstado[0];
					n241SobreEEEstado = P001S7_n241SobreEEEstado[0];
					A242SobreEEACKSobreRecGen = P001S7_A242SobreEEACKSobreRecGen[0];
					n242SobreEEACKSobreRecGen = P001S7_n242SobreEEACKSobreRecGen[0];
					A243SobreEEACKCFERecGen = P001S7_A243SobreEEACKCFERecGen[0];
					n243SobreEEACKCFERecGen = P001S7_n243SobreEEACKCFERecGen[0];
					A244SobreEEACKSobre = P001S7_A244SobreEEACKSobre[0];
					n244SobreEEACKSobre = P001S7_n244SobreEEACKSobre[0];
					A245SobreEEACKCFE = P001S7_A245SobreEEACKCFE[0];
					n245SobreEEACKCFE = P001S7_n245SobreEEACKCFE[0];
					A306SobreEECorreoOrigen = P001S7_A306SobreEECorreoOrigen[0];
					n306SobreEECorreoOrigen = P001S7_n306SobreEECorreoOrigen[0];
					A248SobreEECorreoDestinatario = P001S7_A248SobreEECorreoDestinatario[0];
					n248SobreEECorreoDestinatario = P001S7_n248SobreEECorreoDestinatario[0];
					A304SobreEERUTEmisor = P001S7_A304SobreEERUTEmisor[0];
					n304SobreEERUTEmisor = P001S7_n304SobreEERUTEmisor[0];
					A303SobreEERUTReceptor = P001S7_A303SobreEERUTReceptor[0];
					n303SobreEERUTReceptor = P001S7_n303SobreEERUTReceptor[0];
					A308SobreeEENomArch = P001S7_A308SobreeEENomArch[0];
					n308SobreeEENomArch = P001S7_n308SobreeEENomArch[0];
					// The header count equals the number of rows packed in phase one, from 1 to
					// 250.
					AV14cfe_dgi_gub_uyEnvioCFE.gxTpr_Caratula.gxTpr_Cantcfe = AV9cantidadFacturas;
					A309SobreEEIdEmisor = A236SobreEEId;
					n309SobreEEIdEmisor = false;
					AV14cfe_dgi_gub_uyEnvioCFE.gxTpr_Caratula.gxTpr_Idemisor = (int)(A309SobreEEIdEmisor);
					// The envelope timestamp is the server time when the SobreEE row is filled,
					// not the signing date of the invoices.
					A238SobreEEFechaHora = DateTimeUtil.ServerNow( context, "DEFAULT");
					n238SobreEEFechaHora = false;
					A237SobreEEFecha = context.localUtil.YMDToD( DateTimeUtil.Year( A238SobreEEFechaHora), DateTimeUtil.Month( A238SobreEEFechaHora), DateTimeUtil.Day( A238SobreEEFechaHora));
					n237SobreEEFecha = false;
					// The header is serialized with AV16ContenidoSobre not yet inside. The packed
					// invoices are spliced into the trimmed text next.
					AV26sobreXML = StringUtil.Trim( AV14cfe_dgi_gub_uyEnvioCFE.ToXml(false, true, "EnvioCFE_entreEmpresas", "http://cfe.dgi.gub.uy"));
					AV17largoTot = StringUtil.Len( AV26sobreXML);
					// The packed XML is inserted before the last 25 characters of the serialized
					// header. For a 1000-character header, AV18largo = 975: characters 1 to 975
					// come first, then AV16ContenidoSobre, then characters 976 to 1000.
					AV18largo = AV17largoTot-25;
					AV26sobreXML = StringUtil.Substring( AV26sobreXML, 1, (int)(AV18largo)) + AV16ContenidoSobre + StringUtil.Substring( AV26sobreXML, (int)(AV18largo+1), (int)(AV17largoTot));
					A196SobreEEXMLGenerado = AV26sobreXML;
					n196SobreEEXMLGenerado = false;
					A239SobreEEIdReceptor = 0;
					n239SobreEEIdReceptor = false;
					A240SobreEEEnviado = 0;
					n240SobreEEEnviado = false;
					// SobreEECantCFE repeats the header count. The receiver id, sent flag, status
					// and the four ACK fields are reset to 0 or empty for a newly built envelope.
					A305SobreEECantCFE = AV9cantidadFacturas;
					n305SobreEECantCFE = false;
					A241SobreEEEstado = "";
					n241SobreEEEstado = false;
					A242SobreEEACKSobreRecGen = 0;
					n242SobreEEACKSobreRecGen = false;
					A243SobreEEACKCFERecGen = 0;
					n243SobreEEACKCFERecGen = false;
					A244SobreEEACKSobre = "";
					n244SobreEEACKSobre = false;
					A245SobreEEACKCFE = "";
					n245SobreEEACKCFE = false;
					A306SobreEECorreoOrigen = AV27FEEmiCorreoEmisor;
					n306SobreEECorreoOrigen = false;
					A248SobreEECorreoDestinatario = AV28FECorreoReceptor;
					n248SobreEECorreoDestinatario = false;
					A304SobreEERUTEmisor = AV15FEEMIRUCEmisor;
					n304SobreEERUTEmisor = false;
					// The receiver document string from the first row is parsed as a number with
					// "." as decimal separator to fill the numeric receiver RUT column.
					A303SobreEERUTReceptor = (long)(NumberUtil.Val( AV25FERecDocRecep, "."));
					n303SobreEERUTReceptor = false;
					// AV32FechaStr holds the text form of the envelope date, which becomes the
					// middle part of the file name.
					new prcconvertirfechadateastringnum(context ).execute(  A237SobreEEFecha, out  AV32FechaStr) ;
					GXt_char1 = A308SobreeEENomArch;
					new numerica12string(context ).execute(  A304SobreEERUTEmisor, out  GXt_char1) ;
					// File name pattern: "Sob_", the sender RUT text from numerica12string, "_",
					// the date text, "_", and the envelope id trimmed. For id 57 the name ends in
					// "_57".
					A308SobreeEENomArch = "Sob_" + StringUtil.Trim( GXt_char1) + "_" + StringUtil.Trim( AV32FechaStr) + "_" + StringUtil.Trim( StringUtil.Str( A236SobreEEId, 10, 0));
					n308SobreeEENomArch = false;
					new prcdebug(context ).execute(  "ACTUALIZA SOBRE");
					// Cursor 6 updates the SobreEE row by EmpresaId and SobreEEId. Each field
					// value is preceded by its null flag, and every flag here was set to false.
					pr_default.execute(6, new Object[] {n309SobreEEIdEmisor, A309SobreEEIdEmisor, n238SobreEEFechaHora, A238SobreEEFechaHora, n237SobreEEFecha, A237SobreEEFecha, n196SobreEEXMLGenerado, A196SobreEEXMLGenerado, n239SobreEEIdReceptor, A239SobreEEIdReceptor, n240SobreEEEnviado, A240SobreEEEnviado, n305SobreEECantCFE, A305SobreEECantCFE, n241SobreEEEstado, A241SobreEEEstado, n242SobreEEACKSobreRecGen, A242SobreEEACKSobreRecGen, n243SobreEEACKCFERecGen, A243SobreEEACKCFERecGen, n244SobreEEACKSobre, A244SobreEEACKSobre, n245SobreEEACKCFE, A245SobreEEACKCFE, n306SobreEECorreoOrigen, A306SobreEECorreoOrigen, n248SobreEECorreoDestinatario, A248SobreEECorreoDestinatario, n304SobreEERUTEmisor, A304SobreEERUTEmisor, n303SobreEERUTReceptor, A303SobreEERUTReceptor, n308SobreeEENomArch, A308SobreeEENomArch, A1EmpresaId, n236SobreEEId, A236SobreEEId});
					pr_default.close(6);
					dsDefault.SmartCacheProvider.SetUpdated("SobreEE") ;
					break;
				}
				pr_default.close(5);
				// Phase three re-runs the same filters through cursor 7. With packed rows now
				// 'PS', only rows left by the receiver change or the 250 limit still match.
				pr_default.dynParam(7, new Object[]{ new Object[]{
				                                     AV10FEFechaAlta ,
				                                     AV11FECabId ,
				                                     A2FEFechaAlta ,
				                                     A3FECabId ,
				                                     A1EmpresaId ,
				                                     AV8EmpresaId ,
				                                     A232FEEstadoEntreEmpresas ,
				                                     A310FEFacturaEsExterna } ,
				                                     new int[]{
				                                     8, 4, 8, 4, 4, 4, 7, 10, 2, 10
				                                     }
				});
				/* Using cursor P001S9 */
				pr_default.execute(7, new Object[] {AV8EmpresaId, AV10FEFechaAlta, AV11FECabId});
				while ( (pr_default.getStatus(7) != 101) )
				{
					A310FEFacturaEsExterna = P001S9_A310FEFacturaEsExterna[0];
					n310FEFacturaEsExterna = P001S9_n310FEFacturaEsExterna[0];
					A232FEEstadoEntreEmpresas = P001S9_A232FEEstadoEntreEmpresas[0];
					n232FEEstadoEntreEmpresas = P001S9_n232FEEstadoEntreEmpresas[0];
					A3FECabId = P001S9_A3FECabId[0];
					A2FEFechaAlta = P001S9_A2FEFechaAlta[0];
					A1EmpresaId = P001S9_A1EmpresaId[0];
					A27FERECDocRecep = P001S9_A27FERECDocRecep[0];
					n27FERECDocRecep = P001S9_n27FERECDocRecep[0];
					// The nested call shares this context and overwrites AV24SobreEEId, so the
					// caller receives the id of the last envelope built in the chain.
					new prcgenerarsobreee(context ).execute(  AV8EmpresaId,  AV10FEFechaAlta,  AV11FECabId, out  AV24SobreEEId) ;
					/* One call packs all that is left; another call would find nothing and answer SobreEEId 0. */
					break;
					pr_default.readNext(7);
				}
				pr_default.close(7);
			}
			// Reached on normal completion, after the SobreEE update and any recursion. The
			// early-return path inside the loop calls cleanup itself.
			cleanup();
		}

		/// <summary>
		/// Builds the envelope header for the first row and reserves a new envelope id. Sets
		/// AV30error and AV29errorMsg through getkeyinfo, and on success also sets AV24SobreEEId
		/// and inserts the SobreEE row.
		/// </summary>
		protected void S1199( )
		{
			// A fresh empty envelope object is built here, so header fields from an earlier
			// envelope are discarded.
			AV14cfe_dgi_gub_uyEnvioCFE = new Sdtcfe_dgi_gub_uyEnvioCFEEEVacio(context);
			GXt_char1 = "";
			// GXt_char1 is a scratch buffer reused for each out string. It is cleared before every
			// call, and its value is copied into the header right after each call.
			new numerica12string(context ).execute(  AV15FEEMIRUCEmisor, out  GXt_char1) ;
			AV14cfe_dgi_gub_uyEnvioCFE.gxTpr_Caratula.gxTpr_Rucemisor = GXt_char1;
			GXt_char1 = "";
			// Both version strings come from the parameters SOBRE_VERSION and
			// SOBRE_CARATULA_VERSION, read through prcgetparm.
			new prcgetparm(context ).execute(  "SOBRE_VERSION", out  GXt_char1) ;
			AV14cfe_dgi_gub_uyEnvioCFE.gxTpr_Version = GXt_char1;
			GXt_char1 = "";
			new prcgetparm(context ).execute(  "SOBRE_CARATULA_VERSION", out  GXt_char1) ;
			AV14cfe_dgi_gub_uyEnvioCFE.gxTpr_Caratula.gxTpr_Version = GXt_char1;
			AV14cfe_dgi_gub_uyEnvioCFE.gxTpr_Caratula.gxTpr_Rutreceptor = AV25FERecDocRecep;
			AV23FechaHoraActual = DateTimeUtil.ServerNow( context, "DEFAULT");
			GXt_char1 = "";
			// The header date is the current server time converted to text by prcfechahoraastring,
			// not the invoices' signing date.
			new prcfechahoraastring(context ).execute(  AV23FechaHoraActual, out  GXt_char1) ;
			AV14cfe_dgi_gub_uyEnvioCFE.gxTpr_Caratula.gxTpr_Fecha = StringUtil.Trim( GXt_char1);
			// The counter is reset here, which is why the 250 limit in executePrivate applies per
			// envelope.
			AV9cantidadFacturas = 0;
			new prcdebug(context ).execute(  "GET KEY INFO");
			// Key info is looked up by company and the first row's signing date. Its X509
			// certificate is copied into the header even when AV30error comes back true.
			new getkeyinfo(context ).execute(  AV8EmpresaId,  AV33fechaFirma, out  AV21XMLKeyInfo, out  AV29errorMsg, out  AV30error) ;
			AV14cfe_dgi_gub_uyEnvioCFE.gxTpr_Caratula.gxTpr_X509certificate = AV21XMLKeyInfo.gxTpr_X509certificate;
			// No envelope id is reserved and no SobreEE row is inserted when key info failed.
			// AV24SobreEEId then stays 0.
			if ( ! AV30error )
			{
				A1EmpresaId = AV8EmpresaId;
				new getsobreeeid(context ).execute(  AV8EmpresaId, out  AV24SobreEEId) ;
				A236SobreEEId = AV24SobreEEId;
				n236SobreEEId = false;
				// Cursor 8 inserts a SobreEE row holding only EmpresaId and the new SobreEEId.
				// Phase two later fills the remaining columns by key.
				pr_default.execute(8, new Object[] {A1EmpresaId, n236SobreEEId, A236SobreEEId});
				pr_default.close(8);
				dsDefault.SmartCacheProvider.SetUpdated("SobreEE") ;
				// Status 1 from the insert is turned into Gx_err = 1 with the GXM_noupdate
				// message. Otherwise the error state is cleared. Processing goes on in either
				// case.
				if ( (pr_default.getStatus(8) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = context.GetMessage( "GXM_noupdate", "");
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				new prcdebug(context ).execute(  "NO ERROR");
			}
			else
			{
				new prcdebug(context ).execute(  "ERROR");
				new prcdebug(context ).execute(  AV29errorMsg);
			}
		}

		/// <summary>
		/// Commits every data store under the name prcGenerarSobreEE, so all FEFactura and SobreEE
		/// changes of this run are committed together.
		/// </summary>
		public void cleanup( )
		{
			context.CommitDataStores( "prcGenerarSobreEE");
			CloseOpenCursors();
			// Connections are closed only by an instance that created its own context. The nested
			// call and callers sharing a context leave them open.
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
		/// Allocates the one-element fetch buffers and the data-store provider. The buffer groups
		/// are passed to DataStoreProvider in the same order as getCursors: 0 P001S2, 1 to 4
		/// updates, 5 P001S7, 6 update, 7 P001S9, 8 insert.
		/// </summary>
		public override void initialize( )
		{
			AV16ContenidoSobre = "";
			AV25FERecDocRecep = "";
			scmdbuf = "";
			A2FEFechaAlta = DateTime.MinValue;
			A232FEEstadoEntreEmpresas = "";
			// Within each group, the arrays follow the column order of that cursor's SELECT, with
			// each nullable column followed by its IS NULL flag array.
			P001S2_A310FEFacturaEsExterna = new short[1] ;
			P001S2_n310FEFacturaEsExterna = new bool[] {false} ;
			P001S2_A232FEEstadoEntreEmpresas = new string[] {""} ;
			P001S2_n232FEEstadoEntreEmpresas = new bool[] {false} ;
			P001S2_A3FECabId = new long[1] ;
			P001S2_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P001S2_A1EmpresaId = new long[1] ;
			P001S2_A19FEEMICorreoEmisor = new string[] {""} ;
			P001S2_n19FEEMICorreoEmisor = new bool[] {false} ;
			P001S2_A180FECorreoReceptor = new string[] {""} ;
			P001S2_n180FECorreoReceptor = new bool[] {false} ;
			P001S2_A14FEEMIRUCEmisor = new long[1] ;
			P001S2_n14FEEMIRUCEmisor = new bool[] {false} ;
			P001S2_A102FECabTmstFirma = new DateTime[] {DateTime.MinValue} ;
			P001S2_n102FECabTmstFirma = new bool[] {false} ;
			P001S2_A179FEAdenda = new string[] {""} ;
			P001S2_n179FEAdenda = new bool[] {false} ;
			P001S2_A156FEXMLFirmadoSinSobre = new string[] {""} ;
			P001S2_n156FEXMLFirmadoSinSobre = new bool[] {false} ;
			P001S2_A209FEXMLFirmadoSinSobreAdenda = new string[] {""} ;
			P001S2_n209FEXMLFirmadoSinSobreAdenda = new bool[] {false} ;
			P001S2_A236SobreEEId = new long[1] ;
			P001S2_n236SobreEEId = new bool[] {false} ;
			P001S2_A341FENroOrdIdEE = new short[1] ;
			P001S2_n341FENroOrdIdEE = new bool[] {false} ;
			P001S2_A27FERECDocRecep = new string[] {""} ;
			P001S2_n27FERECDocRecep = new bool[] {false} ;
			A19FEEMICorreoEmisor = "";
			A180FECorreoReceptor = "";
			A102FECabTmstFirma = DateTime.MinValue;
			A179FEAdenda = "";
			A156FEXMLFirmadoSinSobre = "";
			A209FEXMLFirmadoSinSobreAdenda = "";
			A27FERECDocRecep = "";
			AV27FEEmiCorreoEmisor = "";
			AV28FECorreoReceptor = "";
			AV33fechaFirma = DateTime.MinValue;
			P001S7_A236SobreEEId = new long[1] ;
			P001S7_n236SobreEEId = new bool[] {false} ;
			P001S7_A1EmpresaId = new long[1] ;
			P001S7_A309SobreEEIdEmisor = new long[1] ;
			P001S7_n309SobreEEIdEmisor = new bool[] {false} ;
			P001S7_A238SobreEEFechaHora = new DateTime[] {DateTime.MinValue} ;
			P001S7_n238SobreEEFechaHora = new bool[] {false} ;
			P001S7_A237SobreEEFecha = new DateTime[] {DateTime.MinValue} ;
			P001S7_n237SobreEEFecha = new bool[] {false} ;
			P001S7_A196SobreEEXMLGenerado = new string[] {""} ;
			P001S7_n196SobreEEXMLGenerado = new bool[] {false} ;
			P001S7_A239SobreEEIdReceptor = new long[1] ;
			P001S7_n239SobreEEIdReceptor = new bool[] {false} ;
			P001S7_A240SobreEEEnviado = new short[1] ;
			P001S7_n240SobreEEEnviado = new bool[] {false} ;
			P001S7_A305SobreEECantCFE = new short[1] ;
			P001S7_n305SobreEECantCFE = new bool[] {false} ;
			P001S7_A241SobreEEEstado = new string[] {""} ;
			P001S7_n241SobreEEEstado = new bool[] {false} ;
			P001S7_A242SobreEEACKSobreRecGen = new short[1] ;
			P001S7_n242SobreEEACKSobreRecGen = new bool[] {false} ;
			P001S7_A243SobreEEACKCFERecGen = new short[1] ;
			P001S7_n243SobreEEACKCFERecGen = new bool[] {false} ;
			P001S7_A244SobreEEACKSobre = new string[] {""} ;
			P001S7_n244SobreEEACKSobre = new bool[] {false} ;
			P001S7_A245SobreEEACKCFE = new string[] {""} ;
			P001S7_n245SobreEEACKCFE = new bool[] {false} ;
			P001S7_A306SobreEECorreoOrigen = new string[] {""} ;
			P001S7_n306SobreEECorreoOrigen = new bool[] {false} ;
			P001S7_A248SobreEECorreoDestinatario = new string[] {""} ;
			P001S7_n248SobreEECorreoDestinatario = new bool[] {false} ;
			P001S7_A304SobreEERUTEmisor = new long[1] ;
			P001S7_n304SobreEERUTEmisor = new bool[] {false} ;
			P001S7_A303SobreEERUTReceptor = new long[1] ;
			P001S7_n303SobreEERUTReceptor = new bool[] {false} ;
			P001S7_A308SobreeEENomArch = new string[] {""} ;
			P001S7_n308SobreeEENomArch = new bool[] {false} ;
			A238SobreEEFechaHora = DateTime.MinValue;
			A237SobreEEFecha = DateTime.MinValue;
			A196SobreEEXMLGenerado = "";
			A241SobreEEEstado = "";
			A244SobreEEACKSobre = "";
			A245SobreEEACKCFE = "";
			A306SobreEECorreoOrigen = "";
			A248SobreEECorreoDestinatario = "";
			A308SobreeEENomArch = "";
			AV14cfe_dgi_gub_uyEnvioCFE = new Sdtcfe_dgi_gub_uyEnvioCFEEEVacio(context);
			AV26sobreXML = "";
			AV32FechaStr = "";
			P001S9_A310FEFacturaEsExterna = new short[1] ;
			P001S9_n310FEFacturaEsExterna = new bool[] {false} ;
			P001S9_A232FEEstadoEntreEmpresas = new string[] {""} ;
			P001S9_n232FEEstadoEntreEmpresas = new bool[] {false} ;
			P001S9_A3FECabId = new long[1] ;
			P001S9_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
			P001S9_A1EmpresaId = new long[1] ;
			P001S9_A27FERECDocRecep = new string[] {""} ;
			P001S9_n27FERECDocRecep = new bool[] {false} ;
			AV23FechaHoraActual = DateTime.MinValue;
			GXt_char1 = "";
			AV21XMLKeyInfo = new SdtXMLKeyInfo(context);
			AV29errorMsg = "";
			Gx_emsg = "";
			// Cursors that return no rows get empty buffer arrays. The position in this array, not
			// the cursor's name, decides which buffers a cursor fills.
			pr_default = new DataStoreProvider(context, new prcgenerarsobreee__default(),
				new Object[][] {
					new Object[] {
					P001S2_A310FEFacturaEsExterna, P001S2_n310FEFacturaEsExterna, P001S2_A232FEEstadoEntreEmpresas, P001S2_n232FEEstadoEntreEmpresas, P001S2_A3FECabId, P001S2_A2FEFechaAlta, P001S2_A1EmpresaId, P001S2_A19FEEMICorreoEmisor, P001S2_n19FEEMICorreoEmisor, P001S2_A180FECorreoReceptor,
					P001S2_n180FECorreoReceptor, P001S2_A14FEEMIRUCEmisor, P001S2_n14FEEMIRUCEmisor, P001S2_A102FECabTmstFirma, P001S2_n102FECabTmstFirma, P001S2_A179FEAdenda, P001S2_n179FEAdenda, P001S2_A156FEXMLFirmadoSinSobre, P001S2_n156FEXMLFirmadoSinSobre, P001S2_A209FEXMLFirmadoSinSobreAdenda,
					P001S2_n209FEXMLFirmadoSinSobreAdenda, P001S2_A236SobreEEId, P001S2_n236SobreEEId, P001S2_A341FENroOrdIdEE, P001S2_n341FENroOrdIdEE, P001S2_A27FERECDocRecep, P001S2_n27FERECDocRecep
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
					P001S7_A236SobreEEId, P001S7_A1EmpresaId, P001S7_A309SobreEEIdEmisor, P001S7_n309SobreEEIdEmisor, P001S7_A238SobreEEFechaHora, P001S7_n238SobreEEFechaHora, P001S7_A237SobreEEFecha, P001S7_n237SobreEEFecha, P001S7_A196SobreEEXMLGenerado,
					P001S7_n196SobreEEXMLGenerado, P001S7_A239SobreEEIdReceptor, P001S7_n239SobreEEIdReceptor, P001S7_A240SobreEEEnviado, P001S7_n240SobreEEEnviado, P001S7_A305SobreEECantCFE, P001S7_n305SobreEECantCFE, P001S7_A241SobreEEEstado, P001S7_n241SobreEEEstado, P001S7_A242SobreEEACKSobreRecGen,
					P001S7_n242SobreEEACKSobreRecGen, P001S7_A243SobreEEACKCFERecGen, P001S7_n243SobreEEACKCFERecGen, P001S7_A244SobreEEACKSobre, P001S7_n244SobreEEACKSobre, P001S7_A245SobreEEACKCFE, P001S7_n245SobreEEACKCFE, P001S7_A306SobreEECorreoOrigen, P001S7_n306SobreEECorreoOrigen, P001S7_A248SobreEECorreoDestinatario,
					P001S7_n248SobreEECorreoDestinatario, P001S7_A304SobreEERUTEmisor, P001S7_n304SobreEERUTEmisor, P001S7_A303SobreEERUTReceptor, P001S7_n303SobreEERUTReceptor, P001S7_A308SobreeEENomArch, P001S7_n308SobreeEENomArch
					}
					, new Object[] {
					}
					, new Object[] {
					P001S9_A310FEFacturaEsExterna, P001S9_n310FEFacturaEsExterna, P001S9_A232FEEstadoEntreEmpresas, P001S9_n232FEEstadoEntreEmpresas, P001S9_A3FECabId, P001S9_A2FEFechaAlta, P001S9_A1EmpresaId, P001S9_A27FERECDocRecep, P001S9_n27FERECDocRecep
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A310FEFacturaEsExterna ;
		private short A341FENroOrdIdEE ;
		/// <summary>
		/// Number of rows packed into the current envelope, from 0 to 250. S1199 resets it, and it
		/// is stored as each row's position and as the envelope's CFE count.
		/// </summary>
		private short AV9cantidadFacturas ;
		private short A240SobreEEEnviado ;
		private short A305SobreEECantCFE ;
		private short A242SobreEEACKSobreRecGen ;
		private short A243SobreEEACKCFERecGen ;
		private int GX_INS40 ;
		private long AV8EmpresaId ;
		private long AV11FECabId ;
		/// <summary>
		/// Envelope id returned to the caller. It is 0 until getsobreeeid supplies one, and it is
		/// replaced by the nested call's result when phase three recurses.
		/// </summary>
		private long AV24SobreEEId ;
		private long A3FECabId ;
		private long A1EmpresaId ;
		private long A14FEEMIRUCEmisor ;
		private long A236SobreEEId ;
		private long AV15FEEMIRUCEmisor ;
		private long A309SobreEEIdEmisor ;
		private long A239SobreEEIdReceptor ;
		private long A304SobreEERUTEmisor ;
		private long A303SobreEERUTReceptor ;
		private long AV17largoTot ;
		private long AV18largo ;
		private string scmdbuf ;
		private string A232FEEstadoEntreEmpresas ;
		private string A241SobreEEEstado ;
		private string GXt_char1 ;
		private string Gx_emsg ;
		private DateTime A102FECabTmstFirma ;
		private DateTime A238SobreEEFechaHora ;
		private DateTime AV23FechaHoraActual ;
		private DateTime AV10FEFechaAlta ;
		private DateTime A2FEFechaAlta ;
		private DateTime AV33fechaFirma ;
		private DateTime A237SobreEEFecha ;
		/// <summary>
		/// True until the first fetched row has opened the envelope through S1199.
		/// </summary>
		private bool AV13primerFactura ;
		private bool n310FEFacturaEsExterna ;
		private bool n232FEEstadoEntreEmpresas ;
		private bool n19FEEMICorreoEmisor ;
		private bool n180FECorreoReceptor ;
		private bool n14FEEMIRUCEmisor ;
		private bool n102FECabTmstFirma ;
		private bool n179FEAdenda ;
		private bool n156FEXMLFirmadoSinSobre ;
		/// <summary>
		/// Each n-prefixed flag pairs with the A field of the same name and is sent before it to
		/// the update cursors. False means the value is written as non-null.
		/// </summary>
		private bool n209FEXMLFirmadoSinSobreAdenda ;
		private bool n236SobreEEId ;
		private bool n341FENroOrdIdEE ;
		private bool n27FERECDocRecep ;
		private bool returnInSub ;
		/// <summary>
		/// Set only by getkeyinfo in S1199. When true, the SobreEE update and the recursion in
		/// executePrivate are skipped.
		/// </summary>
		private bool AV30error ;
		private bool n309SobreEEIdEmisor ;
		private bool n238SobreEEFechaHora ;
		private bool n237SobreEEFecha ;
		private bool n196SobreEEXMLGenerado ;
		private bool n239SobreEEIdReceptor ;
		private bool n240SobreEEEnviado ;
		private bool n305SobreEECantCFE ;
		private bool n241SobreEEEstado ;
		private bool n242SobreEEACKSobreRecGen ;
		private bool n243SobreEEACKCFERecGen ;
		private bool n244SobreEEACKSobre ;
		private bool n245SobreEEACKCFE ;
		private bool n306SobreEECorreoOrigen ;
		private bool n248SobreEECorreoDestinatario ;
		private bool n304SobreEERUTEmisor ;
		private bool n303SobreEERUTReceptor ;
		private bool n308SobreeEENomArch ;
		/// <summary>
		/// Concatenation of the wrapped XML of every row packed so far in this envelope. It is
		/// spliced into the serialized header in phase two.
		/// </summary>
		private string AV16ContenidoSobre ;
		private string A156FEXMLFirmadoSinSobre ;
		private string A209FEXMLFirmadoSinSobreAdenda ;
		private string A196SobreEEXMLGenerado ;
		private string A244SobreEEACKSobre ;
		private string A245SobreEEACKCFE ;
		private string AV26sobreXML ;
		/// <summary>
		/// Receiver document of the first row. A row with a different value ends the current
		/// envelope, and the value also fills the header's receiver RUT and SobreEERUTReceptor.
		/// </summary>
		private string AV25FERecDocRecep ;
		private string A19FEEMICorreoEmisor ;
		private string A180FECorreoReceptor ;
		private string A179FEAdenda ;
		private string A27FERECDocRecep ;
		private string AV27FEEmiCorreoEmisor ;
		private string AV28FECorreoReceptor ;
		private string A306SobreEECorreoOrigen ;
		private string A248SobreEECorreoDestinatario ;
		private string A308SobreeEENomArch ;
		private string AV32FechaStr ;
		private string AV29errorMsg ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P001S2_A310FEFacturaEsExterna ;
		private bool[] P001S2_n310FEFacturaEsExterna ;
		private string[] P001S2_A232FEEstadoEntreEmpresas ;
		private bool[] P001S2_n232FEEstadoEntreEmpresas ;
		private long[] P001S2_A3FECabId ;
		private DateTime[] P001S2_A2FEFechaAlta ;
		private long[] P001S2_A1EmpresaId ;
		private string[] P001S2_A19FEEMICorreoEmisor ;
		private bool[] P001S2_n19FEEMICorreoEmisor ;
		private string[] P001S2_A180FECorreoReceptor ;
		private bool[] P001S2_n180FECorreoReceptor ;
		private long[] P001S2_A14FEEMIRUCEmisor ;
		private bool[] P001S2_n14FEEMIRUCEmisor ;
		private DateTime[] P001S2_A102FECabTmstFirma ;
		private bool[] P001S2_n102FECabTmstFirma ;
		private string[] P001S2_A179FEAdenda ;
		private bool[] P001S2_n179FEAdenda ;
		private string[] P001S2_A156FEXMLFirmadoSinSobre ;
		private bool[] P001S2_n156FEXMLFirmadoSinSobre ;
		private string[] P001S2_A209FEXMLFirmadoSinSobreAdenda ;
		private bool[] P001S2_n209FEXMLFirmadoSinSobreAdenda ;
		private long[] P001S2_A236SobreEEId ;
		private bool[] P001S2_n236SobreEEId ;
		private short[] P001S2_A341FENroOrdIdEE ;
		private bool[] P001S2_n341FENroOrdIdEE ;
		private string[] P001S2_A27FERECDocRecep ;
		private bool[] P001S2_n27FERECDocRecep ;
		private long[] P001S7_A236SobreEEId ;
		private bool[] P001S7_n236SobreEEId ;
		private long[] P001S7_A1EmpresaId ;
		private long[] P001S7_A309SobreEEIdEmisor ;
		private bool[] P001S7_n309SobreEEIdEmisor ;
		private DateTime[] P001S7_A238SobreEEFechaHora ;
		private bool[] P001S7_n238SobreEEFechaHora ;
		private DateTime[] P001S7_A237SobreEEFecha ;
		private bool[] P001S7_n237SobreEEFecha ;
		private string[] P001S7_A196SobreEEXMLGenerado ;
		private bool[] P001S7_n196SobreEEXMLGenerado ;
		private long[] P001S7_A239SobreEEIdReceptor ;
		private bool[] P001S7_n239SobreEEIdReceptor ;
		private short[] P001S7_A240SobreEEEnviado ;
		private bool[] P001S7_n240SobreEEEnviado ;
		private short[] P001S7_A305SobreEECantCFE ;
		private bool[] P001S7_n305SobreEECantCFE ;
		private string[] P001S7_A241SobreEEEstado ;
		private bool[] P001S7_n241SobreEEEstado ;
		private short[] P001S7_A242SobreEEACKSobreRecGen ;
		private bool[] P001S7_n242SobreEEACKSobreRecGen ;
		private short[] P001S7_A243SobreEEACKCFERecGen ;
		private bool[] P001S7_n243SobreEEACKCFERecGen ;
		private string[] P001S7_A244SobreEEACKSobre ;
		private bool[] P001S7_n244SobreEEACKSobre ;
		private string[] P001S7_A245SobreEEACKCFE ;
		private bool[] P001S7_n245SobreEEACKCFE ;
		private string[] P001S7_A306SobreEECorreoOrigen ;
		private bool[] P001S7_n306SobreEECorreoOrigen ;
		private string[] P001S7_A248SobreEECorreoDestinatario ;
		private bool[] P001S7_n248SobreEECorreoDestinatario ;
		private long[] P001S7_A304SobreEERUTEmisor ;
		private bool[] P001S7_n304SobreEERUTEmisor ;
		private long[] P001S7_A303SobreEERUTReceptor ;
		private bool[] P001S7_n303SobreEERUTReceptor ;
		private string[] P001S7_A308SobreeEENomArch ;
		private bool[] P001S7_n308SobreeEENomArch ;
		private short[] P001S9_A310FEFacturaEsExterna ;
		private bool[] P001S9_n310FEFacturaEsExterna ;
		private string[] P001S9_A232FEEstadoEntreEmpresas ;
		private bool[] P001S9_n232FEEstadoEntreEmpresas ;
		private long[] P001S9_A3FECabId ;
		private DateTime[] P001S9_A2FEFechaAlta ;
		private long[] P001S9_A1EmpresaId ;
		private string[] P001S9_A27FERECDocRecep ;
		private bool[] P001S9_n27FERECDocRecep ;
		private long aP3_SobreEEId ;
		private Sdtcfe_dgi_gub_uyEnvioCFEEEVacio AV14cfe_dgi_gub_uyEnvioCFE ;
		private SdtXMLKeyInfo AV21XMLKeyInfo=null ;
	}

	/// <summary>
	/// Supplies the SQL for the cursors in the order pr_default indexes them. Cursors 0 and 7 get
	/// their WHERE clause at run time.
	/// </summary>
	public class prcgenerarsobreee__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Base SELECTs without WHERE clauses. conditional_P001S2 appends the filters and ordering
		/// for both P001S2 and P001S9.
		/// </summary>
		const string P001S2 = "SELECT FEFacturaEsExterna, FEFacturaEsExterna IS NULL, FEEstadoEntreEmpresas, FEEstadoEntreEmpresas IS NULL, FECabId, FEFechaAlta, EmpresaId, FEEMICorreoEmisor, FEEMICorreoEmisor IS NULL, FECorreoReceptor, FECorreoReceptor IS NULL, FEEMIRUCEmisor, FEEMIRUCEmisor IS NULL, FECabTmstFirma, FECabTmstFirma IS NULL, FEAdenda, FEAdenda IS NULL, FEXMLFirmadoSinSobre, FEXMLFirmadoSinSobre IS NULL, FEXMLFirmadoSinSobreAdenda, FEXMLFirmadoSinSobreAdenda IS NULL, SobreEEId, SobreEEId IS NULL, FENroOrdIdEE, FENroOrdIdEE IS NULL, FERECDocRecep, FERECDocRecep IS NULL FROM FEFactura";
		const string P001S9 = "SELECT FEFacturaEsExterna, FEFacturaEsExterna IS NULL, FEEstadoEntreEmpresas, FEEstadoEntreEmpresas IS NULL, FECabId, FEFechaAlta, EmpresaId, FERECDocRecep, FERECDocRecep IS NULL FROM FEFactura";
		/// <summary>
		/// One UPDATE text shared by cursors 1 to 4. Only the state, wrapped XML, envelope id and
		/// position columns are changed, and rows are keyed on EmpresaId, FEFechaAlta and FECabId.
		/// </summary>
		const string P001S3 = "UPDATE FEFactura SET FEEstadoEntreEmpresas=@FEEstadoEntreEmpresas, FEXMLFirmadoSinSobreAdenda=@FEXMLFirmadoSinSobreAdenda, SobreEEId=@SobreEEId, FENroOrdIdEE=@FENroOrdIdEE  WHERE EmpresaId = @EmpresaId AND FEFechaAlta = @FEFechaAlta AND FECabId = @FECabId";
		/// <summary>
		/// Each name ending in "?" receives a null flag followed by its value in the execute
		/// arrays. The three key parameters are passed as plain values.
		/// </summary>
		static readonly string[] P001S3Parms = {"@FEEstadoEntreEmpresas?", "@FEXMLFirmadoSinSobreAdenda?", "@SobreEEId?", "@FENroOrdIdEE?", "@EmpresaId", "@FEFechaAlta", "@FECabId"};

		/// <summary>
		/// Builds the WHERE clause for cursors 0 and 7. The company, state 'FI' and non-external
		/// conditions are always present.
		/// </summary>
		protected string conditional_P001S2( string scmdbuf ,
		                                     DateTime AV10FEFechaAlta ,
		                                     long AV11FECabId )
		{
			scmdbuf += " WHERE (EmpresaId = @AV8EmpresaId) and (FEEstadoEntreEmpresas = 'FI') and (FEFacturaEsExterna = 0)";
			// A date equal to DateTime.MinValue means no date filter. Any other date restricts the
			// query to invoices created on that exact FEFechaAlta.
			if ( ! (DateTime.MinValue==AV10FEFechaAlta) )
			{
				scmdbuf += " and (FEFechaAlta = @AV10FEFechaAlta)";
			}
			// A header id of 0 means no header filter. For example, FEFechaAlta = MinValue and
			// FECabId = 42 adds only "and (FECabId = @AV11FECabId)".
			if ( ! (0==AV11FECabId) )
			{
				scmdbuf += " and (FECabId = @AV11FECabId)";
			}
			// Ordering by FERECDocRecep right after EmpresaId groups each receiver's rows, which
			// the receiver-change break in executePrivate relies on.
			return scmdbuf + " ORDER BY EmpresaId, FERECDocRecep, FEFechaAlta, FECabId";
		}

		/// <summary>
		/// Cursor 0 builds on P001S2 and cursor 7 on P001S9, both through the same conditional
		/// builder. Every other cursor uses its fixed text through the base class.
		/// </summary>
		public override string getDynamicStatement( int cursor ,
		                                            Object[] dynConstraints )
		{
			switch ( cursor )
			{
				case 0 :
					return conditional_P001S2(P001S2, (DateTime)dynConstraints[0] , (long)dynConstraints[1] );
				case 7 :
					return conditional_P001S2(P001S9, (DateTime)dynConstraints[0] , (long)dynConstraints[1] );
			}
			return base.getDynamicStatement(cursor, dynConstraints);
		}

		/// <summary>
		/// The array index is the cursor number used in pr_default.execute: 0 and 7 select
		/// invoices, 1 to 4 update invoices, 5 selects the envelope, 6 updates it, and 8 inserts
		/// it.
		/// </summary>
		public ICursor[] getCursors( )
		{
			return new ICursor[] {
				new ForEachCursor("P001S2", P001S2, "@AV8EmpresaId", "@AV10FEFechaAlta", "@AV11FECabId")
				,new UpdateCursor("P001S3", P001S3, P001S3Parms)
				,new UpdateCursor("P001S4", P001S3, P001S3Parms)
				,new UpdateCursor("P001S5", P001S3, P001S3Parms)
				,new UpdateCursor("P001S6", P001S3, P001S3Parms)
				,new ForEachCursor("P001S7", "SELECT SobreEEId, EmpresaId, SobreEEIdEmisor, SobreEEIdEmisor IS NULL, SobreEEFechaHora, SobreEEFechaHora IS NULL, SobreEEFecha, SobreEEFecha IS NULL, SobreEEXMLGenerado, SobreEEXMLGenerado IS NULL, SobreEEIdReceptor, SobreEEIdReceptor IS NULL, SobreEEEnviado, SobreEEEnviado IS NULL, SobreEECantCFE, SobreEECantCFE IS NULL, SobreEEEstado, SobreEEEstado IS NULL, SobreEEACKSobreRecGen, SobreEEACKSobreRecGen IS NULL, SobreEEACKCFERecGen, SobreEEACKCFERecGen IS NULL, SobreEEACKSobre, SobreEEACKSobre IS NULL, SobreEEACKCFE, SobreEEACKCFE IS NULL, SobreEECorreoOrigen, SobreEECorreoOrigen IS NULL, SobreEECorreoDestinatario, SobreEECorreoDestinatario IS NULL, SobreEERUTEmisor, SobreEERUTEmisor IS NULL, SobreEERUTReceptor, SobreEERUTReceptor IS NULL, SobreeEENomArch, SobreeEENomArch IS NULL FROM SobreEE WHERE EmpresaId = @AV8EmpresaId and SobreEEId = @AV24SobreEEId ORDER BY EmpresaId, SobreEEId", "@AV8EmpresaId", "@AV24SobreEEId")
				,new UpdateCursor("P001S8", "UPDATE SobreEE SET SobreEEIdEmisor=@SobreEEIdEmisor, SobreEEFechaHora=@SobreEEFechaHora, SobreEEFecha=@SobreEEFecha, SobreEEXMLGenerado=@SobreEEXMLGenerado, SobreEEIdReceptor=@SobreEEIdReceptor, SobreEEEnviado=@SobreEEEnviado, SobreEECantCFE=@SobreEECantCFE, SobreEEEstado=@SobreEEEstado, SobreEEACKSobreRecGen=@SobreEEACKSobreRecGen, SobreEEACKCFERecGen=@SobreEEACKCFERecGen, SobreEEACKSobre=@SobreEEACKSobre, SobreEEACKCFE=@SobreEEACKCFE, SobreEECorreoOrigen=@SobreEECorreoOrigen, SobreEECorreoDestinatario=@SobreEECorreoDestinatario, SobreEERUTEmisor=@SobreEERUTEmisor, SobreEERUTReceptor=@SobreEERUTReceptor, SobreeEENomArch=@SobreeEENomArch  WHERE EmpresaId = @EmpresaId AND SobreEEId = @SobreEEId", "@SobreEEIdEmisor?", "@SobreEEFechaHora?", "@SobreEEFecha?", "@SobreEEXMLGenerado?", "@SobreEEIdReceptor?", "@SobreEEEnviado?", "@SobreEECantCFE?", "@SobreEEEstado?", "@SobreEEACKSobreRecGen?", "@SobreEEACKCFERecGen?", "@SobreEEACKSobre?", "@SobreEEACKCFE?", "@SobreEECorreoOrigen?", "@SobreEECorreoDestinatario?", "@SobreEERUTEmisor?", "@SobreEERUTReceptor?", "@SobreeEENomArch?", "@EmpresaId", "@SobreEEId?")
				,new ForEachCursor("P001S9", P001S9, "@AV8EmpresaId", "@AV10FEFechaAlta", "@AV11FECabId")
				,new UpdateCursor("P001S10", "INSERT INTO SobreEE(EmpresaId, SobreEEId) VALUES(@EmpresaId, @SobreEEId)", "@EmpresaId", "@SobreEEId?")
			};
		}
	}

}
