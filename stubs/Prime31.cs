// Stand-in for the Prime31 plugin runtime that src/ names: the manager base, the GUI base and the JSON extension.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Prime31
{
	public class AbstractManager : MonoBehaviour
	{
		/// <summary>
		/// Puts the manager on a new GameObject named after its type, the name the Java plugin sends its messages to.
		/// </summary>
		public static void initialize( Type type )
		{
			new GameObject( type.Name ).AddComponent( type );
		}
	}


	public class MonoBehaviourGUI : MonoBehaviour
	{
	}


	public static class JsonExtensions
	{
		/// <summary>
		/// The entries of a JSON object; null where the text is not one.
		/// </summary>
		public static Dictionary<string, object> dictionaryFromJson( this string json )
		{
			var table = MiniJSON.jsonDecode( json ) as Hashtable;
			if( table == null )
				return null;

			var dictionary = new Dictionary<string, object>();
			foreach( DictionaryEntry entry in table )
				dictionary.Add( (string)entry.Key, entry.Value );
			return dictionary;
		}
	}
}
