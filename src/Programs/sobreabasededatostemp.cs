using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class sobreabasededatostemp : GXProcedure
   {
      public sobreabasededatostemp( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      private short AV92FEFacturaEsExterna ;
      private short AV15i ;
      private short AV72DetNroLinDet ;
      private short AV73SUBNroSTI ;
      private short AV74DRGNroLinDR ;
      private short AV75MPNroLinMP ;
      private short AV76REFNroLinRef ;
      private short AV78DETDescId ;
      private short AV79DetRecargoId ;
      private short AV80DetRetPercId ;
      private short AV94SucursalID ;
      private short AV112GXLvl2046 ;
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
      private int AV93FEEMICdgDGISucur ;
      private int A320SucursalCodDgiSuc ;
      private long AV29empresaID ;
      private long AV31sobreEEId ;
      private long AV43FECabid ;
      private long A1EmpresaId ;
      private long A3FECabId ;
      private string AV86Llave ;
      private string AV97Pgmname ;
      private string Gx_emsg ;
      private string A317SucursalNombre ;
      private string A318SucursalDireccion ;
      private string A319SucursalTelefono ;
      private string A438SucursalDepartamento ;
      private string A439SucursalCiudad ;
      private string A440SucursalCorreo ;
      private string A441SucursalInfoAdicional ;
      private DateTime Gx_date ;
      private DateTime A2FEFechaAlta ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P008640_A51SucursalId ;
      private int[] P008640_A320SucursalCodDgiSuc ;
      private long[] P008640_A1EmpresaId ;
      private short[] P008641_A51SucursalId ;
      private long[] P008641_A1EmpresaId ;
   }

}
