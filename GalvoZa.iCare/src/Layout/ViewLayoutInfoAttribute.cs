/*
 * Attaches string values such as mnemonics, RPC names and titles to ViewLayoutType enum members,
 * and converts between members and those strings in both directions. The first use of
 * ViewLayoutTypeExtensions builds, by reflection over every enum member, one AttributeLookup per
 * attribute class name. Each AttributeLookup holds a forward map from member to string and a
 * reverse map from upper-cased string to member. Forward lookups return a caller-supplied default
 * when a member lacks the attribute. Reverse lookups ignore case and return ViewLayoutType.Unknown
 * on no match.
 */
using System;
using System.Collections.Generic;

namespace GalvoZa.iCare.Layout {

    /// <summary>
    /// Limits the derived attributes to fields, which here means enum members; derived classes
    /// without their own AttributeUsage inherit this one, since AttributeUsage is itself inherited.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public abstract class ViewLayoutAttribute : Attribute {
        public ViewLayoutAttribute(string value)
            { Value = value; }

        public string Value { get; set; }
    }

    public class MnemonicAttribute : ViewLayoutAttribute {
        public MnemonicAttribute(string value) : base(value) { }
    }


    public class ColumnRpcAttribute : ViewLayoutAttribute {
        public ColumnRpcAttribute(string value) : base(value) { }
    }

    public class SysDefRpcAttribute : ViewLayoutAttribute {
        public SysDefRpcAttribute(string value) : base(value) { }
    }


    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
    public class TitleAttribute : ViewLayoutAttribute {
        public TitleAttribute(string value) : base(value) { }
    }


    public class InternalTitleAttribute : ViewLayoutAttribute {
        public InternalTitleAttribute(string value) : base(value) { }
    }


    public class PresentationNameAttribute : ViewLayoutAttribute
    {
        public PresentationNameAttribute(string value) : base(value) { }
    }


    public static class ViewLayoutTypeExtensions {
        /// <summary>
        /// Keyed by the attribute class's short type name, which is what the private helpers index
        /// with typeof(T).Name; an attribute class that no enum member carries gets no entry, and
        /// the indexer then throws KeyNotFoundException.
        /// </summary>
        private static Dictionary<string, AttributeLookup> _lookups = AttributeLookup.BuildLookups();

        public static ViewLayoutType ColumnDefRpcToViewLayoutType(this string me)
            { return _lookupByAttributeValue<ColumnRpcAttribute>(me); }

        public static string ColumnRpc(this ViewLayoutType me, string defaultValue = "")
            { return _lookupByViewLayoutType<ColumnRpcAttribute>(me, defaultValue); }

        /// <summary>
        /// Members without a MnemonicAttribute yield "U" unless the caller passes another default.
        /// </summary>
        public static string Mnemonic(this ViewLayoutType me, string defaultValue = "U")
            { return _lookupByViewLayoutType<MnemonicAttribute>(me, defaultValue); }

        public static ViewLayoutType MnemonicToViewLayoutType(this string me)
            { return _lookupByAttributeValue<MnemonicAttribute>(me); }

        public static string PresentationName(this ViewLayoutType me, string defaultValue = "") 
        {
            // Null is used as the miss marker so that a PresentationName explicitly set to "" is
            // still returned rather than falling through.
            string lkupvalue = _lookupByViewLayoutType<PresentationNameAttribute>(me, null);
            // Falls back to the Title and then to defaultValue, e.g. a member with only a Title of
            // "Orders" returns "Orders".
            return (lkupvalue == null) ? _lookupByViewLayoutType<TitleAttribute>(me, defaultValue) : lkupvalue;
        }

        public static string SysDefRpc(this ViewLayoutType me, string defaultValue = "")
            { return _lookupByViewLayoutType<SysDefRpcAttribute>(me, defaultValue); }

        public static ViewLayoutType SysDefRpcToViewLayoutType(this string me)
            { return _lookupByAttributeValue<SysDefRpcAttribute>(me); }

        public static string Title(this ViewLayoutType me, string defaultValue = "")
            { return _lookupByViewLayoutType<TitleAttribute>(me, defaultValue); }

        public static ViewLayoutType TitleToViewLayoutType(this string me) {
            // An InternalTitle match takes precedence; the public Title is tried only when that
            // lookup gives Unknown.
            ViewLayoutType vlt = _lookupByAttributeValue<InternalTitleAttribute>(me);
            return vlt != ViewLayoutType.Unknown ? vlt : _lookupByAttributeValue<TitleAttribute>(me);
        }

        public static ViewLayoutType UserTemplateTitleToViewLayoutType(this string me) {
            // Checked before the user prefix is stripped, because the prefix is what carries the
            // "Definition Details" marker.
            bool isDefinition = me.StartsWith("Definition Details");
            // Userd Templates title format is "<UserName> - <ViewTemplateName>"
            // so we need to snag the ViewTemplateName part
            if (me.Contains(" - "))
                me = me.Substring(me.IndexOf(" - ") + " - ".Length);

            // Example: "<UserName> - Orders" becomes "Orders" after the first " - "; if no
            // mnemonic matches, the title lookup is used, and with no "Definition Details" prefix
            // the result is forced to Orders rather than DDOrders.
            ViewLayoutType vlt;
            // first match by mnemonic
            if ((vlt = me.MnemonicToViewLayoutType()) != ViewLayoutType.Unknown)
                return vlt;

            // next match by view title
            vlt = me.TitleToViewLayoutType();

            // adjust for the fact that display driven and non-driven type titles are the same
            if (vlt == ViewLayoutType.Immunizations || vlt == ViewLayoutType.DDImmunizations)
                vlt = isDefinition ? ViewLayoutType.DDImmunizations : ViewLayoutType.Immunizations;
            // The reverse title map favours non-DD members, so the prefix check alone decides
            // between each display-driven pair.
            if (vlt == ViewLayoutType.Orders || vlt == ViewLayoutType.DDOrders)
                vlt = isDefinition ? ViewLayoutType.DDOrders : ViewLayoutType.Orders;
            if (vlt == ViewLayoutType.Consults || vlt == ViewLayoutType.DDConsults)
                vlt = isDefinition ? ViewLayoutType.DDConsults : ViewLayoutType.Consults;

            return vlt;
        }


        /// <summary>
        /// Both directions for a single attribute class, filled only by BuildLookups.
        /// </summary>
        private class AttributeLookup {
            private AttributeLookup(string attributeName) {
                AttributeName = attributeName;
            }

            public string AttributeName { get; }

            public Dictionary<string, ViewLayoutType> ByAttributeValue = new Dictionary<string, ViewLayoutType>();
            public Dictionary<ViewLayoutType, string> ByViewLayoutType = new Dictionary<ViewLayoutType, string>();

            public static Dictionary<string, AttributeLookup> BuildLookups() {
                Dictionary<string, AttributeLookup> result = new Dictionary<string, AttributeLookup>();

                Type type = typeof(ViewLayoutType);
                foreach (var value in Enum.GetValues(type)) {
                    // GetMember returns the enum field for the member name; passing the abstract
                    // base type with inherit true collects every derived layout attribute on it.
                    foreach (var attr in type.GetMember(value.ToString())[0].GetCustomAttributes(typeof(ViewLayoutAttribute), true)) {
                        string attrName = attr.GetType().Name;
                        if (!result.TryGetValue(attrName, out AttributeLookup lookup)) {
                            lookup = new AttributeLookup(attrName);
                            result[attrName] = lookup;
                        }

                        // The forward map keeps the original casing of the attribute value.
                        lookup.ByViewLayoutType[(ViewLayoutType)value] = ((ViewLayoutAttribute)attr).Value;

                        // Upper-casing the key makes the reverse lookup case-insensitive, since
                        // _lookupByAttributeValue upper-cases its input the same way.
                        var key = ((ViewLayoutAttribute)attr).Value.ToUpper();

                        // On a shared value, a member whose name does not start with "DD"
                        // overwrites any earlier one, while a DD member only fills an empty slot.
                        // So if Orders and DDOrders both have the Title "Orders", the reverse map
                        // yields Orders in either order.
                        if (!lookup.ByAttributeValue.ContainsKey(key) || !value.ToString().StartsWith("DD"))
                            lookup.ByAttributeValue[key] = (ViewLayoutType)value;
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Throws NullReferenceException on a null value, because ToUpper is called on it.
        /// </summary>
        private static ViewLayoutType _lookupByAttributeValue<T>(string value, ViewLayoutType defaultKey = ViewLayoutType.Unknown) {
            if (_lookups[typeof(T).Name].ByAttributeValue.TryGetValue(value.ToUpper(), out ViewLayoutType vlt))
                return vlt;
            else
                return defaultKey;
        }

        private static string _lookupByViewLayoutType<T>(ViewLayoutType me, string defaultValue = "") where T : ViewLayoutAttribute {
            if (_lookups[typeof(T).Name].ByViewLayoutType.TryGetValue(me, out string value))
                return value;
            else
                return defaultValue;
        }
    }
}
