// Stand-in for the MiniJSON class that MiniJsonExtensions calls; System.Text.Json does the work.
using System.Collections;
using System.Text.Json;

public class MiniJSON
{
	/// <summary>
	/// Writes dictionaries, lists, strings, numbers, bools and null as JSON text.
	/// </summary>
	public static string jsonEncode( object json )
	{
		return JsonSerializer.Serialize( json );
	}


	/// <summary>
	/// An object becomes a Hashtable, an array an ArrayList, a number a double; text that is not JSON gives null.
	/// </summary>
	public static object jsonDecode( string json )
	{
		try
		{
			using( var document = JsonDocument.Parse( json ) )
				return toObject( document.RootElement );
		}
		catch( JsonException )
		{
			return null;
		}
	}


	static object toObject( JsonElement element )
	{
		switch( element.ValueKind )
		{
			case JsonValueKind.Object:
				var table = new Hashtable();
				foreach( var property in element.EnumerateObject() )
					table[property.Name] = toObject( property.Value );
				return table;
			case JsonValueKind.Array:
				var list = new ArrayList();
				foreach( var item in element.EnumerateArray() )
					list.Add( toObject( item ) );
				return list;
			case JsonValueKind.String:
				return element.GetString();
			case JsonValueKind.Number:
				return element.GetDouble();
			case JsonValueKind.True:
				return true;
			case JsonValueKind.False:
				return false;
			default:
				return null;
		}
	}
}
