/*
 * Defines one shared tree profile for the reminders filter, built over the Reminders table with
 * the tree tag REMCODE.
 */
namespace GalvoZa.iCare.PanelDef.GroupProfiles
{
   using static GalvoZa.iCare.Controls.FilterTreeGroup;
   using GalvoZa.iCare.Util;

   public static class RemindersProfiles
   {
      /// <summary>
      /// No ExportColumn is set here, unlike the measures profile, so this profile keeps whatever
      /// default TreeProfile gives.
      /// </summary>
      public static readonly TreeProfile DefaultProfile = new TreeProfile( string.Empty )
      {
         Title = "Reminders", 
         Map = new TreeColumnNameMap( "IEN", "Column1", new string[] 
               { 
                  "NEW CATEGORY", 
                  "NEW CLINICAL GROUP" 
               }), 
         EditDialogTitle = "Reminders", 
         FlattenTree = true, 
         TableName = "Reminders", 
         TreeTag = "REMCODE"
      };
   }
}
