/*
 * Passes store calls from the binding interface to Google's billing plugin: the constructor
 * fetches the plugin singleton, and each override forwards its call by name, using
 * checkBillingSupported for the availability check. Off Android every member does nothing, and a
 * call is skipped if no plugin was obtained.
 */
using UnityEngine;

public class GoogleIAB : IABBindingBase
{
	public GoogleIAB()
	{
		if(Application.platform != RuntimePlatform.Android)
		{
			return;
		}
		
		using(AndroidJavaClass pluginClass = new AndroidJavaClass("com.prime31.GoogleIABPlugin"))
		{
			_plugin = pluginClass.CallStatic<AndroidJavaObject>("instance");
		}
	}
	
	public override void init(string publicID, string publicKey)
	{
		if(Application.platform != RuntimePlatform.Android)
		{
			return;
		}
		
		if(null != _plugin)
		{
			// publicID is dropped, so init("id", "key") sends init("key").
			_plugin.Call("init", publicKey);
		}
	}
	
	public override void requestProductData(string productId)
	{
		if(Application.platform != RuntimePlatform.Android)
		{
			return;
		}
		
		if(null != _plugin)
		{
			_plugin.Call("requestProductData", productId);
		}
	}
	
	public override void startCheckBillingAvailableRequest()
	{
		if(Application.platform != RuntimePlatform.Android)
		{
			return;
		}
		
		if(null != _plugin)
		{
			_plugin.Call("checkBillingSupported");
		}
	}
	
	public override void purchaseProduct (string productId)
	{
		if(Application.platform != RuntimePlatform.Android)
		{
			return;
		}
		
		if(null != _plugin)
		{
			_plugin.Call("purchaseProduct", productId);
		}
	}
}
