/*
 * Supplies the two date profiles for the orders filter, one for the start date range and one for
 * the stop date range. Each getter builds a new DateProfile on every call, so callers get separate
 * objects they can change without affecting each other.
 */
namespace GalvoZa.iCare.PanelDef.GroupProfiles
{
   using static GalvoZa.iCare.Controls.FilterDateGroup;

   internal static class OrdersProfiles
   {
      public static DateProfile StartDateProfile
      {
         get 
         {
            // The start range must be given, and every past, future and same-day option is
            // allowed, so no date choice is ruled out here.
            return new DateProfile(string.Empty)
            {
               DateRequired = true, 
               AllowFutureStartDates = true, 
               AllowPastStartDates = true, 
               AllowFutureEndDates = true, 
               AllowPastEndDates = true, 
               AllowStartEndOnSameDate = true, 
               DateStartTag = "ORSTARTF", 
               DateEndTag = "ORSTARTT", 
               TimeframeTag = "ORSRANGE", 
               TimeframeTableName = "OrdersDateStartTimeframe", 
               Title = "Start from:"
            };
         }
      }

      public static DateProfile StopDateProfile
      {
         get
         {
            // Matches the start profile except that the date is optional and the tags, table name
            // and title differ.
            return new DateProfile(string.Empty)
            {
               DateRequired = false, 
               AllowFutureStartDates = true, 
               AllowPastStartDates = true, 
               AllowFutureEndDates = true, 
               AllowPastEndDates = true, 
               AllowStartEndOnSameDate = true, 
               DateStartTag = "ORSTOPF", 
               DateEndTag = "ORSTOPT", 
               TimeframeTag = "ORPRANGE", 
               TimeframeTableName = "OrdersDateEndTimeframe", 
               Title = "(Optional) Stop from:"
            };
         }
      }
   }
}
