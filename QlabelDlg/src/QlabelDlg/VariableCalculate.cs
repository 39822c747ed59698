namespace QlabelDlg
{
    /// <summary>
    /// The variable calculation dialog of the label variables. Its resources (VariableCalculate.resx) hold
    /// the display-type texts that PlatformVariableCalculate reads through this type.
    /// </summary>
    public class VariableCalculate : DevComponents.DotNetBar.Office2007Form
    {
    }
}
