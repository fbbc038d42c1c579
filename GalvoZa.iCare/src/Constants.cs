/*
 * Collects the string constants the program uses for server command text, table names, tags,
 * labels, help file names and view codes, grouped into nested static classes by feature. Many
 * commands are joined at compile time from pieces: the private GET_TABLE prefix plus a short tag,
 * or a list prefix plus C29 plus a list name. Each of these folds into a single literal. The
 * ViewLayout classes run in parallel, so one member name such as Asthma picks the list command in
 * ColumnRpcs, the code in Mnemonics, the view command in SysDefRpcs, and the labels in
 * TemplateLabel and Titles. Nothing here holds state or needs calls in any order.
 */
namespace GalvoZa.iCare
{
	/// <summary>
	/// Holds compile-time string constants only. Because they are const, each value is baked into
	/// the assemblies that use it, so changing one takes effect only after those assemblies are
	/// rebuilt.
	/// </summary>
	public static class Constants
	{
		#region Data Characters	        
        /// <summary>C10 : Data Character</summary>
        public const string C10 = "\n";
        /// <summary>C24 : Data Character</summary>
        public const string C24 = "\x18";
        /// <summary>C25 : Data Character</summary>
        public const string C25 = "\x19";
        /// <summary>C28 : Data Character</summary>
        public const string C28 = "\x1c";
        /// <summary>C29 : Data Character</summary>
        public const string C29 = "\x1d";
        /// <summary>FS : field separator between NAME=value pairs (C28)</summary>
        public const string FS = C28;
        /// <summary>LF : line feed (C10)</summary>
        public const string LF = C10;
        #endregion Data Characters	
        #region Global Tables
        /// <summary>Global Tables</summary>
        public static class GlobalTables
        {
            // TABLE OF VISIT CLINICS
            public const string VISIT_HOSPITAL_LOCATION = "VisitHospitalLocation";
            /// <summary>
            /// Only VISIT_HOSPITAL_LOCATION_RPC is built from this tag. The three PregnancySP
            /// clinic commands write "VHLOC" out as literals, so a new value here would leave those
            /// three copies unchanged.
            /// </summary>
            public const string VISIT_HOSPITAL_LOCATION_TAG = "VHLOC";
            /// <summary>
            /// Defined before GET_TABLE textually; a C# const may reference a later const in the
            /// same class, so this still concatenates to "BQI GET TABLE^VHLOC" at compile time.
            /// </summary>
            public const string VISIT_HOSPITAL_LOCATION_RPC = GET_TABLE +
                VISIT_HOSPITAL_LOCATION_TAG;
            // TABLE ROOT CHUNKS
            private const string GET_TABLE = "BQI GET TABLE^";
            /// <summary>
            /// Defines a table name, a tag and a title for measures, but no _RPC command, so the
            /// command text for this table is not formed in this class.
            /// </summary>
            public static class CRS
            {
                /// <summary>
                /// The three members follow the pattern used throughout GlobalTables: a long table
                /// name, a short upper-case _TAG and a display _TITLE. The tag "GPMEAS" is not a
                /// contraction of the table name, so neither value can be derived from the other.
                /// </summary>
                public const string MEASURES = "CRSMeasures";
                public const string MEASURES_TAG = "GPMEAS";
                public const string MEASURES_TITLE = "Measures";
            }
            /// <summary>Consults</summary>
            public static class Consults
            {
                /// <summary>
                /// Consults defines names, tags and titles but no _RPC members, and GET_TABLE is
                /// not joined with any of these tags in this class.
                /// </summary>
                public const string ATTENTION = "ConsultAttention";
                public const string ATTENTION_TAG = "CDATTEN";
                public const string ATTENTION_TITLE = "Attention";

                /// <summary>
                /// CATEGORY, DATE_FROM, DATE_THRU and REQUEST_TYPE have only a tag, with no table
                /// name or title, while the other Consults entries carry a table name as well.
                /// </summary>
                public const string CATEGORY_TAG = "CDCAT";

                /// <summary>
                /// The from and thru tags ("CDFROM", "CDTHRU") sit beside DATE_TIMEFRAME_TAG. As
                /// plain tags they name no table of their own here.
                /// </summary>
                public const string DATE_FROM_TAG = "CDFROM";

                public const string DATE_THRU_TAG = "CDTHRU";

                /// <summary>
                /// The timeframe entry pairs tag "CDRANGE" with table "ConsultsTimeframe" but has
                /// no title. DISPLAY_COLUMN below belongs with it.
                /// </summary>
                public const string DATE_TIMEFRAME_TAG = "CDRANGE";
                public const string DATE_TIMEFRAME_TABLE = "ConsultsTimeframe";
                /// <summary>
                /// The description column shown for the consult timeframe table.
                /// </summary>
                public const string DISPLAY_COLUMN = "DESC";

                /// <summary>
                /// ATTENTION, FACILITY, LOCATION, PLACE, PROVIDER, SNOMED, SPECIALTY, STATUS and
                /// URGENCY each keep the full triple. In each, the table name starts with "Consult"
                /// and the tag starts with "CD".
                /// </summary>
                public const string FACILITY = "ConsultOrderingFacility";
                public const string FACILITY_TAG = "CDOFAC";
                public const string FACILITY_TITLE = "Ordering Facilities";

                public const string LOCATION = "ConsultLocation";
                public const string LOCATION_TAG = "CDCFRM";
                /// <summary>
                /// The single quotes around From are part of the title text itself. Any code that
                /// embeds this title inside another quoted string has to allow for them.
                /// </summary>
                public const string LOCATION_TITLE = "'From' Locations";

                public const string PLACE = "ConsultPlace";
                public const string PLACE_TAG = "CDPLAC";
                public const string PLACE_TITLE = "Place of Consultation";

                public const string PROVIDER = "ConsultSendingProvider";
                public const string PROVIDER_TAG = "CDPFRM";
                public const string PROVIDER_TITLE = "Providers";

                public const string REQUEST_TYPE_TAG = "CDREQT";

                /// <summary>
                /// Referrals has its own SNOMED pair, "ReferralsSnomed" and "RFSNOM", so the
                /// consult and referral SNOMED entries name separate tables with separate tags.
                /// </summary>
                public const string SNOMED = "ConsultSnomed";
                public const string SNOMED_TAG = "CDSNOM";
                public const string SNOMED_TITLE = "Snomeds";

                public const string SPECIALTY = "ConsultServiceSpecialty";
                public const string SPECIALTY_TAG = "CDTSRV";
                public const string SPECIALTY_TITLE = "To Service/Specialty";

                public const string STATUS = "ConsultStatus";
                public const string STATUS_TAG = "CDSTAT";
                public const string STATUS_TITLE = "Statuses";

                public const string URGENCY = "ConsultUrgency";
                public const string URGENCY_TAG = "CDURG";
                public const string URGENCY_TITLE = "Urgencies";
            }

            /// <summary>HRN Dates</summary>
            public static class HealthRecordNumber
            {
                /// <summary>
                /// DIVISIONS and DIVISIONS_TITLE both hold "Divisions", yet they are separate
                /// constants, so the label can change without renaming the table, or the reverse.
                /// </summary>
                public const string DIVISIONS = "Divisions";
                public const string DIVISIONS_TITLE = "Divisions";
                /// <summary>
                /// Evaluates to "BQI GET TABLE^DIV". There is no separate DIV tag constant.
                /// </summary>
                public const string DIVISIONS_RPC = GET_TABLE + "DIV";

                /// <summary>
                /// TOOLTIPS names the table paired with TOOLTIPS_RPC. Unlike DIVISIONS_RPC, that
                /// command is not built from GET_TABLE.
                /// </summary>
                public const string TOOLTIPS = "HRNTooltips";
                /// <summary>
                /// Ends with a caret and no argument. Callers are expected to append the following
                /// piece themselves.
                /// </summary>
                public const string TOOLTIPS_RPC = "BQI GET HRN DATES^";
            }

