using UnityEngine;

public class LocationDamage : MonoBehaviour {

	// Raised by the hit code when a shot lands on the head; DetectHeadShot clears it.
	public bool headShotDetected;

	public bool GetHeadShotS () {
		return headShotDetected;
	}
}
