/*
 * Cross-fades a numbered stage sprite. The front sprite takes the new stage and fades in while the
 * back fades out. The back then copies the name, and both alphas snap back so the back is shown.
 * Names are the prefix plus a two-digit stage, so prefix "stage" with stage 3 gives "stage03".
 */
using UnityEngine;

using System.Collections;

public class CDiseaseStage : MonoBehaviour
{
	public UISprite sprite;
	public UISprite spriteBack;
	public TweenAlpha tweenFront;
	public TweenAlpha tweenBack;
	public float fadeTime = 1f;
	public float numStages = 7f;
	public int currentStage = 1;
	public string prefix = "";

	void OnEnable()
	{

	}

	public void Reset()
	{
		// Only the back sprite is renamed here; the front keeps its old name until the next
		// SetCurrentStage.
		currentStage = 1;
		spriteBack.spriteName = prefix + currentStage.ToString("00");
	}

	public void Set()
	{
		// Immediately update to the disease.
		tweenFront.from = 0;
		tweenFront.to = 1f;
		tweenFront.duration = 0.01f;
		// Reversing a 0.01 second tween drives the front alpha to 0, while the back plays forward
		// to 1, leaving only the back sprite visible.
		tweenFront.PlayReverse();
		
		tweenBack.from = 0f;
		tweenBack.to = 1f;
		tweenBack.duration = 0.01f;
		tweenBack.PlayForward();
	}

	public void SetCurrentStage(int i)
	{
		currentStage = i;

		sprite.spriteName = prefix + currentStage.ToString("00");
		StartCoroutine(FadeInNext());
	}

	private IEnumerator FadeInNext()
	{
		tweenFront.from = 0;
		tweenFront.to = 1f;
		tweenFront.duration = fadeTime;
		tweenFront.PlayForward();

		tweenBack.from = 0f;
		tweenBack.to = 1f;
		tweenBack.duration = fadeTime;
		tweenBack.PlayReverse();

		// Waiting the whole fade lets both tweens finish before the back takes the new name and
		// the alphas are snapped back.
		yield return new WaitForSeconds(fadeTime);

		spriteBack.spriteName = sprite.spriteName;
		
		tweenFront.from = 0f;
		tweenFront.to = 1f;
		tweenFront.duration = 0.01f;
		tweenFront.PlayReverse();
		
		tweenBack.from = 0f;
		tweenBack.to = 1f;
		tweenBack.duration = 0.01f;
		tweenBack.PlayForward();
	}
}
