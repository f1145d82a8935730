/*
 * Handles taps on a button, ignoring them while the attached UIButton, looked up once in Awake, is
 * disabled.
 */
using UnityEngine;
using System.Collections;

public class ButtonChooseScreen : MonoBehaviour {
	
	public bool saveBreadcrumb;
	public string screenName;
	UIButton button;
	
	void Awake() {
		// Stays null without a UIButton on this object, so OnClick then accepts every tap.
		button = GetComponent<UIButton>();
	}
	
	public void OnClick() {
		// ignore taps on a disabled button
		if (button != null && button.isEnabled == false) return;
	}
	
	IEnumerator DoClick() {
		yield return new WaitForEndOfFrame();
	}
	
}
