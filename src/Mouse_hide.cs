/*
 * Toggles a pause flag on each Escape press, and shows the cursor only while paused.
 */
using System;
using UnityEngine;

[Serializable]
public class Mouse_hide : MonoBehaviour
{
	public bool pause;

	public string text;

	public bool justPushed;

	public virtual void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape) && !pause && !justPushed)
		{
			pause = true;
			justPushed = true;
		}
		// The justPushed flag set above keeps this branch from undoing a pause in the same frame.
		if (Input.GetKeyDown(KeyCode.Escape) && pause && !justPushed)
		{
			pause = false;
			justPushed = true;
		}

		if (Input.GetKeyUp(KeyCode.Escape))
		{
			justPushed = false;
		}

		if (!pause)
		{
			Screen.showCursor = false;
		}
		else
		{
			Screen.showCursor = true;
		}
	}

	public virtual void Main()
	{
    }
}
