/*
 * Holds a text string with a Unity color; no behavior beyond storage.
 */
using UnityEngine;
using System;

/// <summary>
/// Serializable lets Unity save these public fields inside serialized objects.
/// </summary>
[Serializable]
public class ClassGLS
{
	public string text;
	public Color color;
	
	public ClassGLS()
	{
		
	}
}
