/*
 * Lists the operations RunVarCal performs and GetVarCal parses from records.
 */
namespace LibModel.VariableCal
{
    public enum eVariableCalMode
    {
        None,
        Add,
        Subtract,
        Multiply,
        Divide,
        Remainder,
        STRSUB,
        STRCUT
    }
}
