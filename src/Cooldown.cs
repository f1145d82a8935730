/*
 * Drains a radial fill over a cooldown measured in game time. The object stays active only while
 * draining, so IsOnCooldown reads its active state.
 */
using UnityEngine;

public class Cooldown : MonoBehaviour {
	public UISprite sprite;

	private float delta;
	
	void Awake() {
		gameObject.SetActive (false);
	}

	void Update() {
		sprite.fillAmount -= CGameManager.game.DeltaGameTime * delta;

		if (sprite.fillAmount <= 0.0f) {
			gameObject.SetActive(false);
		}
	}

	public void SetCooldownTime(float time) {
		sprite.fillAmount = 1f;
		// A time of 4 drains 0.25 of the fill per game second.
		delta = 1.0f / time;
		gameObject.SetActive (true);
	}

	public bool IsOnCooldown() {
		return gameObject.activeSelf;
	}
}
