/*
 * Runs a pooled map bubble that the player can click for a bonus. CreateBonus takes a free object
 * from a static per-type pool, or instantiates a template when none is free. Initialise then
 * resets its state, places it and plays the "in" tweens. Update counts game time and, once the
 * limits pass, either auto-clicks the bubble or asks the game to hide it. A click, DoHide or
 * DoBubblePop plays the "out" tweens. When the alpha tween finishes, DeathCallback resets the
 * flags and Recycle returns the object to the pool.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class BonusObject : ScaleObject {
	private enum AnimationType {
		In,
		Out
	}

	public GameObject bonusParent;

	/// <summary>
	/// Compared in Update against life accumulated from DeltaGameTime. A value of 0 turns off the
	/// timed hide, and Initialise raises it to 32768 for the NEXUS types.
	/// </summary>
	public float lifeMax = 6.25f;
	public float soundDelay = 0.2f;

	public string bubbleSoundFX;
	public string bubbleInteractFX;
	public string bubblePopFX;

	[HideInInspector]
	public BonusIcon.EBonusIconType type;
	[HideInInspector]
	public CountryView mpCountry;
	[HideInInspector]
	public BonusIcon mpBonus;
	internal bool mbUnclickable;
	internal bool mbHideTrigger;
	internal bool mbClicked;
	internal bool mbDead;
	internal bool mbBlocked;

	public bool HasBeenClicked { get { return mbClicked; } }

	internal int bonusID;
	internal bool inUse;

	private float mfLifeCurrent;
	internal bool autoPop;
	public Collider bonusCollider;

	public TweenAlpha baseAlpha;
	public TweenScale baseScale;
	public GameObject inAnimation;
	public GameObject outAnimation;

	private EventDelegate onDeathCallback;

	/// <summary>
	/// Pool lists keyed by type. Objects stay in their list for good, and inUse alone marks whether
	/// CreateBonus may hand one out again.
	/// </summary>
	private static IDictionary<BonusIcon.EBonusIconType, List<BonusObject>> bonusItems = new Dictionary<BonusIcon.EBonusIconType, List<BonusObject>>();

	/// <summary>
	/// Clears every flag and the life timer, so a recycled object behaves like a new one. When
	/// startPos is null, a random point inside the country is used, and z is forced to 0.
	/// </summary>
	public void Initialise(BonusIcon bonus, CountryView country, Vector3? startPos = null) {
		bonusParent.SetActive (true);
		mbUnclickable = false;
		mbHideTrigger = false;
		mbClicked = false;
		mbDead = false;
		mbBlocked = false;
		mfLifeCurrent = 0.0f;
		autoPop = false;
		type = bonus.type;
		bonusID = bonus.id;
		mpBonus = bonus;
		mpCountry = country;
		Vector3 pos;
		if (startPos.HasValue) {
			pos = startPos.Value;
		} else {
			pos = mpCountry.GetRandomWorldPositionInsideCountry ();
		}
		if (type == BonusIcon.EBonusIconType.NEXUS || type == BonusIcon.EBonusIconType.SECONDNEXUS) {
			lifeMax = 32768;
		}
		transform.parent = CInterfaceManager.Instance.VisibleMapParent.transform;
		pos.z = 0.0f;
		transform.position = pos;
		// Keep bubbles away from the map edges for these countries.
		if (country.countryID == "greenland" && (transform.localPosition.y > 168)) {
			transform.localPosition = new Vector3 (CUtils.FloatRand (-170, -130), 168, transform.localPosition.z);
		} else if (country.countryID == "canada" && (transform.localPosition.x < -530)) {
			transform.localPosition = new Vector3 (CUtils.FloatRand (-530, -360), transform.localPosition.y, transform.localPosition.z);
		}
		// Stored after the edge clamping, so the icon records where the bubble really sits.
		bonus.position = transform.position;
		StartCoroutine (PlaySFX (bubbleSoundFX));
		// Cached from the children on first use and re-enabled on each reuse, because
		// DeathCallback disables it.
		if (bonusCollider == null) {
			bonusCollider = GetComponentInChildren<Collider>();
		}
		bonusCollider.enabled = true;
		// The "in" settings must be copied onto the base tweens before they play forward.
		SetTweenAnimation (AnimationType.In);
		baseAlpha.PlayForward ();
		baseScale.PlayForward ();
	}

	void Update() {
		IGame game = CGameManager.game;
		if (game == null) {
			return;
		}
		mfLifeCurrent += game.DeltaGameTime;
		// Auto-pop fires once, after more than 1.0 of game time, through the same path as a player
		// click. Setting mbClicked stops it repeating and also skips the timed hide.
		if (autoPop && mfLifeCurrent > 1.0f && !mbClicked && !mbDead) {
			autoPop = false;
			CInterfaceManager.Instance.RegisterBubbleClick (this);
			game.ClickBonusIcon (mpBonus);
			mbClicked = true;
		}

		if (!autoPop) {
			// mbHideTrigger lets StartHideBonusIcon run only once per life.
			if (mfLifeCurrent > lifeMax && !mbHideTrigger && !mbDead && !mbClicked && lifeMax != 0) {
				mbHideTrigger = true;
				game.StartHideBonusIcon (mpBonus);
			}
		}
	}

	public bool IsEnding() {
		return mbClicked || mbDead;
	}

	/// <summary>
	/// Only the alpha tween is replayed here, and its finish triggers DeathCallback. The scale
	/// tween is reset to the "out" start but not played.
	/// </summary>
	public void DoHide(float animationDuration = 1.0f) {
		mbDead = true;
		onDeathCallback = new EventDelegate (DeathCallback);
		baseAlpha.onFinished.Add (onDeathCallback);
		SetTweenAnimation (AnimationType.Out);
		baseAlpha.duration = animationDuration;
		baseAlpha.PlayForward ();
	}

	public void DoHideImmediate(float animationDuration = 1.0f) {
		mbDead = true;
		DoHide (animationDuration);
		mbUnclickable = true;
	}

	void OnMouseOver() {
	}

	void OnMouseExit() {

	}

	/// <summary>
	/// The interface manager can refuse clicks first. After that, mbBlocked lets only one click
	/// through until ForgetBubbleClick clears it.
	/// </summary>
	public void OnMouseDown() {
		if (!CInterfaceManager.Instance.CanClickBubble ()) {
			return;
		}

		if (!mbUnclickable && !mbBlocked && !mbClicked) {
			// Blocking now prevents mouse up after mouse down, which triggers click again.
			mbBlocked = true;

			if (!string.IsNullOrEmpty (bubbleInteractFX)) {
				DarkTonic.MasterAudio.MasterAudio.PlaySound (bubbleInteractFX);
			}
			if (type == BonusIcon.EBonusIconType.COUNTRYSELECT) {
				DoBubblePop();
			} else if (type == BonusIcon.EBonusIconType.NEURAX || type == BonusIcon.EBonusIconType.NECROAHORDE) {
				bonusCollider.enabled = false;
			}
			CInterfaceManager.Instance.RegisterBubbleClick (this);
			CGameManager.game.ClickBonusIcon (mpBonus);
			CInterfaceManager.Instance.mbBubbleClick = true;
		}
	}

	/// <summary>
	/// A new delegate for the same method is passed to remove the registration added by DoHide or
	/// DoBubblePop. If the bubble was never clicked, the game is told it hid.
	/// </summary>
	void DeathCallback() {
		bonusCollider.enabled = false;
		onDeathCallback = new EventDelegate (DeathCallback);
		baseAlpha.RemoveOnFinished(onDeathCallback);
		if (!mbClicked) {
			CGameManager.game.HideBonusIcon (mpBonus);
		}
		mfLifeCurrent = 0;
		mbClicked = false;
		mbDead = false;
		if (type == BonusIcon.EBonusIconType.NEURAX) {
			CInterfaceManager.Instance.TargetBubbleCancel();
		}
		if (type == BonusIcon.EBonusIconType.NECROAHORDE) {
			CInterfaceManager.Instance.TargetBubbleCancel();
		}
		bonusCollider.enabled = false;
		StartCoroutine (Recycle ());
	}

	/// <summary>
	/// Waits one frame before returning the object and clearing inUse, so CreateBonus cannot hand
	/// it out again within the same frame.
	/// </summary>
	private IEnumerator Recycle() {
		yield return null;
		CInterfaceManager.Instance.RecycleObject (this);
		inUse = false;
	}

	/// <summary>
	/// For example, the first request for a type creates its list and instantiates a template.
	/// Later requests reuse any recycled object whose inUse is false.
	/// </summary>
	public static BonusObject CreateBonus(BonusIcon.EBonusIconType type, bool isMine = true) {
		if (!bonusItems.ContainsKey (type)) {
			bonusItems.Add(type, new List<BonusObject>());
		}
		BonusObject bonus = bonusItems[type].Find(x => x.type == type && !x.inUse);
		if (bonus == null) {
			bonus = Instantiate (CInterfaceManager.Instance.GetBonusTemplate (type));
			bonusItems [type].Add (bonus);
		}
		bonus.transform.parent = CInterfaceManager.Instance.transform;
		bonus.inUse = true;
		return bonus;
	}

	/// <summary>
	/// Re-opens a bubble whose collider was disabled on click, such as NEURAX or NECROAHORDE, so it
	/// can be clicked again.
	/// </summary>
	public void ForgetBubbleClick() {
		bonusCollider.enabled = true;
		mbBlocked = false;
	}

	/// <summary>
	/// Marks the bubble clicked, so DeathCallback skips HideBonusIcon. The duration is set to 0.2
	/// after SetTweenAnimation because that call overwrites it.
	/// </summary>
	public void DoBubblePop() {
		bonusCollider.enabled = false;
		mbClicked = true;
		SetTweenAnimation (AnimationType.Out);
		baseAlpha.duration = 0.2f;
		onDeathCallback = new EventDelegate (DeathCallback);
		baseAlpha.onFinished.Add (onDeathCallback);
		baseAlpha.PlayForward ();
		baseScale.PlayForward ();
		StartCoroutine (PlaySFX (bubblePopFX));
	}

	/// <summary>
	/// Expects the source object to carry at least two UITweener components, one TweenAlpha and one
	/// TweenScale, in either order.
	/// </summary>
	private void SetTweenAnimation(AnimationType t) {
		UITweener[] source = null;
		switch (t) {
		case AnimationType.In:
			source = inAnimation.GetComponents<UITweener> ();
			break;
		case AnimationType.Out:
			source = outAnimation.GetComponents<UITweener> ();
			break;
		}

		// The component order is not guaranteed, so check both slots.
		TweenAlpha alpha = source [0] is TweenAlpha ? source [0] as TweenAlpha : source [1] as TweenAlpha;
		TweenScale scale = source [1] is TweenScale ? source [1] as TweenScale : source [0] as TweenScale;

		baseScale.from = scale.from;
		baseScale.to = scale.to;
		baseScale.animationCurve = scale.animationCurve;
		baseScale.duration = scale.duration;
		baseScale.tweenGroup = scale.tweenGroup;
		baseScale.ResetToBeginning ();
		baseAlpha.from = alpha.from;
		baseAlpha.to = alpha.to;
		baseAlpha.animationCurve = alpha.animationCurve;
		baseAlpha.duration = alpha.duration;
		baseAlpha.tweenGroup = alpha.tweenGroup;
		baseAlpha.ResetToBeginning ();
	}

	/// <summary>
	/// WaitForSeconds counts scaled time, so the sound starts soundDelay seconds after the
	/// coroutine begins.
	/// </summary>
	private IEnumerator PlaySFX(string bubbleSound) {
		yield return new WaitForSeconds (soundDelay);
		DarkTonic.MasterAudio.MasterAudio.PlaySound (bubbleSound);
	}
}
