/*
 * Billing binding that the factory uses for the MM, EGames, MMCT and CU markets. It drives the
 * current Android activity through Unity's Java bridge and logs each step. init stores the app ID
 * and key, puts the activity into the shared _plugin and calls initIAP. Later calls are skipped
 * off Android or while _plugin is null.
 */
using UnityEngine;

public class MMBinding : IABBindingBase
{
	string	APPID;	//应用ID
	string	APPKEY;	//应用KEY
	public MMBinding(){}
	
	public override void init(string publicID, string publicKey)
	{
		Debug.Log("INIT IAB");
		APPID = publicID;	//应用ID
		APPKEY = publicKey;	//应用KEY
		
		AndroidJavaClass jc = new AndroidJavaClass( "com.unity3d.player.UnityPlayer" );  
		_plugin = jc.GetStatic<AndroidJavaObject>("currentActivity");
		
		Debug.Log("Next Go To Java: "+APPID);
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
		// Sends the app ID stored by init, so init must come first or null is passed.
		requestProductData(APPID);
	}
	
	public override void purchaseProduct (string productId)
	{
		if(Application.platform != RuntimePlatform.Android)
		{
			return;
		}
		Debug.Log("Start purchaseProduct!!!!!!!!!!!!!!!!!");
		if(null != _plugin)
		{
			Debug.Log("GO JAVA PAY: "+productId);
			_plugin.Call("_popPurchaseDlg", productId);	
		}
	}
}
