using System;
using GeneXus.Application;
namespace GeneXus.Programs
{
   /* The envelope between companies: shaped as EnvioCFE, written under the root EnvioCFE_entreEmpresas. */
   public class Sdtcfe_dgi_gub_uyEnvioCFEEEVacio : Sdtcfe_dgi_gub_uyEnvioCFE
   {
      public Sdtcfe_dgi_gub_uyEnvioCFEEEVacio( IGxContext context ) : base(context)
      {
      }
   }

}