            /// <summary>Orders</summary>
            public static class Orders
            {
                /// <summary>
                /// The end date has three name-and-tag pairs: from, thru and timeframe. Only the
                /// timeframe pair has a command, DATE_END_TIMEFRAME_RPC, which evaluates to "BQI
                /// GET TABLE^ORPRANGE".
                /// </summary>
                public const string DATE_END_FROM = "OrdersDateEndFrom";
                public const string DATE_END_FROM_TAG = "ORSTOPF";
                public const string DATE_END_THRU = "OrdersDateEndThru";
                public const string DATE_END_THRU_TAG = "ORSTOPT";
                public const string DATE_END_TIMEFRAME = "OrdersDateEndTimeframe";
                public const string DATE_END_TIMEFRAME_TAG = "ORPRANGE";
                /// <summary>
                /// The tag and the command suffix are both "ORPRANGE". Keep the two in step if
                /// either changes.
                /// </summary>
                public const string DATE_END_TIMEFRAME_RPC = GET_TABLE + "ORPRANGE";
                /// <summary>
                /// Only the end range title is marked "(Optional)"; DATE_START_TITLE has no such
                /// mark. One title serves the whole end group, since the from, thru and timeframe
                /// members define none.
                /// </summary>
                public const string DATE_END_TITLE = "(Optional) Stop from:";

                /// <summary>
                /// The start-date group mirrors the end-date group, with tags "ORSTARTF",
                /// "ORSTARTT" and "ORSRANGE" and the single title DATE_START_TITLE.
                /// </summary>
                public const string DATE_START_FROM = "OrdersDateStartFrom";
                public const string DATE_START_FROM_TAG = "ORSTARTF";
                public const string DATE_START_THRU = "OrdersDateStartThru";
                public const string DATE_START_THRU_TAG = "ORSTARTT";
                public const string DATE_START_TIMEFRAME = "OrdersDateStartTimeframe";
                public const string DATE_START_TIMEFRAME_TAG = "ORSRANGE";
                /// <summary>
                /// The tag and the command suffix are both "ORSRANGE". Keep the two in step if
                /// either changes.
                /// </summary>
                public const string DATE_START_TIMEFRAME_RPC = GET_TABLE + "ORSRANGE";
                public const string DATE_START_TITLE = "Start from:";

                /// <summary>
                /// NATURE_OF_ORDER_RPC writes the suffix "ORNAT" out rather than using
                /// NATURE_OF_ORDER_TAG. It evaluates to "BQI GET TABLE^ORNAT", and stays in step
                /// with the tag only while the two texts are the same.
                /// </summary>
                public const string NATURE_OF_ORDER = "NatureOfOrder";
                public const string NATURE_OF_ORDER_TAG = "ORNAT";
                public const string NATURE_OF_ORDER_TITLE  = "Nature of Order";
                public const string NATURE_OF_ORDER_RPC = GET_TABLE + "ORNAT";
            }
            /// <summary>
            /// BIRTH_MONTH_RPC repeats the tag "DMON" as a literal instead of referring to
            /// BIRTH_MONTH_TAG, so the two must be changed together.
            /// </summary>
            public static class Patients
            {
                public const string BIRTH_MONTH = "PatientByBirthMonth";
                public const string BIRTH_MONTH_TAG = "DMON";
                public const string BIRTH_MONTH_RPC = GET_TABLE + "DMON";
            }

            /// <summary>
            /// Referrals
            /// </summary>
            public static class Referrals
            {
                /// <summary>
                /// Referrals has table names and tags but no titles and no _RPC members. The from
                /// and thru tags have no table name, while RANGE pairs "ReferralsTimeframe" with
                /// "RFRANGE".
                /// </summary>
                public const string DATE_FROM_TAG = "RFFROM";
                public const string DATE_THRU_TAG = "RFTHRU";
                public const string RANGE = "ReferralsTimeframe";
                public const string RANGE_TAG = "RFRANGE";

                /// <summary>
                /// Each remaining pair matches a table name beginning "Referr" with a tag beginning
                /// "RF".
                /// </summary>
                public const string TYPE = "ReferralsType";
                public const string TYPE_TAG = "RFTYPE";

                public const string PRIORITY = "ReferralsPriority";
                public const string PRIORITY_TAG = "RFPRI";

                public const string REQUESTER = "ReferralsRequester";
                /// <summary>
                /// The requester tag is "RFFAC", which does not echo the word Requester. Tags here
                /// cannot be derived from member names.
                /// </summary>
                public const string REQUESTER_TAG = "RFFAC";

                public const string STATUS = "ReferralsStatus";
                public const string STATUS_TAG = "RFSTAT";

                public const string PROV = "ReferralsProvider";
                public const string PROV_TAG = "RFPROV";

                /// <summary>
                /// PregnancySP.REFERRALS and REFERRALS_TAG copy these two values as literals, so a
                /// change here does not reach the prenatal referrals picker.
                /// </summary>
                public const string ICD = "ReferralsICD";
                public const string ICD_TAG = "RFICD";

                public const string PAYER = "ReferralsPayer";
                public const string PAYER_TAG = "RFPAY";

                public const string SNOMED = "ReferralsSnomed";
                public const string SNOMED_TAG = "RFSNOM";

                /// <summary>
                /// The table name is spelled "Referrrals" with three r's, unlike the other
                /// Referrals names. Any code that looks the table up must use this exact text.
                /// </summary>
                public const string VENDOR = "ReferrralsVendor";
                public const string VENDOR_TAG = "RFVEN";
            }
            /// <summary>
            /// REMINDER_LIST and REMINDER_LIST_TITLE share the text "Reminders"; the tag "REMCODE"
            /// is the only value that differs.
            /// </summary>
            public static class Reminders
            {
                public const string REMINDER_LIST = "Reminders";
                public const string REMINDER_LIST_TAG = "REMCODE";
                public const string REMINDER_LIST_TITLE = "Reminders";
            }
            /// <summary>
            /// DOCUMENTS_TAG "DTITLE" is also written as the separate literal
            /// PregnancySP.INITIAL_NOTE_TAG, and that copy does not follow a change made here.
            /// </summary>
            public static class Shared
            {
                public const string DOCUMENTS = "DocumentTitles";
                public const string DOCUMENTS_TAG = "DTITLE";
            }

            /// <summary>
            /// Groups site parameter settings by area: HOPE holds one table name and one command,
            /// and PregnancySP holds the prenatal picker definitions.
            /// </summary>
            public static class SiteParameters
            {
                /// <summary>
                /// PARAMETERS_RPC contains no caret, so the command carries no argument piece,
                /// unlike the GET_TABLE commands.
                /// </summary>
                public static class HOPE
                {
                    public const string PARAMETERS = "PainParameters";
                    public const string PARAMETERS_RPC = "BQI GET PAIN PARAMETERS";
                }
                /// <summary>
                /// There are six pickers: CLINICS, CLINICS_DEL, CLINICS_RAD, CONSULTS, INITIAL_NOTE
                /// and REFERRALS. Each defines a table, an input column, a display column, a group,
                /// a command, a selection key, a title and a UID; the last three also add a _TAG.
                /// Every command here is spelled out in full instead of being built from GET_TABLE.
                /// </summary>
                public static class PregnancySP
                {
                    /// <summary>
                    /// The three prenatal clinic pickers (CLINICS, CLINICS_DEL, CLINICS_RAD) read
                    /// the same "VisitHospitalLocation" table and display column "HLOC". They
                    /// differ only in the input column, group, selection key and UID, so those
                    /// values must stay distinct for each picker.
                    /// </summary>
                    public const string CLINICS = "VisitHospitalLocation";
                    /// <summary>
                    /// The COL_INPUT values all begin with "PREN_" and differ across the six
                    /// pickers. The three clinic pickers share display column "HLOC".
                    /// </summary>
                    public const string CLINICS_COL_INPUT = "PREN_VISIT_CLN";
                    public const string CLINICS_COL_DISPLAY = "HLOC";
                    /// <summary>
                    /// For this picker GROUP and TITLE hold the same text, "Prenatal Care Clinics";
                    /// the delivery and radiology pickers follow the same pattern.
                    /// </summary>
                    public const string CLINICS_GROUP = "Prenatal Care Clinics";
                    /// <summary>
                    /// The table command is spelled out in full here rather than built from
                    /// GET_TABLE. It gives the same text as VISIT_HOSPITAL_LOCATION_RPC, so the two
                    /// must be edited together.
                    /// </summary>
                    public const string CLINICS_RPC = "BQI GET TABLE^VHLOC";
                    public const string CLINICS_SELECTED = "SelectedPregSPClin";
                    public const string CLINICS_TITLE = "Prenatal Care Clinics";
                    public const string CLINICS_UID = "UIDPregSPClinics";

