/*
 * Holds the option sets used for variables: alignment, prompt mode, carry mode, interception,
 * block type and LCD prompt option. Run_CarryMode rounds for N, rounds up for U and rounds down
 * otherwise.
 */
namespace QLabelSDK.Variable
{
    public enum eVariableAlignment
    {
        Left,//Align left
        Center,//Align Center
        Right//Align right
    };

    public enum eVariablePromptMode
    {
        Always,
        Once,//Prompt once
        None,//Not prompt
        RFID_UHF
    };

    public enum eVariableCarryMode
    {
        N,
        U,
        D,
    }

    public enum eVariableIntercept
    {
        None,
        ByLen,
        ByEndString,
    }

    public enum eVariableAlignmentV
    {
        Top,
    }

    public enum eVariableBlockType
    {
        Normal,
    }

    public enum eVariableLCDPromptOpt
    {
        Default,
    }
}
