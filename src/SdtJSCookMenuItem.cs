using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// One menu entry that datosgenerales fills: its title, icon, link, target, description and the
   /// entries under it.
   /// </summary>
   public class SdtJSCookMenuItem
   {
      public SdtJSCookMenuItem( IGxContext context )
      {
         gxTpr_Childs = new GxObjectCollection();
      }

      public string gxTpr_Title { get; set; } = "";
      public string gxTpr_Icon { get; set; } = "";
      public string gxTpr_Url { get; set; } = "";
      public string gxTpr_Target { get; set; } = "";
      public string gxTpr_Description { get; set; } = "";
      public IGxCollection gxTpr_Childs { get; set; }
   }
}
