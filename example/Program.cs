// Plays the Unity engine's part for both scripts: it builds the objects they sit on and sends
// them OnEnable, Start and Update in the engine's order.
// Usage: Example [head shots] [saved HeadShots value], both whole numbers.
using System;
using UnityEngine;
using UnityEngine.UI;

int headShots = 0;
int unlockMode = 0;
if (args.Length > 2 || (args.Length > 0 && !int.TryParse(args[0], out headShots)) || (args.Length > 1 && !int.TryParse(args[1], out unlockMode)))
{
	Console.Error.WriteLine("Usage: Example [head shots] [saved HeadShots value], both whole numbers");
	return 1;
}

// The level: each head shot asked for lands on the head, then one frame passes with none.
GameObject player = new GameObject();
LocationDamage locationDamage = player.AddComponent<LocationDamage>();
player.AddComponent<DetectHeadShot>();
player.SendMessage("OnEnable");
player.SendMessage("Start");
for (int shot = 0; shot < headShots; shot++)
{
	locationDamage.headShotDetected = true;
	player.SendMessage("Update");
}
player.SendMessage("Update");

// The unlock mode is set by the rest of the game; these scripts only read it.
PlayerPrefs.SetInt(GameConstants.keyForHeadShots, unlockMode);

// The weapon screen: eight locked weapons, each with four children.
GameObject[] weapons = new GameObject[8];
for (int i = 0; i < weapons.Length; i++)
{
	weapons[i] = new GameObject();
	weapons[i].AddComponent<Button>().interactable = false;
	for (int child = 0; child < 4; child++)
		new GameObject().transform.SetParent(weapons[i].transform);
}
GameObject screen = new GameObject();
screen.AddComponent<WeaponLock>()._WeaponObject = weapons;
screen.SendMessage("Start");

for (int i = 0; i < weapons.Length; i++)
	Console.WriteLine("Weapon " + (i + 1) + ": " + (weapons[i].GetComponent<Button>().interactable ? "unlocked" : "locked"));
Console.WriteLine("Coins left: " + PlayerPrefs.GetInt(GameConstants.keyForCoinsCollection));
// The engine saves PlayerPrefs on quit.
PlayerPrefs.Save();
return 0;
