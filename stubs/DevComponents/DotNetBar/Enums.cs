// Stand-in for the DevComponents DotNetBar enumerations the project names. Styling values are inert.
namespace DevComponents.DotNetBar
{
    public enum eAlertAnimation { None, BottomToTop, TopToBottom, LeftToRight, RightToLeft }
    public enum eBorderType { None, SingleLine }
    public enum eButtonColor { Orange, OrangeWithBackground, Office2007WithBackground }
    public enum eCheckBoxStyle { CheckBox, RadioButton }
    public enum eColorSchemePart
    {
        None, BarBackground, BarBackground2, BarDockedBorder, ItemPressedBackground, ItemPressedBackground2,
        ItemText, PanelBackground, PanelBackground2, PanelBorder, PanelText
    }
    public enum eCornerType { Inherit, Square, Rounded, Diagonal }
    /// <summary>
    /// Style values change nothing in these stub controls, unlike DotNetBar, where Style selects
    /// the look.
    /// </summary>
    public enum eDotNetBarStyle { OfficeXP, Office2007, StyleManagerControlled }
    public enum eItemAlignment { Near, Center, Far }
    public enum eShortcut { None, AltDown }
    public enum eSplitterStyle { Default, Office2007 }
    public enum eStyleBorderType { None, Solid }
    public enum eToastGlowColor { None, Blue, Red, Green, Orange }
    public enum eToastPosition { BottomCenter, MiddleCenter, TopCenter }
    public enum eWizardButtonState { Auto, True, False }
}
