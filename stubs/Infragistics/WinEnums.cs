// Stand-in for the Infragistics WinForms suite: the enums of Infragistics.Win (shared by every control).
// Default is the "not set" value of a setting.
namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }

    public enum UIElementBorderStyle { Default, None, Solid, Dotted }

    public enum UIElementButtonStyle { Default, FlatBorderless }

    public enum GradientStyle { Default, None, Vertical, Horizontal, ForwardDiagonal, BackwardDiagonal, Elliptical, VerticalBump, VerticalBottomTop }

    public enum GradientAlignment { Default, Element, Container, Form, WindowCenter }

    public enum TextTrimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath, EllipsisCharacterWithLineLimit }

    public enum HeaderStyle { Default, Standard, WindowsXPCommand, XPThemed }

    public enum TextPlacement
    {
        NotSet, Above, AfterButton, AfterControl, BeforeText, Below, BelowImage, BelowText, Beside, Entire, Hide,
        Horizontal, Inside, Left, LeftOfImage, LeftOfTools, NextToContent, NextToImage, OutsideLeft, Over, Right,
        RightOfImage, RightOfTool, TextAfterImage
    }

    public enum VAlign { Default, Top, Middle, Bottom }

    public enum HAlign { Default, Left, Center, Right }

    public enum EmbeddableElementDisplayStyle { Default, Office2003, Office2007, FlatBorderless }

    public enum Alpha { Default, Transparent, UseAlphaLevel }

    public enum ValueListDisplayStyle { Default, DataValue, Picture, DisplayTextAndPicture, DataValueAndPicture }

    public enum AutoCompleteMode { Default, Append }

    /// <summary>
    /// Only two phases exist in this stub; the Infragistics DrawPhase is a flags enum with many
    /// more phases, such as BeforeDrawFocus and AfterDrawElement.
    /// </summary>
    public enum DrawPhase { None = 0, BeforeDrawElement = 1 }

    public enum ConversionDirection { EditorToOwner, OwnerToEditor, EditorToDisplay, DisplayToEditor }

    public enum ButtonDisplayStyle { Default, Always }

    public enum TextFlowDirection { Horizontal }
}
