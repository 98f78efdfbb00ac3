/*
 * Static relay between store bindings and game code. Game code subscribes to the six events, and
 * each My method raises its matching event with the argument it is given. Raising with no
 * subscribers does nothing, because each method checks the event for null first.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// IAB event forwarding class.
/// </summary>
public class IABCallbackLinker
{
	/// <summary>
	/// Carries whether billing is supported, not a product ID.
	/// </summary>
	public static event Action<bool> myOnSdkAvailableEvent;
	public static event Action<string> myPurchaseFailedEvent;
	public static event Action<string> myPurchaseSucceededEvent;
	public static event Action<string> myPurchaseCancelledEvent;
	public static event Action<string> myProductListRequestFailedEvent;
	/// <summary>
	/// Delivers the whole product list in a single call, rather than one call per product.
	/// </summary>
	public static event Action<List<string>> myProductListReceivedEvent;
	
	public static void MyOnSdkAvailable(bool isSupported)
	{
		if(myOnSdkAvailableEvent != null){
			myOnSdkAvailableEvent(isSupported);
		}
	}
	
	
	public static void MyPurchaseSucceeded(string productId)
	{
		if(myPurchaseSucceededEvent != null){
			myPurchaseSucceededEvent(productId);
		}
	}
	
	public static void MyPurchaseFailed(string productId)
	{
		if(myPurchaseFailedEvent != null){
			myPurchaseFailedEvent(productId);
		}
	}
		
	public static void MyPurchaseCancelled(string productId)
	{
		if(myPurchaseCancelledEvent != null){
			myPurchaseCancelledEvent(productId);
		}
	}
	
	public static void MyProductsReceived(List<string> productList)
	{
		if(myProductListReceivedEvent != null){
			myProductListReceivedEvent(productList);
		}
	}
	
	/// <summary>
	/// Passes error text to subscribers of the product list failure event, not a product ID.
	/// </summary>
	public static void MyProductsReceivedFailed(string error)
	{
		if(myProductListRequestFailedEvent != null){
			myProductListRequestFailedEvent(error);
		}
	}
}
