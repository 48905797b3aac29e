// Does the engine's part: builds what a scene would hold, sets the inspector fields and sends the scripts Awake, OnEnable and Start.
using System;
using UnityEngine;

Application.platform = Enum.Parse<RuntimePlatform>(args[1]);
var link = new links { plate_form = Enum.Parse<links.game_for>(args[0]) };
link.SendMessage("Awake");
link.SendMessage("Start");
Console.WriteLine("rate_us_link: " + links.rate_us_link);
Console.WriteLine("more_games_link: " + links.more_games_link);
Console.WriteLine("more_games_link1: " + links.more_games_link1);

for (int i = 2; i < args.Length; i++)
{
	string[] weapon = args[i].Split('=');
	int no = int.Parse(weapon[0]);
	if (weapon.Length > 1)
		PlayerPrefs.SetInt("weapons_unlocked_" + no, int.Parse(weapon[1]));
	var gun = new guns { this_weapon_no = no, locked_obj = new GameObject(), unlocked_obj = new GameObject() };
	gun.SendMessage("Awake");
	gun.SendMessage("OnEnable");
	gun.SendMessage("Start");
	Console.WriteLine("weapon " + no + ": " + (gun.unlocked_obj.activeSelf ? "unlocked" : "locked"));
}
