/*
 * Holds the direction and intensity shared by a distortion setting.
 */
using MyWordArt.Enums;


namespace MyWordArt.Distortions
{
    public class DistortionBase 
    {
       public DistortionDirection Direction { get; set; }

       public double Intensity { get; set; }
    }

}
