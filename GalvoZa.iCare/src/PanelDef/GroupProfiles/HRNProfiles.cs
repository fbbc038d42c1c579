/*
 * Supplies the fixed profiles for the HRN filter groups. The date group is either switched off or
 * set to the HRNFD/HRNTD range rules, and the Divisions list is either active or switched off.
 * Each property builds a new profile on every read, so a caller that changes the returned object
 * does not change what later callers get.
 */
namespace GalvoZa.iCare.PanelDef.GroupProfiles
{
   using static GalvoZa.iCare.Controls.FilterDateGroup;

   public static class HRNProfiles
   {
      /// <summary>
      /// Every profile constructor below takes one of these two names. The disabled profiles use
      /// this one and the enabled profiles use PROFILE_ENABLED.
      /// </summary>
      public const string PROFILE_DISABLED = "Disable";

      public const string PROFILE_ENABLED = "Enable";

      /// <summary>
      /// This profile turns the date group off when activated and shows only its disabled title.
      /// </summary>
      public static DateProfile DateOff
      {
         get
         {
            return new DateProfile(PROFILE_DISABLED)
            {
               DisableOnActivation = true, 
               DisabledTitle = "Status Date"
            };
         }
      }

      public static DateProfile DateOn
      {
         get
         {
            // Start dates may not lie in the future, but end dates may. Both may lie in the past
            // or fall on the same day, and leaving the range empty is allowed.
            return new DateProfile(PROFILE_ENABLED)
            {
               DateStartTag = "HRNFD", 
               DateEndTag = "HRNTD", 
               AllowFutureEndDates = true, 
               AllowFutureStartDates = false, 
               AllowPastEndDates = true, 
               AllowPastStartDates = true, 
               AllowStartEndOnSameDate = true, 
               DateRequired = false,
               Title = "Status Date"
            };
         }
      }

      public static GalvoZa.iCare.Controls.FilterListGroup.ListProfile Default
      {
         get
         {
            // The list is filled from the Divisions table, shows Column1 and orders its items by
            // the table's sort column.
            return new GalvoZa.iCare.Controls.FilterListGroup.ListProfile(PROFILE_ENABLED)
            {
               TableName = "Divisions",
               Title = "Divisions",
               DisplayColumn = "Column1",
               ListTag = "HRNDV",
               UseSortColumn = true
            };
         }
      }

      public static GalvoZa.iCare.Controls.FilterListGroup.ListProfile Disabled
      {
         get
         {
            // The division list is disabled here but keeps its current selection, because
            // ClearListIfDisabled is false.
            return new GalvoZa.iCare.Controls.FilterListGroup.ListProfile(PROFILE_DISABLED)
            {
               DisableOnActivation = true,
               DisabledTitle = "Divisions",
               ClearListIfDisabled = false
            };
         }
      }
   }
}
