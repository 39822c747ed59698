/*
 * Two directions a distortion can bend toward: up or down.
 */
namespace MyWordArt.Enums
{
    public enum DistortionDirection
    {
        Up,
        Down,
    }
}
