/*
 * Enumerates the view layouts the program can show, and attaches each layout's settings to its
 * member as attributes. The attribute arguments all come from Constants.ViewLayout, grouped as
 * Mnemonics, Titles, ColumnRpcs, SysDefRpcs, InternalTitles and PresentationNames. Most members
 * carry a mnemonic, a title, a column RPC and a system-definition RPC. A few also carry an
 * internal title or a presentation name. RegisterMain and EmployeeHealth carry no attributes at
 * all, and Unknown carries only a mnemonic. No member sets an explicit value, so each one takes
 * its position as its integer value, running from PatientList at 0 to DDConsults at 50.
 */
using GalvoZa.iCare.Layout;

namespace GalvoZa.iCare
{
    /// <summary>
    ///     Enumerated data type for View layout definitions
    /// </summary>
    public enum ViewLayoutType
    {
        /// <summary>
        ///     General Patient List
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.PatientList), Title(Constants.ViewLayout.Titles.PatientList), ColumnRpc(Constants.ViewLayout.ColumnRpcs.PatientList), SysDefRpc(Constants.ViewLayout.SysDefRpcs.PatientList)]
        PatientList,

        /// <summary>
        ///     GPRA Layout
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.GPRA), Title(Constants.ViewLayout.Titles.GPRA), ColumnRpc(Constants.ViewLayout.ColumnRpcs.GPRA), SysDefRpc(Constants.ViewLayout.SysDefRpcs.GPRA)]
        GPRA,

        /// <summary>
        ///     Reminders Layout
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.Reminders), Title(Constants.ViewLayout.Titles.Reminders), ColumnRpc(Constants.ViewLayout.ColumnRpcs.Reminders), SysDefRpc(Constants.ViewLayout.SysDefRpcs.Reminders)]
        Reminders,

        /// <summary>
        ///     Asthma Layout
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.Asthma), Title(Constants.ViewLayout.Titles.Asthma), ColumnRpc(Constants.ViewLayout.ColumnRpcs.Asthma), SysDefRpc(Constants.ViewLayout.SysDefRpcs.Asthma)]
        Asthma,

        /// <summary>
        ///     Heath Maintenance Summary Register Layout
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.HMSRegister), Title(Constants.ViewLayout.Titles.HMSRegister), InternalTitle(Constants.ViewLayout.InternalTitles.HMSRegister), ColumnRpc(Constants.ViewLayout.ColumnRpcs.HMSRegister), SysDefRpc(Constants.ViewLayout.SysDefRpcs.HMSRegister)]
        HMSRegister,

        /// <summary>
        ///     Register Main Layout
        /// </summary>
        RegisterMain,

        /// <summary>
        ///     Unknown Layout
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.Unknown)]
        Unknown,

        /// <summary>
        ///     CMET Queued Factors Listing
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.CMETQueuedEvents), Title(Constants.ViewLayout.Titles.CMETQueuedEvents), ColumnRpc(Constants.ViewLayout.ColumnRpcs.CMETQueuedEvents), SysDefRpc(Constants.ViewLayout.SysDefRpcs.CMETQueuedEvents)]
        CMETQueuedEvents,

        /// <summary>
        ///     CMET Tracked Factors Listing
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.CMETTrackedEvents), Title(Constants.ViewLayout.Titles.CMETTrackedEvents), ColumnRpc(Constants.ViewLayout.ColumnRpcs.CMETTrackedEvents), SysDefRpc(Constants.ViewLayout.SysDefRpcs.CMETTrackedEvents)]
        CMETTrackedEvents,

        /// <summary>
        ///     CMET Planned Factors Listing
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.CMETPlannedEvents), Title(Constants.ViewLayout.Titles.CMETPlannedEvents), ColumnRpc(Constants.ViewLayout.ColumnRpcs.CMETPlannedEvents), SysDefRpc(Constants.ViewLayout.SysDefRpcs.CMETPlannedEvents)]
        CMETPlannedEvents,

        /// <summary>
        ///     Employee Health Patient Layout
        /// </summary>
        EmployeeHealth,

        /// <summary>
        ///     COPD Layout
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.COPD), Title(Constants.ViewLayout.Titles.COPD), ColumnRpc(Constants.ViewLayout.ColumnRpcs.COPD), SysDefRpc(Constants.ViewLayout.SysDefRpcs.COPD)]
        COPD,

        /// <summary>
        ///     Diabetes Layout
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.Diabetes), Title(Constants.ViewLayout.Titles.Diabetes), ColumnRpc(Constants.ViewLayout.ColumnRpcs.Diabetes), SysDefRpc(Constants.ViewLayout.SysDefRpcs.Diabetes)]
        Diabetes,

        /// <summary>
        ///     Immunization Layout
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.Immunizations), Title(Constants.ViewLayout.Titles.Immunizations), ColumnRpc(Constants.ViewLayout.ColumnRpcs.Immunizations), SysDefRpc(Constants.ViewLayout.SysDefRpcs.Immunizations)]
        Immunizations,

        /// <summary>
        ///     Data Dissemination Problems layout
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.DDProblems), Title(Constants.ViewLayout.Titles.DDProblems), ColumnRpc(Constants.ViewLayout.ColumnRpcs.DDProblems), SysDefRpc(Constants.ViewLayout.SysDefRpcs.DDProblems)]
        DDProblems,

        /// <summary>
        ///     Data Dissemination Medications layout
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.DDMedications), Title(Constants.ViewLayout.Titles.DDMedications), ColumnRpc(Constants.ViewLayout.ColumnRpcs.DDMedications), SysDefRpc(Constants.ViewLayout.SysDefRpcs.DDMedications)]
        DDMedications,

        /// <summary>
        ///     Data Dissemination Labs layout
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.DDLabs), Title(Constants.ViewLayout.Titles.DDLabs), PresentationName(Constants.ViewLayout.PresentationNames.DDLabs), ColumnRpc(Constants.ViewLayout.ColumnRpcs.DDLabs), SysDefRpc(Constants.ViewLayout.SysDefRpcs.DDLabs)]
        DDLabs,

        /// <summary>
        ///     Data Dissemination Allergies layout
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.DDAllergies), Title(Constants.ViewLayout.Titles.DDAllergies), ColumnRpc(Constants.ViewLayout.ColumnRpcs.DDAllergies), SysDefRpc(Constants.ViewLayout.SysDefRpcs.DDAllergies)]
        DDAllergies,

        /// <summary>
        ///     Data Dissemination Inpatient layout
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.DDInpatient), Title(Constants.ViewLayout.Titles.DDInpatient), PresentationName(Constants.ViewLayout.PresentationNames.DDInpatient), ColumnRpc(Constants.ViewLayout.ColumnRpcs.DDInpatient), SysDefRpc(Constants.ViewLayout.SysDefRpcs.DDInpatient)]
        DDInpatient,

        /// <summary>
        ///     Data Dissemination Reminders layout
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.DDReminders), Title(Constants.ViewLayout.Titles.DDReminders), PresentationName(Constants.ViewLayout.PresentationNames.DDReminders), ColumnRpc(Constants.ViewLayout.ColumnRpcs.DDReminders), SysDefRpc(Constants.ViewLayout.SysDefRpcs.DDReminders)]
        DDReminders,

        /// <summary>
        ///     Data Dissemination ER Visits layout
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.DDER), Title(Constants.ViewLayout.Titles.DDER), PresentationName(Constants.ViewLayout.PresentationNames.DDER), ColumnRpc(Constants.ViewLayout.ColumnRpcs.DDER), SysDefRpc(Constants.ViewLayout.SysDefRpcs.DDER)]
        DDER,

        /// <summary>
        ///     Data Dissemination CPTs layout
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.DDCPT), Title(Constants.ViewLayout.Titles.DDCPT), PresentationName(Constants.ViewLayout.PresentationNames.DDCPT), ColumnRpc(Constants.ViewLayout.ColumnRpcs.DDCPT), SysDefRpc(Constants.ViewLayout.SysDefRpcs.DDCPT)]
        DDCPT,

        /// <summary>
        ///     Data Dissemination Patient Education layout
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.DDPatientEducation), Title(Constants.ViewLayout.Titles.DDPatientEducation), ColumnRpc(Constants.ViewLayout.ColumnRpcs.DDPatientEducation), SysDefRpc(Constants.ViewLayout.SysDefRpcs.DDPatientEducation)]
        DDPatientEducation,

        /// <summary>
        ///     Protype Prenatal Layout
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.Prenatal), Title(Constants.ViewLayout.Titles.Prenatal), ColumnRpc(Constants.ViewLayout.ColumnRpcs.Prenatal), SysDefRpc(Constants.ViewLayout.SysDefRpcs.Prenatal)]
        Prenatal,

        /// <summary>
        ///     HIV Quality of Care Layout
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.HIVQoC), Title(Constants.ViewLayout.Titles.HIVQoC), ColumnRpc(Constants.ViewLayout.ColumnRpcs.HIVQoC), SysDefRpc(Constants.ViewLayout.SysDefRpcs.HIVQoC)]
        HIVQoC,

        /// <summary>
        ///     Diabetes Audit
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.DMAudit), Title(Constants.ViewLayout.Titles.DMAudit), ColumnRpc(Constants.ViewLayout.ColumnRpcs.DMAudit), SysDefRpc(Constants.ViewLayout.SysDefRpcs.DMAudit)]
        DMAudit,

        /// <summary>
        ///     Data Dissemination Consults layout
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.Consults), Title(Constants.ViewLayout.Titles.Consults), ColumnRpc(Constants.ViewLayout.ColumnRpcs.Consults), SysDefRpc(Constants.ViewLayout.SysDefRpcs.Consults)]
        Consults,

        /// <summary>
        ///     Data Dissemination Referrals layout
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.Referrals), Title(Constants.ViewLayout.Titles.Referrals), ColumnRpc(Constants.ViewLayout.ColumnRpcs.Referrals), SysDefRpc(Constants.ViewLayout.SysDefRpcs.Referrals)]
        Referrals,

        /// <summary>
        ///     Prototype Hepatitis C Layout
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.HepC), Title(Constants.ViewLayout.Titles.HepC), ColumnRpc(Constants.ViewLayout.ColumnRpcs.HepC), SysDefRpc(Constants.ViewLayout.SysDefRpcs.HepC)]
        HepC,

        /// <summary>
        ///     Prototype Men's Health Layout
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.MensHealth), Title(Constants.ViewLayout.Titles.MensHealth), ColumnRpc(Constants.ViewLayout.ColumnRpcs.MensHealth), SysDefRpc(Constants.ViewLayout.SysDefRpcs.MensHealth)]
        MensHealth,

        /// <summary>
        ///     Prototype Pediatric Layout
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.Pediatric), Title(Constants.ViewLayout.Titles.Pediatric), ColumnRpc(Constants.ViewLayout.ColumnRpcs.Pediatric), SysDefRpc(Constants.ViewLayout.SysDefRpcs.Pediatric)]
        Pediatric,

        /// <summary>
        ///     Prototype Vision Layout
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.Vision), Title(Constants.ViewLayout.Titles.Vision), ColumnRpc(Constants.ViewLayout.ColumnRpcs.Vision), SysDefRpc(Constants.ViewLayout.SysDefRpcs.Vision)]
        Vision,

        /// <summary>
        ///     Prototype Person of Visit Layout
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.DDPOV), Title(Constants.ViewLayout.Titles.DDPOV), PresentationName(Constants.ViewLayout.PresentationNames.DDPOV), ColumnRpc(Constants.ViewLayout.ColumnRpcs.DDPOV), SysDefRpc(Constants.ViewLayout.SysDefRpcs.DDPOV)]
        DDPOV,

        /// <summary>
        ///     Data Dissemination Measurements Layout
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.DDMeasurements), Title(Constants.ViewLayout.Titles.DDMeasurements), ColumnRpc(Constants.ViewLayout.ColumnRpcs.DDMeasurements), SysDefRpc(Constants.ViewLayout.SysDefRpcs.DDMeasurements)]
        DDMeasurements,

        /// <summary>
        ///     Data Dissemination Exams Layout
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.DDExams), Title(Constants.ViewLayout.Titles.DDExams), ColumnRpc(Constants.ViewLayout.ColumnRpcs.DDExams), SysDefRpc(Constants.ViewLayout.SysDefRpcs.DDExams)]
        DDExams,

        /// <summary>
        ///     COVID-19 Layout
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.COVID), Title(Constants.ViewLayout.Titles.COVID), ColumnRpc(Constants.ViewLayout.ColumnRpcs.COVID), SysDefRpc(Constants.ViewLayout.SysDefRpcs.COVID)]
        COVID,

        /// <summary>
        ///     Data Dissemination Immunization Layout
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.DDImmunizations), Title(Constants.ViewLayout.Titles.DDImmunizations), ColumnRpc(Constants.ViewLayout.ColumnRpcs.DDImmunizations), SysDefRpc(Constants.ViewLayout.SysDefRpcs.DDImmunizations)]
        DDImmunizations,

        /// <summary>
        ///     HPC: High Risk Women Layout
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.DDHighRisk), Title(Constants.ViewLayout.Titles.DDHighRisk), InternalTitle(Constants.ViewLayout.InternalTitles.DDHighRisk), ColumnRpc(Constants.ViewLayout.ColumnRpcs.DDHighRisk), SysDefRpc(Constants.ViewLayout.SysDefRpcs.DDHighRisk)]
        DDHighRisk,

        /// <summary>
        /// DDHealthFactors has the integer value 38, because 38 members come before it and counting
        /// starts at 0 with PatientList. Inserting a member anywhere above this line raises this
        /// value and every later one by one. Any stored or compared integer form of these layouts
        /// would then point at a different member. It carries the usual four attributes: mnemonic,
        /// title, column RPC and system-definition RPC.
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.DDHealthFactors), Title(Constants.ViewLayout.Titles.DDHealthFactors), ColumnRpc(Constants.ViewLayout.ColumnRpcs.DDHealthFactors), SysDefRpc(Constants.ViewLayout.SysDefRpcs.DDHealthFactors)]
        DDHealthFactors,

        /// <summary>
        /// DDOrders has the value 39. Besides the usual four attributes, it adds a
        /// PresentationName. Only ten members carry that attribute: DDLabs, DDInpatient,
        /// DDReminders, DDER, DDCPT, DDPOV, DDOrders, DDNotes, DDVisits and DDSchedAppts. Every
        /// other member has no presentation name attached.
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.DDOrders), Title(Constants.ViewLayout.Titles.DDOrders), PresentationName(Constants.ViewLayout.PresentationNames.DDOrders), ColumnRpc(Constants.ViewLayout.ColumnRpcs.DDOrders), SysDefRpc(Constants.ViewLayout.SysDefRpcs.DDOrders)]
        DDOrders,

        /// <summary>
        /// Orders has the value 40. It is a separate member from DDOrders, and each of its four
        /// attributes names its own Orders constant rather than a DDOrders one. It carries no
        /// PresentationName. Merging the two members, or pointing one at the other's constants,
        /// would make both layouts report the same mnemonic and RPCs.
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.Orders), Title(Constants.ViewLayout.Titles.Orders), ColumnRpc(Constants.ViewLayout.ColumnRpcs.Orders), SysDefRpc(Constants.ViewLayout.SysDefRpcs.Orders)]
        Orders,

        /// <summary>
        /// DDNotes has the value 41 and, like DDOrders, adds a PresentationName to the usual four
        /// attributes. Attribute arguments must be constant expressions. So each
        /// Constants.ViewLayout entry referenced here, including the one under PresentationNames,
        /// has to be a compile-time constant; a static readonly field would not compile.
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.DDNotes), Title(Constants.ViewLayout.Titles.DDNotes), PresentationName(Constants.ViewLayout.PresentationNames.DDNotes), ColumnRpc(Constants.ViewLayout.ColumnRpcs.DDNotes), SysDefRpc(Constants.ViewLayout.SysDefRpcs.DDNotes)]
        DDNotes,

        /// <summary>
        /// ChildhoodImm has the value 42 and carries the usual four attributes. It is distinct from
        /// Immunizations (13) and DDImmunizations (36). Each of the three points at its own entry
        /// in every constant group, so changing one of them leaves the other two untouched.
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.ChildhoodImm), Title(Constants.ViewLayout.Titles.ChildhoodImm), ColumnRpc(Constants.ViewLayout.ColumnRpcs.ChildhoodImm), SysDefRpc(Constants.ViewLayout.SysDefRpcs.ChildhoodImm)]
        ChildhoodImm,

        /// <summary>
        /// STISTD has the value 43. Its name appears unchanged as the last part of each of its four
        /// constant paths. Renaming the member does not rename those constants, so the two have to
        /// be kept in step by hand for the naming pattern to hold.
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.STISTD), Title(Constants.ViewLayout.Titles.STISTD), ColumnRpc(Constants.ViewLayout.ColumnRpcs.STISTD), SysDefRpc(Constants.ViewLayout.SysDefRpcs.STISTD)]
        STISTD,

        /// <summary>
        /// PainManagement has the value 44. It has the usual four attributes and no internal title
        /// or presentation name. Only HMSRegister and DDHighRisk carry an InternalTitle, so every
        /// member from here down has none.
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.PainManagement), Title(Constants.ViewLayout.Titles.PainManagement), ColumnRpc(Constants.ViewLayout.ColumnRpcs.PainManagement), SysDefRpc(Constants.ViewLayout.SysDefRpcs.PainManagement)]
        PainManagement,

        /// <summary>
        /// DDVisits has the value 45. It carries a PresentationName along with the usual four
        /// attributes, taken from Constants.ViewLayout.PresentationNames.DDVisits.
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.DDVisits), Title(Constants.ViewLayout.Titles.DDVisits), PresentationName(Constants.ViewLayout.PresentationNames.DDVisits), ColumnRpc(Constants.ViewLayout.ColumnRpcs.DDVisits), SysDefRpc(Constants.ViewLayout.SysDefRpcs.DDVisits)]
        DDVisits,

        /// <summary>
        /// DDSchedAppts has the value 46. It also adds a PresentationName. It is the last member in
        /// the enum that carries one, so every member below this line has only the usual four
        /// attributes.
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.DDSchedAppts), Title(Constants.ViewLayout.Titles.DDSchedAppts), PresentationName(Constants.ViewLayout.PresentationNames.DDSchedAppts), ColumnRpc(Constants.ViewLayout.ColumnRpcs.DDSchedAppts), SysDefRpc(Constants.ViewLayout.SysDefRpcs.DDSchedAppts)]
        DDSchedAppts,

        /// <summary>
        /// DDWaitList has the value 47. It carries the usual four attributes: mnemonic, title,
        /// column RPC and system-definition RPC. It has no PresentationName or InternalTitle.
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.DDWaitList), Title(Constants.ViewLayout.Titles.DDWaitList), ColumnRpc(Constants.ViewLayout.ColumnRpcs.DDWaitLists), SysDefRpc(Constants.ViewLayout.SysDefRpcs.DDWaitList)]
        DDWaitList,

        /// <summary>
        /// DDReferrals has the value 48. It is separate from Referrals at 27, and each of the two
        /// references its own set of four constants. Reordering either member would change its
        /// integer value and that of every member that follows it.
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.DDReferrals), Title(Constants.ViewLayout.Titles.DDReferrals), ColumnRpc(Constants.ViewLayout.ColumnRpcs.DDReferrals), SysDefRpc(Constants.ViewLayout.SysDefRpcs.DDReferrals)]
        DDReferrals,

        /// <summary>
        /// SuicideManagement has the value 49. It carries the usual four attributes from its own
        /// entries in Mnemonics, Titles, ColumnRpcs and SysDefRpcs.
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.SuicideManagement), Title(Constants.ViewLayout.Titles.SuicideManagement), ColumnRpc(Constants.ViewLayout.ColumnRpcs.SuicideManagement), SysDefRpc(Constants.ViewLayout.SysDefRpcs.SuicideManagement)]
        SuicideManagement,

        /// <summary>
        /// DDConsults is the last member, with the value 50, and it has no trailing comma. A new
        /// member added after it needs a comma here first. Adding at the end is the only place a
        /// new member leaves all existing integer values unchanged. DDConsults is distinct from
        /// Consults at 26, and each references its own four constants.
        /// </summary>
        [Mnemonic(Constants.ViewLayout.Mnemonics.DDConsults), Title(Constants.ViewLayout.Titles.DDConsults), ColumnRpc(Constants.ViewLayout.ColumnRpcs.DDConsults), SysDefRpc(Constants.ViewLayout.SysDefRpcs.DDConsults)]
        DDConsults
    }
}