                    /// <summary>
                    /// CLINICS_DEL and CLINICS_RAD are separate constants whose values equal
                    /// CLINICS, so changing the table for one picker does not move the others.
                    /// </summary>
                    public const string CLINICS_DEL = "VisitHospitalLocation";
                    public const string CLINICS_DEL_COL_INPUT = "PREN_LAB_CLN";
                    public const string CLINICS_DEL_COL_DISPLAY = "HLOC";
                    public const string CLINICS_DEL_GROUP = "Delivery Clinics";
                    public const string CLINICS_DEL_RPC = "BQI GET TABLE^VHLOC";
                    public const string CLINICS_DEL_SELECTED = "SelectedPregSPDel";
                    public const string CLINICS_DEL_TITLE = "Delivery Clinics";
                    public const string CLINICS_DEL_UID = "UIDPregSPDelivery";

                    /// <summary>
                    /// The radiology picker is kept apart from the other two clinic pickers by its
                    /// input column "PREN_RAD_CLN" and its key "SelectedPregSPRad".
                    /// </summary>
                    public const string CLINICS_RAD = "VisitHospitalLocation";
                    public const string CLINICS_RAD_COL_INPUT = "PREN_RAD_CLN";
                    public const string CLINICS_RAD_COL_DISPLAY = "HLOC";
                    public const string CLINICS_RAD_GROUP = "Ultrasound/Radiology Clinics";
                    public const string CLINICS_RAD_RPC = "BQI GET TABLE^VHLOC";
                    public const string CLINICS_RAD_SELECTED = "SelectedPregSPRad";
                    public const string CLINICS_RAD_TITLE = "Ultrasound/Radiology Clinics";
                    public const string CLINICS_RAD_UID = "UIDPregSPRadiology";

                    /// <summary>
                    /// CONSULTS reads "PrenatalConsults" with display column "DESC", the same
                    /// column text as Consults.DISPLAY_COLUMN, though the two are independent
                    /// constants.
                    /// </summary>
                    public const string CONSULTS = "PrenatalConsults";
                    public const string CONSULTS_COL_INPUT = "PREN_CONS";
                    public const string CONSULTS_COL_DISPLAY = "DESC";
                    public const string CONSULTS_GROUP = "Consults";
                    /// <summary>
                    /// Matches GET_TABLE plus CONSULTS_TAG, giving "BQI GET TABLE^CONS".
                    /// </summary>
                    public const string CONSULTS_RPC = "BQI GET TABLE^CONS";
                    public const string CONSULTS_SELECTED = "SelectedPrenatalConsults";
                    /// <summary>
                    /// CONSULTS_TAG is declared after CONSULTS_RPC. Declaration order makes no
                    /// difference to const values, but the tag is not used to build the command, so
                    /// both hold "CONS" independently.
                    /// </summary>
                    public const string CONSULTS_TAG = "CONS";
                    public const string CONSULTS_TITLE = "Consults";
                    public const string CONSULTS_UID = "UIDPregSPConsults";

                    public const string INITIAL_NOTE = "InitialPrenatalVisitNote";
                    public const string INITIAL_NOTE_COL_DISPLAY = "DOC_TITLE";
                    public const string INITIAL_NOTE_COL_INPUT = "PREN_NOTE_IEN";
                    /// <summary>
                    /// This picker's GROUP, "Initial Prenatal Note", differs from its TITLE,
                    /// "Initial Visit Notes", unlike the other five pickers, where the two match.
                    /// </summary>
                    public const string INITIAL_NOTE_GROUP = "Initial Prenatal Note";
                    /// <summary>
                    /// Matches GET_TABLE plus INITIAL_NOTE_TAG, giving "BQI GET TABLE^DTITLE". That
                    /// is the same tag as Shared.DOCUMENTS_TAG.
                    /// </summary>
                    public const string INITIAL_NOTE_RPC = "BQI GET TABLE^DTITLE";
                    public const string INITIAL_NOTE_SELECTED = "SelectedInitialPrenatalVisitNote";
                    public const string INITIAL_NOTE_TAG = "DTITLE";
                    public const string INITIAL_NOTE_TITLE = "Initial Visit Notes";
                    public const string INITIAL_NOTE_UID = "UIDPregSPInitNote";

                    /// <summary>
                    /// Reuses the Referrals ICD table name and tag, so it draws its rows from the
                    /// same "ReferralsICD" lookup as Referrals.ICD.
                    /// </summary>
                    public const string REFERRALS = "ReferralsICD";
                    /// <summary>
                    /// The display column "CATEGORY" differs from the "DESC" and "HLOC" columns
                    /// used by the other pickers, even though the table is the shared Referrals ICD
                    /// lookup.
                    /// </summary>
                    public const string REFERRALS_COL_INPUT = "PREN_REFRALS";
                    public const string REFERRALS_COL_DISPLAY = "CATEGORY";
                    public const string REFERRALS_GROUP = "Referrals";
                    /// <summary>
                    /// Spelled-out form of GET_TABLE plus REFERRALS_TAG, giving "BQI GET
                    /// TABLE^RFICD". Change it together with the tag.
                    /// </summary>
                    public const string REFERRALS_RPC = "BQI GET TABLE^RFICD";
                    /// <summary>
                    /// REFERRALS_SELECTED lacks the "PregSP" marker that three of the other keys
                    /// carry. It is still distinct from the other five keys, and that is what keeps
                    /// the pickers apart.
                    /// </summary>
                    public const string REFERRALS_SELECTED = "SelectedReferralsICD";
                    public const string REFERRALS_TAG = "RFICD";
                    public const string REFERRALS_TITLE = "Referrals";
                    public const string REFERRALS_UID = "UIDPregSPReferrals";
                }
            }
            /// <summary>
            /// TRIBES_RPC evaluates to "BQI GET TABLE^TRIBE". There is no TRIBES_TAG, so the suffix
            /// exists only inside this command.
            /// </summary>
            public static class Tribes
            {
                public const string TRIBES = "Tribes";
                public const string TRIBES_RPC = GET_TABLE + "TRIBE";
                public const string TRIBES_TITLE = "Tribes";
            }
            public static class UserPreferences
            {
                /// <summary>
                /// GROUPS pairs table "CareMgmtGroups" with tag "CARE" and has no command.
                /// USERS_GROUPS pairs a different table with a command that has no caret and so no
                /// argument piece.
                /// </summary>
                public static class CareMgmt
                {
                    public const string GROUPS = "CareMgmtGroups";
                    public const string GROUPS_TAG = "CARE";
                    public const string USERS_GROUPS = "UserVisibleCareMgmtGroups";
                    public const string USERS_GROUPS_RPC = "BQI GET USER CARE GRPS";
                }
            }
            /// <summary>
            /// Each Waitlist entry is a table name, a command built from GET_TABLE plus a literal
            /// suffix, and a title, with no _TAG members. For example, CLINICS_RPC evaluates to
            /// "BQI GET TABLE^WCLN".
            /// </summary>
            public static class Waitlist
            {
                public const string CLINICS = "WaitlistClinics";
                public const string CLINICS_RPC = GET_TABLE + "WCLN";
                public const string CLINICS_TITLE = "Waitlist Clinics";

