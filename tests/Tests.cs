/*
 * Xunit tests drive the head-shot scripts and the weapon screen as Program.cs does, sending
 * OnEnable, Start and Update by name and then reading PlayerPrefs and each weapon's Button and
 * children. PlayerPrefs is one static store, so each test sets the keys it reads before acting.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// PlayerPrefs is one store for the whole run.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class HeadShotRewardTests
{
	[Fact]
	public void EachHeadShotStoresTwentyMoreCoins()
	{
		// Set to 1 so the assertion below shows that enabling and starting the player resets it to
		// 0.
		PlayerPrefs.SetInt(GameConstants.keyForHeadShots, 1);
		PlayerPrefs.SetInt(GameConstants.keyForCoinsCollection, 70);
		GameObject player = new GameObject();
		LocationDamage locationDamage = player.AddComponent<LocationDamage>();
		player.AddComponent<DetectHeadShot>();
		player.SendMessage("OnEnable");
		player.SendMessage("Start");
		Assert.Equal(0, PlayerPrefs.GetInt(GameConstants.keyForHeadShots));

		// A frame with no head shot must leave the 70 coins alone.
		player.SendMessage("Update");
		Assert.Equal(70, PlayerPrefs.GetInt(GameConstants.keyForCoinsCollection));

		// Each flagged frame adds 20 coins, 70 to 90 and then to 110, and clears the flag.
		foreach (int coins in new[] { 90, 110 })
		{
			locationDamage.headShotDetected = true;
			player.SendMessage("Update");
			Assert.Equal(coins, PlayerPrefs.GetInt(GameConstants.keyForCoinsCollection));
			Assert.False(locationDamage.headShotDetected);
		}
	}
}

public class WeaponScreenTests
{
	/// <summary>
	/// Each weapon gets four children because AssertUnlocked reads children 2 and 3; ownedWeapon
	/// makes one button interactable before Start, and -1 makes none.
	/// </summary>
	static GameObject[] OpenScreen(int unlockMode, int coins, int ownedWeapon = -1)
	{
		PlayerPrefs.SetInt(GameConstants.keyForHeadShots, unlockMode);
		PlayerPrefs.SetInt(GameConstants.keyForCoinsCollection, coins);
		GameObject[] weapons = new GameObject[8];
		for (int i = 0; i < weapons.Length; i++)
		{
			weapons[i] = new GameObject();
			weapons[i].AddComponent<Button>().interactable = i == ownedWeapon;
			for (int child = 0; child < 4; child++)
				new GameObject().transform.SetParent(weapons[i].transform);
		}
		GameObject screen = new GameObject();
		screen.AddComponent<WeaponLock>()._WeaponObject = weapons;
		screen.SendMessage("Start");
		return weapons;
	}

	static void AssertUnlocked(GameObject[] weapons, params int[] unlocked)
	{
		for (int i = 0; i < weapons.Length; i++)
		{
			bool expected = System.Array.IndexOf(unlocked, i) >= 0;
			Assert.Equal(expected, weapons[i].GetComponent<Button>().interactable);
			// Children 2 and 3 are active exactly on the locked weapons.
			Assert.Equal(!expected, weapons[i].transform.GetChild(2).gameObject.activeSelf);
			Assert.Equal(!expected, weapons[i].transform.GetChild(3).gameObject.activeSelf);
		}
	}

	[Fact]
	public void UnlockModeUnlocksTheFreeWeaponAndTheOnesTheCoinsCover()
	{
		// Weapon 0 is free, and weapons 1 to 3 take 300 of the 450 coins, leaving 150.
		AssertUnlocked(OpenScreen(1, 450), 0, 1, 2, 3);
		Assert.Equal(150, PlayerPrefs.GetInt(GameConstants.keyForCoinsCollection));
	}

	[Fact]
	public void UnlockModeOffUnlocksTheFreeWeaponAlone()
	{
		AssertUnlocked(OpenScreen(0, 450), 0);
		Assert.Equal(450, PlayerPrefs.GetInt(GameConstants.keyForCoinsCollection));
	}

	[Fact]
	public void AnOwnedWeaponKeepsTheCoins()
	{
		// Weapon 1 starts interactable, and its child 2 stays active with the 60 coins untouched.
		GameObject[] weapons = OpenScreen(1, 60, 1);
		Assert.True(weapons[1].transform.GetChild(2).gameObject.activeSelf);
		Assert.Equal(60, PlayerPrefs.GetInt(GameConstants.keyForCoinsCollection));
	}
}
