/*
 * xUnit tests that build each market's binding and check, through the stub's recorded Java calls,
 * which plugin methods it reaches. They then follow store messages from the chooser's GameObject
 * out to IABCallbackLinker's events. The tests share static state: the chosen market, the
 * factory's cached binding, the call list, Application.platform and every GameObject ever made, so
 * the assembly attribute turns off parallel runs. Tests that read the call list clear it first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior( DisableTestParallelization = true )]

public class BillingTests
{
	static IABBindingBase buildFor( IAPMarket market )
	{
		VersionControl.iapMarket = market;
		// Nulls the factory's private static cache through reflection, so BindingClass builds anew
		// for the market just set instead of returning an earlier test's binding.
		typeof( IABBindingFactory ).GetField( "iabBinding", BindingFlags.NonPublic | BindingFlags.Static ).SetValue( null, null );
		return IABBindingFactory.BindingClass;
	}


	/// <summary>
	/// The rows show shared bindings: CU gets MMBinding and OutBlaze gets GoogleIAB.
	/// </summary>
	[Theory]
	[InlineData( IAPMarket.Hami, typeof( HamiappsBinding ) )]
	[InlineData( IAPMarket.Amazon, typeof( AmazonIAP ) )]
	[InlineData( IAPMarket.CU, typeof( MMBinding ) )]
	[InlineData( IAPMarket.OutBlaze, typeof( GoogleIAB ) )]
	public void factoryBuildsTheMarketsBindingOnce( IAPMarket market, Type bindingType )
	{
		var binding = buildFor( market );
		Assert.IsType( bindingType, binding );
		// Switching the market after the build must not change the result, because the factory
		// keeps its first binding until the cache is cleared.
		VersionControl.iapMarket = IAPMarket.MM;
		Assert.Same( binding, IABBindingFactory.BindingClass );
	}


	/// <summary>
	/// Expected lines follow the stub's formatting, with the class.instance(). prefix coming from
	/// CallStatic and string arguments quoted. Google's init carries only the key and Amazon's
	/// carries nothing.
	/// </summary>
	[Theory]
	[InlineData( IAPMarket.GooglePlay, "com.prime31.GoogleIABPlugin.instance().", "init(\"key\")" )]
	[InlineData( IAPMarket.Amazon, "com.prime31.AmazonIAPPlugin.instance().", "init()" )]
	public void prime31StoresReachTheirPlugin( IAPMarket market, string plugin, string init )
	{
		AndroidJavaObject.calls.Clear();
		var binding = buildFor( market );
		binding.init( "id", "key" );
		binding.startCheckBillingAvailableRequest();
		binding.purchaseProduct( "sku" );
		Assert.Equal( new[] { plugin + init, plugin + "checkBillingSupported()", plugin + "purchaseProduct(\"sku\")" }, AndroidJavaObject.calls );
	}


	/// <summary>
	/// Built directly rather than through the factory. Hami's init sends requestProducts with the
	/// publicID instead of an init call.
	/// </summary>
	[Fact]
	public void hamiReachesItsPlugin()
	{
		AndroidJavaObject.calls.Clear();
		var binding = new HamiappsBinding();
		binding.init( "id", "key" );
		binding.purchaseProduct( "sku" );
		const string plugin = "com.telveza.RD11109MAM.MainActivity_Unity.getInstance().";
		Assert.Equal( new[] { plugin + "requestProducts(\"id\")", plugin + "purchaseProduct(\"sku\")" }, AndroidJavaObject.calls );
	}


	/// <summary>
	/// The availability check takes no arguments yet sends _popPurchaseDlg("app"), so the ID given
	/// to init is kept for later calls; init passes both values to initIAP.
	/// </summary>
	[Theory]
	[InlineData( typeof( MMBinding ) )]
	[InlineData( typeof( EGamesBinding ) )]
	public void mmAndEGamesReachTheActivity( Type bindingType )
	{
		AndroidJavaObject.calls.Clear();
		var binding = (IABBindingBase)Activator.CreateInstance( bindingType );
		binding.init( "app", "key" );
		binding.startCheckBillingAvailableRequest();
		binding.purchaseProduct( "sku" );
		const string activity = "com.unity3d.player.UnityPlayer.currentActivity.";
		Assert.Equal( new[] { activity + "initIAP(\"app\", \"key\")", activity + "_popPurchaseDlg(\"app\")", activity + "_popPurchaseDlg(\"sku\")" }, AndroidJavaObject.calls );
	}


	[Fact]
	public void offAndroidNothingIsSent()
	{
		// Forces InMobiAndroid's type initializer while still on Android, so it cannot first run
		// inside the off-Android section and record calls there.
		System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor( typeof( InMobiAndroid ).TypeHandle );
		var binding = new MMBinding();
		binding.init( "app", "key" );
		AndroidJavaObject.calls.Clear();
		// Application.platform is static, so it is restored in finally for the tests that follow.
		Application.platform = RuntimePlatform.WindowsEditor;
		try
		{
			// MMBinding was built and initialized on Android, so this tests purchaseProduct's own
			// platform check; GoogleIAB is built off Android.
			binding.purchaseProduct( "sku" );
			new GoogleIAB().init( "id", "key" );
			InMobiAndroid.startSession( "app" );
		}
		finally
		{
			Application.platform = RuntimePlatform.Android;
		}
		Assert.Empty( AndroidJavaObject.calls );
	}


	[Theory]
	[InlineData( IAPMarket.Amazon, typeof( AmazonIAPManager ) )]
	[InlineData( IAPMarket.Hami, typeof( IABAndroidManager ) )]
	[InlineData( IAPMarket.GooglePlay, typeof( GoogleIABManager ) )]
	[InlineData( IAPMarket.MM, null )]
	public void chooserAddsTheMarketsManager( IAPMarket market, Type managerType )
	{
		VersionControl.iapMarket = market;
		var go = new GameObject( "IABManager" );
		go.AddComponent<IABManagerChooser>();
		// The stub's component list is private. Index 0 is the chooser and index 1 the manager it
		// adds; MM gets none and Hami gets the base IABAndroidManager.
		var components = (IList)typeof( GameObject ).GetField( "components", BindingFlags.NonPublic | BindingFlags.Instance ).GetValue( go );
		Assert.Equal( managerType == null ? 1 : 2, components.Count );
		if( managerType != null )
			Assert.IsType( managerType, components[1] );
	}


	[Fact]
	public void storeMessagesComeOutAsEvents()
	{
		VersionControl.iapMarket = IAPMarket.GooglePlay;
		new GameObject( "IABManager" ).AddComponent<IABManagerChooser>();
		var events = new List<string>();
		Action<bool> available = isSupported => events.Add( "available " + isSupported );
		Action<List<string>> received = productList => events.Add( "received " + string.Join( " ", productList ) );
		Action<string> requestFailed = error => events.Add( "requestFailed " + error );
		Action<string> succeeded = productId => events.Add( "succeeded " + productId );
		Action<string> failed = productId => events.Add( "failed " + productId );
		Action<string> cancelled = productId => events.Add( "cancelled " + productId );
		IABCallbackLinker.myOnSdkAvailableEvent += available;
		IABCallbackLinker.myProductListReceivedEvent += received;
		IABCallbackLinker.myProductListRequestFailedEvent += requestFailed;
		IABCallbackLinker.myPurchaseSucceededEvent += succeeded;
		IABCallbackLinker.myPurchaseFailedEvent += failed;
		IABCallbackLinker.myPurchaseCancelledEvent += cancelled;
		try
		{
			// Find returns the newest GameObject of the name, so this reaches the one made above
			// even when earlier tests made others.
			var go = GameObject.Find( "IABManager" );
			go.SendMessage( "billingSupported", "" );
			go.SendMessage( "billingNotSupported", "no store" );
			go.SendMessage( "productListReceived", "[\"sku1\",\"sku2\"]" );
			go.SendMessage( "productListRequestFailed", "timeout" );
			go.SendMessage( "purchaseSucceeded", "sku1" );
			go.SendMessage( "purchaseFailed", "sku2" );
			go.SendMessage( "purchaseCancelled", "sku3" );
		}
		finally
		{
			// The events are static, and handlers left attached would fire during later tests.
			IABCallbackLinker.myOnSdkAvailableEvent -= available;
			IABCallbackLinker.myProductListReceivedEvent -= received;
			IABCallbackLinker.myProductListRequestFailedEvent -= requestFailed;
			IABCallbackLinker.myPurchaseSucceededEvent -= succeeded;
			IABCallbackLinker.myPurchaseFailedEvent -= failed;
			IABCallbackLinker.myPurchaseCancelledEvent -= cancelled;
		}
		Assert.Equal( new[] { "available True", "available False", "received sku1 sku2", "requestFailed timeout", "succeeded sku1", "failed sku2", "cancelled sku3" }, events );
	}
}
