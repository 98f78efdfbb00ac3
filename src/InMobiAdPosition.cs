/// <summary>
/// Where InMobiAndroid.createBanner places a banner; it is sent to the plugin as its number.
/// </summary>
public enum InMobiAdPosition
{
    TopLeft,
    TopCenter,
    TopRight,
    Centered,
    BottomLeft,
    BottomCenter,
    BottomRight
}
