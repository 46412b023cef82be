/*
 * Reserves the next unused number from a stored numeric range that is valid on a given signing
 * date for a company and type code, and returns that number with the range's details. A parameter
 * read at run time chooses the source: ranges kept in the CAES table itself, or per-installation
 * assignments in CAESCAESAsignados, found through the company's installation ID. The chosen row's
 * last-used counter is advanced in the database and the range's synchronized flag is cleared. On
 * success, a usage row marked "U" is inserted into CAESCAESUtilizados. Each public entry point
 * copies its arguments into fields, calls initialize to bind the cursor buffers, runs
 * executePrivate and reads the output fields back, while prcdamecae__default supplies the SQL that
 * each cursor index runs.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Instance fields carry inputs, outputs and cursor rows between the methods, so calls on one
   /// instance must not overlap; executeSubmit builds a fresh instance for its background run.
   /// </summary>
   public class prcdamecae : GXProcedure
   {
      /// <summary>
      /// Standalone construction: creates and owns a new context and loads its data stores, and
      /// IsMain true makes cleanup close the connections when the run ends.
      /// </summary>
      public prcdamecae( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Classic");
      }

      /// <summary>
      /// Used when another program calls this one: it shares the caller's context and leaves IsMain
      /// false, so cleanup leaves the caller's connections open.
      /// </summary>
      public prcdamecae( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point; the out parameters receive the field values that executePrivate
      /// leaves behind.
      /// </summary>
      public void execute( long aP0_empresaID ,
                           short aP1_CAETCFE ,
                           DateTime aP2_FechaFirma ,
                           out DateTime aP3_CAEFA ,
                           out DateTime aP4_CAEFVD ,
                           out int aP5_CAEDNro ,
                           out int aP6_CAEHNro ,
                           out long aP7_CAENA ,
                           out string aP8_FEIDDOCSerie ,
                           out int aP9_FEIDDocNro ,
                           out bool aP10_CAEOK )
      {
         // Inputs go into fields because executePrivate takes no arguments and passes these fields
         // straight to the cursors as SQL parameters.
         this.AV21empresaID = aP0_empresaID;
         this.AV17CAETCFE = aP1_CAETCFE;
         this.AV23FechaFirma = aP2_FechaFirma;
         // Outputs are reset first, so a call that finds no range returns MinValue dates, zeros,
         // an empty series and false rather than values left by an earlier call on this instance.
         this.AV12CAEFA = DateTime.MinValue ;
         this.AV13CAEFVD = DateTime.MinValue ;
         this.AV10CAEDNro = 0 ;
         this.AV11CAEHNro = 0 ;
         this.AV22CAENA = 0 ;
         this.AV19FEIDDOCSerie = "" ;
         this.AV18FEIDDocNro = 0 ;
         this.AV14CAEOK = false ;
         // initialize must come before executePrivate: it allocates the buffers the cursors fill
         // and creates pr_default.
         initialize();
         executePrivate();
         aP3_CAEFA=this.AV12CAEFA;
         aP4_CAEFVD=this.AV13CAEFVD;
         aP5_CAEDNro=this.AV10CAEDNro;
         aP6_CAEHNro=this.AV11CAEHNro;
         aP7_CAENA=this.AV22CAENA;
         aP8_FEIDDOCSerie=this.AV19FEIDDOCSerie;
         aP9_FEIDDocNro=this.AV18FEIDDocNro;
         aP10_CAEOK=this.AV14CAEOK;
      }

      /// <summary>
      /// Same flow as execute, but the success flag reaches the caller as the return value; the
      /// aP10_CAEOK assigned below is the private field, because this overload has no such
      /// parameter.
      /// </summary>
      public bool executeUdp( long aP0_empresaID ,
                              short aP1_CAETCFE ,
                              DateTime aP2_FechaFirma ,
                              out DateTime aP3_CAEFA ,
                              out DateTime aP4_CAEFVD ,
                              out int aP5_CAEDNro ,
                              out int aP6_CAEHNro ,
                              out long aP7_CAENA ,
                              out string aP8_FEIDDOCSerie ,
                              out int aP9_FEIDDocNro )
      {
         this.AV21empresaID = aP0_empresaID;
         this.AV17CAETCFE = aP1_CAETCFE;
         this.AV23FechaFirma = aP2_FechaFirma;
         this.AV12CAEFA = DateTime.MinValue ;
         this.AV13CAEFVD = DateTime.MinValue ;
         this.AV10CAEDNro = 0 ;
         this.AV11CAEHNro = 0 ;
         this.AV22CAENA = 0 ;
         this.AV19FEIDDOCSerie = "" ;
         this.AV18FEIDDocNro = 0 ;
         this.AV14CAEOK = false ;
         initialize();
         executePrivate();
         aP3_CAEFA=this.AV12CAEFA;
         aP4_CAEFVD=this.AV13CAEFVD;
         aP5_CAEDNro=this.AV10CAEDNro;
         aP6_CAEHNro=this.AV11CAEHNro;
         aP7_CAENA=this.AV22CAENA;
         aP8_FEIDDOCSerie=this.AV19FEIDDOCSerie;
         aP9_FEIDDocNro=this.AV18FEIDDocNro;
         aP10_CAEOK=this.AV14CAEOK;
         return AV14CAEOK ;
      }

      /// <summary>
      /// Runs the work on a thread-pool thread, using a new instance that receives the inputs and
      /// whose own context takes this context's submit configuration.
      /// </summary>
      public void executeSubmit( long aP0_empresaID ,
                                 short aP1_CAETCFE ,
                                 DateTime aP2_FechaFirma ,
                                 out DateTime aP3_CAEFA ,
                                 out DateTime aP4_CAEFVD ,
                                 out int aP5_CAEDNro ,
                                 out int aP6_CAEHNro ,
                                 out long aP7_CAENA ,
                                 out string aP8_FEIDDOCSerie ,
                                 out int aP9_FEIDDocNro ,
                                 out bool aP10_CAEOK )
      {
         prcdamecae objprcdamecae;
         objprcdamecae = new prcdamecae();
         objprcdamecae.AV21empresaID = aP0_empresaID;
         objprcdamecae.AV17CAETCFE = aP1_CAETCFE;
         objprcdamecae.AV23FechaFirma = aP2_FechaFirma;
         objprcdamecae.AV12CAEFA = DateTime.MinValue ;
         objprcdamecae.AV13CAEFVD = DateTime.MinValue ;
         objprcdamecae.AV10CAEDNro = 0 ;
         objprcdamecae.AV11CAEHNro = 0 ;
         objprcdamecae.AV22CAENA = 0 ;
         objprcdamecae.AV19FEIDDOCSerie = "" ;
         objprcdamecae.AV18FEIDDocNro = 0 ;
         objprcdamecae.AV14CAEOK = false ;
         objprcdamecae.context.SetSubmitInitialConfig(context);
         objprcdamecae.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch), objprcdamecae);
         // The method returns right after queuing, and these outputs are read from this instance's
         // fields, not the queued instance's, so they do not carry the background result.
         aP3_CAEFA=this.AV12CAEFA;
         aP4_CAEFVD=this.AV13CAEFVD;
         aP5_CAEDNro=this.AV10CAEDNro;
         aP6_CAEHNro=this.AV11CAEHNro;
         aP7_CAENA=this.AV22CAENA;
         aP8_FEIDDOCSerie=this.AV19FEIDDOCSerie;
         aP9_FEIDDocNro=this.AV18FEIDDocNro;
         aP10_CAEOK=this.AV14CAEOK;
      }

      /// <summary>
      /// Thread-pool callback: any exception from the run is written to the event log under
      /// "Design" and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((prcdamecae)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Steps: read the CAESXINSTALACION parameter, take the first matching range from one of two
      /// sources, advance its counter, clear the range's CAES synchronized flag, then record the
      /// number used.
      /// </summary>
      void executePrivate( )
      {
         GXt_char1 = "";
         new prcgetparm(context ).execute( "CAESXINSTALACION", out  GXt_char1) ;
         // The parameter text is converted with NumberUtil.Val and cast to short; zero selects the
         // shared CAES ranges and any other value selects the per-installation assignments.
         AV24CAESXINSTALACION = (short)(NumberUtil.Val( GXt_char1, "."));
         if ( AV24CAESXINSTALACION == 0 )
         {
            // AV28GXLvl3 records whether the cursor returned a row; it stays 0 when nothing
            // matched.
            AV28GXLvl3 = 0;
            /* Using cursor P000H2 */
            pr_default.execute(0, new Object[] {AV21empresaID, AV17CAETCFE, AV23FechaFirma});
            // The loops in this method use status 101 as the end of rows. This body runs at most
            // once because it breaks after the first row, which the ORDER BY makes the range with
            // the earliest CAEFA, then the lowest CAEDNro and series.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A145CAEHNro = P000H2_A145CAEHNro[0];
               A149CAEUAS = P000H2_A149CAEUAS[0];
               A148CAEFVD = P000H2_A148CAEFVD[0];
               A147CAEFA = P000H2_A147CAEFA[0];
               A142CAETCFE = P000H2_A142CAETCFE[0];
               A1EmpresaId = P000H2_A1EmpresaId[0];
               A141CAERucE = P000H2_A141CAERucE[0];
               A144CAEDNro = P000H2_A144CAEDNro[0];
               A146CAENA = P000H2_A146CAENA[0];
               A143CAESerie = P000H2_A143CAESerie[0];
               AV28GXLvl3 = 1;
               // AV15CAERUCE is not an output; it is kept as part of the row key for the later
               // CAES lookup and the usage insert.
               AV15CAERUCE = A141CAERucE;
               AV12CAEFA = A147CAEFA;
               AV13CAEFVD = A148CAEFVD;
               AV10CAEDNro = A144CAEDNro;
               AV11CAEHNro = A145CAEHNro;
               AV22CAENA = A146CAENA;
               AV19FEIDDOCSerie = A143CAESerie;
               // A counter of 0, or one flagged null, means nothing has been used yet, so the
               // range start CAEDNro is taken; otherwise the next number is the last used plus
               // one. Example: range 1 to 100 with counter null gives 1, counter 41 gives 42,
               // counter 99 gives 100, and once 100 is stored the filter COALESCE(CAEUAS, 0) <
               // CAEHNro drops the range.
               if ( ( A149CAEUAS == 0 ) || P000H2_n149CAEUAS[0] )
               {
                  A149CAEUAS = A144CAEDNro;
               }
               else
               {
                  A149CAEUAS = A149CAEUAS+1;
               }
               AV18FEIDDocNro = A149CAEUAS;
               AV14CAEOK = true;
               // Stores the new counter through the row's five-column key so the number just
               // issued becomes the last used.
               pr_default.execute(1, new Object[] {A149CAEUAS, A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro});
               pr_default.close(1);
               // Marks CAES as changed in the smart cache so later cached reads of the table are
               // not reused.
               dsDefault.SmartCacheProvider.SetUpdated("CAES") ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            // No valid range with numbers left: failure is reported, and the usage insert below is
            // skipped.
            if ( AV28GXLvl3 == 0 )
            {
               AV14CAEOK = false;
            }
         }
         else
         {
            /* Using cursor P000H5 */
            pr_default.execute(3, new Object[] {AV21empresaID});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A1EmpresaId = P000H5_A1EmpresaId[0];
               A323EmpresaInstalacionID = P000H5_A323EmpresaInstalacionID[0];
               AV25InstalacionId = A323EmpresaInstalacionID;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(3);
            AV30GXLvl34 = 0;
            /* Using cursor P000H6 */
            pr_default.execute(4, new Object[] {AV21empresaID, AV17CAETCFE, AV25InstalacionId, AV23FechaFirma});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A1EmpresaId = P000H6_A1EmpresaId[0];
               A388CAEEmpresaInstalacionId = P000H6_A388CAEEmpresaInstalacionId[0];
               A142CAETCFE = P000H6_A142CAETCFE[0];
               A145CAEHNro = P000H6_A145CAEHNro[0];
               A149CAEUAS = P000H6_A149CAEUAS[0];
               A148CAEFVD = P000H6_A148CAEFVD[0];
               A147CAEFA = P000H6_A147CAEFA[0];
               A141CAERucE = P000H6_A141CAERucE[0];
               A144CAEDNro = P000H6_A144CAEDNro[0];
               A146CAENA = P000H6_A146CAENA[0];
               A143CAESerie = P000H6_A143CAESerie[0];
               A402CAEInstalacionUAS = P000H6_A402CAEInstalacionUAS[0];
               A389CAEInstalacionDNumero = P000H6_A389CAEInstalacionDNumero[0];
               A412CAEInstalacionSincronizado = P000H6_A412CAEInstalacionSincronizado[0];
               n412CAEInstalacionSincronizado = P000H6_n412CAEInstalacionSincronizado[0];
               A387CAEAsignID = P000H6_A387CAEAsignID[0];
               AV30GXLvl34 = 1;
               AV15CAERUCE = A141CAERucE;
               AV12CAEFA = A147CAEFA;
               AV13CAEFVD = A148CAEFVD;
               AV10CAEDNro = A144CAEDNro;
               AV11CAEHNro = A145CAEHNro;
               AV22CAENA = A146CAENA;
               AV19FEIDDOCSerie = A143CAESerie;
               // Same numbering rule on the assignment's own counter: start at
               // CAEInstalacionDNumero when unused, otherwise add one. Example: an assignment
               // starting at 501 with counter 510 gives 511, and the row is only selected while
               // its counter is below the CAES range's CAEHNro.
               if ( ( A402CAEInstalacionUAS == 0 ) || P000H6_n402CAEInstalacionUAS[0] )
               {
                  A402CAEInstalacionUAS = A389CAEInstalacionDNumero;
               }
               else
               {
                  A402CAEInstalacionUAS = A402CAEInstalacionUAS+1;
               }
               AV18FEIDDocNro = A402CAEInstalacionUAS;
               // The assignment is marked not synchronized, with a non-null value, in the same
               // update that stores the counter.
               A412CAEInstalacionSincronizado = false;
               n412CAEInstalacionSincronizado = false;
               AV14CAEOK = true;
               // The key includes CAEAsignID, so only the chosen assignment row changes, not other
               // assignments of the same range.
               pr_default.execute(5, new Object[] {A402CAEInstalacionUAS, n412CAEInstalacionSincronizado, A412CAEInstalacionSincronizado, A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A387CAEAsignID});
               pr_default.close(5);
               dsDefault.SmartCacheProvider.SetUpdated("CAESCAESAsignados") ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(4);
            if ( AV30GXLvl34 == 0 )
            {
               AV14CAEOK = false;
            }
         }
         /* Using cursor P000H9 */
         pr_default.execute(7, new Object[] {AV21empresaID, AV15CAERUCE, AV17CAETCFE, AV19FEIDDOCSerie, AV10CAEDNro});
         while ( (pr_default.getStatus(7) != 101) )
         {
            A144CAEDNro = P000H9_A144CAEDNro[0];
            A143CAESerie = P000H9_A143CAESerie[0];
            A142CAETCFE = P000H9_A142CAETCFE[0];
            A141CAERucE = P000H9_A141CAERucE[0];
            A1EmpresaId = P000H9_A1EmpresaId[0];
            A414CAESincronizado = P000H9_A414CAESincronizado[0];
            n414CAESincronizado = P000H9_n414CAESincronizado[0];
            // The row is found by its full key, so at most one row is read; the flag is set false
            // and non-null before the update.
            A414CAESincronizado = false;
            n414CAESincronizado = false;
            pr_default.execute(8, new Object[] {n414CAESincronizado, A414CAESincronizado, A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro});
            pr_default.close(8);
            dsDefault.SmartCacheProvider.SetUpdated("CAES") ;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(7);
         // Only a successful reservation is recorded, as one CAESCAESUtilizados row for the number
         // handed out.
         if ( AV14CAEOK )
         {
            /*
               INSERT RECORD ON TABLE CAESCAESUTILIZADOS

            */
            A1EmpresaId = AV21empresaID;
            A141CAERucE = AV15CAERUCE;
            A142CAETCFE = AV17CAETCFE;
            A143CAESerie = AV19FEIDDOCSerie;
            A144CAEDNro = AV10CAEDNro;
            // The time of day is dropped, so only the signing date is stored.
            A151CAEUtilizadoFecha = DateTimeUtil.ResetTime( AV23FechaFirma );
            A152CAEUtilizadoNro = AV18FEIDDocNro;
            // Each new usage row gets status "U" and a synchronized flag of false.
            A153CAEUtilizadoEstado = "U";
            A413CAEUtilizadoSincronizado = false;
            n413CAEUtilizadoSincronizado = false;
            pr_default.execute(9, new Object[] {A1EmpresaId, A141CAERucE, A142CAETCFE, A143CAESerie, A144CAEDNro, A151CAEUtilizadoFecha, A152CAEUtilizadoNro, A153CAEUtilizadoEstado, n413CAEUtilizadoSincronizado, A413CAEUtilizadoSincronizado});
            pr_default.close(9);
            dsDefault.SmartCacheProvider.SetUpdated("CAESCAESUtilizados") ;
            // Status 1 from the insert cursor sets Gx_err to 1 with the GXM_noupdate message; any
            // other status clears the error.
            if ( (pr_default.getStatus(9) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            /* End Insert */
         }
         // cleanup ends every executePrivate run, whether it came from execute, executeUdp or the
         // background thread.
         cleanup();
      }

      /// <summary>
      /// Connections are closed only for a standalone instance; exitApplication is called in both
      /// cases.
      /// </summary>
      public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Rebuilds the one-element buffers on each call and wires them to pr_default. The outer
      /// array is indexed like getCursors: each slot lists, in column order, the buffers its SELECT
      /// fills, and write or null slots are empty.
      /// </summary>
      public override void initialize( )
      {
         GXt_char1 = "";
         scmdbuf = "";
         P000H2_A145CAEHNro = new int[1] ;
         P000H2_A149CAEUAS = new int[1] ;
         P000H2_A148CAEFVD = new DateTime[] {DateTime.MinValue} ;
         P000H2_A147CAEFA = new DateTime[] {DateTime.MinValue} ;
         P000H2_A142CAETCFE = new short[1] ;
         P000H2_A1EmpresaId = new long[1] ;
         P000H2_A141CAERucE = new long[1] ;
         P000H2_A144CAEDNro = new int[1] ;
         P000H2_A146CAENA = new long[1] ;
         P000H2_A143CAESerie = new string[] {""} ;
         A148CAEFVD = DateTime.MinValue;
         A147CAEFA = DateTime.MinValue;
         A143CAESerie = "";
         P000H2_n149CAEUAS = new bool[] {false} ;
         P000H5_A1EmpresaId = new long[1] ;
         P000H5_A323EmpresaInstalacionID = new string[] {""} ;
         A323EmpresaInstalacionID = "";
         AV25InstalacionId = "";
         P000H6_A1EmpresaId = new long[1] ;
         P000H6_A388CAEEmpresaInstalacionId = new string[] {""} ;
         P000H6_A142CAETCFE = new short[1] ;
         P000H6_A145CAEHNro = new int[1] ;
         P000H6_A149CAEUAS = new int[1] ;
         P000H6_A148CAEFVD = new DateTime[] {DateTime.MinValue} ;
         P000H6_A147CAEFA = new DateTime[] {DateTime.MinValue} ;
         P000H6_A141CAERucE = new long[1] ;
         P000H6_A144CAEDNro = new int[1] ;
         P000H6_A146CAENA = new long[1] ;
         P000H6_A143CAESerie = new string[] {""} ;
         P000H6_A402CAEInstalacionUAS = new int[1] ;
         P000H6_A389CAEInstalacionDNumero = new int[1] ;
         P000H6_A412CAEInstalacionSincronizado = new bool[] {false} ;
         P000H6_n412CAEInstalacionSincronizado = new bool[] {false} ;
         P000H6_A387CAEAsignID = new short[1] ;
         A388CAEEmpresaInstalacionId = "";
         P000H6_n402CAEInstalacionUAS = new bool[] {false} ;
         P000H9_A144CAEDNro = new int[1] ;
         P000H9_A143CAESerie = new string[] {""} ;
         P000H9_A142CAETCFE = new short[1] ;
         P000H9_A141CAERucE = new long[1] ;
         P000H9_A1EmpresaId = new long[1] ;
         P000H9_A414CAESincronizado = new bool[] {false} ;
         P000H9_n414CAESincronizado = new bool[] {false} ;
         A151CAEUtilizadoFecha = DateTime.MinValue;
         A153CAEUtilizadoEstado = "";
         Gx_emsg = "";
         // Index 0 is P000H2, 3 is P000H5, 4 is P000H6 and 7 is P000H9; 1, 5, 8 and 9 are writes,
         // and 2 and 6 are null slots. executePrivate relies on these numbers when it calls
         // execute, getStatus and close.
         pr_default = new DataStoreProvider(context, new prcdamecae__default(),
            new Object[][] {
                new Object[] {
               P000H2_A145CAEHNro, P000H2_A149CAEUAS, P000H2_A148CAEFVD, P000H2_A147CAEFA, P000H2_A142CAETCFE, P000H2_A1EmpresaId, P000H2_A141CAERucE, P000H2_A144CAEDNro, P000H2_A146CAENA, P000H2_A143CAESerie
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P000H5_A1EmpresaId, P000H5_A323EmpresaInstalacionID
               }
               , new Object[] {
               P000H6_A1EmpresaId, P000H6_A388CAEEmpresaInstalacionId, P000H6_A142CAETCFE, P000H6_A145CAEHNro, P000H6_A149CAEUAS, P000H6_A148CAEFVD, P000H6_A147CAEFA, P000H6_A141CAERucE, P000H6_A144CAEDNro, P000H6_A146CAENA,
               P000H6_A143CAESerie, P000H6_A402CAEInstalacionUAS, P000H6_A389CAEInstalacionDNumero, P000H6_A412CAEInstalacionSincronizado, P000H6_n412CAEInstalacionSincronizado, P000H6_A387CAEAsignID
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P000H9_A144CAEDNro, P000H9_A143CAESerie, P000H9_A142CAETCFE, P000H9_A141CAERucE, P000H9_A1EmpresaId, P000H9_A414CAESincronizado, P000H9_n414CAESincronizado
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Clears any error code left in the shared context before the run.
         context.Gx_err = 0;
      }

      /// <summary>
      /// AV fields hold parameters and working values, A fields hold the current row's columns, n
      /// fields are null flags, and the P000Hx arrays are the cursor buffers, read at index 0.
      /// </summary>
      private short AV17CAETCFE ;
      private short AV24CAESXINSTALACION ;
      private short AV28GXLvl3 ;
      private short A142CAETCFE ;
      private short AV30GXLvl34 ;
      private short A387CAEAsignID ;
      private int A145CAEHNro ;
      private int A149CAEUAS ;
      private int A144CAEDNro ;
      private int AV10CAEDNro ;
      private int AV11CAEHNro ;
      private int AV18FEIDDocNro ;
      private int A402CAEInstalacionUAS ;
      private int A389CAEInstalacionDNumero ;
      private int GX_INS39 ;
      private int A152CAEUtilizadoNro ;
      private long AV21empresaID ;
      private long A1EmpresaId ;
      private long A141CAERucE ;
      private long A146CAENA ;
      private long AV15CAERUCE ;
      private long AV22CAENA ;
      private string GXt_char1 ;
      private string scmdbuf ;
      private string Gx_emsg ;
      private DateTime AV23FechaFirma ;
      private DateTime A148CAEFVD ;
      private DateTime A147CAEFA ;
      private DateTime AV12CAEFA ;
      private DateTime AV13CAEFVD ;
      private DateTime A151CAEUtilizadoFecha ;
      /// <summary>
      /// AV14CAEOK becomes true only when a range row was found; it also decides whether the usage
      /// row is inserted.
      /// </summary>
      private bool AV14CAEOK ;
      private bool A412CAEInstalacionSincronizado ;
      private bool n412CAEInstalacionSincronizado ;
      private bool A414CAESincronizado ;
      private bool n414CAESincronizado ;
      private bool A413CAEUtilizadoSincronizado ;
      private bool n413CAEUtilizadoSincronizado ;
      private string A143CAESerie ;
      private string AV19FEIDDOCSerie ;
      private string A323EmpresaInstalacionID ;
      private string AV25InstalacionId ;
      private string A388CAEEmpresaInstalacionId ;
      private string A153CAEUtilizadoEstado ;
      /// <summary>
      /// dsDefault is used for the smart-cache notices sent after each write.
      /// </summary>
      private IGxDataStore dsDefault ;
      private string aP8_FEIDDOCSerie ;
      private DateTime aP3_CAEFA ;
      private DateTime aP4_CAEFVD ;
      private int aP5_CAEDNro ;
      private int aP6_CAEHNro ;
      private long aP7_CAENA ;
      private int aP9_FEIDDocNro ;
      private bool aP10_CAEOK ;
      private IDataStoreProvider pr_default ;
      private int[] P000H2_A145CAEHNro ;
      private int[] P000H2_A149CAEUAS ;
      private DateTime[] P000H2_A148CAEFVD ;
      private DateTime[] P000H2_A147CAEFA ;
      private short[] P000H2_A142CAETCFE ;
      private long[] P000H2_A1EmpresaId ;
      private long[] P000H2_A141CAERucE ;
      private int[] P000H2_A144CAEDNro ;
      private long[] P000H2_A146CAENA ;
      private string[] P000H2_A143CAESerie ;
      private bool[] P000H2_n149CAEUAS ;
      private long[] P000H5_A1EmpresaId ;
      private string[] P000H5_A323EmpresaInstalacionID ;
      private long[] P000H6_A1EmpresaId ;
      private string[] P000H6_A388CAEEmpresaInstalacionId ;
      private short[] P000H6_A142CAETCFE ;
      private int[] P000H6_A145CAEHNro ;
      private int[] P000H6_A149CAEUAS ;
      private DateTime[] P000H6_A148CAEFVD ;
      private DateTime[] P000H6_A147CAEFA ;
      private long[] P000H6_A141CAERucE ;
      private int[] P000H6_A144CAEDNro ;
      private long[] P000H6_A146CAENA ;
      private string[] P000H6_A143CAESerie ;
      private int[] P000H6_A402CAEInstalacionUAS ;
      private int[] P000H6_A389CAEInstalacionDNumero ;
      private bool[] P000H6_A412CAEInstalacionSincronizado ;
      private bool[] P000H6_n412CAEInstalacionSincronizado ;
      private short[] P000H6_A387CAEAsignID ;
      private bool[] P000H6_n402CAEInstalacionUAS ;
      private int[] P000H9_A144CAEDNro ;
      private string[] P000H9_A143CAESerie ;
      private short[] P000H9_A142CAETCFE ;
      private long[] P000H9_A141CAERucE ;
      private long[] P000H9_A1EmpresaId ;
      private bool[] P000H9_A414CAESincronizado ;
      private bool[] P000H9_n414CAESincronizado ;
   }

   /// <summary>
   /// Supplies the SQL for each cursor index used by executePrivate; the order of the array must
   /// match the buffer array built in initialize.
   /// </summary>
   public class prcdamecae__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// WHERE clause on the five-column CAES key, appended to the updates so that each one changes
      /// only the row that was read.
      /// </summary>
      const string CAESKey = " WHERE EmpresaId = @EmpresaId AND CAERucE = @CAERucE AND CAETCFE = @CAETCFE AND CAESerie = @CAESerie AND CAEDNro = @CAEDNro";

      public ICursor[] getCursors( )
      {
         // Parameters are bound by the names listed after each statement, and those ending in ?
         // take a null-flag and value pair from executePrivate. CAST to date makes the validity
         // check compare days only.
         return new ICursor[] {
             new ForEachCursor("P000H2", "SELECT CAEHNro, CAEUAS, CAEFVD, CAEFA, CAETCFE, EmpresaId, CAERucE, CAEDNro, CAENA, CAESerie FROM CAES WHERE EmpresaId = @AV21empresaID AND CAETCFE = @AV17CAETCFE AND CAEFA <= CAST(@AV23FechaFirma AS date) AND CAEFVD >= CAST(@AV23FechaFirma AS date) AND COALESCE(CAEUAS, 0) < CAEHNro ORDER BY CAEFA, CAEDNro, CAESerie", "@AV21empresaID", "@AV17CAETCFE", "@AV23FechaFirma")
            ,new UpdateCursor("P000H3", "UPDATE CAES SET CAEUAS = @CAEUAS" + CAESKey, "@CAEUAS", "@EmpresaId", "@CAERucE", "@CAETCFE", "@CAESerie", "@CAEDNro")
            ,null
            ,new ForEachCursor("P000H5", "SELECT EmpresaId, EmpresaInstalacionID FROM Empresa WHERE EmpresaId = @AV21empresaID", "@AV21empresaID")
            ,new ForEachCursor("P000H6", "SELECT T1.EmpresaId, T1.CAEEmpresaInstalacionId, T1.CAETCFE, T2.CAEHNro, T2.CAEUAS, T2.CAEFVD, T2.CAEFA, T1.CAERucE, T1.CAEDNro, T2.CAENA, T1.CAESerie, T1.CAEInstalacionUAS, T1.CAEInstalacionDNumero, T1.CAEInstalacionSincronizado, T1.CAEInstalacionSincronizado IS NULL, T1.CAEAsignID FROM CAESCAESAsignados T1 JOIN CAES T2 ON T2.EmpresaId = T1.EmpresaId AND T2.CAERucE = T1.CAERucE AND T2.CAETCFE = T1.CAETCFE AND T2.CAESerie = T1.CAESerie AND T2.CAEDNro = T1.CAEDNro WHERE T1.EmpresaId = @AV21empresaID AND T1.CAETCFE = @AV17CAETCFE AND T1.CAEEmpresaInstalacionId = @AV25InstalacionId AND T2.CAEFA <= CAST(@AV23FechaFirma AS date) AND T2.CAEFVD >= CAST(@AV23FechaFirma AS date) AND COALESCE(T1.CAEInstalacionUAS, 0) < T2.CAEHNro ORDER BY T2.CAEFA, T1.CAEDNro, T1.CAESerie, T1.CAEAsignID", "@AV21empresaID", "@AV17CAETCFE", "@AV25InstalacionId", "@AV23FechaFirma")
            ,new UpdateCursor("P000H7", "UPDATE CAESCAESAsignados SET CAEInstalacionUAS = @CAEInstalacionUAS, CAEInstalacionSincronizado = @CAEInstalacionSincronizado" + CAESKey + " AND CAEAsignID = @CAEAsignID", "@CAEInstalacionUAS", "@CAEInstalacionSincronizado?", "@EmpresaId", "@CAERucE", "@CAETCFE", "@CAESerie", "@CAEDNro", "@CAEAsignID")
            ,null
            ,new ForEachCursor("P000H9", "SELECT CAEDNro, CAESerie, CAETCFE, CAERucE, EmpresaId, CAESincronizado, CAESincronizado IS NULL FROM CAES WHERE EmpresaId = @AV21empresaID AND CAERucE = @AV15CAERUCE AND CAETCFE = @AV17CAETCFE AND CAESerie = @AV19FEIDDOCSerie AND CAEDNro = @AV10CAEDNro", "@AV21empresaID", "@AV15CAERUCE", "@AV17CAETCFE", "@AV19FEIDDOCSerie", "@AV10CAEDNro")
            ,new UpdateCursor("P000H10", "UPDATE CAES SET CAESincronizado = @CAESincronizado" + CAESKey, "@CAESincronizado?", "@EmpresaId", "@CAERucE", "@CAETCFE", "@CAESerie", "@CAEDNro")
            ,new UpdateCursor("P000H11", "INSERT INTO CAESCAESUtilizados (EmpresaId, CAERucE, CAETCFE, CAESerie, CAEDNro, CAEUtilizadoFecha, CAEUtilizadoNro, CAEUtilizadoEstado, CAEUtilizadoSincronizado) VALUES (@EmpresaId, @CAERucE, @CAETCFE, @CAESerie, @CAEDNro, @CAEUtilizadoFecha, @CAEUtilizadoNro, @CAEUtilizadoEstado, @CAEUtilizadoSincronizado)", "@EmpresaId", "@CAERucE", "@CAETCFE", "@CAESerie", "@CAEDNro", "@CAEUtilizadoFecha", "@CAEUtilizadoNro", "@CAEUtilizadoEstado", "@CAEUtilizadoSincronizado?")
         };
      }
   }

}
