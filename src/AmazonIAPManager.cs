/// <summary>
/// Adds no members; every message handler comes from IABAndroidManager.
/// </summary>
public class AmazonIAPManager : IABAndroidManager
{
}
