// Stand-in for the Infragistics WinForms suite: the enums of Infragistics.Win (shared by every control).
namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }

    public enum UIElementBorderStyle { Default, None, NotSet, Solid, Dotted, Dashed, Inset, Raised, InsetSoft, RaisedSoft, Etched, Rounded1, Rounded4 }

    public enum UIElementButtonStyle { Default, Flat, FlatBorderless, Button, Button3D, PopupBorderless, Office2003ToolbarButton, WindowsXPButton, Borderless }

    public enum GradientStyle { Default, None, Vertical, Horizontal, ForwardDiagonal, BackwardDiagonal, Elliptical, Rectangular, Circular, VerticalBump, HorizontalBump, VerticalBottomTop, HorizontalWithGlassLeft }

    public enum GradientAlignment { Default, Element, Container, Client, Form, WindowCenter }

    public enum TextTrimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath, EllipsisCharacterWithLineLimit }

    public enum HeaderStyle { Default, Standard, WindowsXPCommand, XPThemed, Office2007, Office2010 }

    public enum TextPlacement
    {
        NotSet, Default, Above, AfterButton, AfterControl, BeforeText, Below, BelowImage, BelowText, Beside, Entire, Hide,
        Horizontal, Inside, Left, LeftOfImage, LeftOfTools, NextToContent, NextToImage, OutsideLeft, Over, Right,
        RightOfImage, RightOfTool, TextAfterImage
    }

    public enum VAlign { Default, Top, Middle, Bottom }

    public enum HAlign { Default, Left, Center, Right }

    public enum EmbeddableElementDisplayStyle { Default, Standard, Office2000, OfficeXP, Office2003, VisualStudio2005, Office2007, FlatBorderless, WindowsVista }

    public enum Alpha { Default, Opaque, Transparent, UseAlphaLevel }

    public enum ValueListDisplayStyle { Default, DisplayText, DataValue, Picture, DisplayTextAndPicture, DataValueAndPicture }

    public enum AutoCompleteMode { Default, None, Append, Suggest, SuggestAppend }

    public enum DrawPhase { None = 0, BeforeDrawElement = 1, AfterDrawElement = 2, BeforeDrawBackColor = 4, AfterDrawBackColor = 8, BeforeDrawForeground = 16, AfterDrawForeground = 32 }

    public enum ConversionDirection { EditorToOwner, OwnerToEditor, EditorToDisplay, DisplayToEditor }

    public enum ButtonDisplayStyle { Default, Always, Never, OnMouseEnter, OnMouseEnterOrFocus, OnFocus }

    public enum TextFlowDirection { Horizontal, Vertical }
}
