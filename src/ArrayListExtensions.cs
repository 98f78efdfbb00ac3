/*
 * Copies an untyped ArrayList into a typed List<T> sized to its count.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;

public static class ArrayListExtensions
{
	public static List<T> ToList<T>( this ArrayList arrayList )
	{
		var list = new List<T>( arrayList.Count );
		// Each element is cast to T, so an element of another type throws InvalidCastException.
		foreach( T item in arrayList )
			list.Add( item );
		return list;
	}
}
