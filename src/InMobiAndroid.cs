using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// Static wrapper around the single native plugin object. Every method returns without effect when
/// not running on Android, so callers need no platform checks.
/// </summary>
public class InMobiAndroid
{
	private static AndroidJavaObject _plugin;

	/// <summary>
	/// Runs once, before the first call into this class. Off Android _plugin stays null, which is
	/// why every method checks the platform before using it.
	/// </summary>
	static InMobiAndroid()
	{
        if( Application.platform != RuntimePlatform.Android )
            return;

        // Only the class handle is disposed here. The instance it returns is kept in _plugin for
        // the life of the process.
        using( var pluginClass = new AndroidJavaClass( "com.prime31.InMobiPlugin" ) )
			_plugin = pluginClass.CallStatic<AndroidJavaObject>( "instance" );
    }


    public static void enableTestMode( bool shouldEnable )
    {
        if( Application.platform != RuntimePlatform.Android )
            return;

		_plugin.Call( "enableTestMode", shouldEnable );
	}


    public static void startSession( string appId, Dictionary<string, string> parameters = null )
    {
        if( Application.platform != RuntimePlatform.Android )
            return;

		// A null parameters dictionary is sent as an empty string, so the native call always
		// receives a string in that position.
		_plugin.Call( "startSession", appId, parameters != null ? parameters.toJson() : string.Empty );
	}


    public static void endSession( Dictionary<string, string> parameters = null )
    {
        if( Application.platform != RuntimePlatform.Android )
            return;

		_plugin.Call( "endSession", parameters != null ? parameters.toJson() : string.Empty );
	}


	public static void beginSection( int sectionId, string sectionName, Dictionary<string, string> parameters = null )
	{
        if( Application.platform != RuntimePlatform.Android )
            return;

		_plugin.Call( "beginSection", sectionId, sectionName, parameters != null ? parameters.toJson() : string.Empty );
	}


	public static void endSection( int sectionId, string sectionName, Dictionary<string, string> parameters = null )
	{
        if( Application.platform != RuntimePlatform.Android )
            return;

		_plugin.Call( "endSection", sectionId, sectionName, parameters != null ? parameters.toJson() : string.Empty );
	}


	public static void acquireItem( string itemName, IMItemType itemType, int itemCount, double currencyAmount, string currencyType, int sectionid, Dictionary<string, string> parameters = null )
	{
        if( Application.platform != RuntimePlatform.Android )
            return;

		// The item type is sent by its enum name, so renaming IMItemType members changes the text
		// the plugin receives.
		_plugin.Call( "acquireItem", itemName, itemType.ToString(), itemCount, currencyAmount, currencyType, sectionid, parameters != null ? parameters.toJson() : string.Empty );
	}


	public static void consumeItem( string itemName, IMItemType type, int itemCount, int sectionId, Dictionary<string, string> parameters = null )
	{
        if( Application.platform != RuntimePlatform.Android )
            return;

		_plugin.Call( "consumeItem", itemName, type.ToString(), itemCount, sectionId, parameters != null ? parameters.toJson() : string.Empty );
	}


	public static void exchangeItem( string consumeName, IMItemType consumeType, int consumeCount, string acquireName, IMItemType acquireType, int acquireCount, int sectionId, Dictionary<string, string> parameters = null )
	{
        if( Application.platform != RuntimePlatform.Android )
            return;

		_plugin.Call( "exchangeItem", consumeName, consumeType.ToString(), consumeCount, acquireName, acquireType.ToString(), acquireCount, sectionId, parameters != null ? parameters.toJson() : string.Empty );
	}


	/// <summary>
	/// Unlike the other tracking calls, parameters has no default here, but null is still accepted
	/// and sent as an empty string.
	/// </summary>
	public static void trackCustomEvent( string eventName, Dictionary<string, string> parameters )
	{
        if( Application.platform != RuntimePlatform.Android )
            return;

		_plugin.Call( "trackCustomEvent", eventName, parameters != null ? parameters.toJson() : string.Empty );
    }


    /// <summary>
    /// Load a action slot. Tag these with what page it's supposed to appear on.
    /// Note: loading should happen 3-5 seconds before the user will see the page prior.
    /// If done on a page load, ensure that there is a "loading..." indicator so the user doesnt sit waiting unexpectedly.
    /// </summary>
    /// <param name="appId">App identifier.</param>
    /// <param name="slotId">Slot identifier.</param>
    public static void loadAction( string appId, long slotId )
    {
        if( Application.platform != RuntimePlatform.Android )
            return;

        _plugin.Call( "loadAction", appId, slotId );
	}


    /// <summary>
    /// Shows an action slot that has been loaded. If show throws an error in your console, check that you have loaded the action slot first.
    /// </summary>
    /// <param name="slotId">Slot identifier.</param>
    public static void showAction( long slotId )
    {
        if( Application.platform != RuntimePlatform.Android )
            return;

        _plugin.Call( "showAction", slotId );
	}


    /// <summary>
    /// Register a ping for this action. This feature will tell us how your user converted based on when your ads were shown and 
    /// what type of ads these were. A mapping table is provided to you for referring to ad ids and ad types. Do not 
    /// miss registering an action with its corresponding ping, as we have only a 72-hour window to attribute a campaign to a ping event.
    /// </summary>
    /// <param name="slotId">Slot identifier.</param>
    /// <param name="pingType">Ping type.</param>
    public static void registerPing( long slotId, IMLTVPPingType pingType )
    {
        if( Application.platform != RuntimePlatform.Android )
            return;

        // The ping type is sent by enum name, as with item types.
        _plugin.Call( "registerPing", slotId, pingType.ToString() );
	}


	public static void createBanner( InMobiAdPosition alignment, string appId, long slotId, int width, int height, int refreshInterval )
	{
        if( Application.platform != RuntimePlatform.Android )
            return;

		// Values below 20 are logged and raised to 20 rather than rejected. For example, 5 or -1
		// becomes 20.
		if( refreshInterval < 20 )
		{
			Debug.LogError("refreshInterval cannot be less than 20 seconds");
			refreshInterval = 20;
		}

		// The alignment is sent as its integer value, so renumbering or reordering
		// InMobiAdPosition changes what the plugin receives.
		_plugin.Call( "createBanner", (int)alignment, appId, slotId, width, height, refreshInterval );
	}


	public static void destroyBanner()
	{
        if( Application.platform != RuntimePlatform.Android )
            return;

		_plugin.Call( "destroyBanner" );
	}


}
