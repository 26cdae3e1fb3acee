// The host's part: starts the game at its first scene (or the one named) and turns each line of standard input into the player's input.
using System;
using UnityEngine;

Engine.OnEvent += Console.WriteLine;
Host.Start(args.Length > 0 ? args[0] : "MainMeun");
string line;
while (!Engine.events.Contains("quit") && (line = Console.ReadLine()) != null) {
	try {
		Console.Write(Host.Do(line));
	} catch (Exception e) {
		Console.WriteLine("error: " + e.Message);
	}
}
