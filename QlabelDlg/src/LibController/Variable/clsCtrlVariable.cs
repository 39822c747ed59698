namespace LibController.Variable
{
    /// <summary>
    /// clsCtrlVariable class, save the processing method for variables
    /// </summary>
    public class clsCtrlVariable
    {
        /// <summary>
        /// processing method for interception
        /// </summary>
        public clsCtrlVariableIntercept Intercept { get; set; }
        /// <summary>
        /// processing method for float format.
        /// </summary>
        public clsCtrlVariableFloatFormat FloatFormat { get; set; }

        /// <summary>
        /// Both helpers are created here, so the properties are never null after construction.
        /// </summary>
        public clsCtrlVariable()
        {
            Intercept = new clsCtrlVariableIntercept();
            FloatFormat = new clsCtrlVariableFloatFormat();
        }
    }
}
