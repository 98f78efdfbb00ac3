// The start: plays Unity's part for these scripts on a console, as the README shows.
using System;
using UnityEngine;

/// <summary>
/// Stands in for Unity's runtime on a console: it wires every event to a print, builds the chosen
/// market's binding, then relays stdin lines as messages to GameObjects.
/// </summary>
public static class Program
{
	public static void Main( string[] args )
	{
		if( args.Length < 3 )
		{
			Console.Error.WriteLine( "usage: <market> <publicID> <publicKey> [productId...]" );
			return;
		}
		// Parsing ignores case, so "amazon" selects Amazon, and a name outside IAPMarket throws
		// and ends the program. It is set first because the chooser and the factory below both
		// choose by it.
		VersionControl.iapMarket = Enum.Parse<IAPMarket>( args[0], true );

		// Handlers go on before any binding call or stdin message, so every event raised
		// afterwards is printed.
		IABCallbackLinker.myOnSdkAvailableEvent += isSupported => Console.WriteLine( "myOnSdkAvailableEvent " + isSupported );
		IABCallbackLinker.myProductListReceivedEvent += productList => Console.WriteLine( "myProductListReceivedEvent " + string.Join( ", ", productList ) );
		IABCallbackLinker.myProductListRequestFailedEvent += error => Console.WriteLine( "myProductListRequestFailedEvent " + error );
		IABCallbackLinker.myPurchaseSucceededEvent += productId => Console.WriteLine( "myPurchaseSucceededEvent " + productId );
		IABCallbackLinker.myPurchaseFailedEvent += productId => Console.WriteLine( "myPurchaseFailedEvent " + productId );
		IABCallbackLinker.myPurchaseCancelledEvent += productId => Console.WriteLine( "myPurchaseCancelledEvent " + productId );
		InMobiAndroidManager.onActionLoadedEvent += slotId => Console.WriteLine( "onActionLoadedEvent " + slotId );
		InMobiAndroidManager.onActionFailedEvent += error => Console.WriteLine( "onActionFailedEvent " + string.Join( ", ", error ) );

		// Store messages are addressed to a GameObject named IABManager, and the chooser also adds
		// the market's manager there.
		new GameObject( "IABManager" ).AddComponent<IABManagerChooser>();

		var binding = IABBindingFactory.BindingClass;
		// args[1] and args[2] become publicID and publicKey; Amazon's binding sends neither of
		// them and Google's sends only the key.
		binding.init( args[1], args[2] );
		binding.startCheckBillingAvailableRequest();
		for( var i = 3; i < args.Length; i++ )
		{
			binding.requestProductData( args[i] );
			binding.purchaseProduct( args[i] );
		}

		// Each line is <GameObject> <method> <message>, as a Java plugin's UnitySendMessage sends it.
		string line;
		while( ( line = Console.ReadLine() ) != null )
		{
			// A count of 3 keeps spaces inside the message: "IABManager purchaseFailed a b" sends
			// "a b".
			var parts = line.Split( ' ', 3 );
			// A one-word or empty line finds no target and is reported by its first word.
			var target = parts.Length < 2 ? null : GameObject.Find( parts[0] );
			if( target == null )
				Console.Error.WriteLine( "no GameObject named " + parts[0] );
			else
				target.SendMessage( parts[1], parts.Length > 2 ? parts[2] : string.Empty );
		}
	}
}
