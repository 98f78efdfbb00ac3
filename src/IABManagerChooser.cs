/*
 * On Awake, adds the purchase manager component that matches the configured market to this
 * GameObject.
 */
using UnityEngine;

public class IABManagerChooser : MonoBehaviour
{
	public IABManagerChooser()
	{
	}
	void Awake(){
		// Only Amazon, Hami and Google Play get a manager; any other market adds nothing here.
		if( VersionControl.iapMarket == IAPMarket.Amazon)
		{
			gameObject.AddComponent<AmazonIAPManager>();
		}else if(VersionControl.iapMarket == IAPMarket.Hami)
		{
			gameObject.AddComponent<IABAndroidManager>();
		}
		else if(VersionControl.iapMarket == IAPMarket.GooglePlay)
		{
			gameObject.AddComponent<GoogleIABManager>();
		}
	}
}
