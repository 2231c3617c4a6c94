/*
 * Draws a 100 by 100 texture button at 10,10 when the screen width is exactly 1024, 1280 or 1366.
 * Each click flips every renderer in stops between shown and hidden and swaps the button's
 * pressed2 and unpressed2 textures.
 */
using System;
using UnityEngine;

[Serializable]
public class stop : MonoBehaviour
{
	public UnityEngine.GameObject[] stops;

	public UnityEngine.Texture2D pressed2;

	public UnityEngine.Texture2D unpressed2;

	public UnityEngine.Texture2D update2;

	public UnityEngine.GUIStyle style2;

	public void Update()
	{
		// Saves the current face each frame so a click can hand it to unpressed2 after pressed2
		// has been overwritten.
		update2 = pressed2;
	}

	public void OnGUI()
	{
		if (iPad1() && GUI.Button(new Rect(10f, 10f, 100f, 100f), pressed2, style2))
		{
			pressed2 = unpressed2;
			GameObject[] targets = stops;
			for (int i = 0; i < targets.Length; i++)
			{
				UnityEngine.GameObject target = targets[i];
				Debug.Log("POTA!!!");
				// Each renderer flips from its own current state, so objects that start out mixed
				// stay mixed, and an empty stops array still swaps the textures.
				target.renderer.enabled = !target.renderer.enabled;
			}
			unpressed2 = update2;
		}
		if (iPad2() && GUI.Button(new Rect(10f, 10f, 100f, 100f), pressed2, style2))
		{
			pressed2 = unpressed2;
			GameObject[] targets = stops;
			for (int j = 0; j < targets.Length; j++)
			{
				UnityEngine.GameObject target = targets[j];
				Debug.Log("POTA!!!");
				target.renderer.enabled = !target.renderer.enabled;
			}
			unpressed2 = update2;
		}
		if (iPad3() && GUI.Button(new Rect(10f, 10f, 100f, 100f), pressed2, style2))
		{
			pressed2 = unpressed2;
			GameObject[] targets = stops;
			for (int k = 0; k < targets.Length; k++)
			{
				UnityEngine.GameObject target = targets[k];
				Debug.Log("POTA!!!");
				target.renderer.enabled = !target.renderer.enabled;
			}
			unpressed2 = update2;
		}
	}

	public bool iPad1()
	{
		return UnityEngine.Screen.width == 1024;
	}

	public bool iPad2()
	{
		return UnityEngine.Screen.width == 1280;
	}

	public bool iPad3()
	{
		return UnityEngine.Screen.width == 1366;
	}

	public void Main()
	{
	}
}