                /// <summary>
                /// Add and remove entries come in pairs whose suffixes differ only in the second
                /// letter, "WA" against "WR", as in "WAREAS" and "WRREAS" or "WAUSR" and "WRUSR".
                /// </summary>
                public const string ADD_REASONS = "WaitlistAddReasons";
                public const string ADD_REASONS_RPC = GET_TABLE + "WAREAS";
                public const string ADD_REASONS_TITLE = "Waitlist Add Reasons";

                public const string REM_REASONS = "WaitlistRemoveReasons";
                public const string REM_REASONS_RPC = GET_TABLE + "WRREAS";
                public const string REM_REASONS_TITLE = "Waitlist Remove Reasons";

                public const string ADD_BY = "WaitlistAddedBy";
                public const string ADD_BY_RPC = GET_TABLE + "WAUSR";
                public const string ADD_BY_TITLE = "Waitlist Added By";

                public const string REM_BY = "WaitlistRemovedBy";
                public const string REM_BY_RPC = GET_TABLE + "WRUSR";
                public const string REM_BY_TITLE = "Waitlist Removed By";

                /// <summary>
                /// ADD_RANGE, REM_RANGE and RECALL_RANGE each end their suffix in "RANGE", as the
                /// timeframe tags in Consults, Orders and Referrals do.
                /// </summary>
                public const string ADD_RANGE = "WaitlistAddedRange";
                public const string ADD_RANGE_RPC = GET_TABLE + "WARANGE";
                public const string ADD_RANGE_TITLE = "Waitlist Added Date Range";

                public const string REM_RANGE = "WaitlistRemovedRange";
                public const string REM_RANGE_RPC = GET_TABLE + "WRRANGE";
                public const string REM_RANGE_TITLE = "Waitlist Removed Date Range";

                public const string RECALL_RANGE = "WaitlistRecallRange";
                public const string RECALL_RANGE_RPC = GET_TABLE + "WCRANGE";
                public const string RECALL_RANGE_TITLE = "Waitlist Recall Date Range";

                public const string PRIORITY = "WaitlistPriorities";
                public const string PRIORITY_RPC = GET_TABLE + "WPRI";
                public const string PRIORITY_TITLE = "Waitlist Priorities";

                public const string PROVIDERS = "WaitlistProviders";
                public const string PROVIDERS_RPC = GET_TABLE + "WPROV";
                public const string PROVIDERS_TITLE = "Waitlist Providers";
            }
        }
        #endregion
        #region Glossary
        /// <summary>
        /// Most glossary classes define TITLE, COMMAND and TABLE; MeaningfulUse and MyMeasures
        /// define TITLE only. No COMMAND value contains a caret, so none carries an argument piece,
        /// and CareMgmt's TITLE is the only format string here.
        /// </summary>
        public static class Glossary
        {
            public static class Asthma
            {
                public const string TITLE = "Asthma / Care Management Glossary";
                public const string COMMAND = "BQI GET ASTHMA GLOSSARY";
                public const string TABLE = "AsthmaGlossary";
            }
            public static class CMET
            {
                public const string TITLE = "CMET Glossary";
                /// <summary>
                /// Uses the "BTPW" prefix, unlike the other glossary commands, which start with
                /// "BQI".
                /// </summary>
                public const string COMMAND = "BTPW GET CMET GLOSSARY";
                public const string TABLE = "CMETGlossary";
            }

            public static class COPD
            {
                public const string TITLE = "COPD Glossary";
                public const string COMMAND = "BQI GET COPD GLOSSARY";
                public const string TABLE = "COPDGlossary";
            }

            public static class COVID
            {
                public const string TITLE = "COVID Glossary";
                public const string COMMAND = "BQI GET COVID GLOSSARY";
                public const string TABLE = "COVIDGlossary";
            }

            /// <summary>
            /// CareMgmt's command and table do not use the word Glossary: the table is
            /// "RegisterMainHelp" and the command is "BQI GET REGISTER HELP TEXT".
            /// </summary>
            public static class CareMgmt
            {
                /// <summary>
                /// Format string with one placeholder, {0}, for the group name. Fill it with
                /// string.Format; showing it unformatted would display the literal "{0}".
                /// </summary>
                public const string TITLE = "Glossary for CareMgmt Group '{0}'";
                public const string COMMAND = "BQI GET REGISTER HELP TEXT";
                public const string TABLE = "RegisterMainHelp";
            }

            public static class DMAudit
            {
                /// <summary>
                /// Only the DMAudit, Asthma and HMSRegister titles end in "/ Care Management
                /// Glossary"; the other titles name only their topic.
                /// </summary>
                public const string TITLE = "DM Audit / Care Management Glossary";
                public const string COMMAND = "BQI GET DM AUDIT GLOSSARY";
                public const string TABLE = "DMAuditGlossary";
            }

            public static class Diabetes
            {
                public const string TITLE = "Diabetes Glossary";
                public const string COMMAND = "BQI GET DIABETES GLOSSARY";
                public const string TABLE = "DiabetesGlossary";
            }
            /// <summary>
            /// The command calls this "DX CAT", while the title says Diagnostic Tag and the table
            /// says DxTag, so searching by any one of these words will not find all three.
            /// </summary>
            public static class DxTag
            {
                public const string TITLE = "Diagnostic Tag Glossary";
                public const string COMMAND = "BQI GET DX CAT GLOSSARY";
                public const string TABLE = "DxTagGlossary";
            }
            public static class GPRA
            {
                /// <summary>
                /// The title says National Measures while the class and table say GPRA.
                /// Help.NatlMeasures and ViewLayout.Titles.GPRA ("Natl Measures") use further
                /// spellings of the same topic.
                /// </summary>
                public const string TITLE = "National Measures Glossary";
                /// <summary>
                /// This glossary is loaded with a "last GPRA run" command rather than a command
                /// named for a glossary.
                /// </summary>
                public const string COMMAND = "BQI GET LAST GPRA RUN";
                public const string TABLE = "GPRAGlossary";
            }

            public static class HMSRegister
            {
                public const string TITLE = "HIV/AIDS / Care Management Glossary";
                public const string COMMAND = "BQI GET HMS GLOSSARY";
                public const string TABLE = "HMSGlossary";
            }

            public static class HepC
            {
                public const string TITLE = "Hepatitis C Glossary";
                public const string COMMAND = "BQI GET HEP C GLOSSARY";
                public const string TABLE = "HepCGlossary";
            }

            public static class IPC
            {
                public const string TITLE = "IPC Measures Glossary";
                public const string COMMAND = "BQI GET IPC GLOSSARY";
                public const string TABLE = "IPCMeasuresGlossary";
            }

            public static class Immunizations
            {
                /// <summary>
                /// Immunizations and Pain are the only glossary titles without the word Glossary.
                /// </summary>
                public const string TITLE = "Immunizations";
                public const string COMMAND = "BQI GET IMMUNIZATIONS GLOSSARY";
                public const string TABLE = "ImmunizationsGlossary";
            }
            /// <summary>
            /// Has a title only, with no COMMAND or TABLE. Code that reads those members
            /// generically will not find them here.
            /// </summary>
            public static class MeaningfulUse
            {
                public const string TITLE = "Meaningful Use Provider Performance Glossary";
            }
            /// <summary>
            /// Like MeaningfulUse, MyMeasures has a title only, with no COMMAND or TABLE.
            /// </summary>
            public static class MyMeasures
            {
                public const string TITLE = "My Measures Glossary";
            }
            /// <summary>
            /// Shares the HOPE name with SiteParameters.HOPE, but that class names a different
            /// table, "PainParameters", rather than "PainGlossary".
            /// </summary>
            public static class Pain
            {
                public const string TITLE = "Pain Management (HOPE)";
                public const string COMMAND = "BQI GET PAIN GLOSSARY";
                public const string TABLE = "PainGlossary";
            }

