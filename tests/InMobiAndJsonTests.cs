/*
 * Checks the InMobi wrapper and the JSON extensions against the stubs. InMobi calls are compared
 * with the text that AndroidJavaObject.Call records. A failure message sent to the
 * InMobiAndroidManager GameObject must reach onActionFailedEvent as a decoded dictionary. Each
 * JSON kind must decode to its .NET type, and the wrong top-level kind or non-JSON text must give
 * null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class InMobiAndJsonTests
{
	const string plugin = "com.prime31.InMobiPlugin.instance().";


	[Fact]
	public void inMobiCallsReachThePlugin()
	{
		AndroidJavaObject.calls.Clear();
		InMobiAndroid.startSession( "app", new Dictionary<string, string> { { "age", "30" } } );
		InMobiAndroid.endSession();
		InMobiAndroid.acquireItem( "sword", IMItemType.DURABLE, 1, 0.5, "USD", 3 );
		InMobiAndroid.createBanner( InMobiAdPosition.BottomCenter, "app", 7, 320, 50, 5 );
		Assert.Equal( new[] {
			plugin + "startSession(\"app\", \"{\"age\":\"30\"}\")",
			plugin + "endSession(\"\")",
			plugin + "acquireItem(\"sword\", \"DURABLE\", 1, 0.5, \"USD\", 3, \"\")",
			plugin + "createBanner(5, \"app\", 7, 320, 50, 20)" }, AndroidJavaObject.calls );
	}


	[Fact]
	public void inMobiMessagesComeOutAsEvents()
	{
		Dictionary<string, object> failure = null;
		Action<Dictionary<string, object>> failed = error => failure = error;
		InMobiAndroidManager.onActionFailedEvent += failed;
		try
		{
			GameObject.Find( "InMobiAndroidManager" ).SendMessage( "onActionFailed", "{\"error\":\"no fill\",\"code\":3}" );
		}
		finally
		{
			InMobiAndroidManager.onActionFailedEvent -= failed;
		}
		// code comes back as 3.0 because the MiniJSON stub decodes every number as a double.
		Assert.Equal( new Dictionary<string, object> { { "error", "no fill" }, { "code", 3.0 } }, failure );
	}


	[Fact]
	public void jsonHelpersDecodeByKindAndRoundTrip()
	{
		Assert.Equal( new ArrayList { 1.5, "x", true, false, null, new ArrayList() }, "[1.5,\"x\",true,false,null,[]]".arrayListFromJson() );
		var table = new Hashtable { { "a", new ArrayList { "b", 2.0 } } };
		// Encoding then decoding gives an equal table, with 2.0 staying a double.
		Assert.Equal( table, table.toJson().hashtableFromJson() );
		Assert.Null( "[1]".hashtableFromJson() );
		Assert.Null( "{}".arrayListFromJson() );
		Assert.Null( "not json".hashtableFromJson() );
	}


	[Fact]
	public void toListCastsEachElement()
	{
		Assert.Equal( new List<string> { "a", "b" }, new ArrayList { "a", "b" }.ToList<string>() );
		// Each element is cast, so one double among strings throws instead of being skipped or
		// converted.
		Assert.Throws<InvalidCastException>( () => new ArrayList { "a", 1.0 }.ToList<string>() );
	}
}
