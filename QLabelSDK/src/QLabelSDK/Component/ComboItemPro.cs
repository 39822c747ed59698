using System.ComponentModel;

namespace QLabelSDK.Component
{
    /// <summary>
    /// An item of a ComboBoxPro: a designer component whose Text is shown in the list and given back
    /// by ToString.
    /// </summary>
    [ToolboxItem(false)]
    public class ComboItemPro : System.ComponentModel.Component
    {
        public ComboItemPro()
        {
            Text = "";
        }

        public ComboItemPro(string text)
        {
            Text = text;
        }

        public string Name { get; set; }

        [Localizable(true)]
        public string Text { get; set; }

        public object Tag { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