            public static class Prenatal
            {
                public const string TITLE = "Prenatal Glossary";
                public const string COMMAND = "BQI GET PRENATAL GLOSSARY";
                public const string TABLE = "PrenatalGlossary";
            }
            public static class Reminders
            {
                public const string TITLE = "Reminders Glossary";
                public const string COMMAND = "BQI GET REMINDERS GLOSSARY";
                public const string TABLE = "RemindersGlossary";
            }
            public static class Suicide
            {
                public const string TITLE = "Suicide Prevention Glossary";
                public const string COMMAND = "BQI GET SUICIDE GLOSSARY";
                public const string TABLE = "SuicideGlossary";
            }
        }
        #endregion
        #region Help Files
        /// <summary>Help File Details</summary>
        public static class Help
        {
            #region CMET Help
            /// <summary>CMET Help</summary>
            public static class CMET
            {
                /// <summary>
                /// Each Help class holds a compiled help (.chm) file name, a window title and a
                /// start page. Five of them (CMET, IPC, NatlMeasures, TaxonomyMaintenance,
                /// UserPreferences) leave TOPIC empty.
                /// </summary>
                public const string HELP_FILE = "CMET.chm";
                public const string TITLE = "CMET Help";
                /// <summary>
                /// An empty topic, unlike the classes that name a page such as "Introduction.htm".
                /// The empty value is used as it stands.
                /// </summary>
                public const string TOPIC = "";
            }
            #endregion
            #region Community Alerts Help
            /// <summary>Community Alerts Help</summary>
            public static class CommunityAlerts
            {
                /// <summary>
                /// CommunityAlerts is the only help file name with a "BQI_" prefix; the others use
                /// plain words joined by underscores.
                /// </summary>
                public const string HELP_FILE = "BQI_CommunityAlerts.chm";
                public const string TITLE = "Community Alerts Help";
                public const string TOPIC = "Introduction.htm";
            }
            #endregion
            #region HIV/AIDS Help
            /// <summary>HIV/AIDS Help</summary>
            public static class HIVAIDS
            {
                public const string HELP_FILE = "HIV_AIDS.chm";
                public const string TITLE = "HIV/AIDS Help";
                /// <summary>
                /// The topic "intro.htm" is lower case and shorter than the "Introduction.htm" used
                /// by CommunityAlerts and PanelView. Each names a page inside its own file.
                /// </summary>
                public const string TOPIC = "intro.htm";
            }
            #endregion

