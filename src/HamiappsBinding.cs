/*
 * Billing binding whose constructor fetches a Java singleton through a static getInstance call and
 * keeps it in the shared _plugin. init stores the product ID and at once requests that product's
 * data. Purchases call the Java purchaseProduct method, and every call is skipped off Android or
 * while _plugin is null.
 */
using UnityEngine;

public class HamiappsBinding : IABBindingBase
{
	public HamiappsBinding()
	{		
		// The using block disposes only the class handle; the instance it returns stays in
		// _plugin.
		using(AndroidJavaClass jcUnityPlayer = new AndroidJavaClass("com.telveza.RD11109MAM.MainActivity_Unity"))
		{
			_plugin = jcUnityPlayer.CallStatic<AndroidJavaObject>("getInstance");
		}
	}
	
	string mProductID;
	public override void init(string publicID, string publicKey)
	{
		mProductID = publicID;
		startCheckBillingAvailableRequest();
	}
	
	public override void requestProductData(string productId)
	{
		if(Application.platform != RuntimePlatform.Android)
		{
			return;
		}
		
		if(null != _plugin)
		{
			_plugin.Call("requestProducts", productId);
		}		
	}
	
	public override void startCheckBillingAvailableRequest()
	{
		if(Application.platform != RuntimePlatform.Android)
		{
			return;
		}
		requestProductData(mProductID);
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
