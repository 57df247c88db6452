/*
 * Two choices of display plane: the XY plane or the XZ plane.
 */
namespace EMOscillator
{
    public enum DisplayMode
    {
        ShowXYPlane,
        ShowXZPlane
    }
}
