/*
 * Names two kinds of file a selection can target: profiles and resources.
 */
namespace BriveNor
{
    public enum FileSelectType
    {
        Profile,

        Resource
    } //FileSelectType
}
