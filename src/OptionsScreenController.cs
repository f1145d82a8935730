/*
 * Runs an in-game options overlay with three pages (options, settings, save-and-quit) that
 * cross-fade into one another, and fades the whole panel in and out. Awake sends every button
 * click and toggle change to one callback. That callback starts a page cross-fade by setting next
 * and doFade, writes a setting to COptionsManager, or asks to close. Update moves the fades
 * forward each frame. Show pauses the game and fades the panel in, and Close fades it out, after
 * which Update unpauses the game and fires OnClose.
 */
using DarkTonic.MasterAudio;
using UnityEngine;

public class OptionsScreenController : MonoBehaviour
{
	public delegate void OnCloseDelegate();

	public UIWidget options;

	public UIButton settingsButton;

	public UIButton saveAndQuitButton;

	public UIButton closeOptionsButton;

	public UIWidget settings;

	public UIButton closeSettingsButton;

	public UIToggle soundToggle;

	public UIToggle musicToggle;

	public UIToggle autoPauseToggle;

	public UIToggle extraPopupsToggle;

	public UIWidget saveAndQuit;

	public UIButton closeSaveAndQuitButton;

	public UIButton yesButton;

	public UIButton noButton;

	/// <summary>
	/// The page now visible; during a page change Update lowers its alpha.
	/// </summary>
	private UIWidget current;

	/// <summary>
	/// The page being faded in; when null, Update fades the whole panel instead of swapping pages.
	/// </summary>
	private UIWidget next;

	private UIPanel optionsControllerPanel;

	public GameObject mainMenuScreenObject;

	public GameObject playGameMenu;

	/// <summary>
	/// +1 fades the panel in and -1 fades it out, at 4 alpha per second.
	/// </summary>
	private float fadeDir = 1f;

	private bool doFade;

	private bool initializationSet;

	/// <summary>
	/// Called once after the fade-out finishes and then cleared, so a caller must set it again for
	/// each showing.
	/// </summary>
	public OptionsScreenController.OnCloseDelegate OnClose;

	private void OnEnable()
	{
		this.initializationSet = true;
		this.current = this.options;
		if (this.optionsControllerPanel == null)
		{
			this.optionsControllerPanel = base.GetComponent<UIPanel>();
		}
		// The panel starts transparent so the fade-in from Show begins at zero.
		this.optionsControllerPanel.alpha = 0f;
		// A volume counts as on when it is above 0.0001, because the toggle handlers only ever
		// write 0 or 1.
		this.soundToggle.value = (COptionsManager.Instance.SoundEffectVolume > 0.0001);
		this.musicToggle.value = (COptionsManager.Instance.MusicVolume > 0.0001);
		this.autoPauseToggle.value = COptionsManager.Instance.AutoPause;
		this.extraPopupsToggle.value = COptionsManager.Instance.ExtraPopups;
	}

	private void OnDisable()
	{
		this.initializationSet = false;
	}

	private void Awake()
	{
		EventDelegate.Add(this.settingsButton.onClick, new EventDelegate.Callback(this.ButtonsCallback));
		EventDelegate.Add(this.saveAndQuitButton.onClick, new EventDelegate.Callback(this.ButtonsCallback));
		EventDelegate.Add(this.closeOptionsButton.onClick, new EventDelegate.Callback(this.ButtonsCallback));
		EventDelegate.Add(this.closeSettingsButton.onClick, new EventDelegate.Callback(this.ButtonsCallback));
		EventDelegate.Add(this.soundToggle.onChange, new EventDelegate.Callback(this.ButtonsCallback));
		EventDelegate.Add(this.musicToggle.onChange, new EventDelegate.Callback(this.ButtonsCallback));
		EventDelegate.Add(this.autoPauseToggle.onChange, new EventDelegate.Callback(this.ButtonsCallback));
		EventDelegate.Add(this.extraPopupsToggle.onChange, new EventDelegate.Callback(this.ButtonsCallback));
		EventDelegate.Add(this.closeSaveAndQuitButton.onClick, new EventDelegate.Callback(this.ButtonsCallback));
		EventDelegate.Add(this.yesButton.onClick, new EventDelegate.Callback(this.ButtonsCallback));
		EventDelegate.Add(this.noButton.onClick, new EventDelegate.Callback(this.ButtonsCallback));
	}

