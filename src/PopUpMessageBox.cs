/*
 * Shows a message box that fades in and out by changing its alpha each frame. Show and Close set a
 * direction and a fade flag. Update steps the alpha, and when a fade-out ends it hides the box and
 * overlay and calls OnClose. SetMessage fills the labels and the icon.
 */
using UnityEngine;

public class PopUpMessageBox : MonoBehaviour
{
	public UIWidget messageBox;
	public UILabel title;
	public UILabel description;
	public UISprite image;
	public UITexture customImage;
	public UIButton closeButton;
	public UISprite overlaySprite;
	public UISprite independentOverlaySprite;
	private float fadeDir = 1f;
	private bool onNextUpdate;
	private bool hideIndependentOverlay;
	private bool doFade;
	public PopUpMessageBox.OnCloseDelegate OnClose;

	private void Awake()
	{
		EventDelegate.Add(this.closeButton.onClick, new EventDelegate.Callback(this.CloseDelegate));
		this.messageBox.gameObject.SetActive(false);
	}

	private void Update()
	{
		if (!this.doFade)
		{
			return;
		}
		this.messageBox.alpha += this.fadeDir * (Time.deltaTime * 4f);
		// Fading goes on while a rising alpha is at most 0.99 or a falling one is at least 0.01.
		// At 60 fps each step is about 0.067, so a full fade takes about fifteen frames.
		this.doFade = ((this.fadeDir <= 0f || this.messageBox.alpha <= 0.99f) && (this.fadeDir >= 0f || this.messageBox.alpha >= 0.01f));
		bool flag = this.fadeDir < 0f && !this.doFade;
		if (flag)
		{
			this.messageBox.gameObject.SetActive(false);
			this.overlaySprite.enabled = false;
			PopUpMessageBox.OnCloseDelegate onClose = this.OnClose;
			if (onClose != null)
			{
				onClose();
			}
			// After a faded Show, the first finished fade-out only clears onNextUpdate. A later
			// fade-out hides the independent overlay if hideIndependentOnClose was true.
			if (!this.onNextUpdate && this.hideIndependentOverlay)
			{
				this.SetIndependentOverlayState(false);
			}
			else if (this.onNextUpdate)
			{
				this.onNextUpdate = false;
			}
		}
	}

	public void SetIndependentOverlayState(bool state)
	{
		this.independentOverlaySprite.enabled = state;
	}

	public void Show(bool immediate = false, bool preventInput = false, bool showOverlay = false, bool hideIndependentOnClose = false)
	{
		// A true preventInput leaves the collider's current state as it is.
		if (!preventInput)
		{
			this.messageBox.gameObject.GetComponent<BoxCollider>().enabled = false;
		}
		if (showOverlay)
		{
			this.overlaySprite.enabled = true;
		}
		this.messageBox.gameObject.SetActive(true);
		if (immediate)
		{
			// This sets alpha without touching the fade flags, so a fade already running keeps
			// going.
			this.messageBox.alpha = 1f;
		}
		else
		{
			this.hideIndependentOverlay = hideIndependentOnClose;
			this.onNextUpdate = true;
			this.fadeDir = 1f;
			this.doFade = true;
		}
	}

	private void CloseDelegate()
	{
		this.Close(false);
	}

	public void Close(bool immediate = false)
	{
		if (immediate)
		{
			this.messageBox.alpha = 0f;
			this.messageBox.gameObject.SetActive(false);
			this.overlaySprite.enabled = false;
		}
		else
		{
			this.fadeDir = -1f;
			this.doFade = true;
		}
	}

	public void SetMessage(string titleText, string messageText, string iconName, Texture2D customIcon = null)
	{
		this.title.text = titleText;
		this.description.text = messageText;
		// The texture is used only when both customImage and customIcon are non-null. Otherwise
		// the sprite is shown by name, or hidden when the name is empty.
		if (this.customImage != null && customIcon != null)
		{
			this.image.gameObject.SetActive(false);
			this.customImage.gameObject.SetActive(true);
			this.customImage.mainTexture = customIcon;
		}
		else
		{
			if (this.customImage != null)
			{
				this.customImage.gameObject.SetActive(false);
			}
			if (string.IsNullOrEmpty(iconName))
			{
				this.image.gameObject.SetActive(false);
			}
			else
			{
				this.image.gameObject.SetActive(true);
				this.image.spriteName = iconName;
			}
		}
	}

	public delegate void OnCloseDelegate();
}
