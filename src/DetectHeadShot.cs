using UnityEngine;

public class DetectHeadShot : MonoBehaviour {

private LocationDamage _LocationDamage;
private int HeadShots;
private bool _Flag;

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
	
		_Flag = _LocationDamage.GetHeadShotS();
	if(_Flag){

				// Adds 20 to the saved coin total, keeping the coins earned before.
				PlayerPrefs.SetInt (GameConstants.keyForCoinsCollection, PlayerPrefs.GetInt (GameConstants.keyForCoinsCollection) + 20);
				PlayerPrefs.Save ();

				HeadShots= HeadShots+20;

			print ("HeadShot Detected" + PlayerPrefs.GetInt (GameConstants.keyForCoinsCollection));
			_Flag = false;
			_LocationDamage.headShotDetected = _Flag;
		}
	
	}

	void OnDisable()
	{
	
	}
}
