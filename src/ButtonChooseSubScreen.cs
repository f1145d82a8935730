/*
 * On click, starts a coroutine that waits until the current frame has finished rendering.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class ButtonChooseSubScreen : MonoBehaviour {

	public bool saveBreadcrumb;
	
	public void OnClick() {
		StartCoroutine(DoClick ());
	}
	
	IEnumerator DoClick() {
		yield return new WaitForEndOfFrame();
	}
	
}
