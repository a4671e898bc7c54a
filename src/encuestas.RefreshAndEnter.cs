/*
 * Decides which layout tables and provider controls the survey page shows, and sends each choice
 * to the browser. E11CM2 reads shared fields: the role, form id, survey admin id, provider,
 * provider-exists flag and end date. It sets the matching _Visible, Caption or Enabled fields and
 * pushes each one with ajax_rsp_assign_prop, so the server field and the client stay in step. The
 * blocks run in a fixed order, and a later block can overwrite a value set by an earlier one.
 * GXEnter runs the Enter event E22CM2, whose body is empty.
 */
using GeneXus.Utils;
using System;
using GeneXus.WebControls;
using System.Web.SessionState;
namespace GeneXus.Programs {
public partial class encuestas : GeneXus.Http.GXHttpHandler, IRequiresSessionState
{
   /// <summary>
   /// Works as a chain of independent decisions on shared fields: first a role branch, then the
   /// end-date block, then the payment block. Each visibility is written as 1 (shown) or 0 (hidden)
   /// and pushed at once. A table no branch touches keeps whatever value it already had.
   /// </summary>
   protected void E11CM2( )
   {
      /* Start Source Code */
      if ( StringUtil.StrCmp(StringUtil.Trim( AV25RolId), context.GetMessage( "GERENTECOMPLEJO", "")) == 0 )
      {
         // For this role the filter table is always hidden, and the garments table starts hidden
         // before the form-id branch may show it again.
         tblTblfiltros_Visible = 0;
         // Every push uses the same conversion: Str(value, 5, 0) right-aligns the number in 5
         // characters and LTrim removes the padding. For example, 1 becomes "    1" and then "1",
         // which is the string the client receives.
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTblfiltros_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTblfiltros_Visible), 5, 0)));
         tblTblprendas_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTblprendas_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTblprendas_Visible), 5, 0)));
         // After trimming, a blank or all-space form id counts as no form. This branch never shows
         // the survey table.
         if ( StringUtil.StrCmp(StringUtil.Trim( AV38FormularioId), "") == 0 )
         {
            // Ids are tested one by one, so only 12, 13, 14, 15 and 16 match. Id 17 or 11 falls
            // through to the id 20 test and then to the general case.
            if ( ( AV71EncuestaAdmId == 12 ) || ( AV71EncuestaAdmId == 13 ) || ( AV71EncuestaAdmId == 14 ) || ( AV71EncuestaAdmId == 15 ) || ( AV71EncuestaAdmId == 16 ) )
            {
               tblTblprendas_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTblprendas_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTblprendas_Visible), 5, 0)));
               tblTblcatalogo_Visible = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTblcatalogo_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTblcatalogo_Visible), 5, 0)));
               tblTblencuesta_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTblencuesta_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTblencuesta_Visible), 5, 0)));
               tblTbltitulo_Visible = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTbltitulo_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTbltitulo_Visible), 5, 0)));
            }
            else
            {
               // With no form, id 20 gets the same layout as ids 12 to 16: the catalog and title
               // are shown, and the garments and survey tables are hidden.
               if ( AV71EncuestaAdmId == 20 )
               {
                  tblTblprendas_Visible = 0;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTblprendas_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTblprendas_Visible), 5, 0)));
                  tblTblcatalogo_Visible = 1;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTblcatalogo_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTblcatalogo_Visible), 5, 0)));
                  tblTblencuesta_Visible = 0;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTblencuesta_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTblencuesta_Visible), 5, 0)));
                  tblTbltitulo_Visible = 1;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTbltitulo_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTbltitulo_Visible), 5, 0)));
               }
               else
               {
                  // For any other id without a form, the garments table is not set here and stays
                  // hidden from the assignment made at the start of this role branch.
                  tblTblencuesta_Visible = 0;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTblencuesta_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTblencuesta_Visible), 5, 0)));
                  tblTblcatalogo_Visible = 1;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTblcatalogo_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTblcatalogo_Visible), 5, 0)));
                  tblTbltitulo_Visible = 1;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTbltitulo_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTbltitulo_Visible), 5, 0)));
               }
            }
         }
         else
         {
            // With a form, ids 12 to 16 show the garments table and both action tables, and hide
            // the catalog and survey tables.
            if ( ( AV71EncuestaAdmId == 12 ) || ( AV71EncuestaAdmId == 13 ) || ( AV71EncuestaAdmId == 14 ) || ( AV71EncuestaAdmId == 15 ) || ( AV71EncuestaAdmId == 16 ) )
            {
               // The action tables set here are set again by the end-date block further down, so
               // the end date decides their final value.
               tblTblprendas_Visible = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTblprendas_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTblprendas_Visible), 5, 0)));
               tblTblcatalogo_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTblcatalogo_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTblcatalogo_Visible), 5, 0)));
               tblTblencuesta_Visible = 0;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTblencuesta_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTblencuesta_Visible), 5, 0)));
               tblTblacciones_Visible = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTblacciones_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTblacciones_Visible), 5, 0)));
               tblTblacciones2_Visible = 1;
               context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTblacciones2_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTblacciones2_Visible), 5, 0)));
            }
            else
            {
               // Id 20 keeps the catalog layout even when a form id is present, unlike ids 12 to
               // 16, which switch to garments.
               if ( AV71EncuestaAdmId == 20 )
               {
                  tblTblprendas_Visible = 0;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTblprendas_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTblprendas_Visible), 5, 0)));
                  tblTblcatalogo_Visible = 1;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTblcatalogo_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTblcatalogo_Visible), 5, 0)));
                  tblTblencuesta_Visible = 0;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTblencuesta_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTblencuesta_Visible), 5, 0)));
                  tblTbltitulo_Visible = 1;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTbltitulo_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTbltitulo_Visible), 5, 0)));
               }
               else
               {
                  // For any other id with a form, the survey table is shown and the title is
                  // hidden. This is the only path that can show the vigilance table.
                  tblTbltitulo_Visible = 0;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTbltitulo_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTbltitulo_Visible), 5, 0)));
                  tblTblencuesta_Visible = 1;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTblencuesta_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTblencuesta_Visible), 5, 0)));
                  tblTblcatalogo_Visible = 0;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTblcatalogo_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTblcatalogo_Visible), 5, 0)));
                  tblTblacciones_Visible = 1;
                  context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTblacciones_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTblacciones_Visible), 5, 0)));
                  // The provider is trimmed and compared exactly with the message text for
                  // "VIGILANCIA". Any other value, including empty, hides the vigilance table.
                  if ( StringUtil.StrCmp(StringUtil.Trim( AV44EncuestaAdmProveedor), context.GetMessage( "VIGILANCIA", "")) == 0 )
                  {
                     tblTblvigilancia_Visible = 1;
                     context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTblvigilancia_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTblvigilancia_Visible), 5, 0)));
                  }
                  else
                  {
                     tblTblvigilancia_Visible = 0;
                     context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTblvigilancia_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTblvigilancia_Visible), 5, 0)));
                  }
               }
            }
         }
         // Unlike the other text checks, AV86ExisteProveedor is not trimmed. Only the exact
         // message text for "NO" enables provider selection, and any other value, including empty,
         // locks it.
         if ( StringUtil.StrCmp(AV86ExisteProveedor, context.GetMessage( "NO", "")) == 0 )
         {
            // The caption is set and pushed, but shown only through the label visibility set a few
            // lines below.
            lblTxtproveedor_Caption = context.GetMessage( "Sin Proveedor Asginado", "");
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtproveedor_Internalname, "Caption", lblTxtproveedor_Caption);
            ((GXWebControl)cmbavProveedorid).Enabled = 1;
            // When no provider exists, the provider combo is enabled so one can be chosen, and the
            // notice label is shown.
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavProveedorid_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(((GXWebControl)cmbavProveedorid).Enabled), 5, 0)));
            lblTxtproveedor_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtproveedor_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxtproveedor_Visible), 5, 0)));
         }
         else
         {
            ((GXWebControl)cmbavProveedorid).Enabled = 0;
            // When a provider exists, the combo is disabled and the notice label is hidden. The
            // caption is left as it was.
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbavProveedorid_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(((GXWebControl)cmbavProveedorid).Enabled), 5, 0)));
            lblTxtproveedor_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, lblTxtproveedor_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(lblTxtproveedor_Visible), 5, 0)));
         }
      }
      else
      {
         // For every other role, the filter table is shown and the garments, catalog and survey
         // tables are hidden. Title, vigilance and provider controls are not touched.
         tblTblprendas_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTblprendas_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTblprendas_Visible), 5, 0)));
         tblTblcatalogo_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTblcatalogo_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTblcatalogo_Visible), 5, 0)));
         tblTblfiltros_Visible = 1;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTblfiltros_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTblfiltros_Visible), 5, 0)));
         tblTblencuesta_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTblencuesta_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTblencuesta_Visible), 5, 0)));
      }
      // DateTime.MinValue means no end date is stored. This block runs for every role after the
      // role branch, so its action-table values are the ones the fields end with.
      if ( AV55EncuestaFin == DateTime.MinValue )
      {
         // While the survey is still open, both action tables are shown and the new-survey table
         // is hidden.
         tblTblacciones_Visible = 1;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTblacciones_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTblacciones_Visible), 5, 0)));
         tblTblacciones2_Visible = 1;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTblacciones2_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTblacciones2_Visible), 5, 0)));
         tblTblnuevaencuesta_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTblnuevaencuesta_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTblnuevaencuesta_Visible), 5, 0)));
      }
      else
      {
         // Once an end date exists, both action tables are hidden whatever the role branch chose.
         tblTblacciones_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTblacciones_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTblacciones_Visible), 5, 0)));
         tblTblacciones2_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTblacciones2_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTblacciones2_Visible), 5, 0)));
         // Id 20 never shows the new-survey table, even after it has ended. Every other ended
         // survey shows it.
         if ( AV71EncuestaAdmId == 20 )
         {
            tblTblnuevaencuesta_Visible = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTblnuevaencuesta_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTblnuevaencuesta_Visible), 5, 0)));
         }
         else
         {
            tblTblnuevaencuesta_Visible = 1;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTblnuevaencuesta_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTblnuevaencuesta_Visible), 5, 0)));
         }
      }
      // Payment visibility depends only on the admin id, not on role or form. The range is
      // inclusive, so ids 1, 2 and 3 show the payment table, while 0 or 4 hide it.
      if ( ( AV71EncuestaAdmId >= 1 ) && ( AV71EncuestaAdmId <= 3 ) )
      {
         tblTblpago_Visible = 1;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTblpago_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTblpago_Visible), 5, 0)));
      }
      else
      {
         tblTblpago_Visible = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, tblTblpago_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(tblTblpago_Visible), 5, 0)));
      }
   }

   /// <summary>
   /// Server entry point for the Enter event. It runs the user event E22CM2.
   /// </summary>
   public void GXEnter( )
   {
      /* Execute user event: E22CM2 */
      E22CM2 ();
      // Checks the shared returnInSub flag after the event. This is the last statement, so the
      // method returns here in either case.
      if (returnInSub) return;
   }

   /// <summary>
   /// The Enter routine has no statements, so submitting changes no fields and sends nothing to the
   /// client.
   /// </summary>
   protected void E22CM2( )
   {
      /* Enter Routine */
   }

}

}
