/*
 * Shared setup and helpers for the game tests: the engine and the settings file are static, so the
 * tests run one at a time under the assembly attribute, and they find objects by name and send
 * host commands.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts with no saved settings, then plays through the scenes as the example builds them.
public abstract class GameTest {
	protected GameTest() {
		PlayerPrefs.path = Path.Combine(Path.GetTempPath(), "bowling-tests-prefs.txt");
		File.Delete(PlayerPrefs.path);
		Engine.Reset();
	}

	protected static void Do(params string[] commands) {
		foreach (string command in commands) Host.Do(command);
	}

	protected static T Get<T>(string name) where T : Component { return GameObject.Find(name).GetComponent<T>(); }
	protected static string Text(string name) { return Get<UILabel>(name).text; }
	protected static bool Shown(string name) { return GameObject.Find(name) != null; }

	protected static string[] Calls() {
		// Substring(10) drops the "activity: " prefix; clearing the events makes the next call
		// return only the calls made since this one.
		string[] calls = Engine.events.Where(e => e.StartsWith("activity: ")).Select(e => e.Substring(10)).ToArray();
		Engine.events.Clear();
		return calls;
	}
}
