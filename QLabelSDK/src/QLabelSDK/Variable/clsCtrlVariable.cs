/*
 * Bundles one instance each of the intercept, float-format and truncate helpers, all created in
 * the constructor so none of the three properties starts out null.
 */
namespace QLabelSDK.Variable
{
    public class clsCtrlVariable
    {
        public clsCtrlVariableIntercept Intercept { get; set; }
        public clsCtrlVariableFloatFormat FloatFormat { get; set; }
        public clsCtrlVariableTruncate Truncate { get; set; }

        public clsCtrlVariable()
        {
            Intercept = new clsCtrlVariableIntercept();
            FloatFormat = new clsCtrlVariableFloatFormat();
            Truncate = new clsCtrlVariableTruncate();
        }
    }
}
