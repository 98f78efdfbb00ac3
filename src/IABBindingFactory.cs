/// <summary>
/// Lazily builds a single binding, chosen by VersionControl.iapMarket on the first read of
/// BindingClass, and returns that same instance afterwards. Hami and Amazon get their own bindings,
/// while MM, EGames, MMCT and CU share MMBinding. Any other market, Samsung included, gets
/// GoogleIAB.
/// </summary>
public class IABBindingFactory
{
	public IABBindingFactory()
	{
	}
	private static IABBindingBase iabBinding = null;
	public static IABBindingBase BindingClass
	{
		get{
			if(iabBinding == null){
				InitIABBinding();
			}
			return iabBinding;
		}
	}
	
	private static void InitIABBinding()
	{
		switch(VersionControl.iapMarket){
			case IAPMarket.Hami:
				iabBinding = new HamiappsBinding();
				break;
			case IAPMarket.Amazon:
				iabBinding = new AmazonIAP();
				break;
			case IAPMarket.MM:
			case IAPMarket.EGames:
			case IAPMarket.MMCT:	
			case IAPMarket.CU:	
				iabBinding = new MMBinding();
				break;
			
			case IAPMarket.GooglePlay:	
			case IAPMarket.Samsung:
			default:
				iabBinding = new GoogleIAB();
				break;
		}
	}
}
