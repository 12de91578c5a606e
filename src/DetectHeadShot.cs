using UnityEngine;

public class DetectHeadShot : MonoBehaviour {

private LocationDamage _LocationDamage;
private int HeadShotCoins;
private bool _HeadShotDetected;

	// Use this for initialization

	void OnEnable()
	{
		// Runs on every enable, restarting the stored head-shot count at zero.
		PlayerPrefs.SetInt(GameConstants.keyForHeadShots, 0);
		PlayerPrefs.Save ();
	}

	void Start () {

	_LocationDamage = GetComponent<LocationDamage> ();

	}
	
	// Update is called once per frame
	void Update () {
	
		_HeadShotDetected = _LocationDamage.GetHeadShotS();
	if(_HeadShotDetected){

				// Adds 20 to the saved coin total, keeping the coins earned before.
				PlayerPrefs.SetInt (GameConstants.keyForCoinsCollection, PlayerPrefs.GetInt (GameConstants.keyForCoinsCollection) + 20);
				PlayerPrefs.Save ();

				HeadShotCoins= HeadShotCoins+20;

			print ("HeadShot Detected" + PlayerPrefs.GetInt (GameConstants.keyForCoinsCollection));
			_HeadShotDetected = false;
			_LocationDamage.headShotDetected = _HeadShotDetected;
		}
	
	}

	void OnDisable()
	{
	
	}
}
