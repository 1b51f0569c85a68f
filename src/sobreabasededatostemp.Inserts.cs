/*
 * Writes the records of one electronic invoice: a header first, then total retention/perception
 * rows, detail lines and their code items, discounts, surcharges and retention rows, subtotals,
 * global discount/surcharge lines, payment means and references. Each method copies key values
 * from shared AV fields into the A fields, runs one numbered statement on pr_default with them as
 * parameters, and marks the matching table as updated in the smart cache. AltaFacturaElectronica
 * must run first because it fills AV43FECabid, which every later key uses alongside AV29empresaID
 * and Gx_date. Each method overwrites context.Gx_err and Gx_emsg, so callers must check them after
 * every call.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class sobreabasededatostemp : GXProcedure {
		/// <summary>
		/// Creates the header row, and is the only method here that gets a new header id instead of
		/// taking one from the caller.
		/// </summary>
		protected void AltaFacturaElectronica( )
		{
			// Any nonzero AV31sobreEEId counts as external, negative values included; for example
			// 0 gives flag 0 and 17 gives flag 1.
			if ( AV31sobreEEId == 0 )
			{
				AV92FEFacturaEsExterna = 0;
			}
			else
			{
				AV92FEFacturaEsExterna = 1;
			}
			// The flag and date go to prcdamenextfecabid, which returns the next header id through
			// its out parameter into AV43FECabid; that field stays set for all the later row
			// methods of this invoice.
			new prcdamenextfecabid(context ).execute(  AV29empresaID,  Gx_date,  AV92FEFacturaEsExterna, out  AV43FECabid) ;
			A1EmpresaId = AV29empresaID;
			A2FEFechaAlta = Gx_date;
			A3FECabId = AV43FECabid;
			// Statement 27 takes only the three header keys, and the statement is closed before
			// its status is read.
			pr_default.execute(27, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
			pr_default.close(27);
			// The cache entry is marked as updated before the status check, so it is marked
			// whether or not the write succeeded.
			dsDefault.SmartCacheProvider.SetUpdated("FEFactura");
			// Status 1 is treated as failure: Gx_err becomes 1 and Gx_emsg gets the localized
			// "GXM_noupdate" text; any other status clears both.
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
		/// Uses AV15i as the fourth key, so the caller must set it for each total row before
		/// calling.
		/// </summary>
		protected void AltaTotRetenPerceps( )
		{
			// Builds a trace key from the row's keys joined by dashes, each number formatted with
			// Str and trimmed of padding and the date formatted with the 99/99/99 picture; company
			// 5, header 120 and AV15i 3 give "AltaTotRetenPerceps: 5-<formatted date>-120-3".
			AV86Llave = "AltaTotRetenPerceps: " + StringUtil.Trim( StringUtil.Str( AV29empresaID, 18, 0)) + "-" + context.localUtil.Format( Gx_date, "99/99/99") + "-" + StringUtil.Trim( StringUtil.Str( AV43FECabid, 15, 0)) + "-" + StringUtil.Trim( StringUtil.Str( AV15i, 4, 0));
			// The trace is written through prcdebugfile, tagged with AV95Pgmname, before the
			// statement runs, so a trace line appears even when the write fails.
			new prcdebugfile(context ).execute(  AV95Pgmname,  AV86Llave) ;
			A1EmpresaId = AV29empresaID;
			A2FEFechaAlta = Gx_date;
			A3FECabId = AV43FECabid;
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
		/// Adds a detail line keyed by AV72DetNroLinDet; the code-item, discount, surcharge and
		/// retention methods below reuse that field, so it must hold the line number of their
		/// parent line.
		/// </summary>
		protected void AltaFacturaElectronicaDetalle( )
		{
			AV86Llave = "AltaFacturaElectronicaDetalle: " + StringUtil.Trim( StringUtil.Str( AV29empresaID, 18, 0)) + "-" + context.localUtil.Format( Gx_date, "99/99/99") + "-" + StringUtil.Trim( StringUtil.Str( AV43FECabid, 15, 0)) + "-" + StringUtil.Trim( StringUtil.Str( AV72DetNroLinDet, 3, 0));
			new prcdebugfile(context ).execute(  AV95Pgmname,  AV86Llave) ;
			A1EmpresaId = AV29empresaID;
			A2FEFechaAlta = Gx_date;
			A3FECabId = AV43FECabid;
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
		/// Child of a detail line, keyed by AV72DetNroLinDet plus AV15i, the same counter
		/// AltaTotRetenPerceps uses, so the caller sets AV15i for whichever loop it is in.
		/// </summary>
		protected void AltaFacturaElectronicaDetalleDETCodItems( )
		{
			AV86Llave = "AltaFacturaElectronicaDetalleDETCodItems: " + StringUtil.Trim( StringUtil.Str( AV29empresaID, 18, 0)) + "-" + context.localUtil.Format( Gx_date, "99/99/99") + "-" + StringUtil.Trim( StringUtil.Str( AV43FECabid, 15, 0)) + "-" + StringUtil.Trim( StringUtil.Str( AV72DetNroLinDet, 3, 0)) + "-" + StringUtil.Trim( StringUtil.Str( AV15i, 4, 0));
			new prcdebugfile(context ).execute(  AV95Pgmname,  AV86Llave) ;
			A1EmpresaId = AV29empresaID;
			A2FEFechaAlta = Gx_date;
			A3FECabId = AV43FECabid;
			A56DETNroLinDet = AV72DetNroLinDet;
			A165DETCodItemId = AV15i;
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
		/// Discount row under the current detail line; its own id comes from AV78DETDescId and is
		/// formatted with width 4 in the trace key.
		/// </summary>
		protected void AltaFacturaElectronicaDetalleSubDescuentos( )
		{
			AV86Llave = "AltaFacturaElectronicaDetalleSubDescuentos: " + StringUtil.Trim( StringUtil.Str( AV29empresaID, 18, 0)) + "-" + context.localUtil.Format( Gx_date, "99/99/99") + "-" + StringUtil.Trim( StringUtil.Str( AV43FECabid, 15, 0)) + "-" + StringUtil.Trim( StringUtil.Str( AV72DetNroLinDet, 3, 0)) + "-" + StringUtil.Trim( StringUtil.Str( AV78DETDescId, 4, 0));
			new prcdebugfile(context ).execute(  AV95Pgmname,  AV86Llave) ;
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
		/// Surcharge row under the current detail line, identified by AV79DetRecargoId.
		/// </summary>
		protected void AltaFacturaElectronicaDetalleSubRecargos( )
		{
			AV86Llave = "AltaFacturaElectronicaDetalleSubRecargos: " + StringUtil.Trim( StringUtil.Str( AV29empresaID, 18, 0)) + "-" + context.localUtil.Format( Gx_date, "99/99/99") + "-" + StringUtil.Trim( StringUtil.Str( AV43FECabid, 15, 0)) + "-" + StringUtil.Trim( StringUtil.Str( AV72DetNroLinDet, 3, 0)) + "-" + StringUtil.Trim( StringUtil.Str( AV79DetRecargoId, 4, 0));
			new prcdebugfile(context ).execute(  AV95Pgmname,  AV86Llave) ;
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
		/// Retention/perception row under the current detail line, identified by AV80DetRetPercId;
		/// it runs statement 33 and marks a different cache table from the invoice-level totals in
		/// AltaTotRetenPerceps.
		/// </summary>
		protected void AltaFacturaElectronicaDetalleRetencPerceps( )
		{
			AV86Llave = "AltaFacturaElectronicaDetalleRetencPerceps: " + StringUtil.Trim( StringUtil.Str( AV29empresaID, 18, 0)) + "-" + context.localUtil.Format( Gx_date, "99/99/99") + "-" + StringUtil.Trim( StringUtil.Str( AV43FECabid, 15, 0)) + "-" + StringUtil.Trim( StringUtil.Str( AV72DetNroLinDet, 3, 0)) + "-" + StringUtil.Trim( StringUtil.Str( AV80DetRetPercId, 4, 0));
			new prcdebugfile(context ).execute(  AV95Pgmname,  AV86Llave) ;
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
		/// Subtotal row keyed by the header plus AV73SUBNroSTI, which Str formats with width 2 in
		/// the trace key.
		/// </summary>
		protected void AltaFacturaElectronicaSubTotalInfo( )
		{
			AV86Llave = "AltaFacturaElectronicaSubTotalInfo: " + StringUtil.Trim( StringUtil.Str( AV29empresaID, 18, 0)) + "-" + context.localUtil.Format( Gx_date, "99/99/99") + "-" + StringUtil.Trim( StringUtil.Str( AV43FECabid, 15, 0)) + "-" + StringUtil.Trim( StringUtil.Str( AV73SUBNroSTI, 2, 0));
			new prcdebugfile(context ).execute(  AV95Pgmname,  AV86Llave) ;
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
		/// Global discount/surcharge line keyed by the header plus AV74DRGNroLinDR, not tied to any
		/// detail line.
		/// </summary>
		protected void AltaFacturaElectronicaDscRcgGlobal( )
		{
			AV86Llave = "AltaFacturaElectronicaDscRcgGlobal: " + StringUtil.Trim( StringUtil.Str( AV29empresaID, 18, 0)) + "-" + context.localUtil.Format( Gx_date, "99/99/99") + "-" + StringUtil.Trim( StringUtil.Str( AV43FECabid, 15, 0)) + "-" + StringUtil.Trim( StringUtil.Str( AV74DRGNroLinDR, 2, 0));
			new prcdebugfile(context ).execute(  AV95Pgmname,  AV86Llave) ;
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
		/// Payment-means line keyed by the header plus AV75MPNroLinMP.
		/// </summary>
		protected void AltaFacturaElectronicaMediosPago( )
		{
			AV86Llave = "AltaFacturaElectronicaMediosPago: " + StringUtil.Trim( StringUtil.Str( AV29empresaID, 18, 0)) + "-" + context.localUtil.Format( Gx_date, "99/99/99") + "-" + StringUtil.Trim( StringUtil.Str( AV43FECabid, 15, 0)) + "-" + StringUtil.Trim( StringUtil.Str( AV75MPNroLinMP, 2, 0));
			new prcdebugfile(context ).execute(  AV95Pgmname,  AV86Llave) ;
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
		/// Reference line keyed by the header plus AV76REFNroLinRef; like the other row methods it
		/// sets only the key fields before running statement 37.
		/// </summary>
		protected void AltaFacturaElectronicaReferencia( )
		{
			AV86Llave = "AltaFacturaElectronicaReferencia: " + StringUtil.Trim( StringUtil.Str( AV29empresaID, 18, 0)) + "-" + context.localUtil.Format( Gx_date, "99/99/99") + "-" + StringUtil.Trim( StringUtil.Str( AV43FECabid, 15, 0)) + "-" + StringUtil.Trim( StringUtil.Str( AV76REFNroLinRef, 2, 0));
			new prcdebugfile(context ).execute(  AV95Pgmname,  AV86Llave) ;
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

		protected void S221939( )
		{
		}

		protected void S231962( )
		{
		}

		protected void S241974( )
		{
		}

		protected void S251987( )
		{
		}

		protected void S262000( )
		{
		}

		protected void S272014( )
		{
		}

		/// <summary>
		/// Ends the procedure: cursors are closed first, then the database connections only when
		/// this procedure is the main program, so a called procedure leaves its caller's
		/// connections open; exitApplication runs last in both cases.
		/// </summary>
		public override void cleanup( )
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

	}

}
