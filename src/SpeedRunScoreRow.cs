using UnityEngine;

/// <summary>
/// Row view only; all three labels must be assigned in the Inspector.
/// </summary>
public class SpeedRunScoreRow : MonoBehaviour {

	public UILabel place;
	public UILabel player;
	public UILabel score;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
