/*
 * Builds one row of the consultation grid. It sets the row's background and CSS line class from
 * the grid's back-color style, and writes the opening tr and td markup when the container is
 * wrapped. It then registers each cell's value and client attributes on a new row object, adds
 * that row to the container, and moves the shared row index on. The cells read the fields
 * nGXsfl_109_idx, sGXsfl_109_idx and the per-control internal names as they stand, so those must
 * already hold the current row's suffix. They are reset to the next row's suffix only at the end.
 */
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web.SessionState;

namespace GeneXus.Programs {
	public partial class encuestas : GeneXus.Http.GXHttpHandler, IRequiresSessionState
	{
		protected void sendrow_1092( )
		{
			WBCM0( ) ;
			// A fresh row object is taken from the container on each call, and every cell below is
			// attached to it. Nothing reaches the container until AddRow near the end.
			GrdconsultaRow = GXWebRow.GetNew(context,GrdconsultaContainer) ;
			// Only styles 0 to 3 are handled. Any other value leaves Backstyle, Backcolor and
			// Linesclass as the previous row left them.
			if ( subGrdconsulta_Backcolorstyle == 0 )
			{
				/* None style subfile background logic. */
				subGrdconsulta_Backstyle = 0 ;
				// With an empty grid class, Linesclass is not touched and keeps whatever value it
				// held before.
				if ( StringUtil.StrCmp(subGrdconsulta_Class, "") != 0 )
				{
					subGrdconsulta_Linesclass = subGrdconsulta_Class+"Odd" ;
				}
			}
			else if ( subGrdconsulta_Backcolorstyle == 1 )
			{
				/* Uniform style subfile background logic. */
				subGrdconsulta_Backstyle = 0 ;
				subGrdconsulta_Backcolor = subGrdconsulta_Allbackcolor ;
				// The color goes to the client as a decimal string trimmed on the left, so
				// 0xFFFFFF is sent as "16777215".
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GrdconsultaContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrdconsulta_Backcolor), 9, 0)));
				if ( StringUtil.StrCmp(subGrdconsulta_Class, "") != 0 )
				{
					subGrdconsulta_Linesclass = subGrdconsulta_Class+"Uniform" ;
				}
			}
			else if ( subGrdconsulta_Backcolorstyle == 2 )
			{
				/* Header style subfile background logic. */
				subGrdconsulta_Backstyle = 1 ;
				if ( StringUtil.StrCmp(subGrdconsulta_Class, "") != 0 )
				{
					subGrdconsulta_Linesclass = subGrdconsulta_Class+"Odd" ;
				}
				// Header style always uses white, whatever the row index.
				subGrdconsulta_Backcolor = 0xFFFFFF ;
				context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GrdconsultaContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrdconsulta_Backcolor), 9, 0)));
			}
			else if ( subGrdconsulta_Backcolorstyle == 3 )
			{
				/* Report style subfile background logic. */
				subGrdconsulta_Backstyle = 1 ;
				// Report style alternates by row index: index 2 is even and gets 0xE7E7E7 with the
				// "Even" class. Index 1 is odd and gets white with "Odd", so the first row is
				// white.
				if ( ((int)((nGXsfl_109_idx) % (2))) == 0 )
				{
					subGrdconsulta_Backcolor = 0xE7E7E7 ;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GrdconsultaContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrdconsulta_Backcolor), 9, 0)));
					if ( StringUtil.StrCmp(subGrdconsulta_Class, "") != 0 )
					{
						subGrdconsulta_Linesclass = subGrdconsulta_Class+"Even" ;
					}
				}
				else
				{
					subGrdconsulta_Backcolor = 0xFFFFFF ;
					context.httpAjaxContext.ajax_rsp_assign_prop("", false, "GrdconsultaContainerDiv", "Backcolor", StringUtil.LTrim( StringUtil.Str( (decimal)(subGrdconsulta_Backcolor), 9, 0)));
					if ( StringUtil.StrCmp(subGrdconsulta_Class, "") != 0 )
					{
						subGrdconsulta_Linesclass = subGrdconsulta_Class+"Odd" ;
					}
				}
			}
			// The tr tag is written only for wrapped containers, and its gxrow attribute carries
			// the zero-padded index, such as "0003".
			if ( GrdconsultaContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<tr ") ;
				context.WriteHtmlText( " class=\""+subGrdconsulta_Linesclass+"\" style=\""+""+"\"") ;
				context.WriteHtmlText( " gxrow=\""+sGXsfl_109_idx+"\">") ;
			}
			if ( GrdconsultaContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
			}
			/* Subfile cell */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// The id is passed twice: once as plain text using the language's decimal point, and
			// once formatted with the "ZZZZZZZZZ9" picture for display.
			GrdconsultaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtEncuestaId_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1921EncuestaId), 10, 0, context.GetLanguageProperty( "decimal_point"), "")),context.localUtil.Format( (decimal)(A1921EncuestaId), "ZZZZZZZZZ9"),"","","","","",edtEncuestaId_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,(short)0,(short)0,(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)109,(short)1,(short)1,true,"right"});
			if ( GrdconsultaContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"center\" style=\"\">") ;
			}
			/* Subfile cell */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// The month gets the same treatment as the id, with width 4 and the "ZZZ9" picture.
			GrdconsultaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtEncuestaMes_Internalname,StringUtil.LTrim( StringUtil.NToC( (decimal)(A1922EncuestaMes), 4, 0, context.GetLanguageProperty( "decimal_point"), "")),context.localUtil.Format( (decimal)(A1922EncuestaMes), "ZZZ9"),"","","","","",edtEncuestaMes_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,(short)0,(short)0,(short)0,"px",(short)17,"px",(short)4,(short)0,(short)1,(short)109,(short)1,(short)1,true,"center"});
			if ( GrdconsultaContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
			}
			/* Single line edit */
			TempTags = " " + ((edtavEncuestaestado_Enabled!=0)&&(edtavEncuestaestado_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 112,'',false,'" + sGXsfl_109_idx + "',109)\"" : " ");
			/* Subfile cell */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// The onfocus tag built just above and the onchange and onblur handlers are added only
			// when the field is both enabled and visible. Otherwise each piece is a single space.
			// The same number is given to onfocus and onblur, and the focus call also carries this
			// row's suffix.
			GrdconsultaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavEncuestaestado_Internalname,StringUtil.RTrim( AV98EncuestaEstado),"",TempTags+((edtavEncuestaestado_Enabled!=0)&&(edtavEncuestaestado_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavEncuestaestado_Enabled!=0)&&(edtavEncuestaestado_Visible!=0) ? " onblur=\";gx.evt.onblur(112);\"" : " "),"","","","",edtavEncuestaestado_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,edtavEncuestaestado_Enabled,(short)0,(short)0,"px",(short)17,"px",(short)40,(short)0,(short)0,(short)109,(short)1,(short)-1,true,"left"});
			if ( GrdconsultaContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
			}
			/* Single line edit */
			/* Subfile cell */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// ComplejoId is text: it is trimmed on the right and formatted with a
			// fifteen-character "X" picture, not converted as a number.
			GrdconsultaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtComplejoId_Internalname,StringUtil.RTrim( A288ComplejoId),StringUtil.RTrim( context.localUtil.Format( A288ComplejoId, "XXXXXXXXXXXXXXX")),"","","","","",edtComplejoId_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,(short)0,(short)0,(short)0,"px",(short)17,"px",(short)15,(short)0,(short)1,(short)109,(short)1,(short)1,true,"left"});
			if ( GrdconsultaContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"left\" style=\"\">") ;
			}
			/* Single line edit */
			TempTags = " " + ((edtavComplejodescripcion_Enabled!=0)&&(edtavComplejodescripcion_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 114,'',false,'" + sGXsfl_109_idx + "',109)\"" : " ");
			/* Subfile cell */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// The description follows the same enabled-and-visible rule for its handlers, with
			// width 50 instead of 40.
			GrdconsultaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtavComplejodescripcion_Internalname,StringUtil.RTrim( AV61ComplejoDescripcion),"",TempTags+((edtavComplejodescripcion_Enabled!=0)&&(edtavComplejodescripcion_Visible!=0) ? " onchange=\"gx.evt.onchange(this)\" " : " ")+((edtavComplejodescripcion_Enabled!=0)&&(edtavComplejodescripcion_Visible!=0) ? " onblur=\";gx.evt.onblur(114);\"" : " "),"","","","",edtavComplejodescripcion_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,edtavComplejodescripcion_Enabled,(short)0,(short)0,"px",(short)17,"px",(short)50,(short)0,(short)0,(short)109,(short)1,(short)1,true,"left"});
			if ( GrdconsultaContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
			}
			/* Subfile cell */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// The obtained value keeps two decimals, so 1234.5 becomes "1234.50" as text and "
			// 1234.50" with the "ZZZZZZ9.99" picture.
			GrdconsultaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtEncuestaObtenido_Internalname,StringUtil.LTrim( StringUtil.NToC( A1959EncuestaObtenido, 10, 2, context.GetLanguageProperty( "decimal_point"), "")),context.localUtil.Format( A1959EncuestaObtenido, "ZZZZZZ9.99"),"","","","","",edtEncuestaObtenido_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,(short)0,(short)0,(short)0,"px",(short)17,"px",(short)10,(short)0,(short)0,(short)109,(short)1,(short)1,true,"right"});
			if ( GrdconsultaContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
			}
			/* Subfile cell */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			// Start and end use the "99/99/99 99:99" picture for both the value and the display
			// text.
			GrdconsultaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtEncuestaInicio_Internalname,context.localUtil.Format( A1953EncuestaInicio, "99/99/99 99:99"),context.localUtil.Format( A1953EncuestaInicio, "99/99/99 99:99"),"","","","","",edtEncuestaInicio_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,(short)0,(short)0,(short)0,"px",(short)17,"px",(short)14,(short)0,(short)0,(short)109,(short)1,(short)1,true,"right"});
			if ( GrdconsultaContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"right\" style=\"\">") ;
			}
			/* Subfile cell */
			ClassString = "Attribute";
			StyleString = "";
			ROClassString = ClassString;
			GrdconsultaRow.AddColumnProperties("edit", 1, isAjaxCallMode( ), new Object[] {edtEncuestaFin_Internalname,context.localUtil.Format( A1954EncuestaFin, "99/99/99 99:99"),context.localUtil.Format( A1954EncuestaFin, "99/99/99 99:99"),"","","","","",edtEncuestaFin_Jsonclick,(short)0,ClassString,StyleString,ROClassString,(short)-1,(short)0,(short)0,(short)0,"px",(short)17,"px",(short)14,(short)0,(short)0,(short)109,(short)1,(short)1,true,"right"});
			if ( GrdconsultaContainer.GetWrapped() == 1 )
			{
				// When the bitmap is not visible, the cell is still written but hidden with
				// display:none, so every wrapped row keeps the same number of cells.
				context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"" + ((edtavCambiarestatus_Visible==0) ? "display:none;" : "") + "\">") ;
			}
			/* Static Bitmap Variable */
			ClassString = "Image";
			StyleString = "";
			// Unlike the edit cells, this onfocus passes an empty row string. The click event
			// registered below does carry the suffix, for example "EVCAMBIARESTATUS.CLICK.0003".
			TempTags = " " + ((edtavCambiarestatus_Enabled!=0)&&(edtavCambiarestatus_Visible!=0) ? " onfocus=\"gx.evt.onfocus(this, 118,'',false,'',109)\"" : " ");
			/* Subfile cell */
			GrdconsultaRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {edtavCambiarestatus_Internalname,AV101CambiarEstatus,"","","","GeneXusX",edtavCambiarestatus_Visible,edtavCambiarestatus_Enabled,"","",(short)0,(short)-1,(short)0,"px",(short)0,"px",(short)0,(short)0,(short)5,edtavCambiarestatus_Jsonclick,"EVCAMBIARESTATUS.CLICK."+sGXsfl_109_idx,StyleString,ClassString,"",""+TempTags,"''",""});
			if ( GrdconsultaContainer.GetWrapped() == 1 )
			{
				context.WriteHtmlText( "<td valign=\"middle\" align=\"\" style=\"" + ((edtavEvidencia_Visible==0) ? "display:none;" : "") + "\">") ;
			}
			/* Static Bitmap Variable */
			ClassString = "Image";
			StyleString = "";
			/* Subfile cell */
			GrdconsultaRow.AddColumnProperties("bitmap", 1, isAjaxCallMode( ), new Object[] {edtavEvidencia_Internalname,AV133Evidencia,edtavEvidencia_Link,edtavEvidencia_Linktarget,"","GeneXusX",edtavEvidencia_Visible,(short)1,"","",(short)0,(short)-1,(short)0,"px",(short)0,"px",(short)0,(short)0,(short)0,"","",StyleString,ClassString,"","","''",""});
			// The row is added only after every cell has been registered, so cells must not be
			// added after this line.
			GrdconsultaContainer.AddRow(GrdconsultaRow);
			// On the last page the index wraps to 1 once it would pass the records per page. For
			// example, with 10 per page, index 10 becomes 1. Otherwise it rises by one, so index
			// 10 would become 11.
			nGXsfl_109_idx = (short)(((subGrdconsulta_Islastpage==1)&&(nGXsfl_109_idx+1>subGrdconsulta_Recordsperpage( )) ? 1 : nGXsfl_109_idx+1));
			// The suffix is the index zero-padded to four digits, so 7 becomes "0007".
			sGXsfl_109_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_109_idx), 4, 0), 4, "0");
			// Every control name is rebuilt with the new suffix so the next call emits the next
			// row's names. A control added to the grid needs its own line here, or it would repeat
			// the previous row's name.
			edtEncuestaId_Internalname = "ENCUESTAID_"+sGXsfl_109_idx;
			edtEncuestaMes_Internalname = "ENCUESTAMES_"+sGXsfl_109_idx;
			edtavEncuestaestado_Internalname = "vENCUESTAESTADO_"+sGXsfl_109_idx;
			edtComplejoId_Internalname = "COMPLEJOID_"+sGXsfl_109_idx;
			edtavComplejodescripcion_Internalname = "vCOMPLEJODESCRIPCION_"+sGXsfl_109_idx;
			edtEncuestaObtenido_Internalname = "ENCUESTAOBTENIDO_"+sGXsfl_109_idx;
			edtEncuestaInicio_Internalname = "ENCUESTAINICIO_"+sGXsfl_109_idx;
			edtEncuestaFin_Internalname = "ENCUESTAFIN_"+sGXsfl_109_idx;
			edtavCambiarestatus_Internalname = "vCAMBIARESTATUS_"+sGXsfl_109_idx;
			edtavEvidencia_Internalname = "vEVIDENCIA_"+sGXsfl_109_idx;
		}

	}
}
