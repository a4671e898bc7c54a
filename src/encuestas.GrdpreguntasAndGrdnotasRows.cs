/*
 * Renders one row of each of two grids on the encuestas page: a question grid whose rows hold a
 * description text area, a radio answer, a user control inside an inner table, two edits and a
 * combobox, and a notes grid whose rows hold one notes text area. Both methods share one pattern.
 * They pick the row class and background colour from the grid's Backcolorstyle and fill a new
 * GXWebRow with column properties, writing raw `<tr>` markup and closing tags only when the
 * container is wrapped. They then append the row, advance the row counter and rebuild the row
 * suffix and the control internal names for the next call. ClassString, StyleString, TempTags and
 * GXCCtl are scratch fields that every control overwrites. Each row uses the internal names set at
 * the end of the previous call, so those names must already hold the current row's suffix on
 * entry.
 */
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web.SessionState;

namespace GeneXus.Programs {
	public partial class encuestas : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Builds and appends one question row using the current nGXsfl_250_idx and sGXsfl_250_idx,
		/// then moves both to the next row.
		/// </summary>
		protected void sendrow_2507( )
		{
			WBCM0( ) ;
			{
				// The row object collects every column property below and is handed to the
				// container only after all cells are added.
				GrdpreguntasRow = GXWebRow.GetNew(context,GrdpreguntasContainer);
				// Backcolorstyle selects the styling. 0 sets no background and the Odd class, 1
				// uses the uniform Allbackcolor, 2 uses a fixed 0xDCDCDC, and 3 alternates by row
				// parity. Any other value leaves Backstyle, Backcolor and Linesclass as the
				// previous row left them.
				if ( subGrdpreguntas_Backcolorstyle == 0 )
				{
					subGrdpreguntas_Backstyle = 0;
					// A suffix is added only when a base class exists. With an empty class,
					// Linesclass keeps whatever value it already had.
					if ( StringUtil.StrCmp(subGrdpreguntas_Class, "") != 0 )
					{
						subGrdpreguntas_Linesclass = subGrdpreguntas_Class+"Odd";
					}
				}
				else if ( subGrdpreguntas_Backcolorstyle == 1 )
				{
					subGrdpreguntas_Backstyle = 0;
					subGrdpreguntas_Backcolor = subGrdpreguntas_Allbackcolor;
					// The colour goes to the client as a left-trimmed decimal string of up to 9
					// digits; for example, 0xDCDCDC is sent as "14474460".
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GrdpreguntasContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrdpreguntas_Backcolor), 9, 0)));
					if ( StringUtil.StrCmp(subGrdpreguntas_Class, "") != 0 )
					{
						subGrdpreguntas_Linesclass = subGrdpreguntas_Class+"Uniform";
					}
				}
				else if ( subGrdpreguntas_Backcolorstyle == 2 )
				{
					subGrdpreguntas_Backstyle = 1;
					if ( StringUtil.StrCmp(subGrdpreguntas_Class, "") != 0 )
					{
						subGrdpreguntas_Linesclass = subGrdpreguntas_Class+"Odd";
					}
					subGrdpreguntas_Backcolor = 0xDCDCDC;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GrdpreguntasContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrdpreguntas_Backcolor), 9, 0)));
				}
				else if ( subGrdpreguntas_Backcolorstyle == 3 )
				{
					subGrdpreguntas_Backstyle = 1;
					// Rows are numbered from 1, so the first row is odd and gets 0xDCDCDC with the
					// Odd class, while even rows get 0xF5F5F5 with the Even class.
					if ( ((int)(((decimal)(nGXsfl_250_idx)) % (2))) == 0 )
					{
						subGrdpreguntas_Backcolor = 0xF5F5F5;
						context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GrdpreguntasContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrdpreguntas_Backcolor), 9, 0)));
						if ( StringUtil.StrCmp(subGrdpreguntas_Class, "") != 0 )
						{
							subGrdpreguntas_Linesclass = subGrdpreguntas_Class+"Even";
						}
					}
					else
					{
						subGrdpreguntas_Backcolor = 0xDCDCDC;
						context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GrdpreguntasContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrdpreguntas_Backcolor), 9, 0)));
						if ( StringUtil.StrCmp(subGrdpreguntas_Class, "") != 0 )
						{
							subGrdpreguntas_Linesclass = subGrdpreguntas_Class+"Odd";
						}
					}
				}
				// In wrapped mode the opening tag goes straight to the response, with the row
				// suffix in gxrow; the matching `</tr>` is written at the end of the row.
				if ( GrdpreguntasContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<tr class=\""+subGrdpreguntas_Linesclass+"\" style=\"background:"+context.BuildHTMLColor( subGrdpreguntas_Backcolor)+";\" gxrow=\""+sGXsfl_250_idx+"\">") ;
				}
				GrdpreguntasRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"",subGrdpreguntas_Linesclass,"background:"+context.BuildHTMLColor( subGrdpreguntas_Backcolor)+";"});
				// The first cell takes 60% of the row width for the read-only description text
				// area that follows.
				GrdpreguntasRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {""," style=\"width:60%\""});
				ClassString = "Attribute";
				StyleString = "";
				/* Div Control */
				GrdpreguntasRow.AddColumnProperties("html_textarea", 1, isAjaxCallMode( ), new Object[] {edtFormularioAreaReactivoDescripcion_Internalname,A585FormularioAreaReactivoDescripcion,"","",(short)0,(short)1,(short)0,(short)0,(short)80,"chr",(short)10,"row",StyleString,ClassString,"1024",(short)-1,"",true});
				// Each wrapped-mode CloseTag pairs with the most recent open element, so removing
				// or reordering one would unbalance the nested HTML.
				if ( GrdpreguntasContainer.GetWrapped() == 1 )
				{
					GrdpreguntasContainer.CloseTag("cell");
				}
				GrdpreguntasRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {""," style=\"width:40%\""});
				// The inner table id carries the row suffix, so every row, including rows under a
				// different sGXsfl_240_idx, gets a distinct id.
				GrdpreguntasRow.AddColumnProperties("table", -1, isAjaxCallMode( ), new Object[] {(String)(tblTable3_Internalname+"_"+sGXsfl_250_idx),(short)1,"Table","","","","","","",(short)1,(short)2,"","","","px","px"});
				GrdpreguntasRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"","",""});
				GrdpreguntasRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"",""});
				ClassString = "Check";
				StyleString = "";
				// Client focus handlers are emitted only when the radio is both enabled and
				// visible; they pass the row suffix and the grid number 250.
				TempTags = " " + ((radavRespuestaid.Enabled!=0) && (radavRespuestaid.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 258,'',false,'"+sGXsfl_250_idx+"',250)\"" : " ");
				// Renaming the control per row gives each row its own radio group and posted field
				// name.
				GXCCtl = "vRESPUESTAID_" + sGXsfl_250_idx;
				((GeneXus.WebControls.GXWebControl)(radavRespuestaid)).Name = GXCCtl;
				((GeneXus.WebControls.GXWebControl)(radavRespuestaid)).WebTags = "";
				// The radio is bound to AV40RespuestaId, and its click and blur handlers follow
				// the same enabled-and-visible rule as the focus handler.
				GrdpreguntasRow.AddColumnProperties("radio", 2, isAjaxCallMode(), new Object[] {radavRespuestaid,radavRespuestaid_Internalname,AV40RespuestaId,"",(short)(1),radavRespuestaid.Enabled,(short)(0),(short)(0),StyleString,ClassString,(short)(0),radavRespuestaid_Jsonclick,"",(String)(TempTags+((radavRespuestaid.Enabled!=0) && (radavRespuestaid.Visible!=0) ? " onclick=\"gx.evt.onchange(this);\" " : " ")+((radavRespuestaid.Enabled!=0) && (radavRespuestaid.Visible!=0) ? " onblur=\";gx.evt.onblur(258);\"" : " "))});
				if ( GrdpreguntasContainer.GetWrapped() == 1 )
				{
					GrdpreguntasContainer.CloseTag("cell");
				}
				GrdpreguntasRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"",""});
				// This table's visibility comes from tblTblotro_Visible, so every row rendered
				// while that field is unchanged shows or hides it alike.
				GrdpreguntasRow.AddColumnProperties("table", -1, isAjaxCallMode( ), new Object[] {(String)(tblTblotro_Internalname+"_"+sGXsfl_250_idx),tblTblotro_Visible,"Table","","","","","","",(short)1,(short)2,"","","","px","px"});
				GrdpreguntasRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"","",""});
				GrdpreguntasRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"",""});
				// Only the user control's container id is emitted here; its value and properties
				// are written as per-row hidden fields after the row's cells.
				GrdpreguntasRow.AddColumnProperties("usercontrol", -1, isAjaxCallMode( ), new Object[] {(String)("CTRL_VAR_OTROVARCHARContainer_"+sGXsfl_250_idx)});
				if ( GrdpreguntasContainer.GetWrapped() == 1 )
				{
					GrdpreguntasContainer.CloseTag("cell");
				}
				// The nested table closes innermost first: cell, row, table, then the outer cell
				// that holds it.
				if ( GrdpreguntasContainer.GetWrapped() == 1 )
				{
					GrdpreguntasContainer.CloseTag("row");
				}
				if ( GrdpreguntasContainer.GetWrapped() == 1 )
				{
					GrdpreguntasContainer.CloseTag("table");
				}
				if ( GrdpreguntasContainer.GetWrapped() == 1 )
				{
					GrdpreguntasContainer.CloseTag("cell");
				}
				GrdpreguntasRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"",""});
				// The same enabled-and-visible test gates this edit's client handlers, and the
				// blur handler also validates the value as an integer.
				TempTags = " " + ((edtavFormularioareareactivo_Enabled!=0) && (edtavFormularioareareactivo_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 265,'',false,'"+sGXsfl_250_idx+"',250)\"" : " ");
				ClassString = "Attribute";
				StyleString = "";
				// The numeric value is sent raw with four digits and the language decimal point,
				// and displayed with the ZZZ9 picture; for example, 7 becomes "7" after trimming.
				ROClassString = ClassString;
				/* Single line edit */
				GrdpreguntasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavFormularioareareactivo_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(AV58FormularioAreaReactivo), 4, 0, context.GetLanguageProperty( "decimal_point"), "")),StringUtil.LTrim( context.localUtil.Format( (decimal)(AV58FormularioAreaReactivo), "ZZZ9")),TempTags+((edtavFormularioareareactivo_Enabled!=0) && (edtavFormularioareareactivo_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavFormularioareareactivo_Enabled!=0) && (edtavFormularioareareactivo_Visible!=0) ? " onblur=\"gx.num.valid_integer( this,gx.thousandSeparator);;gx.evt.onblur(265);\"" : " "),"","","","",edtavFormularioareareactivo_Jsonclick,(short)0,ClassString,StyleString,ROClassString,edtavFormularioareareactivo_Visible,(short)1,(short)0,(short)4,"chr",(short)1,"row",(short)4,(short)0,(short)0,(short)250,(short)1,(short)-1,true,"right"});
				ClassString = "Attribute";
				StyleString = "";
				TempTags = " " + ((cmbavFormularioareareactivotipo.Enabled!=0) && (cmbavFormularioareareactivotipo.Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 266,'',false,'"+sGXsfl_250_idx+"',250)\"" : " ");
				// The combobox is renamed and defaulted only for the first row of an AJAX call;
				// other rows reuse the current name.
				if ( ( nGXsfl_250_idx == 1 ) && isAjaxCallMode( ) )
				{
					GXCCtl = "vFORMULARIOAREAREACTIVOTIPO_" + sGXsfl_250_idx;
					((GeneXus.WebControls.GXWebControl)(cmbavFormularioareareactivotipo)).Name = GXCCtl;
					((GeneXus.WebControls.GXWebControl)(cmbavFormularioareareactivotipo)).WebTags = "";
					// For example, with three items and AV88FormularioAreaReactivoTipo holding
					// only spaces, the trimmed value is empty, so item 1 becomes the selection.
					if ( ( cmbavFormularioareareactivotipo.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( AV88FormularioAreaReactivoTipo)) )
					{
						AV88FormularioAreaReactivoTipo = cmbavFormularioareareactivotipo.getItemValue(1);
					}
				}
				GrdpreguntasRow.AddColumnProperties("combobox", 2, isAjaxCallMode(), new Object[] {cmbavFormularioareareactivotipo,cmbavFormularioareareactivotipo_Internalname,AV88FormularioAreaReactivoTipo,(short)1,cmbavFormularioareareactivotipo_Jsonclick,(short)0,"","svchar","",cmbavFormularioareareactivotipo.Visible,(short)1,(short)0,(short)0,(short)20,"chr",(short)0,"",StyleString,ClassString,(String)(TempTags+((cmbavFormularioareareactivotipo.Enabled!=0) && (cmbavFormularioareareactivotipo.Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((cmbavFormularioareareactivotipo.Enabled!=0) && (cmbavFormularioareareactivotipo.Visible!=0) ? " onblur=\";gx.evt.onblur(266);\"" : " ")),"",true});
				// The selection is set after the combobox is added, and the item list is then
				// pushed to the client under the current internal name.
				cmbavFormularioareareactivotipo.CurrentValue = AV88FormularioAreaReactivoTipo;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavFormularioareareactivotipo_Internalname, "Values", cmbavFormularioareareactivotipo.ToJavascriptSource());
				// This edit shows AV57FormularioArea right-trimmed in an 80-character-wide field
				// that accepts up to 100 characters, and unlike the numeric edit it passes its own
				// Enabled flag.
				TempTags = " " + ((edtavFormularioarea_Enabled!=0) && (edtavFormularioarea_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 267,'',false,'"+sGXsfl_250_idx+"',250)\"" : " ");
				ClassString = "Attribute";
				StyleString = "";
				ROClassString = ClassString;
				/* Single line edit */
				GrdpreguntasRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavFormularioarea_Internalname,StringUtil.RTrim( AV57FormularioArea),"",TempTags+((edtavFormularioarea_Enabled!=0) && (edtavFormularioarea_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavFormularioarea_Enabled!=0) && (edtavFormularioarea_Visible!=0) ? " onblur=\";gx.evt.onblur(267);\"" : " "),"","","","",edtavFormularioarea_Jsonclick,(short)0,ClassString,StyleString,ROClassString,edtavFormularioarea_Visible,edtavFormularioarea_Enabled,(short)0,(short)80,"chr",(short)1,"row",(short)100,(short)0,(short)0,(short)250,(short)1,(short)1,true,"left"});
				if ( GrdpreguntasContainer.GetWrapped() == 1 )
				{
					GrdpreguntasContainer.CloseTag("cell");
				}
				// This cell is opened and closed at once, so it stays empty before the inner
				// tables and the outer cell close.
				GrdpreguntasRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"",""});
				if ( GrdpreguntasContainer.GetWrapped() == 1 )
				{
					GrdpreguntasContainer.CloseTag("cell");
				}
				if ( GrdpreguntasContainer.GetWrapped() == 1 )
				{
					GrdpreguntasContainer.CloseTag("row");
				}
				if ( GrdpreguntasContainer.GetWrapped() == 1 )
				{
					GrdpreguntasContainer.CloseTag("table");
				}
				if ( GrdpreguntasContainer.GetWrapped() == 1 )
				{
					GrdpreguntasContainer.CloseTag("cell");
				}
				if ( GrdpreguntasContainer.GetWrapped() == 1 )
				{
					GrdpreguntasContainer.CloseTag("row");
				}
				// The per-row hidden fields carry the variable and the user control's size,
				// maxlength and inner text, each suffixed by row; the numbers always use "." as
				// the decimal point, whatever the language.
				GXCCtl = "vOTROVARCHAR_" + sGXsfl_250_idx;
				GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( AV63OtroVarChar));
				GXCCtl = "CTRL_VAR_OTROVARCHAR_Size_" + sGXsfl_250_idx;
				GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Ctrl_var_otrovarchar_Size), 9, 0, ".", "")));
				GXCCtl = "CTRL_VAR_OTROVARCHAR_Maxlength_" + sGXsfl_250_idx;
				GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.LTrim( StringUtil.NToC( (decimal)(Ctrl_var_otrovarchar_Maxlength), 9, 0, ".", "")));
				GXCCtl = "CTRL_VAR_OTROVARCHAR_Innertext_" + sGXsfl_250_idx;
				GxWebStd.gx_hidden_field( context, GXCCtl, StringUtil.RTrim( Ctrl_var_otrovarchar_Innertext));
				// This closes the `<tr>` opened for wrapped mode at the start of the row.
				if ( GrdpreguntasContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlTextNl( "</tr>") ;
				}
				/* End of table */
			}
			// The finished row joins the container before the counter moves, so it keeps the
			// suffix it was built with.
			GrdpreguntasContainer.AddRow(GrdpreguntasRow);
			// On the last page the counter wraps to 1 once it would pass the page size. For
			// example, with 10 records per page, row 10 goes to 1 on the last page and to 11
			// otherwise.
			nGXsfl_250_idx = (short)((subGrdpreguntas_Islastpage==1)&&(nGXsfl_250_idx+1>subGrdpreguntas_Recordsperpage()) ? 1 : nGXsfl_250_idx+1);
			// The suffix is the index padded to four digits followed by sGXsfl_240_idx; for
			// example, index 3 with "0001" gives "00030001".
			sGXsfl_250_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_250_idx), 4, 0), 4, "0") + sGXsfl_240_idx;
			// The internal names are rebuilt here so the next call's controls already carry the
			// next row's suffix.
			edtFormularioAreaReactivoDescripcion_Internalname = "FORMULARIOAREAREACTIVODESCRIPCION_"+sGXsfl_250_idx;
			radavRespuestaid_Internalname = "vRESPUESTAID_"+sGXsfl_250_idx;
			Ctrl_var_otrovarchar_Internalname = "CTRL_VAR_OTROVARCHAR_"+sGXsfl_250_idx;
			edtavFormularioareareactivo_Internalname = "vFORMULARIOAREAREACTIVO_"+sGXsfl_250_idx;
			cmbavFormularioareareactivotipo_Internalname = "vFORMULARIOAREAREACTIVOTIPO_"+sGXsfl_250_idx;
			edtavFormularioarea_Internalname = "vFORMULARIOAREA_"+sGXsfl_250_idx;
		}

		/// <summary>
		/// Builds and appends one notes row using nGXsfl_271_idx and sGXsfl_271_idx, then advances
		/// them the same way as the question grid.
		/// </summary>
		protected void sendrow_27130( )
		{
			WBCM0( ) ;
			{
				GrdnotasRow = GXWebRow.GetNew(context,GrdnotasContainer);
				// This follows the same Backcolorstyle choice as the question grid, but style 2
				// uses 0xF5F5F5, and style 3 gives even rows 0xDCDCDC and odd rows 0xF5F5F5.
				if ( subGrdnotas_Backcolorstyle == 0 )
				{
					subGrdnotas_Backstyle = 0;
					if ( StringUtil.StrCmp(subGrdnotas_Class, "") != 0 )
					{
						subGrdnotas_Linesclass = subGrdnotas_Class+"Odd";
					}
				}
				else if ( subGrdnotas_Backcolorstyle == 1 )
				{
					subGrdnotas_Backstyle = 0;
					subGrdnotas_Backcolor = subGrdnotas_Allbackcolor;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GrdnotasContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrdnotas_Backcolor), 9, 0)));
					if ( StringUtil.StrCmp(subGrdnotas_Class, "") != 0 )
					{
						subGrdnotas_Linesclass = subGrdnotas_Class+"Uniform";
					}
				}
				else if ( subGrdnotas_Backcolorstyle == 2 )
				{
					subGrdnotas_Backstyle = 1;
					if ( StringUtil.StrCmp(subGrdnotas_Class, "") != 0 )
					{
						subGrdnotas_Linesclass = subGrdnotas_Class+"Odd";
					}
					subGrdnotas_Backcolor = 0xF5F5F5;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GrdnotasContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrdnotas_Backcolor), 9, 0)));
				}
				else if ( subGrdnotas_Backcolorstyle == 3 )
				{
					subGrdnotas_Backstyle = 1;
					// With numbering from 1, the first notes row is odd and takes 0xF5F5F5 with
					// the Odd class.
					if ( ((int)(((decimal)(nGXsfl_271_idx)) % (2))) == 0 )
					{
						subGrdnotas_Backcolor = 0xDCDCDC;
						context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GrdnotasContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrdnotas_Backcolor), 9, 0)));
						if ( StringUtil.StrCmp(subGrdnotas_Class, "") != 0 )
						{
							subGrdnotas_Linesclass = subGrdnotas_Class+"Even";
						}
					}
					else
					{
						subGrdnotas_Backcolor = 0xF5F5F5;
						context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GrdnotasContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrdnotas_Backcolor), 9, 0)));
						if ( StringUtil.StrCmp(subGrdnotas_Class, "") != 0 )
						{
							subGrdnotas_Linesclass = subGrdnotas_Class+"Odd";
						}
					}
				}
				if ( GrdnotasContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlText( "<tr class=\""+subGrdnotas_Linesclass+"\" style=\"background:"+context.BuildHTMLColor( subGrdnotas_Backcolor)+";\" gxrow=\""+sGXsfl_271_idx+"\">") ;
				}
				GrdnotasRow.AddColumnProperties("row", -1, isAjaxCallMode( ), new Object[] {"",subGrdnotas_Linesclass,"background:"+context.BuildHTMLColor( subGrdnotas_Backcolor)+";"});
				// The notes row has a single cell for the text area, with the field's
				// right-trimmed value and a maximum length of 500.
				GrdnotasRow.AddColumnProperties("cell", -1, isAjaxCallMode( ), new Object[] {"",""});
				// The second identical pair of assignments leaves the same class and style values
				// in place for the text area.
				ClassString = "Attribute";
				StyleString = "color:#000000;";
				ClassString = "Attribute";
				StyleString = "color:#000000;";
				/* Div Control */
				GrdnotasRow.AddColumnProperties("html_textarea", 1, isAjaxCallMode( ), new Object[] {edtFormularioAreaNotas_Internalname,StringUtil.RTrim( A1950FormularioAreaNotas),"","",(short)1,(short)1,(short)0,(short)0,(short)80,"chr",(short)7,"row",StyleString,ClassString,"500",(short)-1,"",true});
				// In wrapped mode the single cell and the row close before the raw `</tr>`.
				if ( GrdnotasContainer.GetWrapped() == 1 )
				{
					GrdnotasContainer.CloseTag("cell");
				}
				if ( GrdnotasContainer.GetWrapped() == 1 )
				{
					GrdnotasContainer.CloseTag("row");
				}
				if ( GrdnotasContainer.GetWrapped() == 1 )
				{
					context.WriteHtmlTextNl( "</tr>") ;
				}
				/* End of table */
			}
			// The row is added before the index advances, so it keeps its own suffix.
			GrdnotasContainer.AddRow(GrdnotasRow);
			// This counter wraps the same way as the question grid but uses the notes page size
			// and last-page flag.
			nGXsfl_271_idx = (short)((subGrdnotas_Islastpage==1)&&(nGXsfl_271_idx+1>subGrdnotas_Recordsperpage()) ? 1 : nGXsfl_271_idx+1);
			// This suffix also ends with sGXsfl_240_idx, so notes rows share the question rows'
			// outer suffix while keeping their own index.
			sGXsfl_271_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_271_idx), 4, 0), 4, "0") + sGXsfl_240_idx;
			// Only the notes text area name is rebuilt, because it is the only control in the row
			// that is named per row.
			edtFormularioAreaNotas_Internalname = "FORMULARIOAREANOTAS_"+sGXsfl_271_idx;
		}

	}
}