            #region IPC Help
            /// <summary>IPC Help</summary>
            public static class IPC
            {
                /// <summary>
                /// The file name spells out Improving_Patient_Care, matching the TITLE rather than
                /// the class name IPC.
                /// </summary>
                public const string HELP_FILE = "Improving_Patient_Care.chm";
                public const string TITLE = "Improving Patient Care Help";
                public const string TOPIC = "";
            }
            #endregion
            #region GPRA Help
            /// <summary>GPRA Help</summary>
            public static class NatlMeasures
            {
                /// <summary>
                /// The file name is spelled "Natl_Meaures.chm" (missing an "s"). It must match the
                /// file on disk exactly.
                /// </summary>
                public const string HELP_FILE = "Natl_Meaures.chm";
                public const string TITLE = "National Measures Help";
                public const string TOPIC = "";
            }
            #endregion
            #region Panel Definition Help
            /// <summary>Panel Definition Help</summary>
            public static class PanelDef
            {
                /// <summary>
                /// The topic repeats the file's base name, "Panel_Definition", with ".htm" in place
                /// of ".chm".
                /// </summary>
                public const string HELP_FILE = "Panel_Definition.chm";
                public const string TITLE = "Panel Definition Help";
                public const string TOPIC = "Panel_Definition.htm";
            }
            #endregion
            #region Panel List Help
            /// <summary>Panel List Help</summary>
            public static class PanelList
            {
                public const string HELP_FILE = "Panel_List.chm";
                public const string TITLE = "Panel List Help";
                /// <summary>
                /// The extension is ".html", while PatientRecord's topic uses ".htm". Each must
                /// match the page name inside its own help file.
                /// </summary>
                public const string TOPIC = "System_Navigation.html";
            }
            #endregion
            #region Panel View Help
            /// <summary>Panel View Help</summary>
            public static class PanelView
            {
                public const string HELP_FILE = "Panel_View.chm";
                public const string TITLE = "Panel View Help";
                public const string TOPIC = "Introduction.htm";
            }
            #endregion
            #region Patient Record Help
            /// <summary>Patient Record Help</summary>
            public static class PatientRecord
            {
                public const string HELP_FILE = "Patient_Record.chm";
                public const string TITLE = "Patient Record Help";
                public const string TOPIC = "System_Navigation.htm";
            }
            #endregion
            #region Taxonomy Help
            /// <summary>Taxonomy Help</summary>
            public static class TaxonomyMaintenance
            {
                public const string HELP_FILE = "Taxonomy_Maintenance.chm";
                public const string TITLE = "Taxonomy Maintenance Help";
                public const string TOPIC = "";
            }
            #endregion
            #region User Preferences Help
            /// <summary>User Preferences Help</summary>
            public static class UserPreferences
            {
                public const string HELP_FILE = "User_Preferences.chm";
                public const string TITLE = "User Preferences Help";
                public const string TOPIC = "";
            }
            #endregion
        }
        #endregion
        #region Meta Action Tables
        /// <summary>
        /// All three names here join "DPanelView." with an action name, including
        /// PANEL_DEFINITION_DETAILS, so they differ only in the text after the dot.
        /// </summary>
        public static class MetaActionTables
        {
            // Panel Views
            public const string PANEL_DEFINITION_DETAILS = "DPanelView.DefinitionDetails";
            /// <summary>
            /// Names built as "DPanelView." followed by the action, so each one is qualified by the
            /// panel view class.
            /// </summary>
            public const string PANEL_CMET_QUEUED = "DPanelView.CMETQueued";
            public const string PANEL_CMET_TRACKED = "DPanelView.CMETTracked";
        }
        #endregion
        #region View Layout Stuff
        /// <summary>
        /// The classes work as parallel tables keyed by member name: a view is described by taking
        /// the same member from each. Only Mnemonics has Unknown, and InternalTitles and
        /// PresentationNames cover just a few views.
        /// </summary>
        public static class ViewLayout
        {
            /// <summary>
            /// Commands take three forms: "BQI GET TABLE^VIEW" for the patient list; a feature LIST
            /// command for GPRA, Reminders, Consults, Referrals and Orders; and CARE MGMT LIST with
            /// "Patient", C29 and a list name for all the rest.
            /// </summary>
            public static class ColumnRpcs
            {
                /// <summary>
                /// Views that read a plain table use GET TABLE with the "VIEW" tag, not the
                /// care-management list command.
                /// </summary>
                public const string PatientList = "BQI GET TABLE^VIEW";
                /// <summary>
                /// Ends with a caret, so a measure argument is appended by the caller.
                /// </summary>
                public const string GPRA = "BQI GET GPRA MEASURE LIST^";
                /// <summary>
                /// Reminders has no caret, unlike GPRA above, so nothing is appended to it.
                /// </summary>
                public const string Reminders = "BQI GET REMINDERS LIST";
                /// <summary>
                /// The care-management list commands join the word "Patient" and the list name with
                /// the C29 character after the caret, so the name sent to the server here is
                /// "Patient" + C29 + "Asthma", not "Patient Asthma". The same pattern holds for
                /// every entry built from C29 in this class.
                /// </summary>
                public const string Asthma = "BQI GET CARE MGMT LIST^Patient" + C29 + "Asthma";
                /// <summary>
                /// Because C29 is const, each of these concatenations folds into one literal at
                /// compile time. A new value for C29 changes every care-management list command
                /// here once the assemblies that use them are rebuilt.
                /// </summary>
                public const string HMSRegister = "BQI GET CARE MGMT LIST^Patient" + C29 + "HIV/AIDS";
                /// <summary>
                /// The three CMET lists go through CARE MGMT LIST here but through the separate
                /// CMET VIEW command in SysDefRpcs. The list names "Events", "Tracked Events" and
                /// "Followup Events" are the same in both.
                /// </summary>
                public const string CMETQueuedEvents = "BQI GET CARE MGMT LIST^Patient" + C29 + "Events";
                public const string CMETTrackedEvents = "BQI GET CARE MGMT LIST^Patient" + C29 + "Tracked Events";
                /// <summary>
                /// The list name is "Followup Events" with no hyphen, while TemplateLabel and
                /// Titles show "Follow-up Events".
                /// </summary>
                public const string CMETPlannedEvents = "BQI GET CARE MGMT LIST^Patient" + C29 + "Followup Events";
                public const string COPD = "BQI GET CARE MGMT LIST^Patient" + C29 + "COPD";
                public const string Diabetes = "BQI GET CARE MGMT LIST^Patient" + C29 + "Diabetes";
                public const string Immunizations = "BQI GET CARE MGMT LIST^Patient" + C29 + "Immunizations";
                /// <summary>
                /// The names sent for Definition Details lists often differ from the member name;
                /// for example, DDER sends "ER Visits" and DDPOV sends "POVs".
                /// </summary>
                public const string DDProblems = "BQI GET CARE MGMT LIST^Patient" + C29 + "Problems";
                public const string DDMedications = "BQI GET CARE MGMT LIST^Patient" + C29 + "Medications";
                public const string DDLabs = "BQI GET CARE MGMT LIST^Patient" + C29 + "Lab Tests";
                public const string DDAllergies = "BQI GET CARE MGMT LIST^Patient" + C29 + "Allergies";
                public const string DDInpatient = "BQI GET CARE MGMT LIST^Patient" + C29 + "Inpatients";
                public const string DDReminders = "BQI GET CARE MGMT LIST^Patient" + C29 + "Reminder Notifications";
                public const string DDER = "BQI GET CARE MGMT LIST^Patient" + C29 + "ER Visits";
                public const string DDConsults = "BQI GET CARE MGMT LIST^Patient" + C29 + "Consults DD";
                public const string DDCPT = "BQI GET CARE MGMT LIST^Patient" + C29 + "CPTs";
                public const string DDPatientEducation = "BQI GET CARE MGMT LIST^Patient" + C29 + "Pt Education";
                public const string Prenatal = "BQI GET CARE MGMT LIST^Patient" + C29 + "Prenatal";
                public const string HIVQoC = "BQI GET CARE MGMT LIST^Patient" + C29 + "HIV QoC";
                public const string DMAudit = "BQI GET CARE MGMT LIST^Patient" + C29 + "DM Audit";
                /// <summary>
                /// Consults, Referrals and Orders use their own LIST commands with no caret. Their
                /// Definition Details counterparts use care-management lists named "Consults DD",
                /// "Referrals DD" and "Orders DD".
                /// </summary>
                public const string Consults = "BQI GET CONSULTS LIST";
                public const string Referrals = "BQI GET REFERRALS LIST";
                public const string HepC = "BQI GET CARE MGMT LIST^Patient" + C29 + "Hep C";
                public const string MensHealth = "BQI GET CARE MGMT LIST^Patient" + C29 + "Men's Health";
                /// <summary>
                /// MensHealth, Pediatric and Vision are care-management lists here, even though
                /// TemplateLabel gives them no "Care Mgmt -" prefix.
                /// </summary>
                public const string Pediatric = "BQI GET CARE MGMT LIST^Patient" + C29 + "Pediatric";
                public const string Vision = "BQI GET CARE MGMT LIST^Patient" + C29 + "Vision";
                public const string DDPOV = "BQI GET CARE MGMT LIST^Patient" + C29 + "POVs";
                public const string DDMeasurements = "BQI GET CARE MGMT LIST^Patient" + C29 + "Measurements";
                public const string DDExams = "BQI GET CARE MGMT LIST^Patient" + C29 + "Exams";
                public const string COVID = "BQI GET CARE MGMT LIST^Patient" + C29 + "COVID";
                /// <summary>
                /// DDImmunizations sends the list name "Vaccinations", which is separate from the
                /// "Immunizations" list above.
                /// </summary>
                public const string DDImmunizations = "BQI GET CARE MGMT LIST^Patient" + C29 + "Vaccinations";
                public const string DDHighRisk = "BQI GET CARE MGMT LIST^Patient" + C29 + "High Risk Cond";
                public const string DDHealthFactors = "BQI GET CARE MGMT LIST^Patient" + C29 + "Health Factors";
                public const string DDOrders = "BQI GET CARE MGMT LIST^Patient" + C29 + "Orders DD";
                public const string Orders = "BQI GET ORDERS LIST";
                public const string DDNotes = "BQI GET CARE MGMT LIST^Patient" + C29 + "Notes";
                public const string ChildhoodImm = "BQI GET CARE MGMT LIST^Patient" + C29 + "Childhood Immun";
                public const string STISTD = "BQI GET CARE MGMT LIST^Patient" + C29 + "STI/STD";
                public const string PainManagement = "BQI GET CARE MGMT LIST^Patient" + C29 + "Pain Management";
                /// <summary>
                /// The Visits, Appts and WaitList lists end in " DD", as do Consults, Orders and
                /// Referrals. Problems, Labs and the other Definition Details lists have no such
                /// suffix.
                /// </summary>
                public const string DDVisits = "BQI GET CARE MGMT LIST^Patient" + C29 + "Visits DD";
                public const string DDSchedAppts = "BQI GET CARE MGMT LIST^Patient" + C29 + "Appts DD";
                public const string DDWaitLists = "BQI GET CARE MGMT LIST^Patient" + C29 + "WaitList DD";
                public const string DDReferrals = "BQI GET CARE MGMT LIST^Patient" + C29 + "Referrals DD";

