/*
 * Shows one active ability in UI labels and sprites, priced for the local player's disease.
 * SetAbility must run first; after that, OnEnable re-localises the title and description, and
 * UpdateCost refreshes only the cost label.
 */
using UnityEngine;

public class AbilityInformation : MonoBehaviour {
	public UILabel abilityName;
	public UILabel abilityDecsription;
	public UILabel abilityCost;
	public UISprite abilityIcon;
	public UISprite abilityBackground;

	private EAbilityType type;
	private ActiveAbility ability;

	void OnEnable() {
		// Until SetAbility has stored an ability there is nothing to show, so enabling the panel
		// leaves the labels as they are.
		if (ability == null)
			return;

		if (!string.IsNullOrEmpty(ability.aaTitle)) {
			int cost = CGameManager.GetActiveAbilityCost (type, CNetworkManager.network.localPlayer.disease);
			
			abilityName.text = CLocalisationManager.GetText (ability.aaTitle, CLocalisationManager.ETextType.EAllText);
			// Each "%s" in the localised description is replaced by the cost, so with a cost of 12
			// the text "costs %s" becomes "costs 12".
			abilityDecsription.text = CLocalisationManager.GetText (ability.aaDescription, CLocalisationManager.ETextType.EAllText).Replace("%s", "" + cost);
		}
	}

	public void SetAbility(EAbilityType at, ActiveAbility aa) {
		type = at;
		ability = aa;

		int cost = CGameManager.GetActiveAbilityCost (type, CNetworkManager.network.localPlayer.disease);
		
		abilityName.text = CLocalisationManager.GetText (ability.aaTitle, CLocalisationManager.ETextType.EAllText);
		abilityDecsription.text = CLocalisationManager.GetText (ability.aaDescription, CLocalisationManager.ETextType.EAllText).Replace("%s", "" + cost);

		// Only SetAbility and UpdateCost write this label, so re-enabling the panel keeps the last
		// cost shown here.
		abilityCost.text = "" + cost;

		abilityIcon.spriteName = aa.aaGraphicPc;
		abilityBackground.spriteName = aa.aaNormalPc;
	}

	public void UpdateCost() {
		abilityCost.text = "" + CGameManager.GetActiveAbilityCost (type, CNetworkManager.network.localPlayer.disease);
	}
}
