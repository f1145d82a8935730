/*
 * Shows queued debug strings on a label. Setting DebugText appends a message and makes the label
 * visible. Update shows the newest message, removes it after displayDuration seconds, and hides
 * the label once the list is empty.
 */
using System.Collections.Generic;
using UnityEngine;

public class DebugOutputLabel : MonoBehaviour
{
	public UILabel outputLabel;

	public static DebugOutputLabel instance;

	public float displayDuration = 4f;

	public float dt;

	public bool showing;

	public List<string> debugMessages;

	public string DebugText
	{
		set
		{
			this.debugMessages.Add(value);
			this.showing = true;
			this.outputLabel.alpha = 1f;
		}
	}

	private void Awake()
	{
		this.outputLabel.alpha = 0f;
		DebugOutputLabel.instance = this;
		// This replaces the 4-second field default, and any Inspector value, with 2 seconds.
		this.displayDuration = 2f;
	}

	private void Update()
	{
		if (this.showing)
		{
			this.dt += Time.deltaTime;
			if (this.debugMessages.Count > 0)
			{
				// The last message added is shown first, so messages are displayed newest to
				// oldest.
				this.outputLabel.text = this.debugMessages[this.debugMessages.Count - 1];
				if (this.dt > this.displayDuration)
				{
					this.debugMessages.RemoveAt(this.debugMessages.Count - 1);
					this.dt = 0f;
				}
			}
			else
			{
				this.outputLabel.alpha = 0f;
				this.dt = 0f;
				this.showing = false;
			}
		}
	}
}
