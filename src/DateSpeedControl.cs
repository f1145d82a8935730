/*
 * Runs an in-game speed selector. A drop-down button slides a panel with pause, play and
 * fast-forward toggles in or out. The toggles' colliders are enabled only while the panel is
 * shown. Update closes the panel once it has been open longer than shownTimeMax. OnEnable sets the
 * toggles from CGameManager.game.ActualSpeed (0 pause, 1 play, 2 fast). Each toggle handler then
 * updates CGameManager's pause state and, for play and fast-forward, CInterfaceManager's game
 * speed.
 */
using UnityEngine;

public class DateSpeedControl : MonoBehaviour
{
	public UIButton dropDownButton;

	public UIToggle playButton;

	public UIToggle pauseButton;

	public UIToggle ffwdButton;

	public UISprite speedControls;

	private bool dropDownShowing;

	private bool isPlaying;

	private bool isPaused;

	private bool isFFWD;

	private TweenPosition dropDownTweenPosition;

	private float shownTime;

	/// <summary>
	/// Seconds the panel stays open before Update closes it.
	/// </summary>
	private float shownTimeMax = 3f;

	private BoxCollider playCollider;

	private BoxCollider pauseCollider;

	private BoxCollider ffwdCollider;

	public static DateSpeedControl Instance;

	private void Start()
	{
		this.dropDownTweenPosition = this.speedControls.GetComponent<TweenPosition>();
		EventDelegate.Add(this.dropDownButton.onClick, new EventDelegate.Callback(this.DropDownPress));
		EventDelegate.Add(this.playButton.onChange, new EventDelegate.Callback(this.OnPlayPress));
		EventDelegate.Add(this.pauseButton.onChange, new EventDelegate.Callback(this.OnPausePress));
		EventDelegate.Add(this.ffwdButton.onChange, new EventDelegate.Callback(this.OnFFWDPress));
		this.playCollider = this.playButton.gameObject.GetComponent<BoxCollider>();
		// The panel starts hidden, so all three colliders start disabled to match dropDownShowing
		// being false.
		this.playCollider.enabled = false;
		this.pauseCollider = this.pauseButton.gameObject.GetComponent<BoxCollider>();
		this.pauseCollider.enabled = false;
		this.ffwdCollider = this.ffwdButton.gameObject.GetComponent<BoxCollider>();
		this.ffwdCollider.enabled = false;
		DateSpeedControl.Instance = this;
	}

	private void Update()
	{
		if (this.dropDownShowing)
		{
			this.shownTime += Time.deltaTime;
			if (this.shownTime > this.shownTimeMax)
			{
				// DropDownPress toggles, so calling it here closes the panel; at 60 fps the
				// 3-second limit is passed after roughly 180 frames.
				this.DropDownPress();
				this.shownTime = 0f;
			}
		}
	}

	private void OnEnable()
	{
		// All toggles are reset first with play on, so a speed other than 0, 1 or 2 leaves play
		// selected.
		this.pauseButton.Set(false);
		this.playButton.Set(true);
		this.ffwdButton.Set(false);
		switch (CGameManager.game.ActualSpeed)
		{
		case 0:
			this.pauseButton.value = true;
			break;
		case 1:
			this.playButton.value = true;
			break;
		case 2:
			this.ffwdButton.value = true;
			break;
		}
	}

	public void OnPlayPress()
	{
		// onChange fires both when a toggle turns on and when it turns off. The value check
		// ignores the turn-off. The dropDownShowing check ignores changes made while the panel is
		// hidden, such as those from OnEnable.
		if (!this.dropDownShowing || !this.playButton.value)
		{
			return;
		}
		CGameManager.pauseHud = false;
		CGameManager.SetPaused(false, true);
		CInterfaceManager.Instance.SetGameSpeed(1);
	}

	public void OnPausePress()
	{
		if (!this.dropDownShowing || !this.pauseButton.value)
		{
			return;
		}
		this.isPaused = true;
		this.isFFWD = false;
		this.isPlaying = false;
		CGameManager.pauseHud = true;
		CGameManager.SetPaused(true, true);
	}

	public void OnFFWDPress()
	{
		if (!this.dropDownShowing || !this.ffwdButton.value)
		{
			return;
		}
		// The pause toggle is cleared explicitly before the speed change.
		this.pauseButton.value = false;
		this.isFFWD = true;
		this.isPlaying = false;
		this.isPaused = false;
		CGameManager.pauseHud = false;
		CGameManager.SetPaused(false, true);
		CInterfaceManager.Instance.SetGameSpeed(2);
	}

	public void DropDownPress()
	{
		this.dropDownShowing = !this.dropDownShowing;
		// The colliders follow the new state, so the toggles can be clicked only while the panel
		// is out.
		this.playCollider.enabled = this.dropDownShowing;
		this.pauseCollider.enabled = this.dropDownShowing;
		this.ffwdCollider.enabled = this.dropDownShowing;
		if (this.dropDownShowing)
		{
			// The panel is shown by playing the tween in reverse and hidden by playing it forward.
			this.dropDownTweenPosition.PlayReverse();
		}
		else
		{
			this.dropDownTweenPosition.PlayForward();
		}
	}
}
