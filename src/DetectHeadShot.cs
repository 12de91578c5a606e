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

				// Overwrites the coin value with the running total plus 20, so the second head
				// shot stores 40.
				PlayerPrefs.SetInt (GameConstants.keyForCoinsCollection, HeadShots + 20);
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
