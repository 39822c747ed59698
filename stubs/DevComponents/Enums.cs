// Stands in for the commercial DevComponents DotNetBar control library: the style enums its callers name,
// with the members they use. The values only style a control; the stand-in keeps them and draws plainly.
namespace DevComponents.DotNetBar
{
    public enum eDotNetBarStyle { StyleManagerControlled, Office2007, Office2010, Windows7 }

    public enum eCornerType { Square, Rounded }

    public enum eColorSchemePart
    {
        PanelBackground, PanelBackground2, PanelBorder, PanelText,
        BarBackground, BarBackground2, BarDockedBorder, ItemText
    }

    public enum eStyleBorderType { Solid, Etched }

    public enum eStyleTextAlignment { Near, Center }

    public enum eBorderType { SingleLine }

    [System.Flags]
    public enum eBorderSide { Left = 1, Right = 2, Bottom = 4 }

    public enum eButtonColor { OrangeWithBackground, BlueWithBackground, Orange, BlueOrb, Flat, Magenta }

    public enum eCheckBoxStyle { CheckBox, RadioButton }

    public enum eTabLayoutType { FixedWithNavigationBox }

    public enum eProgressItemType { Standard, Marquee }

    public enum eShortcut { F2 }

    public enum eWizardButtonState { Auto, True }
}
