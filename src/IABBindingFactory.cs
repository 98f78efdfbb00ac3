public class IABBindingFactory
{
	public IABBindingFactory()
	{
	}
	private static IABBindingBase iabBingding = null;
	/// <summary>
	/// The binding is built on first access from VersionControl.iapMarket, and later market changes
	/// are ignored.
	/// </summary>
	public static IABBindingBase BindingClass
	{
		get{
			if(iabBingding == null){
				InitIABBinding();
			}
			return iabBingding;
		}
	}
	
	private static void InitIABBinding()
	{
		switch(VersionControl.iapMarket){
			case IAPMarket.Hami:
				iabBingding = new HamiappsBinding();
				break;
			case IAPMarket.Amazon:
				iabBingding = new AmazonIAP();
				break;
			case IAPMarket.MM:
			case IAPMarket.EGames:
			case IAPMarket.MMCT:	
			case IAPMarket.CU:	
				iabBingding = new MMBinding();
				break;
			
			case IAPMarket.GooglePlay:	
			case IAPMarket.Samsung:
			// Any market not listed above falls back to GoogleIAB.
			default:
				iabBingding = new GoogleIAB();
				break;
		}
	}
}
