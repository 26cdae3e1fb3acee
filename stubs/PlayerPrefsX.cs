// Stand-in for the PlayerPrefsX script (arrays and vectors in PlayerPrefs): its called members, kept as comma-separated text.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

/// <summary>
/// Keeps float arrays, int arrays and vectors as comma-separated invariant-culture text in one
/// PlayerPrefs string, with ints passing through float.
/// </summary>
public static class PlayerPrefsX {
	static float[] Floats(string key) {
		string text = PlayerPrefs.GetString(key);
		return text == "" ? new float[0] : text.Split(',').Select(v => float.Parse(v, CultureInfo.InvariantCulture)).ToArray();
	}

	static void SetFloats(string key, float[] values) {
		PlayerPrefs.SetString(key, string.Join(",", values.Select(v => v.ToString("R", CultureInfo.InvariantCulture))));
	}

	public static float[] GetFloatArray(string key) { return Floats(key); }
	public static void SetFloatArray(string key, float[] values) { SetFloats(key, values); }
	public static int[] GetIntArray(string key) { return Floats(key).Select(v => (int)v).ToArray(); }
	public static void SetIntArray(string key, int[] values) { SetFloats(key, values.Select(v => (float)v).ToArray()); }

	public static Vector3 GetVector3(string key) {
		float[] v = Floats(key);
		return v.Length == 3 ? new Vector3(v[0], v[1], v[2]) : Vector3.zero;
	}

	public static void SetVector3(string key, Vector3 v) { SetFloats(key, new[] { v.x, v.y, v.z }); }
}
