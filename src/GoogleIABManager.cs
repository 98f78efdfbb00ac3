/// <summary>
/// Adds no members; all its message handlers come from IABAndroidManager.
/// </summary>
public class GoogleIABManager : IABAndroidManager
{
}
