using System;
using GeneXus.Application;
using GeneXus.Http;
namespace GeneXus.Programs {
   /// <summary>
   /// Footer component of the encuestas page (prefix W0421). It is empty: it draws nothing, loads
   /// nothing and fires no events.
   /// </summary>
   public class pieblanco : GXWebComponent
   {
      public pieblanco( IGxContext context )
      {
         this.context = context;
      }

      public override void initialize( )
      {
      }

      public override void componentprepare( Object[] obj )
      {
      }

      public override void componentbind( Object[] obj )
      {
      }

      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
      }

      public override void componentstart( )
      {
      }

      public override void componentdraw( )
      {
      }

      public override void componentjscripts( )
      {
      }

   }

}
