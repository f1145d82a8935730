/*
 * Caches the required alpha tween and starts hidden by deactivating its object on Awake.
 */
using UnityEngine;

[RequireComponent (typeof (TweenAlpha))]
public class HighlightUI : MonoBehaviour {
	private TweenAlpha tween;

	void Awake() {
		tween = GetComponent<TweenAlpha> ();

		gameObject.SetActive (false);
	}
}
