/*
 * Registers the fixed set of TableInfo descriptions by handing them all to
 * TableInfoLookup.Register in a single array.
 */
using System;
using GalvoZa.iCare.Util;
using GalvoZa.iCare.Model;

namespace GalvoZa.iCare.Init
{
    public static class LookupInitialization
    {
        public static void InitializeTableLookups()
        {
            // The list holds two runs: entries whose last constructor argument is true and whose
            // second argument is a short uppercase code, then entries whose last argument is false
            // and whose second argument begins with BQI GET. Object initializers run after the
            // constructor, so EditorGroupName, ColumnKey, ColumnDisplay, GroupUID and
            // SelectedTableName set here override what the constructor assigned. Several first
            // arguments repeat. The three VisitHospitalLocation entries share the same call string
            // and differ only in GroupUID, EditorGroupName and SelectedTableName. ReferralsICD
            // appears in both runs with different second arguments.
            TableInfoLookup.Register(new[]
            {
                new TableInfo("ConsultAttention","CDATTEN","Attention","DESC",true),
                new TableInfo("ConsultOrderingFacility","CDOFAC","Ordering Facilities","DESC",true),
                new TableInfo("ConsultLocation","CDCFRM","'From' Locations","DESC",true),
                new TableInfo("ConsultPlace","CDPLAC","Place of Consultation","DESC",true),
                new TableInfo("ConsultSendingProvider","CDPFRM","Providers","DESC",true),
                new TableInfo("ConsultSnomed","CDSNOM","Snomeds","DESC",true),
                new TableInfo("ConsultServiceSpecialty","CDTSRV","To Service/Specialty","DESC",true),
                new TableInfo("ConsultStatus","CDSTAT","Statuses","DESC",true),
                new TableInfo("ConsultUrgency","CDURG","Urgencies","DESC",true),
                new TableInfo("ConsultsTimeframe","CDRANGE","","",true),
                new TableInfo("ReferralsTimeframe","RFRANGE","","",true),
                new TableInfo("ReferralsType","RFTYPE","Referral Type","",true) { EditorGroupName = "Referral Type", ColumnKey = "CODE" },
                new TableInfo("ReferralsPriority","RFPRI","Referrral Priority","",true) { EditorGroupName = "Priority", ColumnKey = "CODE", ColumnDisplay = "PRIORITY" },
                new TableInfo("ReferralsRequester","RFFAC","Requesting Facility","",true) { EditorGroupName = "Requesting Facility" },
                new TableInfo("ReferralsStatus","RFSTAT","Referral Status","",true) { EditorGroupName = "Status", ColumnKey = "CODE" },
                new TableInfo("ReferralsProvider","RFPROV","Referring Provider","",true) { ColumnDisplay = "PROVIDER" },
                new TableInfo("ReferralsICD","RFICD", "Referral ICD","",true) {EditorGroupName = "ICD Diagnostic Category", ColumnDisplay = "CATEGORY"},
                new TableInfo("ReferralsPayer","RFPAY","Referral Payer","",true){ EditorGroupName = "Primary Payer", ColumnKey = "CODE" },
                new TableInfo("ReferralsSnomed","RFSNOM","Referral SNOMED","",true) {EditorGroupName = "Referral SNOMED", ColumnKey = "ID", ColumnDisplay = "DESCRIPTION"},
                new TableInfo("ReferrralsVendor","RFVEN","Referral Vendor","",true) { EditorGroupName = "Vendor", ColumnDisplay = "VENDOR"},
                new TableInfo("DocumentTitles","DTITLE","Notes","",true),
                new TableInfo("CRSMeasures","GPRA","Measures","",true) { ColumnKey = "CODE", ColumnDisplay = "DISPLAY_NAME"},
                new TableInfo("CareMgmtGroups","CARE","","",true),

                new TableInfo("UserVisibleCareMgmtGroups", "BQI GET USER CARE GRPS", "", "", false),
                new TableInfo("PainParameters", "BQI GET PAIN PARAMETERS", "", "", false),
                new TableInfo("VisitHospitalLocation", "BQI GET TABLE^VHLOC", "Prenatal Care Clinics", "HLOC", false) {TableName = "VisitHospitalLocation", GroupUID="UIDPregSPClinics", EditorGroupName = "Prenatal Care Clinics", SelectedTableName="SelectedPregSPClin"},
                new TableInfo("VisitHospitalLocation", "BQI GET TABLE^VHLOC", "Delivery Clinics", "HLOC", false) {TableName = "VisitHospitalLocation", GroupUID="UIDPregSPDelivery", EditorGroupName = "Delivery Clinics", SelectedTableName="SelectedPregSPDel"},
                new TableInfo("VisitHospitalLocation", "BQI GET TABLE^VHLOC", "Ultrasound/Radiology Clinics", "HLOC", false) {TableName = "VisitHospitalLocation", GroupUID="UIDPregSPRadiology", EditorGroupName = "Ultrasound/Radiology Clinics", SelectedTableName="SelectedPregSPRad"},
                new TableInfo("PrenatalConsults", "BQI GET TABLE^CONS", "Consults", "DESC", false) {GroupUID="UIDPregSPConsults", EditorGroupName = "Consults", SelectedTableName="SelectedPrenatalConsults"},
                new TableInfo("InitialPrenatalVisitNote","BQI GET TABLE^DTITLE","Initial Visit Notes","DOC_TITLE",false){GroupUID="UIDPregSPInitNote",EditorGroupName ="Initial Prenatal Note", SelectedTableName="SelectedInitialPrenatalVisitNote"},
                new TableInfo("ReferralsICD","BQI GET TABLE^RFICD","Referrals","CATEGORY",false) {GroupUID="UIDPregSPReferrals",EditorGroupName = "Referrals", SelectedTableName= "SelectedReferralsICD"}
            });
        }
    }
}
