/*
 * Inserts the rows of an electronic invoice and registers a branch when one is missing. S111827
 * gets a header id from prcdamenextfecabid and inserts the header. The other insert routines add
 * child rows keyed by the same company, current date and header id, plus their own line or item
 * number. These values pass between routines through class fields, so AV43FECabid and the line
 * numbers must be set before a child routine runs. Every insert copies the key values into the A
 * fields, runs and closes its cursor, marks the table changed in the smart cache, and sets Gx_err
 * and Gx_emsg from the cursor status.
 */
using System;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class sobreabasededatostemp : GeneXus.Procedure.GXProcedure {
		/// <summary>
		/// Inserts the invoice header. The external flag is 0 when AV31sobreEEId is zero and 1 for
		/// any other value, so it is always 0 or 1.
		/// </summary>
		protected void S111827( )
		{
			 /* 'ALTAFACTURACN' Routine */
			if ( (0==AV31sobreEEId) )
			{
				AV92FEFacturaEsExterna = 0;
			}
			else
			{
				AV92FEFacturaEsExterna = 1;
			}
			// The returned id goes into the AV43FECabid field, not a local, because every child
			// routine reads it to build its own key.
			new prcdamenextfecabid(context ).execute(  AV29empresaID,  Gx_date,  AV92FEFacturaEsExterna, out  AV43FECabid) ;
			A1EmpresaId = AV29empresaID;
			A2FEFechaAlta = Gx_date;
			A3FECabId = AV43FECabid;
			// Cursor 27 takes the three header key parts in this order. The A fields must be
			// assigned first, since they are what the array carries.
			pr_default.execute(27, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
			pr_default.close(27);
			// This marks the table changed before the status is checked, so the cache entry is
			// flagged whether or not the insert succeeded.
			dsDefault.SmartCacheProvider.SetUpdated("FEFactura");
			// Status 1 is treated as a failed insert and reports the GXM_noupdate message. Any
			// other status clears both error fields, so a caller sees only the result of the
			// latest insert.
			if ( (pr_default.getStatus(27) == 1) )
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

		/// <summary>
		/// Inserts a header-level retention/perception total numbered by AV15i. Str pads each
		/// number to the given width and Trim removes the padding. For example, company 5, header
		/// 120 and i 3 give "AltaTotRetenPerceps: 5-&lt;date&gt;-120-3", with the date written
		/// using the 99/99/99 picture.
		/// </summary>
		protected void S121841( )
		{
			 /* 'ALTATOTRETENPERCEPS' Routine */
			AV86Llave = 
				"AltaTotRetenPerceps: " 
				+ StringUtil.Trim( StringUtil.Str( AV29empresaID, 18, 0) ) 
				+ "-" 
				+ context.localUtil.Format( Gx_date, "99/99/99") 
				+ "-" 
				+ StringUtil.Trim( StringUtil.Str( AV43FECabid, 15, 0) ) 
				+ "-" 
				+ StringUtil.Trim( StringUtil.Str( AV15i, 4, 0) ) 
			;
			// The key is logged before the insert, so the attempted key is recorded even when the
			// insert fails.
			new prcdebugfile(context ).execute(  AV97Pgmname,  AV86Llave) ;
			A1EmpresaId = AV29empresaID;
			A2FEFechaAlta = Gx_date;
			A3FECabId = AV43FECabid;
			// AV15i is a shared field, also used as the item number in S141864, so its value is
			// whatever the caller last assigned.
			A164TOTRetencPercepsId = AV15i;
			pr_default.execute(28, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, A164TOTRetencPercepsId});
			pr_default.close(28);
			dsDefault.SmartCacheProvider.SetUpdated("FETOTRetencPerceps");
			if ( (pr_default.getStatus(28) == 1) )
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

		/// <summary>
		/// Inserts one detail line under the current header, numbered by AV72DetNroLinDet. The log
		/// pads that number to 3 digits before trimming.
		/// </summary>
		protected void S131853( )
		{
			 /* 'ALTAFACTURAELECTRONICADETALLE' Routine */
			AV86Llave = 
				"AltaFacturaElectronicaDetalle: " 
				+ StringUtil.Trim( StringUtil.Str( AV29empresaID, 18, 0) ) 
				+ "-" 
				+ context.localUtil.Format( Gx_date, "99/99/99") 
				+ "-" 
				+ StringUtil.Trim( StringUtil.Str( AV43FECabid, 15, 0) ) 
				+ "-" 
				+ StringUtil.Trim( StringUtil.Str( AV72DetNroLinDet, 3, 0) ) 
			;
			new prcdebugfile(context ).execute(  AV97Pgmname,  AV86Llave) ;
			A1EmpresaId = AV29empresaID;
			A2FEFechaAlta = Gx_date;
			A3FECabId = AV43FECabid;
			// AV72DetNroLinDet stays set after this call. The detail child routines below reuse it
			// as the second level of their keys.
			A56DETNroLinDet = AV72DetNroLinDet;
			pr_default.execute(29, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet});
			pr_default.close(29);
			dsDefault.SmartCacheProvider.SetUpdated("FEDetalle");
			if ( (pr_default.getStatus(29) == 1) )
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

		/// <summary>
		/// Inserts an item code for the current detail line. The five-part key is company, date,
		/// header id, detail line number and AV15i.
		/// </summary>
		protected void S141864( )
		{
			 /* 'ALTAFACTURAELECTRONICADETALLEDETCODITEMS' Routine */
			AV86Llave = 
				"AltaFacturaElectronicaDetalleDETCodItems: " 
				+ StringUtil.Trim( StringUtil.Str( AV29empresaID, 18, 0) ) 
				+ "-" 
				+ context.localUtil.Format( Gx_date, "99/99/99") 
				+ "-" 
				+ StringUtil.Trim( StringUtil.Str( AV43FECabid, 15, 0) ) 
				+ "-" 
				+ StringUtil.Trim( StringUtil.Str( AV72DetNroLinDet, 3, 0) ) 
				+ "-" 
				+ StringUtil.Trim( StringUtil.Str( AV15i, 4, 0) ) 
			;
			new prcdebugfile(context ).execute(  AV97Pgmname,  AV86Llave) ;
			A1EmpresaId = AV29empresaID;
			A2FEFechaAlta = Gx_date;
			A3FECabId = AV43FECabid;
			A56DETNroLinDet = AV72DetNroLinDet;
			A165DETCodItemId = AV15i;
			// Cursor 30 gets the detail line number from A56DETNroLinDet. For the row to belong to
			// the intended line, AV72DetNroLinDet must still hold that line when this runs.
			pr_default.execute(30, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet, A165DETCodItemId});
			pr_default.close(30);
			dsDefault.SmartCacheProvider.SetUpdated("FEDetalleDETCodItems");
			if ( (pr_default.getStatus(30) == 1) )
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

		/// <summary>
		/// Inserts a discount entry for the current detail line, numbered by AV78DETDescId. Its
		/// shape matches the item-code routine, but it uses cursor 31 and a different cache table
		/// name.
		/// </summary>
		protected void S151876( )
		{
			 /* 'ALTAFACTURAELECTRONICADETALLESUBDESCUENTOS' Routine */
			AV86Llave = 
				"AltaFacturaElectronicaDetalleSubDescuentos: " 
				+ StringUtil.Trim( StringUtil.Str( AV29empresaID, 18, 0) ) 
				+ "-" 
				+ context.localUtil.Format( Gx_date, "99/99/99") 
				+ "-" 
				+ StringUtil.Trim( StringUtil.Str( AV43FECabid, 15, 0) ) 
				+ "-" 
				+ StringUtil.Trim( StringUtil.Str( AV72DetNroLinDet, 3, 0) ) 
				+ "-" 
				+ StringUtil.Trim( StringUtil.Str( AV78DETDescId, 4, 0) ) 
			;
			new prcdebugfile(context ).execute(  AV97Pgmname,  AV86Llave) ;
			A1EmpresaId = AV29empresaID;
			A2FEFechaAlta = Gx_date;
			A3FECabId = AV43FECabid;
			A56DETNroLinDet = AV72DetNroLinDet;
			A166DETDescId = AV78DETDescId;
			pr_default.execute(31, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet, A166DETDescId});
			pr_default.close(31);
			dsDefault.SmartCacheProvider.SetUpdated("FEDetalleDetSubDescuentos");
			if ( (pr_default.getStatus(31) == 1) )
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

		/// <summary>
		/// Inserts a surcharge entry for the current detail line, numbered by AV79DetRecargoId,
		/// using cursor 32.
		/// </summary>
		protected void S161888( )
		{
			 /* 'ALTAFACTURAELECTRONICADETALLESUBRECARGOS' Routine */
			AV86Llave = 
				"AltaFacturaElectronicaDetalleSubRecargos: " 
				+ StringUtil.Trim( StringUtil.Str( AV29empresaID, 18, 0) ) 
				+ "-" 
				+ context.localUtil.Format( Gx_date, "99/99/99") 
				+ "-" 
				+ StringUtil.Trim( StringUtil.Str( AV43FECabid, 15, 0) ) 
				+ "-" 
				+ StringUtil.Trim( StringUtil.Str( AV72DetNroLinDet, 3, 0) ) 
				+ "-" 
				+ StringUtil.Trim( StringUtil.Str( AV79DetRecargoId, 4, 0) ) 
			;
			new prcdebugfile(context ).execute(  AV97Pgmname,  AV86Llave) ;
			A1EmpresaId = AV29empresaID;
			A2FEFechaAlta = Gx_date;
			A3FECabId = AV43FECabid;
			A56DETNroLinDet = AV72DetNroLinDet;
			A167DetRecargoId = AV79DetRecargoId;
			pr_default.execute(32, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet, A167DetRecargoId});
			pr_default.close(32);
			dsDefault.SmartCacheProvider.SetUpdated("FEDetalleDETSubRecargos");
			if ( (pr_default.getStatus(32) == 1) )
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

		/// <summary>
		/// Inserts a retention/perception entry for the current detail line, numbered by
		/// AV80DetRetPercId, using cursor 33.
		/// </summary>
		protected void S171900( )
		{
			 /* 'ALTAFACTURAELECTRONICADETALLERETENCPERCEPS' Routine */
			AV86Llave = 
				"AltaFacturaElectronicaDetalleRetencPerceps: " 
				+ StringUtil.Trim( StringUtil.Str( AV29empresaID, 18, 0) ) 
				+ "-" 
				+ context.localUtil.Format( Gx_date, "99/99/99") 
				+ "-" 
				+ StringUtil.Trim( StringUtil.Str( AV43FECabid, 15, 0) ) 
				+ "-" 
				+ StringUtil.Trim( StringUtil.Str( AV72DetNroLinDet, 3, 0) ) 
				+ "-" 
				+ StringUtil.Trim( StringUtil.Str( AV80DetRetPercId, 4, 0) ) 
			;
			new prcdebugfile(context ).execute(  AV97Pgmname,  AV86Llave) ;
			A1EmpresaId = AV29empresaID;
			A2FEFechaAlta = Gx_date;
			A3FECabId = AV43FECabid;
			A56DETNroLinDet = AV72DetNroLinDet;
			A168DetRetPercId = AV80DetRetPercId;
			pr_default.execute(33, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet, A168DetRetPercId});
			pr_default.close(33);
			dsDefault.SmartCacheProvider.SetUpdated("FEDetalleDETRetencPerceps");
			if ( (pr_default.getStatus(33) == 1) )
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

		/// <summary>
		/// Inserts a subtotal-info row directly under the header. The key has no detail line
		/// number, and AV73SUBNroSTI is logged with a 2-digit width.
		/// </summary>
		protected void S181912( )
		{
			 /* 'ALTAFACTURAELECTRONICASUBTOTALINFO' Routine */
			AV86Llave = 
				"AltaFacturaElectronicaSubTotalInfo: " 
				+ StringUtil.Trim( StringUtil.Str( AV29empresaID, 18, 0) ) 
				+ "-" 
				+ context.localUtil.Format( Gx_date, "99/99/99") 
				+ "-" 
				+ StringUtil.Trim( StringUtil.Str( AV43FECabid, 15, 0) ) 
				+ "-" 
				+ StringUtil.Trim( StringUtil.Str( AV73SUBNroSTI, 2, 0) ) 
			;
			new prcdebugfile(context ).execute(  AV97Pgmname,  AV86Llave) ;
			A1EmpresaId = AV29empresaID;
			A2FEFechaAlta = Gx_date;
			A3FECabId = AV43FECabid;
			A79SUBNroSTI = AV73SUBNroSTI;
			pr_default.execute(34, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, A79SUBNroSTI});
			pr_default.close(34);
			dsDefault.SmartCacheProvider.SetUpdated("FESubTotalInfo");
			if ( (pr_default.getStatus(34) == 1) )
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

		/// <summary>
		/// Inserts a global discount/surcharge row under the header, numbered by AV74DRGNroLinDR
		/// with a 2-digit log width, using cursor 35.
		/// </summary>
		protected void S191923( )
		{
			 /* 'ALTAFACTURAELECTRONICADSCRCGGLOBAL' Routine */
			AV86Llave = 
				"AltaFacturaElectronicaDscRcgGlobal: " 
				+ StringUtil.Trim( StringUtil.Str( AV29empresaID, 18, 0) ) 
				+ "-" 
				+ context.localUtil.Format( Gx_date, "99/99/99") 
				+ "-" 
				+ StringUtil.Trim( StringUtil.Str( AV43FECabid, 15, 0) ) 
				+ "-" 
				+ StringUtil.Trim( StringUtil.Str( AV74DRGNroLinDR, 2, 0) ) 
			;
			new prcdebugfile(context ).execute(  AV97Pgmname,  AV86Llave) ;
			A1EmpresaId = AV29empresaID;
			A2FEFechaAlta = Gx_date;
			A3FECabId = AV43FECabid;
			A83DRGNroLinDR = AV74DRGNroLinDR;
			pr_default.execute(35, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, A83DRGNroLinDR});
			pr_default.close(35);
			dsDefault.SmartCacheProvider.SetUpdated("FEDscRcgGlobal");
			if ( (pr_default.getStatus(35) == 1) )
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

		/// <summary>
		/// Inserts a payment-means row under the header, numbered by AV75MPNroLinMP, using cursor
		/// 36.
		/// </summary>
		protected void S201934( )
		{
			 /* 'ALTAFACTURAELECTRONICAMEDIOSPAGO' Routine */
			AV86Llave = 
				"AltaFacturaElectronicaMediosPago: " 
				+ StringUtil.Trim( StringUtil.Str( AV29empresaID, 18, 0) ) 
				+ "-" 
				+ context.localUtil.Format( Gx_date, "99/99/99") 
				+ "-" 
				+ StringUtil.Trim( StringUtil.Str( AV43FECabid, 15, 0) ) 
				+ "-" 
				+ StringUtil.Trim( StringUtil.Str( AV75MPNroLinMP, 2, 0) ) 
			;
			new prcdebugfile(context ).execute(  AV97Pgmname,  AV86Llave) ;
			A1EmpresaId = AV29empresaID;
			A2FEFechaAlta = Gx_date;
			A3FECabId = AV43FECabid;
			A90MPNroLinMP = AV75MPNroLinMP;
			pr_default.execute(36, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, A90MPNroLinMP});
			pr_default.close(36);
			dsDefault.SmartCacheProvider.SetUpdated("FEMediosPago");
			if ( (pr_default.getStatus(36) == 1) )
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

		/// <summary>
		/// Inserts a reference row under the header, numbered by AV76REFNroLinRef, using cursor 37.
		/// </summary>
		protected void S211945( )
		{
			 /* 'ALTAFACTURAELECTRONICAREFERENCIA' Routine */
			AV86Llave = 
				"AltaFacturaElectronicaReferencia: " 
				+ StringUtil.Trim( StringUtil.Str( AV29empresaID, 18, 0) ) 
				+ "-" 
				+ context.localUtil.Format( Gx_date, "99/99/99") 
				+ "-" 
				+ StringUtil.Trim( StringUtil.Str( AV43FECabid, 15, 0) ) 
				+ "-" 
				+ StringUtil.Trim( StringUtil.Str( AV76REFNroLinRef, 2, 0) ) 
			;
			new prcdebugfile(context ).execute(  AV97Pgmname,  AV86Llave) ;
			A1EmpresaId = AV29empresaID;
			A2FEFechaAlta = Gx_date;
			A3FECabId = AV43FECabid;
			A95REFNroLinRef = AV76REFNroLinRef;
			pr_default.execute(37, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, A95REFNroLinRef});
			pr_default.close(37);
			dsDefault.SmartCacheProvider.SetUpdated("FEReferencia");
			if ( (pr_default.getStatus(37) == 1) )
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

		/// <summary>
		/// This routine has no statements, so calling it changes no state.
		/// </summary>
		protected void S221956( )
		{
			 /* 'SETVARIABLESFORWEBSERVICE' Routine */
		}

		/// <summary>
		/// This routine and the four that follow are also empty. A call to any of them returns at
		/// once and leaves Gx_err and Gx_emsg as they were.
		/// </summary>
		protected void S231979( )
		{
			 /* 'INFOERRORRECIBIDODGISERVER' Routine */
		}

		protected void S241991( )
		{
			 /* 'INFOERRORRECIBIDODGIPUT' Routine */
		}

		protected void S252004( )
		{
			 /* 'INFOERRORRECIBIDODGIADEND' Routine */
		}

		protected void S262017( )
		{
			 /* 'INFOERRORRECIBIDODGIREMITO' Routine */
		}

		protected void S272031( )
		{
			 /* 'INFOERRORRECIBIDODGIRESGUARDO' Routine */
		}

		/// <summary>
		/// Makes sure a branch exists for the company and the DGI branch code in
		/// AV93FEEMICdgDGISucur. AV112GXLvl2046 starts at 0 and is set to 1 when cursor 38 returns
		/// any row.
		/// </summary>
		protected void S282045( )
		{
			 /* 'BUSCASUCURNOWS' Routine */
			AV112GXLvl2046 = 0;
			/* Using cursor P008640 */
			pr_default.execute(38, new Object[] {AV29empresaID, AV93FEEMICdgDGISucur});
			// Status 101 ends the loop. The loop reads every matching row only to set the flag, so
			// the A fields end up holding the values of the last row read.
			while ( (pr_default.getStatus(38) != 101) )
			{
				A320SucursalCodDgiSuc = P008640_A320SucursalCodDgiSuc[0];
				A1EmpresaId = P008640_A1EmpresaId[0];
				A51SucursalId = P008640_A51SucursalId[0];
				AV112GXLvl2046 = 1;
				pr_default.readNext(38);
			}
			pr_default.close(38);
			// A new branch is created only when no row matched. With duplicates of the code,
			// nothing is inserted and the last match is left in the A fields.
			if ( AV112GXLvl2046 == 0 )
			{
				/* Using cursor P008641 */
				pr_default.execute(39);
				while ( (pr_default.getStatus(39) != 101) )
				{
					// Only the first row from cursor 39 is used. If its SucursalId is 7, the new
					// id is 8. If the cursor returns no row, AV94SucursalID keeps whatever value
					// it already had.
					A51SucursalId = P008641_A51SucursalId[0];
					A1EmpresaId = P008641_A1EmpresaId[0];
					// The sum is computed in int and cast back to short. In the default unchecked
					// context, 32767 + 1 wraps to -32768.
					AV94SucursalID = (short)(A51SucursalId+1);
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					break;
				}
				pr_default.close(39);
				// The new branch stores only the company, the new id and the DGI code. Every text
				// field is set to an empty string before cursor 40 inserts it.
				A1EmpresaId = AV29empresaID;
				A51SucursalId = AV94SucursalID;
				A320SucursalCodDgiSuc = AV93FEEMICdgDGISucur;
				A317SucursalNombre = "";
				A438SucursalDepartamento = "";
				A439SucursalCiudad = "";
				A318SucursalDireccion = "";
				A319SucursalTelefono = "";
				A440SucursalCorreo = "";
				A441SucursalInfoAdicional = "";
				pr_default.execute(40, new Object[] {A1EmpresaId, A51SucursalId, A317SucursalNombre, A318SucursalDireccion, A319SucursalTelefono, A320SucursalCodDgiSuc, A438SucursalDepartamento, A439SucursalCiudad, A440SucursalCorreo, A441SucursalInfoAdicional});
				pr_default.close(40);
				dsDefault.SmartCacheProvider.SetUpdated("Sucursal");
				// As with the invoice inserts, status 1 reports GXM_noupdate. The cache was
				// already marked changed for Sucursal before this check.
				if ( (pr_default.getStatus(40) == 1) )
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
		/// Ends the procedure. Cursors are closed first, and database connections are closed only
		/// when this procedure is the main program, so a calling program keeps its connections.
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

		/// <summary>
		/// Has no statements here, so the call in cleanup closes no cursor by itself. Each routine
		/// in this file closes its own cursors right after use.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

	}

}
