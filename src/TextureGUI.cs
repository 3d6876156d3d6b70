using System;
using UnityEngine;

[Serializable]
public class TextureGUI
{
	public Texture texture;

	public Vector2 offset;

	/// <summary>
	/// The point of the texture, as a fraction of its size, that sits at offset.
	/// </summary>
	public Vector2 anchor;

	public virtual void setAnchor()
	{
		offset.x -= texture.width * anchor.x;
		offset.y -= texture.height * anchor.y;
	}
}
