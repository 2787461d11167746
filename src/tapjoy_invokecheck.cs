using UnityEngine;

public class tapjoy_invokecheck : MonoBehaviour {

	void Start () {
		InvokeRepeating ("CheckTapjoy", 0.3f, 0.3f);
	}
	
	/// <summary>
	/// Grants a query only while no payout is in progress.
	/// </summary>
	void CheckTapjoy () {
		if (!Stuff.tapjoy_OFF_buffer)
			Stuff.tapjoy_queried = true;
	}

}
