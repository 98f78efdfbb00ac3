/*
 * Abstract contract for store billing bindings; the Java plugin field is static, so every binding
 * instance shares one object.
 */
using UnityEngine;

public abstract class IABBindingBase
{
    protected static AndroidJavaObject	_plugin;
	
	public abstract void init(string publicID, string publicKey);
	
	public abstract void startCheckBillingAvailableRequest();
	
	public abstract void requestProductData(string productId);
	
	public abstract void purchaseProduct (string productId);
}
