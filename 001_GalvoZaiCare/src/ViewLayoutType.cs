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
        PatientList,

        /// <summary>
        ///     GPRA Layout
        /// </summary>
        GPRA,

        /// <summary>
        ///     Reminders Layout
        /// </summary>
        Reminders,

        /// <summary>
        ///     Asthma Layout
        /// </summary>
        Asthma,

        /// <summary>
        ///     Heath Maintenance Summary Register Layout
        /// </summary>
        HMSRegister,

        /// <summary>
        ///     Register Main Layout
        /// </summary>
        RegisterMain,

        /// <summary>
        ///     Unknown Layout
        /// </summary>
        Unknown,

        /// <summary>
        ///     CMET Queued Factors Listing
        /// </summary>
        CMETQueuedEvents,

        /// <summary>
        ///     CMET Tracked Factors Listing
        /// </summary>
        CMETTrackedEvents,

        /// <summary>
        ///     CMET Planned Factors Listing
        /// </summary>
        CMETPlannedEvents,

        /// <summary>
        ///     Employee Health Patient Layout
        /// </summary>
        EmployeeHealth,

        /// <summary>
        ///     COPD Layout
        /// </summary>
        COPD,

        /// <summary>
        ///     Diabetes Layout
        /// </summary>
        Diabetes,

        /// <summary>
        ///     Immunization Layout
        /// </summary>
        Immunizations,

        /// <summary>
        ///     Data Dissemination Problems layout
        /// </summary>
        DDProblems,

        /// <summary>
        ///     Data Dissemination Medications layout
        /// </summary>
        DDMedications,

        /// <summary>
        ///     Data Dissemination Labs layout
        /// </summary>
        DDLabs,

        /// <summary>
        ///     Data Dissemination Allergies layout
        /// </summary>
        DDAllergies,

        /// <summary>
        ///     Data Dissemination Inpatient layout
        /// </summary>
        DDInpatient,

        /// <summary>
        ///     Data Dissemination Reminders layout
        /// </summary>
        DDReminders,

        /// <summary>
        ///     Data Dissemination ER Visits layout
        /// </summary>
        DDER,

        /// <summary>
        ///     Data Dissemination CPTs layout
        /// </summary>
        DDCPT,

        /// <summary>
        ///     Data Dissemination Patient Education layout
        /// </summary>
        DDPatientEducation,

        /// <summary>
        ///     Protype Prenatal Layout
        /// </summary>
        Prenatal,

        /// <summary>
        ///     HIV Quality of Care Layout
        /// </summary>
        HIVQoC,

        /// <summary>
        ///     Diabetes Audit
        /// </summary>
        DMAudit,

        /// <summary>
        ///     Data Dissemination Consults layout
        /// </summary>
        Consults,

        /// <summary>
        ///     Data Dissemination Referrals layout
        /// </summary>
        Referrals,

        /// <summary>
        ///     Prototype Hepatitis C Layout
        /// </summary>
        HepC,

        /// <summary>
        ///     Prototype Men's Health Layout
        /// </summary>
        MensHealth,

        /// <summary>
        ///     Prototype Pediatric Layout
        /// </summary>
        Pediatric,

        /// <summary>
        ///     Prototype Vision Layout
        /// </summary>
        Vision,

        /// <summary>
        ///     Prototype Person of Visit Layout
        /// </summary>
        DDPOV,

        /// <summary>
        ///     Data Dissemination Measurements Layout
        /// </summary>
        DDMeasurements,

        /// <summary>
        ///     Data Dissemination Exams Layout
        /// </summary>
        DDExams,

        /// <summary>
        ///     COVID-19 Layout
        /// </summary>
        COVID,

        /// <summary>
        ///     Data Dissemination Immunization Layout
        /// </summary>
        DDImmunizations,

        /// <summary>
        ///     HPC: High Risk Women Layout
        /// </summary>
        DDHighRisk
    }
}
