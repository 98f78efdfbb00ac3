/*
 * Turns string callbacks into static C# events. Each public instance method takes one string and,
 * if its event has subscribers, raises that event. The failure and custom-load callbacks pass on a
 * dictionary parsed from the string by dictionaryFromJson, while the others pass the string
 * unchanged. Action-slot and banner callbacks raise separate events, so a listener hears only the
 * set it subscribed to.
 */
using System.Collections.Generic;
using Prime31;


public class InMobiAndroidManager : Prime31.AbstractManager
{
	static InMobiAndroidManager()
	{
		// Runs once, before any static event on this type is first used.
		initialize( typeof( InMobiAndroidManager ) );
	}


    /// <summary>
    /// Dictionary events carry parsed JSON, and string events carry the callback argument as
    /// received.
    /// </summary>
    public static event System.Action<Dictionary<string,object>> onActionFailedEvent;
    public static event System.Action<string> onActionLoadedEvent;
    public static event System.Action<Dictionary<string,object>> onCustomActionLoadedEvent;
    public static event System.Action<string> onDismissActionScreenEvent;
    public static event System.Action<string> onLeaveApplicationEvent;
    public static event System.Action<string> onShowActionScreenEvent;
	public static event System.Action<string> didReceiveAcceptActionEvent;
	public static event System.Action<string> didReceiveRejectActionEvent;

    /// <summary>
    /// Mirror the action events above but fire separately, so action-slot listeners never receive
    /// banner callbacks.
    /// </summary>
    public static event System.Action<Dictionary<string,object>> bannerActionFailedEvent;
    public static event System.Action<string> bannerActionLoadedEvent;
    public static event System.Action<string> bannerDismissedActionScreenEvent;
    public static event System.Action<string> bannerLeftApplicationEvent;
    public static event System.Action<string> bannerShowedActionScreenEvent;


	public void onActionFailed( string json )
	{
		// Skips raising when nobody has subscribed, because invoking a null event throws
		// NullReferenceException.
		if( onActionFailedEvent != null )
			onActionFailedEvent( json.dictionaryFromJson() );
	}


	public void onActionLoaded( string slotId )
	{
		if( onActionLoadedEvent != null )
			onActionLoadedEvent( slotId );
	}


	public void onCustomActionLoaded( string json )
	{
		if( onCustomActionLoadedEvent != null )
			onCustomActionLoadedEvent( json.dictionaryFromJson() );
	}


	public void onDismissActionScreen( string slotId )
	{
		if( onDismissActionScreenEvent != null )
			onDismissActionScreenEvent( slotId );
	}


	public void onLeaveApplication( string slotId )
	{
		if( onLeaveApplicationEvent != null )
			onLeaveApplicationEvent( slotId );
	}


	public void onShowActionScreen( string slotId )
	{
		if( onShowActionScreenEvent != null )
			onShowActionScreenEvent( slotId );
	}


	/// <summary>
	/// Unlike onActionFailed, this passes the JSON text on unparsed, so subscribers must parse it
	/// themselves.
	/// </summary>
	public void didReceiveAcceptAction( string json )
	{
		if( didReceiveAcceptActionEvent != null )
			didReceiveAcceptActionEvent( json );
	}


	public void didReceiveRejectAction( string json )
	{
		if( didReceiveRejectActionEvent != null )
			didReceiveRejectActionEvent( json );
	}

    #region Banner Stuff

	public void bannerActionFailed( string json )
    {
		// Parsed the same way as onActionFailed.
		if( bannerActionFailedEvent != null )
			bannerActionFailedEvent( json.dictionaryFromJson() );
    }


    public void bannerActionLoaded( string slotId )
    {
		if( bannerActionLoadedEvent != null )
			bannerActionLoadedEvent( slotId );
    }


    public void bannerDismissedActionScreen( string slotId )
    {
		if( bannerDismissedActionScreenEvent != null )
			bannerDismissedActionScreenEvent( slotId );
    }


    /// <summary>
    /// The slot id stays a string here and is not converted back to the long used when loading.
    /// </summary>
    public void bannerLeftApplication( string slotId )
    {
		if( bannerLeftApplicationEvent != null )
			bannerLeftApplicationEvent( slotId );
    }


    public void bannerShowedActionScreen( string slotId )
    {
		if( bannerShowedActionScreenEvent != null )
			bannerShowedActionScreenEvent( slotId );
    }

    #endregion

}
