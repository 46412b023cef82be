/*
 * Parses a command word and its arguments, runs one invoicing procedure on a fresh context, prints
 * its outputs and returns a process exit code: 0 on success, 1 when the procedure reports failure,
 * 2 for usage errors. Main wraps Run so that malformed or missing arguments print the usage text
 * instead of a stack trace. Run loads the data stores first and closes connections on every path
 * it leaves by.
 */
using System;
using System.Globalization;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /* The console start: one command per job; dates as yyyy-mm-dd. */
   public class facturaelectronica_main
   {
      const string Usage = "uso:\n"
         + "  altadocumento <EmpresaRUC> <cfe.xml> [correoReceptor] [FEIDUnico] [adenda]\n"
         + "  generarsobre <EmpresaId> [<FEFechaAlta> <FECabId>]\n"
         + "  generarsobreee <EmpresaId> [<FEFechaAlta> <FECabId>]\n"
         + "  damecae <EmpresaId> <TipoCFE> <FechaFirma>\n"
         + "  factura <EmpresaId> <FEFechaAlta> <FECabId>";

      public static int Main( string[] args )
      {
         // Missing arguments (IndexOutOfRangeException), dates not in exact yyyy-MM-dd form
         // (FormatException) and numbers too large for long or short (OverflowException) all end
         // here with exit code 2; any other exception propagates.
         try
         {
            return Run(args);
         }
         catch ( Exception e ) when ( e is FormatException || e is IndexOutOfRangeException || e is OverflowException )
         {
            Console.Error.WriteLine(Usage);
            return 2;
         }
      }

      static DateTime Date( string text ) => DateTime.ParseExact(text, "yyyy-MM-dd", CultureInfo.InvariantCulture);

      /// <summary>
      /// Reads an optional positional argument: with four arguments, Arg(args, 4) yields an empty
      /// string instead of throwing.
      /// </summary>
      static string Arg( string[] args, int i ) => args.Length > i ? args[i] : "";

      static int Run( string[] args )
      {
         IGxContext context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         string command = args.Length > 0 ? args[0] : "";
         long id;
         try
         {
            switch ( command )
            {
               case "altadocumento":
                  string outxml, errorMsg;
                  bool error;
                  string xml = System.IO.File.ReadAllText(args[2]);
                  new logicaaltadocumento(context).execute(long.Parse(args[1]), xml, Arg(args, 3), Arg(args, 4), Arg(args, 5), true, out outxml, out errorMsg, out error);
                  Console.WriteLine(outxml);
                  if ( error )
                     Console.WriteLine(errorMsg);
                  return error ? 1 : 0;
               case "generarsobre":
                  // The keys are all-or-nothing: with only EmpresaId, MinValue and 0 are passed.
                  // Once a date is given, the id at args[3] must follow, or the index error leads
                  // to the usage text.
                  new prcgenerarsobre(context).execute(long.Parse(args[1]), args.Length > 2 ? Date(args[2]) : DateTime.MinValue, args.Length > 2 ? long.Parse(args[3]) : 0, out id);
                  Console.WriteLine(id);
                  return 0;
               case "generarsobreee":
                  new prcgenerarsobreee(context).execute(long.Parse(args[1]), args.Length > 2 ? Date(args[2]) : DateTime.MinValue, args.Length > 2 ? long.Parse(args[3]) : 0, out id);
                  Console.WriteLine(id);
                  return 0;
               case "damecae":
                  DateTime cAEFA, cAEFVD;
                  int cAEDNro, cAEHNro, fEIDDocNro;
                  long cAENA;
                  string serie;
                  bool cAEOK;
                  new prcdamecae(context).execute(long.Parse(args[1]), short.Parse(args[2]), Date(args[3]), out cAEFA, out cAEFVD, out cAEDNro, out cAEHNro, out cAENA, out serie, out fEIDDocNro, out cAEOK);
                  // Commits the procedure's data-store changes before the finally block closes
                  // connections.
                  context.CommitDataStores("damecae");
                  Console.WriteLine("CAEOK=" + cAEOK + " Serie=" + serie + " Nro=" + fEIDDocNro + " CAEDNro=" + cAEDNro + " CAEHNro=" + cAEHNro
                     + " CAENA=" + cAENA + " CAEFA=" + context.localUtil.DToC(cAEFA, 2, "-") + " CAEFVD=" + context.localUtil.DToC(cAEFVD, 2, "-"));
                  return cAEOK ? 0 : 1;
               case "factura":
                  SdtFacturaElectronica factura = new SdtFacturaElectronica(context);
                  factura.Load(long.Parse(args[1]), Date(args[2]), long.Parse(args[3]));
                  // On failure, the loaded messages are printed one per line instead of the XML.
                  Console.WriteLine(factura.Success() ? factura.ToXml(false, true, "FacturaElectronica", "") : String.Join(StringUtil.NewLine( ), factura.GetMessages()));
                  return factura.Success() ? 0 : 1;
               default:
                  Console.Error.WriteLine(Usage);
                  return 2;
            }
         }
         finally
         {
            // Runs on every exit from Run, including the exceptions that Main turns into usage
            // output.
            context.CloseConnections();
         }
      }
   }

}
