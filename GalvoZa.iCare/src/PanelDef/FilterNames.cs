/*
 * Holds the filter names as string constants and maps each one to a filter class, so a name can be
 * turned into the Type to use for it. FindFilterType is the lookup: it returns the mapped Type for
 * an exact name and null otherwise.
 */
using System;
using System.Collections.Generic;

namespace GalvoZa.iCare.PanelDef
{
    public static class FilterNames
    {
        public const string ALLERGIES = "Allergies";
        public const string BENEFICIARY = "Beneficiary";
        public const string CATEGORY = "Category";
        public const string COMMUNITY = "Community";
        public const string CONSULTS = "Consults";
        public const string CPT = "CPTs";
        public const string CRS = "CRS Measure";
        public const string DEMO = "Demo";
        public const string DXTAG = "Diagnostic Tag";
        public const string ETHNICITY = "Ethnicity";
        public const string EXAMS = "Exams";
        public const string HEALTH_FACTORS = "Health Factors";
        /// <summary>
        /// The escaped backslash puts a single backslash in the value, so the key to match is High
        /// Risk, one backslash, then Immunocompromised.
        /// </summary>
        public const string HIGHRISK = "High Risk\\Immunocompromised";
        public const string HRN = "HRN";
        public const string IMMUNIZATIONS = "Immunizations";
        public const string LAB_TESTS = "Lab Tests";
        public const string MEASUREMENTS = "Measurements";
        public const string MEDICATIONS = "Medications";
        public const string NOTES = "Notes";
        public const string ORDERS = "Orders";
        public const string OTHER = "Other";
        public const string PATIENT_ED = "Patient Education";
        public const string POV = "POV";
        public const string PROBLEMS = "Problem";
        public const string RACE = "Race";
        public const string REFERRALS = "Referrals";
        public const string REMINDERS = "Reminder";
        public const string TRIBES = "Tribe";
        public const string VISITS = "Visit";
        public const string WAITLIST = "Waitlist";

        /// <summary>
        /// Keyed by the constants above with the default comparer, so lookups are case-sensitive
        /// and must match exactly; "allergies" finds nothing. A second entry with the same name
        /// would make the static initializer throw when the class is first used, so each constant
        /// must stay distinct.
        /// </summary>
        private static readonly Dictionary<string, Type> _filterNameToType = new Dictionary<string, Type>
        {
            {  ALLERGIES, typeof(FilterAllergies) },
            {  BENEFICIARY, typeof(FilterBeneficiary) },
            {  CATEGORY, typeof(FilterCategory) },
            {  COMMUNITY, typeof(FilterCommunity) },
            {  CONSULTS, typeof(FilterConsults) },
            {  CPT, typeof(FilterCPT) },
            {  CRS, typeof(FilterCRS) },
            {  DEMO, typeof(FilterDemo) },
            {  DXTAG, typeof(FilterDxTag) },
            {  ETHNICITY, typeof(FilterEthnicity) },
            {  EXAMS, typeof(FilterExams) },
            {  HEALTH_FACTORS, typeof(FilterHealthFactors) },
            {  HIGHRISK, typeof(FilterHighRisk) },
            {  HRN, typeof(FilterHRN) },
            {  IMMUNIZATIONS, typeof(FilterImmunizations) },
            {  LAB_TESTS, typeof(FilterLabs) },
            {  MEASUREMENTS, typeof(FilterMeasurements) },
            {  MEDICATIONS, typeof(FilterMedications) },
            {  NOTES, typeof(FilterNotes) },
            {  ORDERS, typeof(FilterOrders) },
            {  OTHER, typeof(FilterOther) },
            {  PATIENT_ED, typeof(FilterPatientEd) },
            {  POV, typeof(FilterPOV) },
            {  PROBLEMS, typeof(FilterProblems) },
            {  RACE, typeof(FilterRace) },
            {  REFERRALS, typeof(FilterReferrals) },
            {  REMINDERS, typeof(FilterReminders) },
            {  TRIBES, typeof(FilterTribes) },
            {  VISITS, typeof(FilterVisits) },
            {  WAITLIST, typeof(FilterWaitlist) },
        };
        
        /// <summary>
        /// Callers get back a Type rather than an instance and must handle null for any name not in
        /// the map.
        /// </summary>
        public static Type FindFilterType(string name)
        {
            Type type;
            // The null check must come first because Dictionary.TryGetValue throws on a null key;
            // empty strings are short-circuited as well.
            if (!string.IsNullOrEmpty(name) && _filterNameToType.TryGetValue(name, out type))
            {
                return type;
            }

            // Reached for null, empty or unrecognised names, e.g. "Allergy" without the final s.
            return null;
        }
    }
}
