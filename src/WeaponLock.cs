/*
 * Turns on weapon buttons when a selection screen starts and pays for them out of the saved coin
 * total. Weapon 1 is turned on at no cost. Weapons 2 to 8 are tried in order, but only while the
 * saved HeadShots value is 1. Each one is turned on when the running total meets its threshold and
 * its button is still off, and its price is then taken from that total. The button's interactable
 * flag is the only record of what is owned, and coins are shared through GameConstants keys.
 */
using UnityEngine;

public class WeaponLock : MonoBehaviour {
	
/// <summary>
/// Needs eight objects in price order, each with a Button component and at least four children.
/// Index 0 is read on every start, and indices 1 to 7 are read only when unlocking is on, so a
/// shorter array throws only in that case.
/// </summary>
public GameObject[] _WeaponObject;	
int headShots = 5;
/// <summary>
/// Runs once when the screen loads. Unlocking is on only when the saved HeadShots value is 1. A
/// missing coin key reads as 0, which covers no price.
/// </summary>
void Start () 
	{
	//1st Weapon 
	if(_WeaponObject[0].GetComponent<UnityEngine.UI.Button>().interactable==true)
	{
		print("Weapon is Already Active ");
	}
	
	else {	
	_WeaponObject[0].GetComponent<UnityEngine.UI.Button>().interactable=true;
	
	// Hiding children 2 and 3 is the visible change on unlock, and GetChild throws if the object
	// has fewer than four children.
	_WeaponObject [0].transform.GetChild (2).gameObject.SetActive(false);
	_WeaponObject [0].transform.GetChild (3).gameObject.SetActive(false);
    // Weapon 1 costs nothing, because the total is written back exactly as it was read.
    PlayerPrefs.SetInt (GameConstants.keyForCoinsCollection, PlayerPrefs.GetInt(GameConstants.keyForCoinsCollection) );
	PlayerPrefs.Save();
	}
	
		//1st Weapon End
	
	if(PlayerPrefs.GetInt(GameConstants.keyForHeadShots)==1)

{



//Weapon 2
	if(PlayerPrefs.GetInt (GameConstants.keyForCoinsCollection)>=50)
	
	{
		
		
		// Each check reads the total left by the ones above it, so one Start unlocks, cheapest
		// first, each weapon the coins still cover. For example, 450 coins unlocks weapons 2 to 4
		// and leaves 150.
		if(_WeaponObject[1].GetComponent<UnityEngine.UI.Button>().interactable==true)
		
		{
			print("Weapon is Already Active ");
		}
		
		else {	
		// A button that is already enabled skips the deduction, so an owned weapon costs
		// nothing again.
		_WeaponObject[1].GetComponent<UnityEngine.UI.Button>().interactable=true;
		
		_WeaponObject [1].transform.GetChild (2).gameObject.SetActive(false);
		_WeaponObject [1].transform.GetChild (3).gameObject.SetActive(false);
       // Here and for weapon 3 the price equals the threshold, so a purchase can bring the total
       // down to 0 but never below it.
       PlayerPrefs.SetInt (GameConstants.keyForCoinsCollection, PlayerPrefs.GetInt(GameConstants.keyForCoinsCollection)-50 );

		}
		
		
		
	}
	//Weapon 2 End
	
	//Weapon 3
	if(PlayerPrefs.GetInt (GameConstants.keyForCoinsCollection)>=100)
	
	{
		
		
		if(_WeaponObject[2].GetComponent<UnityEngine.UI.Button>().interactable==true)
		
		{
			print("Weapon is Already Active ");
		}
		
		else {	
		_WeaponObject[2].GetComponent<UnityEngine.UI.Button>().interactable=true;
		
		_WeaponObject [2].transform.GetChild (2).gameObject.SetActive(false);
		_WeaponObject [2].transform.GetChild (3).gameObject.SetActive(false);
        PlayerPrefs.SetInt (GameConstants.keyForCoinsCollection, PlayerPrefs.GetInt(GameConstants.keyForCoinsCollection)-100 );

		
		}
		
		
		//Weapon 3 End
	}
	
	
	//Weapon4
	if(PlayerPrefs.GetInt (GameConstants.keyForCoinsCollection)>=170)
	{
	if(_WeaponObject[3].GetComponent<UnityEngine.UI.Button>().interactable==true)

		
		{
			print("Weapon is Already Active ");
		}
		
		else {	
		_WeaponObject[3].GetComponent<UnityEngine.UI.Button>().interactable=true;
		
		_WeaponObject [3].transform.GetChild (2).gameObject.SetActive(false);
		_WeaponObject [3].transform.GetChild (3).gameObject.SetActive(false);
        // The price of 150 is below the 170 check, so at least 20 coins remain after this
        // purchase.
        PlayerPrefs.SetInt (GameConstants.keyForCoinsCollection, PlayerPrefs.GetInt(GameConstants.keyForCoinsCollection)-150 );

		}
		
		//Weapon 4 End
	
	}


	
	
	//Weapon5
	if(PlayerPrefs.GetInt (GameConstants.keyForCoinsCollection)>=250)
	
	{
		
		
		if(_WeaponObject[4].GetComponent<UnityEngine.UI.Button>().interactable==true)
		
		{
			print("Weapon is Already Active ");
		}
		
		else {	
		_WeaponObject[4].GetComponent<UnityEngine.UI.Button>().interactable=true;
		
		_WeaponObject [4].transform.GetChild (2).gameObject.SetActive(false);
		_WeaponObject [4].transform.GetChild (3).gameObject.SetActive(false);
        // From here on each price is 50 below its check, so at least 50 coins remain after the
        // purchase.
        PlayerPrefs.SetInt (GameConstants.keyForCoinsCollection, PlayerPrefs.GetInt(GameConstants.keyForCoinsCollection)-200 );

		}
		
		
		
	}
	//Weapon 5 End
	
	
	
	//Weapon6
	if(PlayerPrefs.GetInt (GameConstants.keyForCoinsCollection)>=350)
	
	{
		
		
		if(_WeaponObject[5].GetComponent<UnityEngine.UI.Button>().interactable==true)
		
		{
			print("Weapon is Already Active ");
		}
		
		else {	
		_WeaponObject[5].GetComponent<UnityEngine.UI.Button>().interactable=true;
		
		_WeaponObject [5].transform.GetChild (2).gameObject.SetActive(false);
		_WeaponObject [5].transform.GetChild (3).gameObject.SetActive(false);
        PlayerPrefs.SetInt (GameConstants.keyForCoinsCollection, PlayerPrefs.GetInt(GameConstants.keyForCoinsCollection)-300 );

		}
		
		
		//Weapon 6 End
	}
	
	
	
	//Weapon 7
	if(PlayerPrefs.GetInt (GameConstants.keyForCoinsCollection)>=450)
	
	{
		
		
		// With 1000 coins and nothing owned, weapons 2 to 6 bring the total to 950, 850, 700, 500
		// and then 200, which is below the 450 this check needs.
		if(_WeaponObject[6].GetComponent<UnityEngine.UI.Button>().interactable==true)
		
		{
			print("Weapon is Already Active ");
		}
		
		else {	
		_WeaponObject[6].GetComponent<UnityEngine.UI.Button>().interactable=true;
		
		_WeaponObject [6].transform.GetChild (2).gameObject.SetActive(false);
		_WeaponObject [6].transform.GetChild (3).gameObject.SetActive(false);
        PlayerPrefs.SetInt (GameConstants.keyForCoinsCollection, PlayerPrefs.GetInt(GameConstants.keyForCoinsCollection)-400 );

		}
		
		
		//Weapon 7 End
	}
	
	//Weapon 8
	if(PlayerPrefs.GetInt (GameConstants.keyForCoinsCollection)>=550)
	
	{
		
		
		if(_WeaponObject[7].GetComponent<UnityEngine.UI.Button>().interactable==true)
		
		{
			print("Weapon is Already Active ");
		}
		
		else {	
		_WeaponObject[7].GetComponent<UnityEngine.UI.Button>().interactable=true;
		
		_WeaponObject [7].transform.GetChild (2).gameObject.SetActive(false);
		_WeaponObject [7].transform.GetChild (3).gameObject.SetActive(false);
        // With 550 coins and weapons 2 to 7 already enabled, each earlier check passes without
        // charging, so only this weapon is bought and 50 coins are left.
        PlayerPrefs.SetInt (GameConstants.keyForCoinsCollection, PlayerPrefs.GetInt(GameConstants.keyForCoinsCollection)-500 );

		}
		
		
		//Weapon 8 End
	}
	}
	else print("Unlock Mode Is Off "+PlayerPrefs.GetInt(GameConstants.keyForHeadShots));
	}
	
	
	/// <summary>
	/// Unlocking runs only in Start, so coins gained while this screen is open buy nothing until
	/// the screen loads again.
	/// </summary>
	void Update () {
	
}
}
