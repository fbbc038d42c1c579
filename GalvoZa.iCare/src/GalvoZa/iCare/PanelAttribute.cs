using System;

namespace GalvoZa.iCare
{
    public enum AddHelpButton
    {
        No,
        Yes
    }

    public enum AddAssessButton
    {
        No,
        Yes
    }

    public enum PanelType
    {
        Normal
    }

    /// <summary>
    /// Describes how a window shows as a panel of the main window: its tab label, the control the
    /// label belongs to and the buttons of its caption bar.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public sealed class PanelAttribute : Attribute
    {
        public bool AddButton { get; set; }
        public bool AddBackButton { get; set; }
        public bool AddForwardButton { get; set; }
        public bool AddPrintButton { get; set; }
        public bool AddTimelineButton { get; set; }
        public bool AddMinimizeButton { get; set; }
        public AddHelpButton AddHelpButton { get; set; }
        public AddAssessButton AddAssessButton { get; set; }
        public string CustomButton1Text { get; set; }
        public string TabLabelCaption { get; set; }
        public string TabLabelName { get; set; }
        public string TabLabelUIAssociatedControlName { get; set; }
        public PanelType Type { get; set; }
    }
}
