using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Header component of the encuestas page (prefix W0006). It shows the alias of the user that
   /// the page hands it in componentprepare.
   /// </summary>
   public class encabezadoblanco : GXWebComponent
   {
      public encabezadoblanco( IGxContext context )
      {
         this.context = context;
      }

      public override void initialize( )
      {
         sCmpPrefix = "";
         AV8UsuarioAlias = "";
      }

      /// <summary>
      /// Takes the prefix, the subfile prefix, the user's alias and the key, in that order; the
      /// header shows the alias and has no use for the key.
      /// </summary>
      public override void componentprepare( Object[] obj )
      {
         sCmpPrefix = (string)obj[0] + (string)obj[1];
         AV8UsuarioAlias = (string)obj[2];
      }

      /// <summary>
      /// The header changes neither the alias nor the key, so nothing goes back to the page's
      /// variables (vUSUARIOALIAS, vLLAVE).
      /// </summary>
      public override void componentbind( Object[] obj )
      {
      }

      /// <summary>
      /// On a post the page prepares the header again with the alias and key, so only the prefix
      /// is restored here.
      /// </summary>
      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         sCmpPrefix = sPPrefix + sPSFPrefix;
      }

      /// <summary>
      /// The header loads nothing of its own.
      /// </summary>
      public override void componentstart( )
      {
      }

      public override void componentdraw( )
      {
         context.WriteHtmlText( "<span id=\""+sCmpPrefix+"USUARIOALIAS"+"\" class=\"TextBlock\">"+System.Web.HttpUtility.HtmlEncode( StringUtil.RTrim( AV8UsuarioAlias))+"</span>") ;
      }

      /// <summary>
      /// The header has no client script of its own.
      /// </summary>
      public override void componentjscripts( )
      {
      }

      private string sCmpPrefix ;
      private string AV8UsuarioAlias ;
   }

}
