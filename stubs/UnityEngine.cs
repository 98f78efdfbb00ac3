// Stand-in for the Unity engine on an Android phone: only the members that src/ and example/ call.
// The Java side is not here: a Java object prints and records each call made on it and answers nothing.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace UnityEngine
{
	public enum RuntimePlatform
	{
		WindowsEditor,
		Android
	}


	public static class Application
	{
		/// <summary>
		/// Settable here and Android by default; in Unity it is read-only.
		/// </summary>
		public static RuntimePlatform platform { get; set; } = RuntimePlatform.Android;
	}


	public static class Debug
	{
		public static void Log( object message )
		{
			Console.WriteLine( message );
		}


		public static void LogError( object message )
		{
			Console.Error.WriteLine( message );
		}
	}


	public class AndroidJavaObject : IDisposable
	{
		/// <summary>
		/// Every call made on a Java object, oldest first, as printed: object.method(arguments).
		/// </summary>
		public static readonly List<string> calls = new List<string>();

		protected readonly string javaName;

		public AndroidJavaObject( string javaName )
		{
			this.javaName = javaName;
		}


		public void Call( string methodName, params object[] args )
		{
			var line = javaName + "." + methodName + "(" + string.Join( ", ", Array.ConvertAll( args, format ) ) + ")";
			Console.WriteLine( line );
			calls.Add( line );
		}


		static string format( object arg )
		{
			if( arg is string )
				return "\"" + arg + "\"";
			return arg == null ? "null" : Convert.ToString( arg, CultureInfo.InvariantCulture );
		}


		/// <summary>
		/// Frees nothing here, while Unity's Dispose releases the Java reference.
		/// </summary>
		public void Dispose()
		{
		}
	}


	public class AndroidJavaClass : AndroidJavaObject
	{
		public AndroidJavaClass( string className ) : base( className )
		{
		}


		public T GetStatic<T>( string fieldName )
		{
			return (T)(object)new AndroidJavaObject( javaName + "." + fieldName );
		}


		/// <summary>
		/// Ignores args and runs nothing: the result is a new object named class.method(), while
		/// Unity returns what the static Java method returns.
		/// </summary>
		public T CallStatic<T>( string methodName, params object[] args )
		{
			return (T)(object)new AndroidJavaObject( javaName + "." + methodName + "()" );
		}
	}


	public class Object
	{
	}


	public class MonoBehaviour : Object
	{
		public GameObject gameObject { get; internal set; }
	}


	public class GameObject : Object
	{
		static readonly List<GameObject> all = new List<GameObject>();

		readonly List<MonoBehaviour> components = new List<MonoBehaviour>();
		readonly string name;

		public GameObject( string name )
		{
			this.name = name;
			all.Add( this );
		}


		/// <summary>
		/// Unity's Find sees only active GameObjects; here every GameObject ever built stays
		/// findable, and the newest one of a name wins.
		/// </summary>
		public static GameObject Find( string name )
		{
			return all.FindLast( go => go.name == name );
		}


		public T AddComponent<T>() where T : MonoBehaviour
		{
			return (T)AddComponent( typeof( T ) );
		}


		public MonoBehaviour AddComponent( Type componentType )
		{
			var component = (MonoBehaviour)Activator.CreateInstance( componentType );
			component.gameObject = this;
			components.Add( component );
			invoke( component, "Awake" );
			return component;
		}


		/// <summary>
		/// Calls methodName on every component that has it, as a Java plugin's UnitySendMessage does.
		/// </summary>
		public void SendMessage( string methodName, object value )
		{
			var received = false;
			foreach( var component in components.ToArray() )
				received |= invoke( component, methodName, value );
			if( !received )
				Debug.LogError( "SendMessage " + methodName + " has no receiver!" );
		}


		static bool invoke( MonoBehaviour component, string methodName, params object[] args )
		{
			var method = component.GetType().GetMethod( methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic );
			if( method == null )
				return false;
			method.Invoke( component, method.GetParameters().Length == 0 ? null : args );
			return true;
		}
	}


	public class Texture
	{
	}


	public class Texture2D : Texture
	{
	}


	public class Material
	{
	}


	public class Camera
	{
	}


	public struct Rect
	{
	}


	public struct Vector2
	{
	}


	public struct Vector3
	{
	}


	public struct Color
	{
	}


	public enum TouchScreenKeyboardType
	{
	}
}
