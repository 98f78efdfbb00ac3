/*
 * Billing binding that drives the current Android activity through Unity's Java bridge. init must
 * run first: it stores the app ID and key, puts the activity into the shared _plugin and calls its
 * initIAP. The other methods do nothing off Android or while _plugin is null, and each of them
 * ends in a _popPurchaseDlg call.
 */
using UnityEngine;

public class EGamesBinding : IABBindingBase
{
	string	APPID;	//应用ID
	string	APPKEY;	//应用KEY
	public EGamesBinding(){}
	
	public override void init(string publicID, string publicKey)
	{
		APPID = publicID;	//应用ID
		APPKEY = publicKey;	//应用KEY

		AndroidJavaClass jc = new AndroidJavaClass( "com.unity3d.player.UnityPlayer" );  
		_plugin = jc.GetStatic<AndroidJavaObject>("currentActivity");
		_plugin.Call("initIAP", APPID, APPKEY);		
		
	}
	
	
	public override void requestProductData(string productId)
	{
		if(Application.platform != RuntimePlatform.Android)
		{
			return;
		}
		
		if(null != _plugin)
		{
			_plugin.Call("_popPurchaseDlg", productId);
		}		
	}
	
	public override void startCheckBillingAvailableRequest()
	{
		if(Application.platform != RuntimePlatform.Android)
		{
			return;
		}
		// Uses the app ID stored by init, so calling this before init passes null.
		requestProductData(APPID);
	}
	
	
	public override void purchaseProduct (string productId)
	{
		if(Application.platform != RuntimePlatform.Android)
		{
			return;
		}
		
		if(null != _plugin)
		{	
			_plugin.Call("_popPurchaseDlg", productId);		
		}
	}
}
