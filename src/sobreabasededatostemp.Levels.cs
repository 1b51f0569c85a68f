/*
 * Copies sections of an XML document, read with AV8xmlreader, into database rows. Each method
 * obtains its key, calls its Alta routine, fetches the row with that key through one cursor,
 * overwrites the columns whose child elements appear before the section's end tag, and writes them
 * back through a second cursor. The key is AV29empresaID, Gx_date and AV43FECabid, plus a number
 * taken either from the current element or from a counter field. ProcesarDetalle hands the
 * CodItem, SubDescuento, SubRecargo and RetencPercep sections of an Item to the DET methods, which
 * key on its AV72DetNroLinDet. Any failure sets AV25error_BC, AV10errorMsg and returnInSub, which
 * callers test in order to stop.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public partial class sobreabasededatostemp : GXProcedure {
		/// <summary>
		/// Stores one FETOTRetencPerceps row: AltaTotRetenPerceps inserts its key, then the row
		/// takes the elements up to the end of RetencPercep.
		/// </summary>
		protected void ProcesarTotRetencPerceps( )
		{
			// AV15i numbers the rows of this section in reading order, so three RetencPercep
			// totals get 1, 2 and 3. ProcesarDETCodItems advances the same field and
			// ProcesarDetalle sets it to 0, so the value here depends on what the reader met
			// before.
			AV15i = (short)(AV15i+1);
			AltaTotRetenPerceps ();
			// The Alta routine reports failure only through context.Gx_err. On a non-zero value
			// the method stops before the cursor is executed, and returnInSub makes the caller
			// unwind as well.
			if ( context.Gx_err != 0 )
			{
				AV25error_BC = true;
				// The message joins the engine's error text and AV86Llave with a single space.
				AV10errorMsg = Gx_emsg + " " + AV86Llave;
				returnInSub = true;
				return;
			}
			/* Using cursor P00866 */
			pr_default.execute(4, new Object[] {AV29empresaID, Gx_date, AV43FECabid, AV15i});
			// Cursor 4 is executed with company, Gx_date, AV43FECabid and AV15i. The body runs
			// while the status is not 101, and the break below limits it to one pass. If the
			// status is 101 from the start, the RetencPercep children stay unread and the reader
			// is left at the start of the section.
			while ( (pr_default.getStatus(4) != 101) )
			{
				// Key columns are copied back so the update can address the same row. Each
				// nullable column starts with its stored value and null flag, and both stay
				// untouched for any child element the section lacks.
				A164TOTRetencPercepsId = P00866_A164TOTRetencPercepsId[0];
				A3FECabId = P00866_A3FECabId[0];
				A2FEFechaAlta = P00866_A2FEFechaAlta[0];
				A1EmpresaId = P00866_A1EmpresaId[0];
				A52TOTCodRet = P00866_A52TOTCodRet[0];
				n52TOTCodRet = P00866_n52TOTCodRet[0];
				A53TOTValRetPerc = P00866_A53TOTValRetPerc[0];
				n53TOTValRetPerc = P00866_n53TOTValRetPerc[0];
				// Reads until the end tag of the prefixed RetencPercep (node type 2), or until
				// Read returns 0 or less at the end of input. Either way the update below still
				// runs with whatever was collected. Only start tags (type 1) are examined, and
				// unknown children are passed over.
				while ( ( AV8xmlreader.Read() > 0 ) && ! ( ( AV8xmlreader.NodeType == 2 ) && ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"RetencPercep") == 0 ) ) )
				{
					if ( AV8xmlreader.NodeType == 1 )
					{
						if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"CodRet") == 0 )
						{
							A52TOTCodRet = AV8xmlreader.Value;
							// Clearing the null flag is what makes the update store the element's
							// value instead of a null.
							n52TOTCodRet = false;
						}
						else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"ValRetPerc") == 0 )
						{
							// Val parses the text with '.' as the decimal separator, so '1250.75'
							// gives 1250.75.
							A53TOTValRetPerc = NumberUtil.Val( AV8xmlreader.Value, ".");
							n53TOTValRetPerc = false;
						}
					}
				}
				// Cursor 5 writes each nullable column together with its null flag; the four key
				// values come last and pick the row fetched above.
				pr_default.execute(5, new Object[] {n52TOTCodRet, A52TOTCodRet, n53TOTValRetPerc, A53TOTValRetPerc, A1EmpresaId, A2FEFechaAlta, A3FECabId, A164TOTRetencPercepsId});
				pr_default.close(5);
				// Marks FETOTRetencPerceps as changed in the data store's smart cache, so cached
				// results for that table are not reused.
				dsDefault.SmartCacheProvider.SetUpdated("FETOTRetencPerceps");
				// This is tested after the cache call, so a failed update still marks the table as
				// changed before the method stops.
				if ( context.Gx_err != 0 )
				{
					AV25error_BC = true;
					AV10errorMsg = Gx_emsg + " " + AV86Llave;
					returnInSub = true;
					return;
				}
				/* Exiting from a For First loop. */
				break;
			}
			pr_default.close(4);
		}

		/// <summary>
		/// Stores one FEDetalle row: AltaFacturaElectronicaDetalle inserts its key, then the row
		/// takes the elements up to the end of Item.
		/// </summary>
		protected void ProcesarDetalle( )
		{
			AV72DetNroLinDet = (short)(NumberUtil.Val( AV8xmlreader.Value, "."));
			AV15i = 0;
			AV78DETDescId = 0;
			AV79DetRecargoId = 0;
			AV80DetRetPercId = 0;
			AltaFacturaElectronicaDetalle ();
			if ( context.Gx_err != 0 )
			{
				AV25error_BC = true;
				AV10errorMsg = Gx_emsg + " " + AV86Llave;
				returnInSub = true;
				return;
			}
			/* Using cursor P00868 */
			pr_default.execute(6, new Object[] {AV29empresaID, Gx_date, AV43FECabid, AV72DetNroLinDet});
			// Cursor 6 is executed with the header key and AV72DetNroLinDet. If its status is 101
			// from the start, the Item's children, nested sections included, are not read here.
			while ( (pr_default.getStatus(6) != 101) )
			{
				// The nested DET methods reassign these shared key fields from their own rows,
				// which their cursors look up with the same company, date, header and line
				// parameters.
				A56DETNroLinDet = P00868_A56DETNroLinDet[0];
				A3FECabId = P00868_A3FECabId[0];
				A2FEFechaAlta = P00868_A2FEFechaAlta[0];
				A1EmpresaId = P00868_A1EmpresaId[0];
				A59DETIndFact = P00868_A59DETIndFact[0];
				n59DETIndFact = P00868_n59DETIndFact[0];
				A60DETIndAgenteResp = P00868_A60DETIndAgenteResp[0];
				n60DETIndAgenteResp = P00868_n60DETIndAgenteResp[0];
				A61DETNomItem = P00868_A61DETNomItem[0];
				n61DETNomItem = P00868_n61DETNomItem[0];
				A62DETDscItem = P00868_A62DETDscItem[0];
				n62DETDscItem = P00868_n62DETDscItem[0];
				A63DETCantidad = P00868_A63DETCantidad[0];
				n63DETCantidad = P00868_n63DETCantidad[0];
				A64DETUniMed = P00868_A64DETUniMed[0];
				n64DETUniMed = P00868_n64DETUniMed[0];
				A65DETPrecioUnitario = P00868_A65DETPrecioUnitario[0];
				n65DETPrecioUnitario = P00868_n65DETPrecioUnitario[0];
				A66DETDescuentoPct = P00868_A66DETDescuentoPct[0];
				n66DETDescuentoPct = P00868_n66DETDescuentoPct[0];
				A67DETDescuentoMonto = P00868_A67DETDescuentoMonto[0];
				n67DETDescuentoMonto = P00868_n67DETDescuentoMonto[0];
				A70DETRecargoPct = P00868_A70DETRecargoPct[0];
				n70DETRecargoPct = P00868_n70DETRecargoPct[0];
				A71DETRecargoMnt = P00868_A71DETRecargoMnt[0];
				n71DETRecargoMnt = P00868_n71DETRecargoMnt[0];
				A78DETMontoItem = P00868_A78DETMontoItem[0];
				n78DETMontoItem = P00868_n78DETMontoItem[0];
				// Ends at the Item end tag. Each nested section goes to its own method, which
				// reads through that section's end tag, so this loop resumes after it and never
				// sees the section's children, such as a CodRet inside RetencPercep.
				while ( ( AV8xmlreader.Read() > 0 ) && ! ( ( AV8xmlreader.NodeType == 2 ) && ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"Item") == 0 ) ) )
				{
					if ( AV8xmlreader.NodeType == 1 )
					{
						if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"IndFact") == 0 )
						{
							// IndFact is cast to short, so any fraction is dropped.
							A59DETIndFact = (short)(NumberUtil.Val( AV8xmlreader.Value, "."));
							n59DETIndFact = false;
						}
						else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"IndAgenteResp") == 0 )
						{
							A60DETIndAgenteResp = AV8xmlreader.Value;
							n60DETIndAgenteResp = false;
						}
						else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"NomItem") == 0 )
						{
							A61DETNomItem = AV8xmlreader.Value;
							n61DETNomItem = false;
						}
						else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"DscItem") == 0 )
						{
							A62DETDscItem = AV8xmlreader.Value;
							n62DETDscItem = false;
						}
						else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"Cantidad") == 0 )
						{
							// Cantidad and the amounts below keep the parsed number with its
							// decimals.
							A63DETCantidad = NumberUtil.Val( AV8xmlreader.Value, ".");
							n63DETCantidad = false;
						}
						else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"UniMed") == 0 )
						{
							A64DETUniMed = AV8xmlreader.Value;
							n64DETUniMed = false;
						}
						else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"PrecioUnitario") == 0 )
						{
							A65DETPrecioUnitario = NumberUtil.Val( AV8xmlreader.Value, ".");
							n65DETPrecioUnitario = false;
						}
						else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"DescuentoPct") == 0 )
						{
							A66DETDescuentoPct = NumberUtil.Val( AV8xmlreader.Value, ".");
							n66DETDescuentoPct = false;
						}
						else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"DescuentoMonto") == 0 )
						{
							A67DETDescuentoMonto = NumberUtil.Val( AV8xmlreader.Value, ".");
							n67DETDescuentoMonto = false;
						}
						else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"RecargoPct") == 0 )
						{
							A70DETRecargoPct = NumberUtil.Val( AV8xmlreader.Value, ".");
							n70DETRecargoPct = false;
						}
						else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"RecargoMnt") == 0 )
						{
							A71DETRecargoMnt = NumberUtil.Val( AV8xmlreader.Value, ".");
							n71DETRecargoMnt = false;
						}
						else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"MontoItem") == 0 )
						{
							A78DETMontoItem = NumberUtil.Val( AV8xmlreader.Value, ".");
							n78DETMontoItem = false;
						}
						else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"CodItem") == 0 )
						{
							// After a failure in a nested section the method returns at once, so
							// cursor 15 is not run and the fields already read for this line are
							// not stored.
							ProcesarDETCodItems ();
							if ( returnInSub )
							{
								return;
							}
						}
						else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"SubDescuento") == 0 )
						{
							ProcesarDetSubDescuentos ();
							if ( returnInSub )
							{
								return;
							}
						}
						else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"SubRecargo") == 0 )
						{
							ProcesarDETSubRecargos ();
							if ( returnInSub )
							{
								return;
							}
						}
						else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"RetencPercep") == 0 )
						{
							ProcesarDETRetencPerceps ();
							if ( returnInSub )
							{
								return;
							}
						}
					}
				}
				// Cursor 15 writes all twelve nullable columns only after the whole Item, nested
				// sections included, has been read. Because of this, the order of elements inside
				// Item does not matter.
				pr_default.execute(15, new Object[] {n59DETIndFact, A59DETIndFact, n60DETIndAgenteResp, A60DETIndAgenteResp, n61DETNomItem, A61DETNomItem, n62DETDscItem, A62DETDscItem, n63DETCantidad, A63DETCantidad, n64DETUniMed, A64DETUniMed, n65DETPrecioUnitario, A65DETPrecioUnitario, n66DETDescuentoPct, A66DETDescuentoPct, n67DETDescuentoMonto, A67DETDescuentoMonto, n70DETRecargoPct, A70DETRecargoPct, n71DETRecargoMnt, A71DETRecargoMnt, n78DETMontoItem, A78DETMontoItem, A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet});
				pr_default.close(15);
				dsDefault.SmartCacheProvider.SetUpdated("FEDetalle");
				// A failure here is reported after the nested rows of this line were already
				// written by their own methods.
				if ( context.Gx_err != 0 )
				{
					AV25error_BC = true;
					AV10errorMsg = Gx_emsg + " " + AV86Llave;
					returnInSub = true;
					return;
				}
				/* Exiting from a For First loop. */
				break;
			}
			// Reached after the single pass, or when the status of cursor 6 was 101 from the
			// start.
			pr_default.close(6);
		}

		/// <summary>
		/// Stores one FEDetalleDETCodItems row: AltaFacturaElectronicaDetalleDETCodItems inserts its key, then the row
		/// takes the elements up to the end of CodItem.
		/// </summary>
		protected void ProcesarDETCodItems( )
		{
			// Shares AV15i with ProcesarTotRetencPerceps. Since ProcesarDetalle zeroes it, the
			// CodItem rows of one line are numbered 1, 2, 3 in reading order.
			AV15i = (short)(AV15i+1);
			AltaFacturaElectronicaDetalleDETCodItems ();
			// Same stop rule as the other methods: the error fields are set, returnInSub is
			// raised, and nothing is read from the section.
			if ( context.Gx_err != 0 )
			{
				AV25error_BC = true;
				AV10errorMsg = Gx_emsg + " " + AV86Llave;
				returnInSub = true;
				return;
			}
			/* Using cursor P00869 */
			pr_default.execute(7, new Object[] {AV29empresaID, Gx_date, AV43FECabid, AV72DetNroLinDet, AV15i});
			// Cursor 7 adds the line number and the counter to the header key, so each CodItem row
			// sits under its own detail line.
			while ( (pr_default.getStatus(7) != 101) )
			{
				A165DETCodItemId = P00869_A165DETCodItemId[0];
				A56DETNroLinDet = P00869_A56DETNroLinDet[0];
				A3FECabId = P00869_A3FECabId[0];
				A2FEFechaAlta = P00869_A2FEFechaAlta[0];
				A1EmpresaId = P00869_A1EmpresaId[0];
				A57DETTpoCod = P00869_A57DETTpoCod[0];
				n57DETTpoCod = P00869_n57DETTpoCod[0];
				A58DETCod = P00869_A58DETCod[0];
				n58DETCod = P00869_n58DETCod[0];
				// Stops at the CodItem end tag; only TpoCod and Cod are taken, and both are kept
				// as text.
				while ( ( AV8xmlreader.Read() > 0 ) && ! ( ( AV8xmlreader.NodeType == 2 ) && ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"CodItem") == 0 ) ) )
				{
					if ( AV8xmlreader.NodeType == 1 )
					{
						if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"TpoCod") == 0 )
						{
							A57DETTpoCod = AV8xmlreader.Value;
							n57DETTpoCod = false;
						}
						else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"Cod") == 0 )
						{
							A58DETCod = AV8xmlreader.Value;
							n58DETCod = false;
						}
					}
				}
				// Cursor 8 writes the two columns; A56DETNroLinDet and A165DETCodItemId from the
				// fetched row complete the key.
				pr_default.execute(8, new Object[] {n57DETTpoCod, A57DETTpoCod, n58DETCod, A58DETCod, A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet, A165DETCodItemId});
				pr_default.close(8);
				dsDefault.SmartCacheProvider.SetUpdated("FEDetalleDETCodItems");
				if ( context.Gx_err != 0 )
				{
					AV25error_BC = true;
					AV10errorMsg = Gx_emsg + " " + AV86Llave;
					returnInSub = true;
					return;
				}
				/* Exiting from a For First loop. */
				break;
			}
			pr_default.close(7);
		}

		/// <summary>
		/// Stores one FEDetalleDetSubDescuentos row: AltaFacturaElectronicaDetalleSubDescuentos inserts its key, then the row
		/// takes the elements up to the end of SubDescuento.
		/// </summary>
		protected void ProcesarDetSubDescuentos( )
		{
			// AV78DETDescId counts the SubDescuento sections of the current line: 1 for the first,
			// 2 for the second, and back to 1 once ProcesarDetalle starts the next line.
			AV78DETDescId = (short)(AV78DETDescId+1);
			AltaFacturaElectronicaDetalleSubDescuentos ();
			if ( context.Gx_err != 0 )
			{
				AV25error_BC = true;
				AV10errorMsg = Gx_emsg + " " + AV86Llave;
				returnInSub = true;
				return;
			}
			/* Using cursor P008611 */
			pr_default.execute(9, new Object[] {AV29empresaID, Gx_date, AV43FECabid, AV72DetNroLinDet, AV78DETDescId});
			// Cursor 9 is executed with the header key, AV72DetNroLinDet and AV78DETDescId. If its
			// status is 101 from the start, the section is left unread.
			while ( (pr_default.getStatus(9) != 101) )
			{
				A166DETDescId = P008611_A166DETDescId[0];
				A56DETNroLinDet = P008611_A56DETNroLinDet[0];
				A3FECabId = P008611_A3FECabId[0];
				A2FEFechaAlta = P008611_A2FEFechaAlta[0];
				A1EmpresaId = P008611_A1EmpresaId[0];
				A68DETDescTipo = P008611_A68DETDescTipo[0];
				n68DETDescTipo = P008611_n68DETDescTipo[0];
				A69DETDescVal = P008611_A69DETDescVal[0];
				n69DETDescVal = P008611_n69DETDescVal[0];
				// Reads up to the SubDescuento end tag, so ProcesarDetalle resumes with the next
				// child of Item.
				while ( ( AV8xmlreader.Read() > 0 ) && ! ( ( AV8xmlreader.NodeType == 2 ) && ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"SubDescuento") == 0 ) ) )
				{
					if ( AV8xmlreader.NodeType == 1 )
					{
						if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"DescTipo") == 0 )
						{
							// DescTipo is cast to short while DescVal keeps its decimals, so '2'
							// and '15.5' give 2 and 15.5.
							A68DETDescTipo = (short)(NumberUtil.Val( AV8xmlreader.Value, "."));
							n68DETDescTipo = false;
						}
						else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"DescVal") == 0 )
						{
							A69DETDescVal = NumberUtil.Val( AV8xmlreader.Value, ".");
							n69DETDescVal = false;
						}
					}
				}
				// Cursor 10 writes both columns with their null flags and the five key values of
				// the fetched row.
				pr_default.execute(10, new Object[] {n68DETDescTipo, A68DETDescTipo, n69DETDescVal, A69DETDescVal, A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet, A166DETDescId});
				pr_default.close(10);
				dsDefault.SmartCacheProvider.SetUpdated("FEDetalleDetSubDescuentos");
				if ( context.Gx_err != 0 )
				{
					AV25error_BC = true;
					AV10errorMsg = Gx_emsg + " " + AV86Llave;
					returnInSub = true;
					return;
				}
				/* Exiting from a For First loop. */
				break;
			}
			pr_default.close(9);
		}

		/// <summary>
		/// Stores one FEDetalleDETSubRecargos row: AltaFacturaElectronicaDetalleSubRecargos inserts its key, then the row
		/// takes the elements up to the end of SubRecargo.
		/// </summary>
		protected void ProcesarDETSubRecargos( )
		{
			// AV79DetRecargoId numbers the SubRecargo sections of the current line from 1,
			// independently of the SubDescuento count.
			AV79DetRecargoId = (short)(AV79DetRecargoId+1);
			AltaFacturaElectronicaDetalleSubRecargos ();
			if ( context.Gx_err != 0 )
			{
				AV25error_BC = true;
				AV10errorMsg = Gx_emsg + " " + AV86Llave;
				returnInSub = true;
				return;
			}
			/* Using cursor P008613 */
			pr_default.execute(11, new Object[] {AV29empresaID, Gx_date, AV43FECabid, AV72DetNroLinDet, AV79DetRecargoId});
			// Cursor 11 is executed with the header key, the line number and AV79DetRecargoId; the
			// body runs at most once.
			while ( (pr_default.getStatus(11) != 101) )
			{
				A167DetRecargoId = P008613_A167DetRecargoId[0];
				A56DETNroLinDet = P008613_A56DETNroLinDet[0];
				A3FECabId = P008613_A3FECabId[0];
				A2FEFechaAlta = P008613_A2FEFechaAlta[0];
				A1EmpresaId = P008613_A1EmpresaId[0];
				A72DETRecargoTipo = P008613_A72DETRecargoTipo[0];
				n72DETRecargoTipo = P008613_n72DETRecargoTipo[0];
				A73DETRecargoVal = P008613_A73DETRecargoVal[0];
				n73DETRecargoVal = P008613_n73DETRecargoVal[0];
				// Ends at the SubRecargo end tag; RecargoTipo and RecargoVal are the only children
				// taken.
				while ( ( AV8xmlreader.Read() > 0 ) && ! ( ( AV8xmlreader.NodeType == 2 ) && ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"SubRecargo") == 0 ) ) )
				{
					if ( AV8xmlreader.NodeType == 1 )
					{
						if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"RecargoTipo") == 0 )
						{
							// The type is truncated to short, so a '1.8' would be stored as 1.
							A72DETRecargoTipo = (short)(NumberUtil.Val( AV8xmlreader.Value, "."));
							n72DETRecargoTipo = false;
						}
						else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"RecargoVal") == 0 )
						{
							A73DETRecargoVal = NumberUtil.Val( AV8xmlreader.Value, ".");
							n73DETRecargoVal = false;
						}
					}
				}
				// Cursor 12 writes the two columns back to the row found above.
				pr_default.execute(12, new Object[] {n72DETRecargoTipo, A72DETRecargoTipo, n73DETRecargoVal, A73DETRecargoVal, A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet, A167DetRecargoId});
				pr_default.close(12);
				dsDefault.SmartCacheProvider.SetUpdated("FEDetalleDETSubRecargos");
				if ( context.Gx_err != 0 )
				{
					AV25error_BC = true;
					AV10errorMsg = Gx_emsg + " " + AV86Llave;
					returnInSub = true;
					return;
				}
				/* Exiting from a For First loop. */
				break;
			}
			pr_default.close(11);
		}

		/// <summary>
		/// Stores one FEDetalleDETRetencPerceps row: AltaFacturaElectronicaDetalleRetencPerceps inserts its key, then the row
		/// takes the elements up to the end of RetencPercep.
		/// </summary>
		protected void ProcesarDETRetencPerceps( )
		{
			// AV80DetRetPercId numbers the RetencPercep sections inside the current Item from 1;
			// totals-level RetencPercep sections use AV15i instead.
			AV80DetRetPercId = (short)(AV80DetRetPercId+1);
			AltaFacturaElectronicaDetalleRetencPerceps ();
			if ( context.Gx_err != 0 )
			{
				AV25error_BC = true;
				AV10errorMsg = Gx_emsg + " " + AV86Llave;
				returnInSub = true;
				return;
			}
			/* Using cursor P008615 */
			pr_default.execute(13, new Object[] {AV29empresaID, Gx_date, AV43FECabid, AV72DetNroLinDet, AV80DetRetPercId});
			// Cursor 13 is executed with the header key, AV72DetNroLinDet and AV80DetRetPercId;
			// the body runs at most once.
			while ( (pr_default.getStatus(13) != 101) )
			{
				A168DetRetPercId = P008615_A168DetRetPercId[0];
				A56DETNroLinDet = P008615_A56DETNroLinDet[0];
				A3FECabId = P008615_A3FECabId[0];
				A2FEFechaAlta = P008615_A2FEFechaAlta[0];
				A1EmpresaId = P008615_A1EmpresaId[0];
				A74DETCodRet = P008615_A74DETCodRet[0];
				n74DETCodRet = P008615_n74DETCodRet[0];
				A75DETTasa = P008615_A75DETTasa[0];
				n75DETTasa = P008615_n75DETTasa[0];
				A76DETMntSujetoaRet = P008615_A76DETMntSujetoaRet[0];
				n76DETMntSujetoaRet = P008615_n76DETMntSujetoaRet[0];
				A77DETValRetPerc = P008615_A77DETValRetPerc[0];
				n77DETValRetPerc = P008615_n77DETValRetPerc[0];
				// The end tag name RetencPercep is the same as in ProcesarTotRetencPerceps, so
				// which table receives the section is decided by the caller, not by the XML.
				while ( ( AV8xmlreader.Read() > 0 ) && ! ( ( AV8xmlreader.NodeType == 2 ) && ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"RetencPercep") == 0 ) ) )
				{
					if ( AV8xmlreader.NodeType == 1 )
					{
						if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"CodRet") == 0 )
						{
							A74DETCodRet = AV8xmlreader.Value;
							n74DETCodRet = false;
						}
						else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"Tasa") == 0 )
						{
							// Tasa, MntSujetoaRet and ValRetPerc all keep their decimals, while
							// CodRet is kept as text.
							A75DETTasa = NumberUtil.Val( AV8xmlreader.Value, ".");
							n75DETTasa = false;
						}
						else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"MntSujetoaRet") == 0 )
						{
							A76DETMntSujetoaRet = NumberUtil.Val( AV8xmlreader.Value, ".");
							n76DETMntSujetoaRet = false;
						}
						else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"ValRetPerc") == 0 )
						{
							A77DETValRetPerc = NumberUtil.Val( AV8xmlreader.Value, ".");
							n77DETValRetPerc = false;
						}
					}
				}
				// Cursor 14 writes four nullable columns with their flags, then the five key
				// values.
				pr_default.execute(14, new Object[] {n74DETCodRet, A74DETCodRet, n75DETTasa, A75DETTasa, n76DETMntSujetoaRet, A76DETMntSujetoaRet, n77DETValRetPerc, A77DETValRetPerc, A1EmpresaId, A2FEFechaAlta, A3FECabId, A56DETNroLinDet, A168DetRetPercId});
				pr_default.close(14);
				dsDefault.SmartCacheProvider.SetUpdated("FEDetalleDETRetencPerceps");
				if ( context.Gx_err != 0 )
				{
					AV25error_BC = true;
					AV10errorMsg = Gx_emsg + " " + AV86Llave;
					returnInSub = true;
					return;
				}
				/* Exiting from a For First loop. */
				break;
			}
			pr_default.close(13);
		}

		/// <summary>
		/// Stores one FESubTotalInfo row: AltaFacturaElectronicaSubTotalInfo inserts its key, then the row
		/// takes the elements up to the end of STI_Item.
		/// </summary>
		protected void ProcesarSubTotalInfo( )
		{
			// The line number comes from the element the reader is on when the method is called,
			// not from a counter, so '4' keys row 4.
			AV73SUBNroSTI = (short)(NumberUtil.Val( AV8xmlreader.Value, "."));
			AltaFacturaElectronicaSubTotalInfo ();
			if ( context.Gx_err != 0 )
			{
				AV25error_BC = true;
				AV10errorMsg = Gx_emsg + " " + AV86Llave;
				returnInSub = true;
				return;
			}
			/* Using cursor P008618 */
			pr_default.execute(16, new Object[] {AV29empresaID, Gx_date, AV43FECabid, AV73SUBNroSTI});
			// Cursor 16 is executed with the header key and AV73SUBNroSTI. If its status is 101
			// from the start, the STI_Item children are not read.
			while ( (pr_default.getStatus(16) != 101) )
			{
				A79SUBNroSTI = P008618_A79SUBNroSTI[0];
				A3FECabId = P008618_A3FECabId[0];
				A2FEFechaAlta = P008618_A2FEFechaAlta[0];
				A1EmpresaId = P008618_A1EmpresaId[0];
				A80SUBGlosaSTI = P008618_A80SUBGlosaSTI[0];
				n80SUBGlosaSTI = P008618_n80SUBGlosaSTI[0];
				A81SUBOrdenSTI = P008618_A81SUBOrdenSTI[0];
				n81SUBOrdenSTI = P008618_n81SUBOrdenSTI[0];
				A82SUBValSubtotSTI = P008618_A82SUBValSubtotSTI[0];
				n82SUBValSubtotSTI = P008618_n82SUBValSubtotSTI[0];
				// Reads to the STI_Item end tag. GlosaSTI is kept as text, OrdenSTI is truncated
				// to a short, and ValSubtotSTI keeps its decimals.
				while ( ( AV8xmlreader.Read() > 0 ) && ! ( ( AV8xmlreader.NodeType == 2 ) && ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"STI_Item") == 0 ) ) )
				{
					if ( AV8xmlreader.NodeType == 1 )
					{
						if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"GlosaSTI") == 0 )
						{
							A80SUBGlosaSTI = AV8xmlreader.Value;
							n80SUBGlosaSTI = false;
						}
						else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"OrdenSTI") == 0 )
						{
							A81SUBOrdenSTI = (short)(NumberUtil.Val( AV8xmlreader.Value, "."));
							n81SUBOrdenSTI = false;
						}
						else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"ValSubtotSTI") == 0 )
						{
							A82SUBValSubtotSTI = NumberUtil.Val( AV8xmlreader.Value, ".");
							n82SUBValSubtotSTI = false;
						}
					}
				}
				// Cursor 17 writes the three columns back under the key of the fetched row.
				pr_default.execute(17, new Object[] {n80SUBGlosaSTI, A80SUBGlosaSTI, n81SUBOrdenSTI, A81SUBOrdenSTI, n82SUBValSubtotSTI, A82SUBValSubtotSTI, A1EmpresaId, A2FEFechaAlta, A3FECabId, A79SUBNroSTI});
				pr_default.close(17);
				dsDefault.SmartCacheProvider.SetUpdated("FESubTotalInfo");
				if ( context.Gx_err != 0 )
				{
					AV25error_BC = true;
					AV10errorMsg = Gx_emsg + " " + AV86Llave;
					returnInSub = true;
					return;
				}
				/* Exiting from a For First loop. */
				break;
			}
			pr_default.close(16);
		}

		/// <summary>
		/// Stores one FEDscRcgGlobal row: AltaFacturaElectronicaDscRcgGlobal inserts its key, then the row
		/// takes the elements up to the end of DRG_Item.
		/// </summary>
		protected void ProcesarDscRcgGlobal( )
		{
			// The DRG_Item line number is read from the current element, so the caller must
			// position the reader on it first.
			AV74DRGNroLinDR = (short)(NumberUtil.Val( AV8xmlreader.Value, "."));
			AltaFacturaElectronicaDscRcgGlobal ();
			if ( context.Gx_err != 0 )
			{
				AV25error_BC = true;
				AV10errorMsg = Gx_emsg + " " + AV86Llave;
				returnInSub = true;
				return;
			}
			/* Using cursor P008620 */
			pr_default.execute(18, new Object[] {AV29empresaID, Gx_date, AV43FECabid, AV74DRGNroLinDR});
			// Cursor 18 is executed with the header key and AV74DRGNroLinDR; the single pass ends
			// at the break below.
			while ( (pr_default.getStatus(18) != 101) )
			{
				A83DRGNroLinDR = P008620_A83DRGNroLinDR[0];
				A3FECabId = P008620_A3FECabId[0];
				A2FEFechaAlta = P008620_A2FEFechaAlta[0];
				A1EmpresaId = P008620_A1EmpresaId[0];
				A84DRGTpoMovDR = P008620_A84DRGTpoMovDR[0];
				n84DRGTpoMovDR = P008620_n84DRGTpoMovDR[0];
				A85DRGTpoDR = P008620_A85DRGTpoDR[0];
				n85DRGTpoDR = P008620_n85DRGTpoDR[0];
				A86DRGCodDR = P008620_A86DRGCodDR[0];
				n86DRGCodDR = P008620_n86DRGCodDR[0];
				A87DRGGlosaDR = P008620_A87DRGGlosaDR[0];
				n87DRGGlosaDR = P008620_n87DRGGlosaDR[0];
				A88DRGValorDR = P008620_A88DRGValorDR[0];
				n88DRGValorDR = P008620_n88DRGValorDR[0];
				A89DRGIndFactDR = P008620_A89DRGIndFactDR[0];
				n89DRGIndFactDR = P008620_n89DRGIndFactDR[0];
				// Reads to the DRG_Item end tag. TpoMovDR and GlosaDR stay text, TpoDR, CodDR and
				// IndFactDR become shorts, and ValorDR keeps its decimals.
				while ( ( AV8xmlreader.Read() > 0 ) && ! ( ( AV8xmlreader.NodeType == 2 ) && ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"DRG_Item") == 0 ) ) )
				{
					if ( AV8xmlreader.NodeType == 1 )
					{
						if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"TpoMovDR") == 0 )
						{
							A84DRGTpoMovDR = AV8xmlreader.Value;
							n84DRGTpoMovDR = false;
						}
						else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"TpoDR") == 0 )
						{
							A85DRGTpoDR = (short)(NumberUtil.Val( AV8xmlreader.Value, "."));
							n85DRGTpoDR = false;
						}
						else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"CodDR") == 0 )
						{
							A86DRGCodDR = (short)(NumberUtil.Val( AV8xmlreader.Value, "."));
							n86DRGCodDR = false;
						}
						else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"GlosaDR") == 0 )
						{
							A87DRGGlosaDR = AV8xmlreader.Value;
							n87DRGGlosaDR = false;
						}
						else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"ValorDR") == 0 )
						{
							A88DRGValorDR = NumberUtil.Val( AV8xmlreader.Value, ".");
							n88DRGValorDR = false;
						}
						else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"IndFactDR") == 0 )
						{
							A89DRGIndFactDR = (short)(NumberUtil.Val( AV8xmlreader.Value, "."));
							n89DRGIndFactDR = false;
						}
					}
				}
				// Cursor 19 stores six nullable columns with their flags, then the four key
				// values.
				pr_default.execute(19, new Object[] {n84DRGTpoMovDR, A84DRGTpoMovDR, n85DRGTpoDR, A85DRGTpoDR, n86DRGCodDR, A86DRGCodDR, n87DRGGlosaDR, A87DRGGlosaDR, n88DRGValorDR, A88DRGValorDR, n89DRGIndFactDR, A89DRGIndFactDR, A1EmpresaId, A2FEFechaAlta, A3FECabId, A83DRGNroLinDR});
				pr_default.close(19);
				dsDefault.SmartCacheProvider.SetUpdated("FEDscRcgGlobal");
				if ( context.Gx_err != 0 )
				{
					AV25error_BC = true;
					AV10errorMsg = Gx_emsg + " " + AV86Llave;
					returnInSub = true;
					return;
				}
				/* Exiting from a For First loop. */
				break;
			}
			pr_default.close(18);
		}

		/// <summary>
		/// Stores one FEMediosPago row: AltaFacturaElectronicaMediosPago inserts its key, then the row
		/// takes the elements up to the end of MedioPago.
		/// </summary>
		protected void ProcesarMediosPago( )
		{
			// AV75MPNroLinMP is taken from the current element's value, so two MedioPago sections
			// carrying the same number are looked up with the same key.
			AV75MPNroLinMP = (short)(NumberUtil.Val( AV8xmlreader.Value, "."));
			AltaFacturaElectronicaMediosPago ();
			if ( context.Gx_err != 0 )
			{
				AV25error_BC = true;
				AV10errorMsg = Gx_emsg + " " + AV86Llave;
				returnInSub = true;
				return;
			}
			/* Using cursor P008622 */
			pr_default.execute(20, new Object[] {AV29empresaID, Gx_date, AV43FECabid, AV75MPNroLinMP});
			// Cursor 20 is executed with the header key and AV75MPNroLinMP.
			while ( (pr_default.getStatus(20) != 101) )
			{
				A90MPNroLinMP = P008622_A90MPNroLinMP[0];
				A3FECabId = P008622_A3FECabId[0];
				A2FEFechaAlta = P008622_A2FEFechaAlta[0];
				A1EmpresaId = P008622_A1EmpresaId[0];
				A91MPCodMP = P008622_A91MPCodMP[0];
				n91MPCodMP = P008622_n91MPCodMP[0];
				A92MPGlosaMP = P008622_A92MPGlosaMP[0];
				n92MPGlosaMP = P008622_n92MPGlosaMP[0];
				A93MPOrdenMP = P008622_A93MPOrdenMP[0];
				n93MPOrdenMP = P008622_n93MPOrdenMP[0];
				A94MPValorPago = P008622_A94MPValorPago[0];
				n94MPValorPago = P008622_n94MPValorPago[0];
				// Reads to the MedioPago end tag. CodMP and OrdenMP are truncated to shorts,
				// GlosaMP is kept as text, and ValorPago keeps its decimals.
				while ( ( AV8xmlreader.Read() > 0 ) && ! ( ( AV8xmlreader.NodeType == 2 ) && ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"MedioPago") == 0 ) ) )
				{
					if ( AV8xmlreader.NodeType == 1 )
					{
						if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"CodMP") == 0 )
						{
							A91MPCodMP = (short)(NumberUtil.Val( AV8xmlreader.Value, "."));
							n91MPCodMP = false;
						}
						else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"GlosaMP") == 0 )
						{
							A92MPGlosaMP = AV8xmlreader.Value;
							n92MPGlosaMP = false;
						}
						else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"OrdenMP") == 0 )
						{
							A93MPOrdenMP = (short)(NumberUtil.Val( AV8xmlreader.Value, "."));
							n93MPOrdenMP = false;
						}
						else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"ValorPago") == 0 )
						{
							A94MPValorPago = NumberUtil.Val( AV8xmlreader.Value, ".");
							n94MPValorPago = false;
						}
					}
				}
				// Cursor 21 writes the four columns back to the fetched row.
				pr_default.execute(21, new Object[] {n91MPCodMP, A91MPCodMP, n92MPGlosaMP, A92MPGlosaMP, n93MPOrdenMP, A93MPOrdenMP, n94MPValorPago, A94MPValorPago, A1EmpresaId, A2FEFechaAlta, A3FECabId, A90MPNroLinMP});
				pr_default.close(21);
				dsDefault.SmartCacheProvider.SetUpdated("FEMediosPago");
				if ( context.Gx_err != 0 )
				{
					AV25error_BC = true;
					AV10errorMsg = Gx_emsg + " " + AV86Llave;
					returnInSub = true;
					return;
				}
				/* Exiting from a For First loop. */
				break;
			}
			pr_default.close(20);
		}

		/// <summary>
		/// Stores one FEReferencia row: AltaFacturaElectronicaReferencia inserts its key, then the row
		/// takes the elements up to the end of Referencia.
		/// </summary>
		protected void ProcesarReferencia( )
		{
			// AV76REFNroLinRef comes from the current element, as with the other numbered
			// sections.
			AV76REFNroLinRef = (short)(NumberUtil.Val( AV8xmlreader.Value, "."));
			AltaFacturaElectronicaReferencia ();
			if ( context.Gx_err != 0 )
			{
				AV25error_BC = true;
				AV10errorMsg = Gx_emsg + " " + AV86Llave;
				returnInSub = true;
				return;
			}
			/* Using cursor P008624 */
			pr_default.execute(22, new Object[] {AV29empresaID, Gx_date, AV43FECabid, AV76REFNroLinRef});
			// Cursor 22 is executed with the header key and AV76REFNroLinRef. If its status is 101
			// from the start, the Referencia children stay unread.
			while ( (pr_default.getStatus(22) != 101) )
			{
				A95REFNroLinRef = P008624_A95REFNroLinRef[0];
				A3FECabId = P008624_A3FECabId[0];
				A2FEFechaAlta = P008624_A2FEFechaAlta[0];
				A1EmpresaId = P008624_A1EmpresaId[0];
				A96REFIndGlobal = P008624_A96REFIndGlobal[0];
				n96REFIndGlobal = P008624_n96REFIndGlobal[0];
				A97REFTpoDocRef = P008624_A97REFTpoDocRef[0];
				n97REFTpoDocRef = P008624_n97REFTpoDocRef[0];
				A98REFSerie = P008624_A98REFSerie[0];
				n98REFSerie = P008624_n98REFSerie[0];
				A99REFNroCFERef = P008624_A99REFNroCFERef[0];
				n99REFNroCFERef = P008624_n99REFNroCFERef[0];
				A100REFRazonRef = P008624_A100REFRazonRef[0];
				n100REFRazonRef = P008624_n100REFRazonRef[0];
				A101REFFechaCFEref = P008624_A101REFFechaCFEref[0];
				n101REFFechaCFEref = P008624_n101REFFechaCFEref[0];
				while ( ( AV8xmlreader.Read() > 0 ) && ! ( ( AV8xmlreader.NodeType == 2 ) && ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"Referencia") == 0 ) ) )
				{
					if ( AV8xmlreader.NodeType == 1 )
					{
						if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"IndGlobal") == 0 )
						{
							A96REFIndGlobal = (short)(NumberUtil.Val( AV8xmlreader.Value, "."));
							n96REFIndGlobal = false;
						}
						else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"TpoDocRef") == 0 )
						{
							A97REFTpoDocRef = (short)(NumberUtil.Val( AV8xmlreader.Value, "."));
							n97REFTpoDocRef = false;
						}
						else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"Serie") == 0 )
						{
							A98REFSerie = AV8xmlreader.Value;
							n98REFSerie = false;
						}
						else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"NroCFERef") == 0 )
						{
							// NroCFERef is cast to int rather than short, so reference numbers
							// above 32767 fit.
							A99REFNroCFERef = (int)(NumberUtil.Val( AV8xmlreader.Value, "."));
							n99REFNroCFERef = false;
						}
						else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"RazonRef") == 0 )
						{
							A100REFRazonRef = AV8xmlreader.Value;
							n100REFRazonRef = false;
						}
						else if ( StringUtil.StrCmp(AV8xmlreader.Name, AV61prefix+"FechaCFEref") == 0 )
						{
							// prcstringdgiafechav2 turns a text such as '2026-03-05' into that
							// date, and an empty text into DateTime.MinValue.
							new prcstringdgiafechav2(context ).execute(  AV8xmlreader.Value, out  A101REFFechaCFEref) ;
							n101REFFechaCFEref = false;
						}
					}
				}
				// Cursor 23 writes six nullable columns, including the parsed date, then the four
				// key values.
				pr_default.execute(23, new Object[] {n96REFIndGlobal, A96REFIndGlobal, n97REFTpoDocRef, A97REFTpoDocRef, n98REFSerie, A98REFSerie, n99REFNroCFERef, A99REFNroCFERef, n100REFRazonRef, A100REFRazonRef, n101REFFechaCFEref, A101REFFechaCFEref, A1EmpresaId, A2FEFechaAlta, A3FECabId, A95REFNroLinRef});
				pr_default.close(23);
				dsDefault.SmartCacheProvider.SetUpdated("FEReferencia");
				if ( context.Gx_err != 0 )
				{
					AV25error_BC = true;
					AV10errorMsg = Gx_emsg + " " + AV86Llave;
					returnInSub = true;
					return;
				}
				/* Exiting from a For First loop. */
				break;
			}
			pr_default.close(22);
		}
	}

}
