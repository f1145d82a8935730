/*
 * Drives one hexagonal tile of a tech tree. SetTech fills the tile's icon, background, number and
 * overlay layers from a Technology plus research and affordability flags, and sets visible so
 * OnClick will forward the tech and this tile to techScreen.TechSelected. Clear resets visible,
 * which blocks clicks. The other public methods hide layers or toggle the selection marker. Custom
 * textures draw through per-tile material copies made on first use.
 */
using System;
using UnityEngine;

public class TechHex : MonoBehaviour
{
	internal Technology tech;

	public UISprite background;

	public UISprite expensiveBackground;

	public UISprite futureBackground;

	public UISprite icon;

	public UITexture customIcon;

	public UISprite overlay;

	public UITexture customOverlay;

	public UISprite number;

	public UISprite selected;

	public bool visible;

	internal DiseaseScreenController techScreen;

	public Color expensiveIconColor;

	private Material customIconMaterialCopy;

	private Material customOverlayMaterialCopy;

	private Color baseIconColor;

	/// <summary>
	/// Captures the icon's inspector colour once, so SetTech can restore it after tinting with
	/// expensiveIconColor.
	/// </summary>
	private void Awake()
	{
		if ((bool)(UnityEngine.Object)icon)
		{
			baseIconColor = icon.color;
		}
	}

	public void SetTechEmpty(Disease d)
	{
		NGUITools.SetActive(icon.gameObject, false);
		NGUITools.SetActive(overlay.gameObject, false);
		NGUITools.SetActive(number.gameObject, false);
		NGUITools.SetActive(customIcon.gameObject, false);
		NGUITools.SetActive(customOverlay.gameObject, false);
	}

	public void SetTech(Disease d, Technology t, bool researched, bool canAfford)
	{
		tech = t;
		NGUITools.SetActive(base.gameObject, true);
		visible = true;
		// Unresearched tiles use the "_0" sprite variants for the icon, background and overlay,
		// e.g. "tile_red" becomes "tile_red_0".
		string text = ((!researched) ? "_0" : string.Empty);
		// All three background variants are hidden first, and only background is re-shown further
		// down.
		if ((bool)(UnityEngine.Object)background)
		{
			NGUITools.SetActive(background.gameObject, false);
		}
		if ((bool)(UnityEngine.Object)expensiveBackground)
		{
			NGUITools.SetActive(expensiveBackground.gameObject, false);
		}
		if ((bool)(UnityEngine.Object)futureBackground)
		{
			NGUITools.SetActive(futureBackground.gameObject, false);
		}
		if (tech.customGraphic != null)
		{
			NGUITools.SetActive(customIcon.gameObject, true);
			NGUITools.SetActive(icon.gameObject, false);
			// The material is copied once per tile, so setting _MaskInvert here does not change
			// other tiles that share the original material.
			if (!customIconMaterialCopy)
			{
				customIconMaterialCopy = new Material(customIcon.material);
				customIcon.material = customIconMaterialCopy;
			}
			customIcon.mainTexture = tech.customGraphic;
			// The expensive tint applies only when the tech is both unresearched and unaffordable.
			customIcon.color = ((!researched && !canAfford) ? expensiveIconColor : baseIconColor);
			// Sets _MaskInvert to 1 once the tech is researched and to 0 before that.
			customIcon.material.SetFloat("_MaskInvert", ((!researched) ? 0 : 1));
		}
		else
		{
			NGUITools.SetActive(customIcon.gameObject, false);
			NGUITools.SetActive(icon.gameObject, true);
			icon.spriteName = tech.baseGraphic + text;
			icon.color = ((!researched && !canAfford) ? expensiveIconColor : baseIconColor);
		}
		NGUITools.SetActive(background.gameObject, true);
		string empty = string.Empty;
		// Maps the hex type to a background sprite. With an unlisted type the name stays empty, so
		// the sprite name becomes just the suffix.
		switch (t.techHexType)
		{
		case Technology.EHexType.GENERAL:
			empty = "tile_red";
			break;
		case Technology.EHexType.NEURAX:
			empty = "tile_neurax";
			break;
		case Technology.EHexType.NECROA:
			empty = "tile_necroa";
			break;
		case Technology.EHexType.YELLOW:
			empty = "tile_simian_yellow";
			break;
		case Technology.EHexType.GREEN:
			empty = "tile_simian_green";
			break;
		}
		background.spriteName = empty + text;
		background.color = ((!researched && !canAfford) ? expensiveIconColor : baseIconColor);
		// A null number from GetNumber hides the number sprite.
		string number = tech.GetNumber();
		NGUITools.SetActive(this.number.gameObject, number != null);
		if (number != null)
		{
			this.number.spriteName = number;
		}
		if (tech.customOverlay != null)
		{
			NGUITools.SetActive(overlay.gameObject, false);
			NGUITools.SetActive(customOverlay.gameObject, true);
			if (!customOverlayMaterialCopy)
			{
				customOverlayMaterialCopy = new Material(customIcon.material);
				customOverlay.material = customOverlayMaterialCopy;
			}
			customOverlay.mainTexture = tech.customOverlay;
		}
		else
		{
			// The number variable is reused here to hold the overlay sprite name.
			number = tech.GetOverlay();
			NGUITools.SetActive(overlay.gameObject, number != null);
			NGUITools.SetActive(customOverlay.gameObject, false);
			if (number != null)
			{
				overlay.spriteName = number + text;
			}
		}
		// The number fades to half alpha under the same unresearched-and-unaffordable rule as the
		// tints.
		if (!researched && !canAfford)
		{
			this.number.alpha = 0.5f;
		}
		else
		{
			this.number.alpha = 1f;
		}
	}

	/// <summary>
	/// Shows the tile but hides its icon, overlay and number layers, leaving the backgrounds as
	/// they were. The visible flag is not changed.
	/// </summary>
	public void SetAlmostAvailable()
	{
		base.gameObject.SetActive(true);
		icon.gameObject.SetActive(false);
		overlay.gameObject.SetActive(false);
		customIcon.gameObject.SetActive(false);
		customOverlay.gameObject.SetActive(false);
		number.gameObject.SetActive(false);
	}

	public void SetSelected(bool b)
	{
		if ((bool)(UnityEngine.Object)selected)
		{
			NGUITools.SetActive(selected.gameObject, b);
		}
	}

	public void Clear()
	{
		base.gameObject.SetActive(false);
		visible = false;
	}

	/// <summary>
	/// Clicks on cleared tiles are ignored, and techScreen must be assigned before any click on a
	/// visible tile.
	/// </summary>
	public void OnClick()
	{
		if (visible)
		{
			techScreen.TechSelected(tech, this);
		}
	}
}
