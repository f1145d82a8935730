/*
 * Plain data record pairing a bonus icon type, a country and a position.
 */
using UnityEngine;

public class ForcedBubble
{

	public BonusIcon.EBonusIconType type;
	public Country country;
	public Vector3 position;
}
