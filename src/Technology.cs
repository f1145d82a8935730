/*
 * A serializable record for one upgrade: its identity, grid slot, graphics, prerequisite lists,
 * cost and a large set of float modifiers. GetNumber and GetOverlay both read graphicOverlay: a
 * value containing "tech_" is treated as the icon number, and any other non-empty value as the
 * overlay. Clone copies the whole record field by field through reflection.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Reflection;


[System.Serializable]
public class Technology   {
	
	public enum EHexType {
		GENERAL,
		NEURAX,
		NECROA,
		YELLOW,
		GREEN
	}
	
	public string id;
	public string name;

	public enum ETechType {
		transmission,
		ability,
		symptom
	}

	public ETechType gridType = ETechType.transmission;
	public int gridPosition = 0;

	public string baseGraphic;
	public string graphicOverlay;
	public string techOverlay;
	public string description;
	public Texture2D customGraphic;
	public Texture2D customOverlay;


	public string techRequirementOr;
	public List<string> requiredTechOR;
	public string techRequirementAnd;
	public List<string> requiredTechAND;

	public int startPoint;
	public int cost;
	public float changeToInfectiousness;
	public float changeToSeverity;
	public float changeToLethality;
	public float changeToLandTransmission;
	public float changeToSeaTransmission;
	public float changeToAirTransmission;
	public float changeToWealthy;
	public float changeToPoverty;
	public float changeToUrban;
	public float changeToRural;
	public float changeToHot;
	public float changeToCold;
	public float changeToHumid;
	public float changeToArid;	
	public float changeToCorpseTransmission;
	public float changeToCureBaseMultiplier;
	public float changeToResearchInefficiencyMultiplier;
	public float changeToMutation;

	public bool cantDevolve = false;
	/// <summary>
	/// This wraps preload. It reads true only when preload is exactly 1, so any other value, such
	/// as 2, reads false. Setting it writes back only 1 or 0.
	/// </summary>
	public bool isPreEvolved {
		get { return preload == 1; }
		set { preload = value ? 1 : 0; }
	}
	public int preload;

	public float devolveCostMultipler;

	public float shadingHead;
	public float shadingChest;
	public float shadingLegs;
	public float shadingArms;
	public float shadingAbs;
	public float shadingSkin;
	public float shadingStomach;
	public float shadingLungs;
	public float shadingHeart;
	public float shadingKidneys;
	public float shadingBrains;
	public float shadingLiver;
	public float shadingIntestines;
	public float shadingTumours;

	public EHexType techHexType;

	public float changeToApeXSpeciesInfectiousness ;
	public float changeToApeInfectiousness ;
	public float changeToApeLethality ;
	public float changeToApeRescueAbility ;
	public float changeToApeStrength ;
	public float changeToApeIntelligence ;
	public float changeToApeSpeed ;
	public float changeToApeSurvival ;

	public float changeToHumanImmunity ;
	public float changeToSporeCounter ;
	public float changeToNucleicAcidFlag ;
	public float changeToReplicationOverloadFlag ;
	public float changeToInterceptorOverloadFlag;
	public float changeToGeneCompressionCounter ;
	public float changeToWormPlaneChance ;
	public float changeToTranscendenceFlag ;
	public float changeToZCombatStrength;
	public float changeToZombieConversionMod;
	public float changeToLocalZCombatStrengthMod;
	public float reanimateSizeMultiplier;

	public float changeToZday;

	public float changeToHordeSize;

	public float changeToDecayPercReduction;

	public float changeToTechMummy;

	public float hordeSpeedMultiplier;

	public float changeToMigrationCountryDistanceMax;
	public float changeToMigrationDistanceLandMod;
	public float changeToApeHordeSpeed;
	public float changeToMigrationDistanceWaterMod;
	public float changeToColonyInfectionBoost;
	public float changeToApeColonyBonusPoints;
	public float changeToApeIntelligenceFlag;
	public float changeToRecomputePathsFlag;

	public String unlockAa;

	public float changeToHordeWaterSpeed;

	public float changeToTrojanInfectiousness;
	public float changeToTrojanLethality;
	public float changeToTrojanPublicOrder;
	public float changeToTrojanDna;
	public float changeToTrojanInfected;

	/// <summary>
	/// The first match wins: a non-empty techOverlay, then a graphicOverlay containing "tech_",
	/// then an id ending in "_1" to "_5". For example, id "virus_3" with both overlays empty yields
	/// "tech_3". If nothing matches, it returns null.
	/// </summary>
	public string GetNumber () {
		if (!String.IsNullOrEmpty(techOverlay)) {
			return techOverlay;
		} else if (!String.IsNullOrEmpty(graphicOverlay) && graphicOverlay.Contains("tech_")) {
			return graphicOverlay;
		} else {
			for (var i = 1; i <= 5; i++) {
				var nr = i.ToString();
				if (id.EndsWith("_" + nr)) {
					return "tech_"+nr;
				}
			}
			return null;
		}
	}

	/// <summary>
	/// This returns graphicOverlay only when it is non-empty and is not a "tech_" number, so a
	/// value never counts as both the number and the overlay.
	/// </summary>
	public string GetOverlay () {
		if (string.IsNullOrEmpty(graphicOverlay) || graphicOverlay.Contains("tech_")) {
			return null;
		} else {
			return graphicOverlay;
		}
	}

	/// <summary>
	/// This is a shallow copy. Each declared field is copied by value, but reference fields such as
	/// requiredTechOR, requiredTechAND and the textures end up shared between the original and the
	/// clone.
	/// </summary>
	public Technology Clone () {
		var newTech = new Technology();
		var fields = newTech.GetType().GetTypeInfo().DeclaredFields;
		foreach (FieldInfo p in fields) {
			p.SetValue(newTech, p.GetValue(this));
		}
		return newTech;
	}

}
