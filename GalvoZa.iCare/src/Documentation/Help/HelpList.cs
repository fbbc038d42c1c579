/*
 * Each class answers IHelpFile with fixed values: a compiled help (.chm) file name, a title and a
 * default topic page. Only HelpPanelList and HelpCommunityAlerts name a topic; the other three
 * return an empty topic. Because every property returns a constant, any instance of a class
 * describes the same file.
 */
namespace GalvoZa.iCare.Documentation.Help
{
    public class HelpTaxonomyMaintenance : IHelpFile
    {
        public string DefaultTopic => "";
        public string HelpFile => @"Taxonomy_Maintenance.chm";
        public string Title => @"Taxonomy Maintenance Help";
    }

    public class HelpCMET : IHelpFile
    {
        public string DefaultTopic => "";
        public string HelpFile => @"CMET.chm";
        public string Title => @"CMET Help";
    }

    public class HelpNatlMeasures : IHelpFile
    {
        public string DefaultTopic => "";
        public string HelpFile => @"Natl_Meaures.chm";
        public string Title => @"National Measures Help";
    }

    public class HelpPanelList : IHelpFile
    {
        public string DefaultTopic => "System_Navigation.html";
        public string HelpFile => @"Panel_List.chm";
        public string Title => @"Panel List Help";
    }

    public class HelpCommunityAlerts : IHelpFile
    {
        public string DefaultTopic => "Introduction.htm";
        public string HelpFile => @"BQI_CommunityAlerts.chm";
        public string Title => "Community Alerts Help";
    }
}
