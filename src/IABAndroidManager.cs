using UnityEngine;

/// <summary>
/// Receives the store plugin's messages on the chooser's GameObject and raises IABCallbackLinker's events.
/// GoogleIABManager and AmazonIAPManager derive from it, as their stores send the same messages.
/// </summary>
public class IABAndroidManager : MonoBehaviour
{
	public void billingSupported(string empty)
	{
		IABCallbackLinker.MyOnSdkAvailable(true);
	}
	
	public void billingNotSupported(string error)
	{
		IABCallbackLinker.MyOnSdkAvailable(false);
	}
	
	/// <summary>
	/// The json is an array of product IDs.
	/// </summary>
	public void productListReceived(string json)
	{
		IABCallbackLinker.MyProductsReceived(json.arrayListFromJson().ToList<string>());
	}
	
	public void productListRequestFailed(string error)
	{
		IABCallbackLinker.MyProductsReceivedFailed(error);
	}
	
	public void purchaseSucceeded(string productId)
	{
		IABCallbackLinker.MyPurchaseSucceeded(productId);
	}
	
	public void purchaseFailed(string productId)
	{
		IABCallbackLinker.MyPurchaseFailed(productId);
	}
	
	public void purchaseCancelled(string productId)
	{
		IABCallbackLinker.MyPurchaseCancelled(productId);
	}
}
