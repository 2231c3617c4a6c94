/*
 * Draws a 100 by 100 texture button at 140,10 when the screen width equals one of three exact
 * values. Each click flips every renderer in heats between shown and hidden and swaps the button's
 * two textures, with update2, refreshed by Update each frame, carrying the old face.
 */
using System;
using UnityEngine;

[Serializable]
public class heat : MonoBehaviour
{
	public UnityEngine.GameObject[] heats;

	public UnityEngine.Texture2D pressed2;

	public UnityEngine.Texture2D unpressed2;

	public UnityEngine.Texture2D update2;

	public UnityEngine.GUIStyle style2;

	public UnityEngine.GUIStyle back;

	public void Update()
	{
		update2 = pressed2;
	}

	public void OnGUI()
	{
		// The widths are exact matches, so at most one of the three buttons is drawn, and at any
		// other width no click is handled.
		if (iPad1() && GUI.Button(new Rect(140f, 10f, 100f, 100f), pressed2, style2))
		{
			// With pressed2 A and unpressed2 B, Update left update2 as A, so the click ends with
			// pressed2 B and unpressed2 A.
			pressed2 = unpressed2;
			GameObject[] targets = heats;
			for (int i = 0; i < targets.Length; i++)
			{
				UnityEngine.GameObject target = targets[i];
				Debug.Log("POTA!!!");
				target.renderer.enabled = !target.renderer.enabled;
			}
			unpressed2 = update2;
		}
		if (iPad2() && GUI.Button(new Rect(140f, 10f, 100f, 100f), pressed2, style2))
		{
			pressed2 = unpressed2;
			GameObject[] targets = heats;
			for (int j = 0; j < targets.Length; j++)
			{
				UnityEngine.GameObject target = targets[j];
				Debug.Log("POTA!!!");
				target.renderer.enabled = !target.renderer.enabled;
			}
			unpressed2 = update2;
		}
		if (iPad3() && GUI.Button(new Rect(140f, 10f, 100f, 100f), pressed2, style2))
		{
			pressed2 = unpressed2;
			GameObject[] targets = heats;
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
