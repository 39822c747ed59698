namespace LibView.ObjectControl
{
    /// <summary>
    /// Callback type taking a CheckBoxX control and a bool check flag.
    /// </summary>
    internal delegate void CheckBoxXCheck_CallBack(DevComponents.DotNetBar.Controls.CheckBoxX mCheckBox, bool bCheck);
}
