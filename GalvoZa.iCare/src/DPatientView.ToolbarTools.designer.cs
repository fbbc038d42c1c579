namespace GalvoZa.iCare
{
    public partial class DPatientView : System.Windows.Forms.Form
    {
        private void InitializeComponentPart22()
        {
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool206 = new Infragistics.Win.UltraWinToolbars.ButtonTool("New Panel");
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool207 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool35 = new Infragistics.Win.UltraWinToolbars.LabelTool("Spacer");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool208 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool209 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Quick Patient Search");
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool210 = new Infragistics.Win.UltraWinToolbars.ButtonTool("User Preferences...");
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool211 = new Infragistics.Win.UltraWinToolbars.ButtonTool("iCare Help");
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool212 = new Infragistics.Win.UltraWinToolbars.ButtonTool("About iCare");
            Infragistics.Win.UltraWinToolbars.LabelTool labelTool36 = new Infragistics.Win.UltraWinToolbars.LabelTool("Patient Search Label");
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.TextBoxTool textBoxTool8 = new Infragistics.Win.UltraWinToolbars.TextBoxTool("txtPatientSearch");
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool213 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPatientSearchGo");
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool17 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("File");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool214 = new Infragistics.Win.UltraWinToolbars.ButtonTool("New Panel");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool215 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Page Setup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool216 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Preview");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool217 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool218 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool219 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool18 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool220 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Quick Patient Search");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool221 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool222 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool223 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh Tab");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool224 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSearch");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool225 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridExcelExport");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool226 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridPrint");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool227 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridCopy");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool228 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool229 = new Infragistics.Win.UltraWinToolbars.ButtonTool("User Preferences...");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool19 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Web Links");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool230 = new Infragistics.Win.UltraWinToolbars.ButtonTool("View iCare Log");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool20 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Help");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool231 = new Infragistics.Win.UltraWinToolbars.ButtonTool("iCare Help");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool232 = new Infragistics.Win.UltraWinToolbars.ButtonTool("iCare Online Help");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool21 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("iCare Help by Topic");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool233 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Treatment Prompts Glossary");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool22 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Care Mgmt Glossaries");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool234 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Diagnostic Tag Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool235 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GPRA Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool236 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reminders Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool237 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CMET Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool238 = new Infragistics.Win.UltraWinToolbars.ButtonTool("About iCare");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool23 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Window");
            Infragistics.Win.UltraWinToolbars.ListTool listTool2 = new Infragistics.Win.UltraWinToolbars.ListTool("OpenWindowList");
            Infragistics.Win.UltraWinToolbars.ListTool listTool3 = new Infragistics.Win.UltraWinToolbars.ListTool("OpenWindowList");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool24 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Table");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool239 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridSearch");
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool240 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridExcelExport");
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool241 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridPrint");
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool242 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GridCopy");
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool243 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Preview");
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool244 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Page Setup");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool245 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GPRA Glossary");
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool246 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reset View");
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool25 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Flags");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool247 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool248 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Show");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool249 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Clear");
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool250 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Show");
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool251 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool252 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Diagnostic Tag Glossary");
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool253 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Find");
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool26 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Edit");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool254 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Select All");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool255 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Deselect All");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool256 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Select All");
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool257 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Deselect All");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool258 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reminders Glossary");
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool27 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Reminders");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool259 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Recalc");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool260 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh Reminders");
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool28 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Diagnostic Tags");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool261 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Recalc");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool262 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Accept");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool263 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Not Accept");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool264 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Propose");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool265 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool266 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Activity");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool29 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Registers");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool267 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RegEnterData");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool268 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RegAddTag");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool269 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RegAcceptTag");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool30 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("RegMain");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool31 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("RegReminders");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool270 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HMS Help");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool271 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Accept");
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool272 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Not Accept");
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool273 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Propose");
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool274 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add");
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool275 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Activity");
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool32 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("RegMain");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool276 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RegSave");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool33 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("RegReports");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool277 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RegRefresh");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool34 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("RegReminders");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool278 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Recalc");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool279 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh Tab");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool35 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("RegReports");
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool280 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RegSave");
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool36 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PCC");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool281 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Event");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool282 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Graph It!");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool283 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Chart Review");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool284 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Event");
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool285 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh Tab");
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool37 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Treatment Prompts");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool286 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Recalc");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool287 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Glossary");
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool288 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Background Jobs");
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool38 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Care Mgmt Glossaries");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool289 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Asthma Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool290 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HMS Register Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool291 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DM Audit Glossary");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool292 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HMS Register Glossary");
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool293 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Recalc");
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool294 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RegEnterData");
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool295 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RegAddTag");
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool296 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RegAcceptTag");
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool39 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Web Links");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool297 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Treatment Prompts Glossary");
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool40 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Problem List");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool298 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Problem");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool299 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit Problem");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool300 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Problem");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool301 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Problem List Reviewed");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool302 = new Infragistics.Win.UltraWinToolbars.ButtonTool("No Active Problems");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool303 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Problem");
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool304 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit Problem");
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool305 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Problem");
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool306 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Graph It!");
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool41 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Notes");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool307 = new Infragistics.Win.UltraWinToolbars.ButtonTool("View Multiple Notes");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool308 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Notes");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool309 = new Infragistics.Win.UltraWinToolbars.ButtonTool("View Multiple Notes");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool310 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RegRefresh");
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool42 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Family HX");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool311 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Family HX");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool312 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit Family HX");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool313 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Family HX");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool314 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reassign Condition");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool315 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Family HX");
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool316 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Edit Family HX");
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool317 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Delete Family HX");
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool318 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reassign Condition");
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool319 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HMS Help");
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool320 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Asthma Glossary");
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool43 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("CMET");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool44 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Queued Events");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool45 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tracked Events");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool46 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Planned Events");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool47 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Past Events");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool48 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Queued Events");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool321 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Track Event");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool322 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Don't Track Event");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool323 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Pend Event");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool324 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Manual Event");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool325 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh Tab");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool49 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Tracked Events");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool326 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reopen Event");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool327 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close Event");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool328 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open CMET Worksheet");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool329 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh Tab");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool50 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Past Events");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool330 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh Tab");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool331 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Track Event");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool332 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Don't Track Event");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool333 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Pend Event");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool334 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Special Process");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool335 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Reopen Event");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool336 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Close Event");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool337 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Tracked Special Process");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool51 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Planned Events");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool338 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open CMET Worksheet Planned");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool339 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh Tab");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool340 = new Infragistics.Win.UltraWinToolbars.ButtonTool("View iCare Log");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool341 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open CMET Worksheet");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool342 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CMET Glossary");
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool343 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Chart Review");
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool344 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Open CMET Worksheet Planned");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool345 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Notes");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool52 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("Behavioral Health");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool53 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("National Measures");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool346 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Recalc");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool347 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Problem List Reviewed");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool348 = new Infragistics.Win.UltraWinToolbars.ButtonTool("No Active Problems");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool54 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("iCare Help by Topic");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool349 = new Infragistics.Win.UltraWinToolbars.ButtonTool("iCareHelpByTopicCMET");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool350 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HIV/AIDS Management");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool351 = new Infragistics.Win.UltraWinToolbars.ButtonTool("iCareHelpByTopicNationalMeasures");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool352 = new Infragistics.Win.UltraWinToolbars.ButtonTool("iCareHelpByTopicCMET");
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool353 = new Infragistics.Win.UltraWinToolbars.ButtonTool("iCareHelpByTopicNationalMeasures");
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool354 = new Infragistics.Win.UltraWinToolbars.ButtonTool("iCareHelpByTopiciCare");
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool355 = new Infragistics.Win.UltraWinToolbars.ButtonTool("HIV/AIDS Management");
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool356 = new Infragistics.Win.UltraWinToolbars.ButtonTool("iCare Online Help");
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool357 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DM Audit Glossary");
            Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool358 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Add Manual Event");
            appearance47.Image = ((object)("NewDocument.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool206)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance47;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool206)).SharedPropsInternal)).Caption = "&New";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool206)).SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool206)).SharedPropsInternal.ToolTipText = "New Panel...";
            appearance48.Image = ((object)("Print.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool207)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance48;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool207)).SharedPropsInternal)).Caption = "&Print";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(labelTool35)).SharedPropsInternal)).Caption = " ";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(labelTool35)).SharedPropsInternal.Spring = true;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool208)).SharedPropsInternal)).Caption = "&Close";
            appearance49.Image = ((object)("Zoom.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool209)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance49;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool209)).SharedPropsInternal)).Caption = "&Quick Patient Search...";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool209)).SharedPropsInternal)).DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool209)).SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F8;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool209)).SharedPropsInternal.ToolTipText = "Quick Patient Search";
            appearance50.Image = ((object)("Properties.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool210)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance50;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool210)).SharedPropsInternal)).Caption = "User Preferences";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool210)).SharedPropsInternal.ToolTipText = "User Preferences";
            appearance51.Image = ((object)("Help.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool211)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance51;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool211)).SharedPropsInternal)).Caption = "iCare &Help";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool211)).SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F1;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool211)).SharedPropsInternal.ToolTipText = "Help";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool212)).SharedPropsInternal)).Caption = "&About iCare";
            appearance52.ForeColor = System.Drawing.SystemColors.ControlText;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(labelTool36)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance52;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(labelTool36)).SharedPropsInternal)).Caption = "Quick Patient Search:";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(labelTool36)).SharedPropsInternal)).DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(labelTool36)).SharedPropsInternal.Spring = true;
            appearance53.BackColor = System.Drawing.Color.White;
            ((Infragistics.Win.UltraWinToolbars.TextEditorToolBase)(textBoxTool8)).EditAppearance = appearance53;
            appearance54.BorderColor = System.Drawing.SystemColors.GradientInactiveCaption;
            appearance54.ForeColor = System.Drawing.SystemColors.ControlText;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(textBoxTool8)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance54;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(textBoxTool8)).SharedPropsInternal)).Caption = "TextBoxTool1";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(textBoxTool8)).SharedPropsInternal)).DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(textBoxTool8)).SharedPropsInternal.ToolTipText = "Enter Patient Name, HRN, SSN, or DOB";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(textBoxTool8)).SharedPropsInternal.ToolTipTextFormatted = "<span style=\"color:Black_x003B__x0020_background-color:White_x003B_\">Enter Pat" +
                "ient Name, HRN, SSN, or DOB</span>";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(textBoxTool8)).SharedPropsInternal)).Width = 150;
            appearance55.Image = ((object)("NavForward.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool213)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance55;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool213)).SharedPropsInternal)).DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool213)).SharedPropsInternal.Spring = true;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool213)).SharedPropsInternal.ToolTipText = "Execute Search";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool213)).SharedPropsInternal.ToolTipTextFormatted = "<span style=\"color:Black_x003B__x0020_background-color:White_x003B_\">Execute Se" +
                "arch</span>";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(popupMenuTool17)).SharedPropsInternal)).Caption = "&File";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(popupMenuTool17)).SharedPropsInternal)).DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool215)).InstanceProps.IsFirstInGroup = true;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool218)).InstanceProps.IsFirstInGroup = true;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool219)).InstanceProps.IsFirstInGroup = true;
            ((Infragistics.Win.UltraWinToolbars.ToolsCollectionBase)(popupMenuTool17.Tools)).AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool214,
            buttonTool215,
            buttonTool216,
            buttonTool217,
            buttonTool218,
            buttonTool219});
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(popupMenuTool18)).SharedPropsInternal)).Caption = "&Tools";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(popupMenuTool18)).SharedPropsInternal)).DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool221)).InstanceProps.IsFirstInGroup = true;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool228)).InstanceProps.IsFirstInGroup = true;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool229)).InstanceProps.IsFirstInGroup = true;
            ((Infragistics.Win.UltraWinToolbars.ToolsCollectionBase)(popupMenuTool18.Tools)).AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool220,
            buttonTool221,
            buttonTool222,
            buttonTool223,
            buttonTool224,
            buttonTool225,
            buttonTool226,
            buttonTool227,
            buttonTool228,
            buttonTool229,
            popupMenuTool19,
            buttonTool230});
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(popupMenuTool20)).SharedPropsInternal)).Caption = "&Help";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(popupMenuTool20)).SharedPropsInternal)).DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool233)).InstanceProps.IsFirstInGroup = true;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool238)).InstanceProps.IsFirstInGroup = true;
            ((Infragistics.Win.UltraWinToolbars.ToolsCollectionBase)(popupMenuTool20.Tools)).AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool231,
            buttonTool232,
            popupMenuTool21,
            buttonTool233,
            popupMenuTool22,
            buttonTool234,
            buttonTool235,
            buttonTool236,
            buttonTool237,
            buttonTool238});
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(popupMenuTool23)).SharedPropsInternal)).Caption = "&Window";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(popupMenuTool23)).SharedPropsInternal)).DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            ((Infragistics.Win.UltraWinToolbars.ToolsCollectionBase)(popupMenuTool23.Tools)).AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            listTool2});
            listTool3.DisplayCheckmark = false;
            listTool3.MaxItemsToDisplay = 15;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(listTool3)).SharedPropsInternal)).Caption = "OpenWindowList";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(popupMenuTool24)).SharedPropsInternal)).Caption = "Table";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(popupMenuTool24)).SharedPropsInternal.Enabled = false;
            appearance56.Image = ((object)("Find.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool239)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance56;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool239)).SharedPropsInternal)).Caption = "Search";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool239)).SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlF;
            appearance57.Image = ((object)("excel-ultra.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool240)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance57;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool240)).SharedPropsInternal)).Caption = "Excel Export";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool240)).SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlE;
            appearance58.Image = ((object)("Print.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool241)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance58;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool241)).SharedPropsInternal)).Caption = "Print";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool241)).SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            appearance59.Image = ((object)("Copy.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool242)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance59;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool242)).SharedPropsInternal)).Caption = "Copy Rows to Clipboard";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool242)).SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftC;
            appearance60.Image = ((object)("PrintPreviewDialog.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool243)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance60;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool243)).SharedPropsInternal)).Caption = "Print Pre&view";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool244)).SharedPropsInternal)).Caption = "Page Set&up...";
            appearance61.Image = ((object)("Help.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool245)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance61;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool245)).SharedPropsInternal)).Caption = "&Natl Measures Glossary";
            appearance62.Image = ((object)("Edit_Undo.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool246)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance62;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool246)).SharedPropsInternal)).Caption = "&Reset View";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool246)).SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlR;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(popupMenuTool25)).SharedPropsInternal)).Caption = "Fla&gs";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool247)).InstanceProps.IsFirstInGroup = true;
            ((Infragistics.Win.UltraWinToolbars.ToolsCollectionBase)(popupMenuTool25.Tools)).AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool247,
            buttonTool248});
            appearance63.Image = ((object)("DeleteTable.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool249)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance63;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool249)).SharedPropsInternal)).Caption = "&Hide";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool249)).SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F3;
            appearance64.Image = ((object)("Edit_Redo.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool250)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance64;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool250)).SharedPropsInternal)).Caption = "&Show";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool250)).SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F4;
            appearance65.Image = ((object)("Refresh.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool251)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance65;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool251)).SharedPropsInternal)).Caption = "&Refresh";
            appearance66.Image = ((object)("Help.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool252)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance66;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool252)).SharedPropsInternal)).Caption = "&Diagnostic Tag Glossary";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool252)).SharedPropsInternal)).DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyInMenus;
            appearance67.Image = ((object)("Find.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool253)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance67;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool253)).SharedPropsInternal)).Caption = "Find";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool253)).SharedPropsInternal)).DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyInMenus;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(popupMenuTool26)).SharedPropsInternal)).Caption = "&Edit";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(popupMenuTool26)).SharedPropsInternal)).DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            ((Infragistics.Win.UltraWinToolbars.ToolsCollectionBase)(popupMenuTool26.Tools)).AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool254,
            buttonTool255});
            appearance68.Image = ((object)("NewCard.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool256)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance68;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool256)).SharedPropsInternal)).Caption = "Select All";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool256)).SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlA;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool257)).SharedPropsInternal)).Caption = "Deselect All";
            appearance69.Image = ((object)("Help.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool258)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance69;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool258)).SharedPropsInternal)).Caption = "&Reminders Glossary";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool258)).SharedPropsInternal)).DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyInMenus;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(popupMenuTool27)).SharedPropsInternal)).Caption = "&Reminders";
            ((Infragistics.Win.UltraWinToolbars.ToolsCollectionBase)(popupMenuTool27.Tools)).AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool259});
            appearance70.Image = ((object)("Refresh.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool260)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance70;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool260)).SharedPropsInternal)).Caption = "R&efresh";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(popupMenuTool28)).SharedPropsInternal)).Caption = "&Diagnostic Tags";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool262)).InstanceProps.IsFirstInGroup = true;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool266)).InstanceProps.IsFirstInGroup = true;
            ((Infragistics.Win.UltraWinToolbars.ToolsCollectionBase)(popupMenuTool28.Tools)).AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool261,
            buttonTool262,
            buttonTool263,
            buttonTool264,
            buttonTool265,
            buttonTool266});
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(popupMenuTool29)).SharedPropsInternal)).Caption = "&Care Mgmt";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool268)).InstanceProps.IsFirstInGroup = true;
            ((Infragistics.Win.UltraWinToolbars.ToolsCollectionBase)(popupMenuTool29.Tools)).AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool267,
            buttonTool268,
            buttonTool269,
            popupMenuTool30,
            popupMenuTool31,
            buttonTool270});
            appearance71.Image = ((object)("OK.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool271)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance71;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool271)).SharedPropsInternal)).Caption = "Accept";
            appearance72.Image = ((object)("delete.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool272)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance72;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool272)).SharedPropsInternal)).Caption = "Not Accept";
            appearance73.Image = ((object)("sharedFolder.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool273)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance73;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool273)).SharedPropsInternal)).Caption = "Propose";
            appearance74.Image = ((object)("AddTable.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool274)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance74;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool274)).SharedPropsInternal)).Caption = "Add Tag";
            appearance75.Image = ((object)("Zoom.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool275)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance75;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool275)).SharedPropsInternal)).Caption = "Activity";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(popupMenuTool32)).SharedPropsInternal)).Caption = "Main";
            ((Infragistics.Win.UltraWinToolbars.ToolsCollectionBase)(popupMenuTool32.Tools)).AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool276,
            popupMenuTool33,
            buttonTool277});
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(popupMenuTool34)).SharedPropsInternal)).Caption = "Reminders";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool279)).InstanceProps.IsFirstInGroup = true;
            ((Infragistics.Win.UltraWinToolbars.ToolsCollectionBase)(popupMenuTool34.Tools)).AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool278,
            buttonTool279});
            appearance76.Image = ((object)("Zoom.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(popupMenuTool35)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance76;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(popupMenuTool35)).SharedPropsInternal)).Caption = "Reports";
            appearance77.Image = ((object)("Save.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool280)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance77;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool280)).SharedPropsInternal)).Caption = "Save";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(popupMenuTool36)).SharedPropsInternal)).Caption = "&PCC";
            ((Infragistics.Win.UltraWinToolbars.ToolsCollectionBase)(popupMenuTool36.Tools)).AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool281,
            buttonTool282,
            buttonTool283});
            appearance78.Image = ((object)("AddTable.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool284)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance78;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool284)).SharedPropsInternal)).Caption = "Add Event";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool284)).SharedPropsInternal)).DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyInMenus;
            appearance79.Image = ((object)("Refresh.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool285)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance79;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool285)).SharedPropsInternal)).Caption = "Refresh";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool285)).SharedPropsInternal)).DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyInMenus;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool285)).SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F5;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(popupMenuTool37)).SharedPropsInternal)).Caption = "Best Pr&actice Prompts";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(popupMenuTool37)).SharedPropsInternal)).DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            ((Infragistics.Win.UltraWinToolbars.ToolsCollectionBase)(popupMenuTool37.Tools)).AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool286});
            appearance80.Image = ((object)("Help.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool287)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance80;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool287)).SharedPropsInternal)).Caption = "Glossary";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool287)).SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlG;
            appearance81.Image = ((object)("BackgroundWorker.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool288)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance81;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool288)).SharedPropsInternal)).Caption = "Background Jobs";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(popupMenuTool38)).SharedPropsInternal)).Caption = "Care Mgmt Glossaries";
            ((Infragistics.Win.UltraWinToolbars.ToolsCollectionBase)(popupMenuTool38.Tools)).AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool289,
            buttonTool290,
            buttonTool291});
            appearance82.Image = ((object)("Help.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool292)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance82;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool292)).SharedPropsInternal)).Caption = "HIV/AIDS Glossary";
            appearance83.Image = ((object)("SychronizeList.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool293)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance83;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool293)).SharedPropsInternal)).Caption = "Recalc";
            appearance84.Image = ((object)("AddTable.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool294)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance84;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool294)).SharedPropsInternal)).Caption = "Enter Data";
            appearance85.Image = ((object)("AddTable.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool295)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance85;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool295)).SharedPropsInternal)).Caption = "Add Tag";
            appearance86.Image = ((object)("OK.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool296)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance86;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool296)).SharedPropsInternal)).Caption = "Accept Tag";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(popupMenuTool39)).SharedPropsInternal)).Caption = "&Web Links";
            appearance87.Image = ((object)("Help.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool297)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance87;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool297)).SharedPropsInternal)).Caption = "Best Practice Prompts Glossary";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(popupMenuTool40)).SharedPropsInternal)).Caption = "Pr&oblem List";
            ((Infragistics.Win.UltraWinToolbars.ToolsCollectionBase)(popupMenuTool40.Tools)).AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool298,
            buttonTool299,
            buttonTool300,
            buttonTool301,
            buttonTool302});
            appearance88.Image = ((object)("AddTable.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool303)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance88;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool303)).SharedPropsInternal)).Caption = "Add Problem";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool303)).SharedPropsInternal.Enabled = false;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool303)).SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F2;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool303)).SharedPropsInternal.Visible = false;
            appearance89.Image = ((object)("NewCard.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool304)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance89;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool304)).SharedPropsInternal)).Caption = "Edit Problem";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool304)).SharedPropsInternal.Enabled = false;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool304)).SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F3;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool304)).SharedPropsInternal.Visible = false;
            appearance90.Image = ((object)("delete.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool305)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance90;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool305)).SharedPropsInternal)).Caption = "Delete Problem";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool305)).SharedPropsInternal.Enabled = false;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool305)).SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.Del;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool305)).SharedPropsInternal.Visible = false;
            appearance91.Image = ((object)("Graph.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool306)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance91;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool306)).SharedPropsInternal)).Caption = "Graph It!";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool306)).SharedPropsInternal.Visible = false;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(popupMenuTool41)).SharedPropsInternal)).Caption = "&Notes";
            ((Infragistics.Win.UltraWinToolbars.ToolsCollectionBase)(popupMenuTool41.Tools)).AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool307,
            buttonTool308});
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool309)).SharedPropsInternal)).Caption = "View Notes";
            appearance92.Image = ((object)("Refresh.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool310)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance92;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool310)).SharedPropsInternal)).Caption = "Refresh";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool310)).SharedPropsInternal.Enabled = false;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool310)).SharedPropsInternal.Visible = false;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(popupMenuTool42)).SharedPropsInternal)).Caption = "Family &HX";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(popupMenuTool42)).SharedPropsInternal)).DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(popupMenuTool42)).SharedPropsInternal.Visible = false;
            ((Infragistics.Win.UltraWinToolbars.ToolsCollectionBase)(popupMenuTool42.Tools)).AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool311,
            buttonTool312,
            buttonTool313,
            buttonTool314});
            appearance93.Image = ((object)("AddTable.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool315)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance93;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool315)).SharedPropsInternal)).Caption = "Add Family HX";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool315)).SharedPropsInternal)).DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyInMenus;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool315)).SharedPropsInternal.Enabled = false;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool315)).SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.F2;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool315)).SharedPropsInternal.Visible = false;
            appearance94.Image = ((object)("NewCard.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool316)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance94;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool316)).SharedPropsInternal)).Caption = "Edit Family HX";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool316)).SharedPropsInternal)).DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyInMenus;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool316)).SharedPropsInternal.Enabled = false;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool316)).SharedPropsInternal.Visible = false;
            appearance95.Image = ((object)("delete.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool317)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance95;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool317)).SharedPropsInternal)).Caption = "Delete Family HX";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool317)).SharedPropsInternal)).DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyInMenus;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool317)).SharedPropsInternal.Enabled = false;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool317)).SharedPropsInternal.Visible = false;
            appearance96.Image = ((object)("SychronizeList.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool318)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance96;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool318)).SharedPropsInternal)).Caption = "Reassign Condition";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool318)).SharedPropsInternal)).DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyInMenus;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool318)).SharedPropsInternal.Enabled = false;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool318)).SharedPropsInternal.Visible = false;
            appearance97.Image = ((object)("Help.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool319)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance97;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool319)).SharedPropsInternal)).Caption = "HIV/AIDS Management Guide";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool319)).SharedPropsInternal)).DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyInMenus;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool319)).SharedPropsInternal.Enabled = false;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool319)).SharedPropsInternal.Visible = false;
            appearance98.Image = ((object)("Help.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool320)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance98;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool320)).SharedPropsInternal)).Caption = "Asthma Glossary";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(popupMenuTool43)).SharedPropsInternal)).Caption = "C&MET";
            ((Infragistics.Win.UltraWinToolbars.ToolsCollectionBase)(popupMenuTool43.Tools)).AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool44,
            popupMenuTool45,
            popupMenuTool46,
            popupMenuTool47});
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(popupMenuTool48)).SharedPropsInternal)).Caption = "Events";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool321)).InstanceProps.IsFirstInGroup = true;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool325)).InstanceProps.IsFirstInGroup = true;
            ((Infragistics.Win.UltraWinToolbars.ToolsCollectionBase)(popupMenuTool48.Tools)).AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool321,
            buttonTool322,
            buttonTool323,
            buttonTool324,
            buttonTool325});
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(popupMenuTool49)).SharedPropsInternal)).Caption = "Tracked Events";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool326)).InstanceProps.IsFirstInGroup = true;
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool329)).InstanceProps.IsFirstInGroup = true;
            ((Infragistics.Win.UltraWinToolbars.ToolsCollectionBase)(popupMenuTool49.Tools)).AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool326,
            buttonTool327,
            buttonTool328,
            buttonTool329});
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(popupMenuTool50)).SharedPropsInternal)).Caption = "Past Events";
            ((Infragistics.Win.UltraWinToolbars.ToolsCollectionBase)(popupMenuTool50.Tools)).AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool330});
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool331)).SharedPropsInternal)).Caption = "Track";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool332)).SharedPropsInternal)).Caption = "Don't Track";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool333)).SharedPropsInternal)).Caption = "Pend";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool334)).SharedPropsInternal)).Caption = "Batch Process";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool335)).SharedPropsInternal)).Caption = "Reopen";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool336)).SharedPropsInternal)).Caption = "Close";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool337)).SharedPropsInternal)).Caption = "Batch Process";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(popupMenuTool51)).SharedPropsInternal)).Caption = "Follow-up Events";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool339)).InstanceProps.IsFirstInGroup = true;
            ((Infragistics.Win.UltraWinToolbars.ToolsCollectionBase)(popupMenuTool51.Tools)).AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool338,
            buttonTool339});
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool340)).SharedPropsInternal)).Caption = "View iCare Log";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool340)).SharedPropsInternal.Visible = false;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool341)).SharedPropsInternal)).Caption = "Open CMET Worksheet";
            appearance99.Image = ((object)("Help.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool342)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance99;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool342)).SharedPropsInternal)).Caption = "CMET Glossary";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool342)).SharedPropsInternal)).DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyInMenus;
            appearance100.Image = 31;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool343)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance100;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool343)).SharedPropsInternal)).Caption = "Add a Note";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool343)).SharedPropsInternal)).DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyInMenus;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool344)).SharedPropsInternal)).Caption = "Open CMET Worksheet";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool345)).SharedPropsInternal)).Caption = "Print Notes";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(popupMenuTool52)).SharedPropsInternal)).Caption = "Beh Health";
            ((Infragistics.Win.UltraWinToolbars.ToolBase)(popupMenuTool52)).SharedPropsInternal.Visible = false;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(popupMenuTool53)).SharedPropsInternal)).Caption = "N&ational Measures";
            ((Infragistics.Win.UltraWinToolbars.ToolsCollectionBase)(popupMenuTool53.Tools)).AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool346});
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool347)).SharedPropsInternal)).Caption = "Problem List Reviewed";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool348)).SharedPropsInternal)).Caption = "No Active Problems";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(popupMenuTool54)).SharedPropsInternal)).Caption = "iCare Help by Topic";
            ((Infragistics.Win.UltraWinToolbars.ToolsCollectionBase)(popupMenuTool54.Tools)).AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool349,
            buttonTool350,
            buttonTool351});
            appearance101.Image = ((object)("Help.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool352)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance101;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool352)).SharedPropsInternal)).Caption = "CMET";
            appearance102.Image = ((object)("Help.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool353)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance102;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool353)).SharedPropsInternal)).Caption = "National Measures";
            appearance103.Image = ((object)("Help.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool354)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance103;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool354)).SharedPropsInternal)).Caption = "iCare";
            appearance104.Image = ((object)("Help.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool355)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance104;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool355)).SharedPropsInternal)).Caption = "HIV/AIDS Management";
            appearance105.Image = ((object)("Help.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool356)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance105;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool356)).SharedPropsInternal)).Caption = "iCare Online Help";
            appearance106.Image = ((object)("Help.bmp"));
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool357)).SharedPropsInternal)).AppearancesSmall.Appearance = appearance106;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool357)).SharedPropsInternal)).Caption = "DM Audit Glossary";
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool357)).SharedPropsInternal)).DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ((Infragistics.Win.UltraWinToolbars.ToolPropsBase)(((Infragistics.Win.UltraWinToolbars.ToolBase)(buttonTool358)).SharedPropsInternal)).Caption = "Add Manual Event";
            ((Infragistics.Win.UltraWinToolbars.ToolsCollectionBase)(this.utbmPatientMain.Tools)).AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool206,
            buttonTool207,
            labelTool35,
            buttonTool208,
            buttonTool209,
            buttonTool210,
            buttonTool211,
            buttonTool212,
            labelTool36,
            textBoxTool8,
            buttonTool213,
            popupMenuTool17,
            popupMenuTool18,
            popupMenuTool20,
            popupMenuTool23,
            listTool3,
            popupMenuTool24,
            buttonTool239,
            buttonTool240,
            buttonTool241,
            buttonTool242,
            buttonTool243,
            buttonTool244,
            buttonTool245,
            buttonTool246,
            popupMenuTool25,
            buttonTool249,
            buttonTool250,
            buttonTool251,
            buttonTool252,
            buttonTool253,
            popupMenuTool26,
            buttonTool256,
            buttonTool257,
            buttonTool258,
            popupMenuTool27,
            buttonTool260,
            popupMenuTool28,
            popupMenuTool29,
            buttonTool271,
            buttonTool272,
            buttonTool273,
            buttonTool274,
            buttonTool275,
            popupMenuTool32,
            popupMenuTool34,
            popupMenuTool35,
            buttonTool280,
            popupMenuTool36,
            buttonTool284,
            buttonTool285,
            popupMenuTool37,
            buttonTool287,
            buttonTool288,
            popupMenuTool38,
            buttonTool292,
            buttonTool293,
            buttonTool294,
            buttonTool295,
            buttonTool296,
            popupMenuTool39,
            buttonTool297,
            popupMenuTool40,
            buttonTool303,
            buttonTool304,
            buttonTool305,
            buttonTool306,
            popupMenuTool41,
            buttonTool309,
            buttonTool310,
            popupMenuTool42,
            buttonTool315,
            buttonTool316,
            buttonTool317,
            buttonTool318,
            buttonTool319,
            buttonTool320,
            popupMenuTool43,
            popupMenuTool48,
            popupMenuTool49,
            popupMenuTool50,
            buttonTool331,
            buttonTool332,
            buttonTool333,
            buttonTool334,
            buttonTool335,
            buttonTool336,
            buttonTool337,
            popupMenuTool51,
            buttonTool340,
            buttonTool341,
            buttonTool342,
            buttonTool343,
            buttonTool344,
            buttonTool345,
            popupMenuTool52,
            popupMenuTool53,
            buttonTool347,
            buttonTool348,
            popupMenuTool54,
            buttonTool352,
            buttonTool353,
            buttonTool354,
            buttonTool355,
            buttonTool356,
            buttonTool357,
            buttonTool358});
        }
    }
}
