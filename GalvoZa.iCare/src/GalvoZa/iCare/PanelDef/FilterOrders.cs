/*
 * Builds the orders filter from ListAndDateFilter, which lays out, loads, exports and validates
 * its parts; only the nature-of-order list and the start and stop date profiles are chosen here.
 */
using System;
using GalvoZa.iCare.Controls;
using GalvoZa.iCare.PanelDef.GroupProfiles;

namespace GalvoZa.iCare.PanelDef
{
    /// <summary>
    /// Patients with orders of the chosen natures, started (and optionally stopped) in the
    /// chosen ranges.
    /// </summary>
    public class FilterOrders : ListAndDateFilter
    {
        /// <summary>
        /// Adds no list or date groups, so this instance only serves the designer.
        /// </summary>
        [Obsolete("Designer use only")]
        public FilterOrders()
        {
        }

        /// <summary>
        /// The base places the date groups top-down in argument order, so start sits above stop.
        /// </summary>
        public FilterOrders(IPanelDefHost host)
            : base(host, "Orders",
                  new FilterListGroup.ListProfile(string.Empty)
                  {
                      Title = Constants.GlobalTables.Orders.NATURE_OF_ORDER_TITLE,
                      ListTag = Constants.GlobalTables.Orders.NATURE_OF_ORDER_TAG,
                      TableName = Constants.GlobalTables.Orders.NATURE_OF_ORDER
                  },
                  OrdersProfiles.StartDateProfile, OrdersProfiles.StopDateProfile)
        {
        }
    }
}
