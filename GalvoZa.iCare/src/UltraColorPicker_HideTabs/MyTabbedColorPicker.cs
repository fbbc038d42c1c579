using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace UltraColorPicker_HideTabs
{
    public class MyTabbedColorPicker : TabbedColorPicker
    {
        // logic: if user specifies we don't want to use the custom, web or
        // system pane, we remove the tab.
        // if the user specifies web, we keep web and rename its tab.

        private bool UseCustom = true;
        private bool UseWeb = true;
        private bool UseSystem = true;

        public MyTabbedColorPicker()
        {
        }

        /// <summary>
        /// Any tab passed false is removed when the picker loads. The parameterless constructor
        /// keeps all three tabs.
        /// </summary>
        public MyTabbedColorPicker(bool usecustom, bool useweb, bool usesystem)
        {
            UseCustom = usecustom;
            UseWeb = useweb;
            UseSystem = usesystem;

                
        }

        protected override void OnLoad(EventArgs e)
        {
            // The scan runs three times. Repeats are harmless: a removed tab is gone, and the
            // renamed web tab no longer matches "Web".
            for (int i = 0; i < 3; i++)
            {
                // get the one and only control on the color picker;
                // that is the tabcontrol
                TabControl c = (TabControl)this.Controls[0];
                foreach (Control ctl in c.Controls)
                {
                    if (ctl is TabPage)
                    {
                        // Tabs are matched by their shown text. A tab whose text differs from
                        // these three is left as it is.
                        switch (((TabPage)ctl).Text)
                        {
                            case "Custom":
                                if (!UseCustom) c.TabPages.Remove((TabPage)ctl);
                                break;
                            case "Web":
                                // After the rename, later passes skip this tab because its text is
                                // now "Select a color".
                                if (UseWeb)
                                    ((TabPage)ctl).Text = "Select a color";
                                else
                                    c.TabPages.Remove((TabPage)ctl);
                                break;
                            case "System":
                                if (!UseSystem) c.TabPages.Remove((TabPage)ctl);
                                break;
                        }
                    }
                }
            }
            // The tabs are changed before the base load runs.
            base.OnLoad(e);
        }


    }

    public class ColorPickerArgs : EventArgs
    {

        Color Color;

        public ColorPickerArgs(Color c)
        {
            this.Color = c;
        }

        public Color ColorPicked {
            get { return Color; }
        }
    }
}
