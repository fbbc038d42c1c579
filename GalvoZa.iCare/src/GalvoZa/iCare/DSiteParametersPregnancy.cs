/*
 * Pregnancy parameters through the generic dialog, with six columns turned into multi-select pick
 * lists. Each list is filled from its own RPC when the form loads.
 */
using GalvoZa.iCare.Authorization;
using PregnancySP = GalvoZa.iCare.Constants.GlobalTables.SiteParameters.PregnancySP;

namespace GalvoZa.iCare
{
    /// <summary>
    /// Pregnancy site parameters: the clinics, consults, initial note titles and referral
    /// categories that count as prenatal care.
    /// </summary>
    public class DSiteParametersPregnancy : DSiteParametersForm
    {
        public DSiteParametersPregnancy()
            : base("iCare Site Parameters - Pregnancy", "BQI GET PREGNANCY PARAMETERS", "BQI SET PREGNANCY PARAMETERS",
                   AuthService.CurrentUserHasPackageManagerKey)
        {
            // These registrations run in the constructor, before OnLoad, so the lists exist when
            // the fields are built. With the default value column, each saved choice is its IEN.
            AddListField(PregnancySP.CLINICS_COL_INPUT, PregnancySP.CLINICS_TITLE, PregnancySP.CLINICS_RPC, PregnancySP.CLINICS_COL_DISPLAY);
            AddListField(PregnancySP.CLINICS_DEL_COL_INPUT, PregnancySP.CLINICS_DEL_TITLE, PregnancySP.CLINICS_DEL_RPC, PregnancySP.CLINICS_DEL_COL_DISPLAY);
            AddListField(PregnancySP.CLINICS_RAD_COL_INPUT, PregnancySP.CLINICS_RAD_TITLE, PregnancySP.CLINICS_RAD_RPC, PregnancySP.CLINICS_RAD_COL_DISPLAY);
            AddListField(PregnancySP.CONSULTS_COL_INPUT, PregnancySP.CONSULTS_TITLE, PregnancySP.CONSULTS_RPC, PregnancySP.CONSULTS_COL_DISPLAY);
            AddListField(PregnancySP.INITIAL_NOTE_COL_INPUT, PregnancySP.INITIAL_NOTE_TITLE, PregnancySP.INITIAL_NOTE_RPC, PregnancySP.INITIAL_NOTE_COL_DISPLAY);
            AddListField(PregnancySP.REFERRALS_COL_INPUT, PregnancySP.REFERRALS_TITLE, PregnancySP.REFERRALS_RPC, PregnancySP.REFERRALS_COL_DISPLAY);
        }
    }
}
