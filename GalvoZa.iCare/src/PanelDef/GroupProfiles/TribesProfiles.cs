/*
 * Supplies the tribes list filter profile named Default, which shows the TRIBE column and takes
 * each item's value from IEN.
 */
namespace GalvoZa.iCare.PanelDef.GroupProfiles
{
   using static GalvoZa.iCare.Controls.FilterListGroup;

   public static class TribesProfiles
   {
      public const string DEFAULT_PROFILE_NAME = "Default";

      public static GalvoZa.iCare.Controls.FilterListGroup.ListProfile DefaultProfile
      {
         get
         {
            // Built fresh on each get, unlike the static tree profiles, so edits to one copy stay
            // local to its caller.
            return new ListProfile(DEFAULT_PROFILE_NAME)
            {
               TableName = "Tribes", 
               Title = "Tribes", 
               ListTag = "TRIBE", 
               DisplayColumn = "TRIBE", 
               ValueColumn = "IEN", 
               UseSortColumn = true
            };
         }
      }
   }
}
