/*
 * Draws a borderless textured button at the sum of two offsets, and quits the application when it
 * is clicked.
 */
using System;
using UnityEngine;

[Serializable]
public class Quit_button : MonoBehaviour
{
	public TextureGUI graphic;

	public Location startPoint;

	public Color GUIColor;

	public GUIStyle noGuiStyle;

	public Quit_button()
	{
        graphic = new TextureGUI();
        startPoint = new Location();
        GUIColor = new Color(1f, 1f, 1f, 1f);
	}

	public virtual void Start()
	{
		graphic.setAnchor();
	}

	public virtual void Update()
	{
		// The location is refreshed only once a texture is assigned.
		if (graphic.texture)
		{
			startPoint.updateLocation();
		}
	}

	public virtual void OnGUI()
	{
		// Depth -1 puts this button in front of GUI drawn at higher depths.
		GUI.depth = -1;
		GUI.color = GUIColor;
		if (GUI.Button(new Rect(graphic.offset.x + startPoint.offset.x, graphic.offset.y + startPoint.offset.y, graphic.texture.width, graphic.texture.height), graphic.texture, noGuiStyle))
		{
			Application.Quit();
		}
	}

	public virtual void Main()
	{
    }
}
