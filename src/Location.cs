using System;
using UnityEngine;

[Serializable]
public class Location
{
	/// <summary>
	/// A point of the screen as a fraction of its size: (0,0) top-left, (1,1) bottom-right.
	/// </summary>
	public Vector2 anchor;

	public Vector2 offset;

	/// <summary>
	/// Sets offset to the anchor's point in pixels, so it follows the screen's size.
	/// </summary>
	public virtual void updateLocation()
	{
		offset.x = Screen.width * anchor.x;
		offset.y = Screen.height * anchor.y;
	}
}
