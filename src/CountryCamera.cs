using UnityEngine;

public class CountryCamera : MonoBehaviour {

	// Explicit global instance for quick access
	public static CountryCamera instance;

	/// <summary>
	/// The last camera to wake replaces any earlier instance.
	/// </summary>
	private void Awake() {
		// Assign global instance
		instance = this;
	}
}