	private void ButtonsCallback()
	{
		// The branches are tested in order and the first match wins. The clicked button or changed
		// toggle is found through UIButton.current and UIToggle.current.
		if (UIButton.current == this.settingsButton)
		{
			this.settings.gameObject.SetActive(true);
			// The new page starts invisible; Update raises its alpha as the current page's alpha
			// falls.
			this.settings.alpha = 0f;
			this.next = this.settings;
			this.doFade = true;
		}
		else if (UIButton.current == this.saveAndQuitButton)
		{
			this.saveAndQuit.gameObject.SetActive(true);
			this.saveAndQuit.alpha = 0f;
			this.next = this.saveAndQuit;
			this.doFade = true;
		}
		else if (UIButton.current == this.closeOptionsButton)
		{
			this.Close();
		}
		else if (UIButton.current == this.closeSettingsButton)
		{
			this.options.gameObject.SetActive(true);
			this.options.alpha = 0f;
			this.next = this.options;
			this.doFade = true;
		}
		else if (UIToggle.current == this.soundToggle)
		{
			// Switching the toggle sets full or zero volume, with no level in between.
			COptionsManager.Instance.SoundEffectVolume = ((!this.soundToggle.value) ? 0 : 1);
		}
		else if (UIToggle.current == this.musicToggle)
		{
			COptionsManager.Instance.MusicVolume = ((!this.musicToggle.value) ? 0 : 1);
		}
		else if (UIToggle.current == this.autoPauseToggle)
		{
			COptionsManager.Instance.AutoPause = this.autoPauseToggle.value;
		}
		else if (UIToggle.current == this.extraPopupsToggle)
		{
			COptionsManager.Instance.ExtraPopups = this.extraPopupsToggle.value;
		}
		else if (UIButton.current == this.closeSaveAndQuitButton)
		{
			this.Close();
		}
		else if (UIButton.current == this.yesButton)
		{
			CGameManager.game.CurrentGameState = IGame.GameState.EndGame;
			StartMenuController.noTransitionButtonMove = true;
			MasterAudio.StopAllPlaylists();
			// The game is saved only when the local player's disease has a nexus; otherwise it
			// quits without saving.
			if (CNetworkManager.network.localPlayer.disease.nexus != null)
			{
				CGameManager.game.SaveGame(1);
			}
			// The game root is hidden and kept in Main.gameRoot rather than destroyed, and the
			// menu scene is loaded on top of it.
			GameObject gameObject = GameObject.Find("GameRoot");
			Main.gameRoot = gameObject;
			gameObject.SetActive(false);
			Application.LoadLevelAdditive("menu");
		}
		else if (UIButton.current == this.noButton)
		{
			this.Close();
		}
	}

	private void Update()
	{
		if (this.doFade)
		{
			if (this.next)
			{
				// At 60 fps, deltaTime is about 0.0167, so alpha falls about 0.067 per frame and a
				// cross-fade takes about 15 frames.
				this.current.alpha -= Time.deltaTime * 4f;
				this.next.alpha = 1f - this.current.alpha;
				// Above 0.99 the old page is switched off and next becomes current. next stays set
				// until Show or Close clears it.
				if (this.next.alpha > 0.99f)
				{
					this.current.gameObject.SetActive(false);
					this.current = this.next;
					this.doFade = false;
				}
			}
			else
			{
				this.optionsControllerPanel.alpha += this.fadeDir * (Time.deltaTime * 4f);
				// The fade goes on while fading in below 0.99 or fading out above 0.01. For
				// example, fading out to 0.005 stops it.
				this.doFade = ((this.fadeDir <= 0f || this.optionsControllerPanel.alpha <= 0.99f) && (this.fadeDir >= 0f || this.optionsControllerPanel.alpha >= 0.01f));
				// Only the end of a fade-out tears the overlay down; the end of a fade-in just
				// stops.
				if (this.fadeDir < 0f && !this.doFade)
				{
					base.gameObject.SetActive(false);
					CGameManager.pausePopup = false;
					CGameManager.SetPaused(false, false);
					CInterfaceManager.Instance.GameView.SetGUIandInputStateActive(true);
					if (this.OnClose != null)
					{
						this.OnClose();
						this.OnClose = null;
					}
				}
			}
		}
	}

	public void Show(bool directToSaveAndQuit = false)
	{
		base.gameObject.SetActive(true);
		// Clearing next makes Update fade the panel rather than swap pages.
		this.next = null;
		this.options.gameObject.SetActive(false);
		this.settings.gameObject.SetActive(false);
		this.saveAndQuit.gameObject.SetActive(false);
		this.autoPauseToggle.value = COptionsManager.Instance.AutoPause;
		this.extraPopupsToggle.value = COptionsManager.Instance.ExtraPopups;
		CGameManager.pausePopup = true;
		CGameManager.SetPaused(true, false);
		if (directToSaveAndQuit)
		{
			this.saveAndQuit.gameObject.SetActive(true);
			this.saveAndQuit.alpha = 1f;
			this.current = this.settings;
		}
		else
		{
			this.options.alpha = 1f;
			this.options.gameObject.SetActive(true);
			this.optionsControllerPanel.alpha = 0f;
			this.current = this.options;
		}
		this.fadeDir = 1f;
		this.doFade = true;
	}

	public void Close()
	{
		// Clearing next makes the fade-out apply to the whole panel from whichever page is
		// showing.
		this.next = null;
		this.fadeDir = -1f;
		this.doFade = true;
	}
}
