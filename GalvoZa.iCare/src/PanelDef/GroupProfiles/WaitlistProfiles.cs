/*
 * Builds the filter-group profiles for waitlist panels: list, tree and date profiles that name
 * server tables and tags. ByPerson, Date and Reasons are parallel arrays read by position against
 * ProfileNames, which is the only shared static instance here. In those arrays, the slots for a
 * waitlist choice without that filter are hidden or disabled. Every property getter builds new
 * profile objects on each read, so a caller can change what it gets without touching other
 * callers.
 */
namespace GalvoZa.iCare.PanelDef.GroupProfiles
{
   using static GalvoZa.iCare.Controls.FilterDateGroup;
   using static GalvoZa.iCare.Controls.FilterListGroup;
   using static GalvoZa.iCare.Controls.FilterTreeGroup;
   using GalvoZa.iCare.Util;

   public static class WaitlistProfiles
   {
      /// <summary>
      /// The entries line up by position and name with ProfileNames: none, added, removed and
      /// recall.
      /// </summary>
      public static ListProfile[] ByPerson
      {
         get
         {
            // Slot 0 (the empty name) and slot 3 (recall) are hidden, so a user list appears only
            // for the added and removed choices. Each of those two reads its own table and display
            // column, with IEN as the value.
            return new ListProfile[]
            { 
               ListProfile.Hidden(string.Empty), 
               new ListProfile("Added to WaitList") 
               { 
                  Title = "Added By", 
                  ListTag = "WAUSR", 
                  TableName = "WaitlistAddedBy", 
                  DisplayColumn = "USER_ADDED", 
                  ValueColumn = "IEN" 
               }, 
               new ListProfile("Removed from WaitList") 
               { 
                  Title = "Removed By", 
                  ListTag = "WRUSR", 
                  TableName = "WaitlistRemovedBy", 
                  DisplayColumn = "USER_REMOVED", 
                  ValueColumn = "IEN" 
               },
               ListProfile.Hidden("Recall for WaitList") 
            };
         }
      }

      public static TreeProfile Clinics
      {
         get
         {
            // Unlike the CRS and reminders trees, this profile leaves FlattenTree unset, and its
            // map passes a single-entry name array holding only SITE instead of two names.
            return new TreeProfile( string.Empty )
            { 
               Title = "Clinics",  
               TreeTag = "WCLN",
               TableName = "WaitlistClinics",
               Map = new TreeColumnNameMap( "IEN", "Column1", new string[] { "SITE" } )
            };
         }
      }

      /// <summary>
      /// Array slots follow ProfileNames, so the empty name gets a disabled date group.
      /// </summary>
      public static DateProfile[] Date
      {
         get
         {
            // Added and removed set AllowFutureStartDates to false. Recall leaves it unset, so
            // recall keeps the DateProfile default for that flag. All three enabled entries set
            // DateRequired to true, and each has its own start, end and timeframe tags.
            return new DateProfile[] 
            { 
               DateProfile.Disabled(string.Empty, null),  
               new DateProfile("Added to WaitList") 
               { 
                  Title = "Added", 
                  DateStartTag = "WAFROM", 
                  DateEndTag = "WATHRU", 
                  TimeframeTag = "WARANGE", 
                  TimeframeTableName = "WaitlistAddedRange", 
                  DateRequired = true, 
                  AllowFutureStartDates = false 
               }, 
               new DateProfile("Removed from WaitList") 
               { 
                  Title = "Removed", 
                  DateStartTag = "WRFROM", 
                  DateEndTag = "WRTHRU", 
                  TimeframeTag = "WRRANGE", 
                  TimeframeTableName = "WaitlistRemovedRange", 
                  DateRequired = true, 
                  AllowFutureStartDates = false 
               },
               new DateProfile("Recall for WaitList") 
               { 
                  Title = "Recall", 
                  DateStartTag = "WCFROM", 
                  DateEndTag = "WCTHRU", 
                  TimeframeTag = "WCRANGE", 
                  TimeframeTableName = "WaitlistRecallRange", 
                  DateRequired = true 
               }
            };
         }
      }

      public static ListProfile Priority
      {
         get
         {
            // No DisplayColumn or ValueColumn is set here, so both keep the ListProfile defaults
            // for the WaitlistPriorities table.
            return new ListProfile(string.Empty)
            {
               Title = "Priority",
               ListTag = "WPRI",
               TableName = "WaitlistPriorities"
            };
         }
      }

      public static ListProfile Providers
      {
         get
         {
            // Only DisplayColumn is overridden, to WAIT_PROVIDER, while ValueColumn keeps its
            // default, unlike the per-person and reason lists that set IEN explicitly.
            return new ListProfile(string.Empty)
            {
               Title = "Providers",
               ListTag = "WPROV",
               TableName = "WaitlistProviders",
               DisplayColumn = "WAIT_PROVIDER"
            };
         }
      }

      /// <summary>
      /// The order here has to match the arrays in ByPerson, Date and Reasons, which are matched to
      /// these names.
      /// </summary>
      public static readonly string[] ProfileNames = new string[]
      {
         string.Empty,
         "Added to WaitList", 
         "Removed from WaitList", 
         "Recall for WaitList" 
      };

      /// <summary>
      /// Only the added and removed choices have a reason list, and the blank and recall entries
      /// hide it.
      /// </summary>
      public static ListProfile[] Reasons
      {
         get
         {
            // Both visible reason lists show Column1 and store IEN, and they differ only in title,
            // tag and table. Recall gets a hidden entry here, even though it has an enabled date
            // range in Date.
            return new ListProfile[]
            { 
               ListProfile.Hidden(string.Empty),
               new ListProfile("Added to WaitList")
               { 
                  Title = "Add Waitlist Reason", 
                  ListTag = "WAREAS", 
                  TableName = "WaitlistAddReasons", 
                  DisplayColumn = "Column1", 
                  ValueColumn = "IEN" 
               }, 
               new ListProfile("Removed from WaitList") 
               { 
                  Title = "Remove Waitlist Reason", 
                  ListTag = "WRREAS", 
                  TableName = "WaitlistRemoveReasons", 
                  DisplayColumn = "Column1", 
                  ValueColumn = "IEN" 
               },
               ListProfile.Hidden("Recall for WaitList") 
            };
         }
      }
   }
}