                public const string SuicideManagement = "BQI GET CARE MGMT LIST^Patient" + C29 + "Suicide Management";
            }
            /// <summary>
            /// Only two views have an internal title; for any other view this class has no member.
            /// </summary>
            public static class InternalTitles
            {
                /// <summary>
                /// Holds the same text as the list name in ColumnRpcs.DDHighRisk, "High Risk Cond",
                /// while Titles uses the longer "High Risk Conditions".
                /// </summary>
                public const string DDHighRisk = "High Risk Cond";
                /// <summary>
                /// HMSRegister's internal title "HIV Management System" differs both from its
                /// Titles value and from the list name "HIV/AIDS" that its commands send.
                /// </summary>
                public const string HMSRegister = "HIV Management System";
            }
            /// <summary>
            /// Short codes that identify each patient list view. They should stay distinct within
            /// this class, because a code shared by two views would make them indistinguishable.
            /// </summary>
            public static class Mnemonics
            {
                /// <summary>
                /// Used when a view matches none of the other codes.
                /// </summary>
                public const string Unknown = "U";
                // Panel View Modules
                public const string PatientList = "D";
                /// <summary>
                /// Codes are one to three upper-case letters. Several short codes begin longer ones
                /// ("P" with "PR", "PG" and "PM"; "RF" with "RFD"; "D" with "DM" and "DX"), so
                /// comparing them by prefix instead of by whole value would mix views up.
                /// </summary>
                public const string GPRA = "G";
                public const string Reminders = "R";
                public const string Asthma = "A";
                public const string HMSRegister = "H";
                public const string CMETQueuedEvents = "Q";
                public const string CMETTrackedEvents = "T";
                public const string CMETPlannedEvents = "N";
                public const string COPD = "CO";
                public const string Diabetes = "B";
                public const string Immunizations = "I";
                public const string DDProblems = "PR";
                public const string DDMedications = "ME";
                public const string DDLabs = "LA";
                public const string DDAllergies = "AL";
                public const string DDInpatient = "IN";
                public const string DDReminders = "RE";
                public const string DDER = "ER";
                /// <summary>
                /// The Definition Details consults code is "CD" and the Consults list code is "CN".
                /// The same split holds for DDReferrals "RFD" against Referrals "RF".
                /// </summary>
                public const string DDConsults = "CD";
                public const string DDCPT = "CP";
                public const string DDPatientEducation = "ED";
                public const string Prenatal = "PG";
                public const string HIVQoC = "QC";
                public const string DMAudit = "DM";
                public const string Consults = "CN";
                public const string Referrals = "RF";
                public const string HepC = "HC";
                public const string MensHealth = "MH";
                public const string Pediatric = "P";
                public const string Vision = "V";
                public const string DDPOV = "DX";
                public const string DDMeasurements = "MS";
                public const string DDExams = "EX";
                public const string COVID = "CV";
                /// <summary>
                /// DDImmunizations uses "VC" while Immunizations uses "I", so the two views stay
                /// apart even though their Titles entries are both "Immunizations".
                /// </summary>
                public const string DDImmunizations = "VC";
                public const string DDHighRisk = "HR";
                public const string DDHealthFactors = "HF";
                /// <summary>
                /// "ORD" and "ORP" are the only three-letter codes besides "RFD". They separate
                /// Definition Details orders from the Orders list.
                /// </summary>
                public const string DDOrders = "ORD";
                public const string Orders = "ORP";
                public const string DDNotes = "NT";
                public const string ChildhoodImm = "CH";
                public const string STISTD = "ST";
                public const string PainManagement = "PM";
                public const string DDSchedAppts = "AP";
                public const string DDVisits = "VS";
                /// <summary>
                /// Named DDWaitList here and in SysDefRpcs and Titles, but DDWaitLists in
                /// ColumnRpcs and DDWaitlist in TemplateLabel. Match each spelling exactly when
                /// referring to it.
                /// </summary>
                public const string DDWaitList = "WL";
                public const string DDReferrals = "RFD";

                public const string SuicideManagement = "SU";
            }
            /// <summary>
            /// Short names that only some Definition Details views define. Views without an entry
            /// here have no name in this class.
            /// </summary>
            public static class PresentationNames
            {
                /// <summary>
                /// PresentationNames covers ten views, and several names are shorter than the
                /// Titles entry for the same view, such as "Labs" against "Lab Tests" or "CPT"
                /// against "CPTs".
                /// </summary>
                public const string DDCPT = "CPT";
                public const string DDER = "ER";
                public const string DDInpatient = "Inpatient";
                public const string DDLabs = "Labs";
                public const string DDPOV = "POV";
                public const string DDReminders = "Reminders";
                public const string DDOrders = "Orders";
                public const string DDVisits = "Visits";
                public const string DDNotes = "Notes";
                /// <summary>
                /// "Scheduled Appts" equals Titles.DDSchedAppts, while TemplateLabel shortens it to
                /// "Sched Appts".
                /// </summary>
                public const string DDSchedAppts = "Scheduled Appts";
            }
            /// <summary>
            /// View commands take four forms: PANEL VIEW; a feature VIEW command (GPRA with a
            /// trailing caret, Reminders, Consults, Referrals, Orders); CMET VIEW for the three
            /// event views; or CARE MGMT VIEW with a list name for the rest.
            /// </summary>
            public static class SysDefRpcs
            {                
                /// <summary>
                /// PatientList uses "BQI GET PANEL VIEW", not the GET TABLE^VIEW form that
                /// ColumnRpcs.PatientList uses.
                /// </summary>
                public const string PatientList = "BQI GET PANEL VIEW";
                /// <summary>
                /// Ends with a caret, so the GPRA view argument is appended by the caller.
                /// </summary>
                public const string GPRA = "BQI GET GPRA VIEW^";
                public const string Reminders = "BQI GET REMINDERS VIEW";
                /// <summary>
                /// View commands carry the care-management list name as the fourth caret-delimited
                /// piece, with three empty pieces before it ("^^^"). Here the name sent for Asthma
                /// is "Asthma", matching the text after C29 in ColumnRpcs.Asthma.
                /// </summary>
                public const string Asthma = "BQI GET CARE MGMT VIEW^^^Asthma";
                /// <summary>
                /// The fourth piece here equals the text after C29 in the ColumnRpcs entry of the
                /// same name, as "HIV/AIDS" does for HMSRegister. DDConsults is the one mismatch.
                /// </summary>
                public const string HMSRegister = "BQI GET CARE MGMT VIEW^^^HIV/AIDS";
                /// <summary>
                /// CMET views use a separate CMET VIEW command but the same "^^^" layout, with the
                /// event list name in the fourth piece.
                /// </summary>
                public const string CMETQueuedEvents = "BQI GET CMET VIEW^^^Events";
                public const string CMETTrackedEvents = "BQI GET CMET VIEW^^^Tracked Events";
                public const string CMETPlannedEvents = "BQI GET CMET VIEW^^^Followup Events";
                public const string COPD = "BQI GET CARE MGMT VIEW^^^COPD";
                public const string Diabetes = "BQI GET CARE MGMT VIEW^^^Diabetes";
                public const string Immunizations = "BQI GET CARE MGMT VIEW^^^Immunizations";
                /// <summary>
                /// This view is requested as "Consults", while ColumnRpcs.DDConsults asks for
                /// "Consults DD". The two names differ, unlike most entries where the view and
                /// column names match.
                /// </summary>
                public const string DDConsults = "BQI GET CARE MGMT VIEW^^^Consults";
                public const string DDProblems = "BQI GET CARE MGMT VIEW^^^Problems";
                public const string DDMedications = "BQI GET CARE MGMT VIEW^^^Medications";
                public const string DDLabs = "BQI GET CARE MGMT VIEW^^^Lab Tests";
                public const string DDAllergies = "BQI GET CARE MGMT VIEW^^^Allergies";
                public const string DDInpatient = "BQI GET CARE MGMT VIEW^^^Inpatients";
                public const string DDReminders = "BQI GET CARE MGMT VIEW^^^Reminder Notifications";
                public const string DDER = "BQI GET CARE MGMT VIEW^^^ER Visits";
                public const string DDCPT = "BQI GET CARE MGMT VIEW^^^CPTs";
                public const string DDPatientEducation = "BQI GET CARE MGMT VIEW^^^Pt Education";
                public const string Prenatal = "BQI GET CARE MGMT VIEW^^^Prenatal";
                public const string HIVQoC = "BQI GET CARE MGMT VIEW^^^HIV QoC";
                public const string DMAudit = "BQI GET CARE MGMT VIEW^^^DM Audit";
                /// <summary>
                /// Consults, Referrals and Orders use their own VIEW commands with no caret,
                /// matching their own LIST commands in ColumnRpcs.
                /// </summary>
                public const string Consults = "BQI GET CONSULTS VIEW";
                public const string Referrals = "BQI GET REFERRALS VIEW";
                public const string HepC = "BQI GET CARE MGMT VIEW^^^Hep C";
                public const string MensHealth = "BQI GET CARE MGMT VIEW^^^Men's Health";
                public const string Pediatric = "BQI GET CARE MGMT VIEW^^^Pediatric";
                public const string Vision = "BQI GET CARE MGMT VIEW^^^Vision";
                public const string DDPOV = "BQI GET CARE MGMT VIEW^^^POVs";
                public const string DDMeasurements = "BQI GET CARE MGMT VIEW^^^Measurements";
                public const string DDExams = "BQI GET CARE MGMT VIEW^^^Exams";
                public const string COVID = "BQI GET CARE MGMT VIEW^^^COVID";
                public const string DDImmunizations = "BQI GET CARE MGMT VIEW^^^Vaccinations";
                public const string DDHighRisk = "BQI GET CARE MGMT VIEW^^^High Risk Cond";
                public const string DDHealthFactors = "BQI GET CARE MGMT VIEW^^^Health Factors";
                public const string DDOrders = "BQI GET CARE MGMT VIEW^^^Orders DD";
                public const string Orders = "BQI GET ORDERS VIEW";
                public const string DDNotes = "BQI GET CARE MGMT VIEW^^^Notes";
                public const string ChildhoodImm = "BQI GET CARE MGMT VIEW^^^Childhood Immun";
                public const string STISTD = "BQI GET CARE MGMT VIEW^^^STI/STD";
                public const string PainManagement = "BQI GET CARE MGMT VIEW^^^Pain Management";
                public const string DDVisits = "BQI GET CARE MGMT VIEW^^^Visits DD";
                public const string DDSchedAppts = "BQI GET CARE MGMT VIEW^^^Appts DD";
                /// <summary>
                /// The list name "WaitList DD" matches the one sent by ColumnRpcs.DDWaitLists.
                /// </summary>
                public const string DDWaitList = "BQI GET CARE MGMT VIEW^^^WaitList DD";
                public const string DDReferrals = "BQI GET CARE MGMT VIEW^^^Referrals DD";

