/*
 * Gathers PlayerPrefs key names and static values that live for the whole process, which other
 * scripts read by class name, such as the coin and HeadShots keys WeaponLock uses to price and
 * gate weapon unlocks.
 */
using UnityEngine;

public class GameConstants : MonoBehaviour {
	public static string keyForLevel = "fz_game_level"; //level number
	public static string keyForMode = "Mode_Type";
	public static string keyForWeapon = "Weapon_Number";
	public static bool videoAdShown = false;
	public static string keyForUnlockMode="UnlockMode";
	public static string keyForHeadShots="HeadShots";
	public static string keyForCoinsCollection="CoinColeection";
	public static float score;
	public static float highscore;
	public static bool splashAdShown = false;

	public static string rateUsUrl = "https://play.google.com/store/apps/details?id=com.example.construction.simulator.excavator";

	public static int SelectedVehicle = 1;

}
