using UnityEngine;

public class tapjoy_invokecheck : MonoBehaviour {

	void Start () {
	}
	
	/// <summary>
	/// Grants a query only while no payout is in progress. This class never calls it.
	/// </summary>
	void CheckTapjoy () {
		if (!Stuff.tapjoy_OFF_buffer)
			Stuff.tapjoy_queried = true;
	}

}