                public const string SuicideManagement = "BQI GET CARE MGMT VIEW^^^Suicide Management";
            }
            /// <summary>
            /// The longer labels, which add a "Care Mgmt -" or "Definition Details -" prefix.
            /// Titles holds the same views without the prefix.
            /// </summary>
            public static class TemplateLabel
            {
                /// <summary>
                /// Nine views carry no prefix here, and their labels equal their Titles entries:
                /// PatientList, GPRA, Reminders, Consults, Referrals, MensHealth, Pediatric, Vision
                /// and Orders.
                /// </summary>
                public const string PatientList = "Patient List";
                public const string GPRA = "Natl Measures";
                public const string Reminders = "Reminders";
                public const string Asthma = "Care Mgmt - Asthma";
                public const string HMSRegister = "Care Mgmt - HIV/AIDS";
                /// <summary>
                /// The three CMET views use a "CMET - " prefix, a third form besides the two named
                /// above.
                /// </summary>
                public const string CMETQueuedEvents = "CMET - Events";
                public const string CMETTrackedEvents = "CMET - Tracked Events";
                public const string CMETPlannedEvents = "CMET - Follow-up Events";
                public const string COPD = "Care Mgmt - COPD";
                public const string Diabetes = "Care Mgmt - Diabetes";
                public const string Immunizations = "Care Mgmt - Immunizations";
                public const string DDProblems = "Definition Details - Problems";
                public const string DDMedications = "Definition Details - Medications";
                public const string DDLabs = "Definition Details - Lab Tests";
                public const string DDAllergies = "Definition Details - Allergies";
                public const string DDInpatient = "Definition Details - Inpatients";
                public const string DDReminders = "Definition Details - Reminder Notifications";
                public const string DDER = "Definition Details - ER Visits";
                public const string DDConsults = "Definition Details - Consults";
                public const string DDCPT = "Definition Details - CPTs";
                public const string DDPatientEducation = "Definition Details - Pt Education";
                public const string Prenatal = "Care Mgmt - Prenatal";
                public const string HIVQoC = "Care Mgmt - HIV QoC";
                public const string DMAudit = "Care Mgmt - DM Audit";
                public const string Consults = "Consults";
                public const string Referrals = "Referrals";
                public const string HepC = "Care Mgmt - Hep C";
                public const string MensHealth = "Men's Health";
                public const string Pediatric = "Pediatric";
                public const string Vision = "Vision";
                public const string DDPOV = "Definition Details - POVs";
                public const string DDMeasurements = "Definition Details - Measurements";
                public const string DDExams = "Definition Details - Exams";
                public const string COVID = "Care Mgmt - COVID";
                /// <summary>
                /// DDImmunizations is labelled Immunizations here and in Titles, even though its
                /// commands ask for "Vaccinations".
                /// </summary>
                public const string DDImmunizations = "Definition Details - Immunizations";
                public const string DDHighRisk = "Definition Details - High Risk Conditions";
                public const string DDHealthFactors = "Definition Details - Health Factors";
                public const string DDOrders = "Definition Details - Orders";
                public const string Orders = "Orders";
                public const string DDNotes = "Definition Details - Notes";
                public const string ChildhoodImm = "Care Mgmt - Childhood Immun";
                public const string STISTD = "Care Mgmt - STI/STD";
                /// <summary>
                /// PainManagement is shortened to "Pain Mgmt" here, while Titles keeps "Pain
                /// Management".
                /// </summary>
                public const string PainManagement = "Care Mgmt - Pain Mgmt";
                public const string DDVisits = "Definition Details - Visits";
                public const string DDSchedAppts = "Definition Details - Sched Appts";
                public const string DDWaitlist = "Definition Details - WaitList";

                /// <summary>
                /// SuicideManagement is declared before DDReferrals here and after it in the other
                /// classes; const declaration order has no effect on the values.
                /// </summary>
                public const string SuicideManagement = "Care Mgmt - Suicide Management";
                public const string DDReferrals = "Definition Details - Referrals";
            }
            public static class Titles
            {
                /// <summary>
                /// Titles are not unique per view. Consults and DDConsults are both "Consults",
                /// Orders and DDOrders are both "Orders", Immunizations and DDImmunizations are
                /// both "Immunizations", and Referrals and DDReferrals are both "Referrals". A
                /// title alone cannot identify a view, but its Mnemonics code can.
                /// </summary>
                public const string PatientList = "Patient List";
                public const string GPRA = "Natl Measures";
                public const string Reminders = "Reminders";
                public const string Asthma = "Asthma";
                public const string HMSRegister = "HIV/AIDS";
                public const string CMETQueuedEvents = "Events";
                public const string CMETTrackedEvents = "Tracked Events";
                public const string CMETPlannedEvents = "Follow-up Events";
                public const string COPD = "COPD";
                public const string Diabetes = "Diabetes";
                public const string Immunizations = "Immunizations";
                public const string DDProblems = "Problems";
                public const string DDMedications = "Medications";
                public const string DDLabs = "Lab Tests";
                public const string DDAllergies = "Allergies";
                public const string DDInpatient = "Inpatients";
                public const string DDReminders = "Reminder Notifications";
                public const string DDER = "ER Visits";
                public const string DDCPT = "CPTs";
                public const string DDPatientEducation = "Pt Education";
                public const string Prenatal = "Prenatal";
                public const string HIVQoC = "HIV QoC";
                public const string DMAudit = "DM Audit";
                public const string Consults = "Consults";
                public const string Referrals = "Referrals";
                public const string HepC = "Hep C";
                public const string MensHealth = "Men's Health";
                public const string Pediatric = "Pediatric";
                public const string Vision = "Vision";
                public const string DDPOV = "POVs";
                public const string DDMeasurements = "Measurements";
                public const string DDExams = "Exams";
                public const string DDConsults = "Consults";
                public const string COVID = "COVID";
                public const string DDImmunizations = "Immunizations";
                public const string DDHighRisk = "High Risk Conditions";
                public const string DDHealthFactors = "Health Factors";
                public const string DDOrders = "Orders";
                public const string Orders = "Orders";
                public const string DDNotes = "Notes";
                public const string ChildhoodImm = "Childhood Immun";
                public const string STISTD = "STI/STD";
                public const string PainManagement = "Pain Management";
                public const string DDVisits = "Visits";
                public const string DDSchedAppts = "Scheduled Appts";
                /// <summary>
                /// The title is "WaitList" with a capital L, the same casing as the list name
                /// "WaitList DD" in the commands.
                /// </summary>
                public const string DDWaitList = "WaitList";
                public const string DDReferrals = "Referrals";

                public const string SuicideManagement = "Suicide Management";
            }
        }
        #endregion
    }
}
