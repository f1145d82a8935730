/*
 * Shows one scenario's name and id, and dims its three point sprites to mark how many points have
 * been earned.
 */
using UnityEngine;

public class ScenarioLabel : MonoBehaviour
{
	public UILabel ScenarioName;

	public int mnID;

	public UISprite ScenarioPoint1;
	public UISprite ScenarioPoint2;
	public UISprite ScenarioPoint3;
	
	public void SetScenario(int id, string name)
	{
		mnID = id;
		ScenarioName.text = name;
	}

	public void SetCompletedState(int num)
	{
		// The first num sprites get full alpha and the rest get 0.5, so a num of 2 lights points
		// one and two.
		num = Mathf.Clamp(num, 0, 3);

		if(num < 1)
		{
			ScenarioPoint1.alpha = 0.5f;
		}
		else
		{
			ScenarioPoint1.alpha = 1f;
		}

		if(num < 2)
		{
			ScenarioPoint2.alpha = 0.5f;
		}
		else
		{
			ScenarioPoint2.alpha = 1f;
		}

		if(num < 3)
		{
			ScenarioPoint3.alpha = 0.5f;
		}
		else
		{
			ScenarioPoint3.alpha = 1f;
		}

	}

}
