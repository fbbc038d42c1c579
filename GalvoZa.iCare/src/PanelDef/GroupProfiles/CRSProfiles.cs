/*
 * Defines one shared tree profile for the measures filter, built over the CRSMeasures table with
 * the tree tag GPMEAS and its tree flattened.
 */
namespace GalvoZa.iCare.PanelDef.GroupProfiles
{
   using static GalvoZa.iCare.Controls.FilterTreeGroup;
   using GalvoZa.iCare.Util;

   public static class CRSProfiles
   {
      /// <summary>
      /// Static readonly, so every caller shares this one object and any property change is seen by
      /// all.
      /// </summary>
      public static readonly TreeProfile DefaultProfile = new TreeProfile( string.Empty )
      {
         Title = "Measures", 
         ExportColumn = "CODE", 
         Map = new TreeColumnNameMap( "CODE", "DISPLAY_NAME", new string[] { "CATEGORY", "CLIN_GROUP" } ), 
         EditDialogTitle = "Measures", 
         FlattenTree = true, 
         TableName = "CRSMeasures", 
         TreeTag = "GPMEAS"
      };
   }
}
