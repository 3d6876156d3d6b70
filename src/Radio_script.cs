/*
 * Plays the attached audio once when the player is within distToOpen of the button, is looking at
 * it and presses E. The static musicOn flag is shared by every instance, so it blocks replays.
 */
using System;
using UnityEngine;

[Serializable]
public class Radio_script : MonoBehaviour
{
	public Transform buttonTransform;

	public float distToOpen;

	[HideInInspector]
	public Transform playerTransform;

	[HideInInspector]
	public Transform cameraTransform;

	public AudioClip music;

    [NonSerialized]
    public static bool musicOn;

    public Radio_script()
    {
        distToOpen = 4.0f;
    }

    public virtual void Awake()
	{
        playerTransform = GameObject.FindWithTag("Player").transform;
		cameraTransform = GameObject.FindWithTag("MainCamera").transform;
	}

	public virtual void Update()
	{
		Vector3 cameraToObject = buttonTransform.position - cameraTransform.position;
		// Shifts the button along the camera's right by its scale magnitude, so screenAng roughly
		// measures the button's angular radius.
		Vector3 pointerPoint = buttonTransform.position + cameraTransform.right * buttonTransform.localScale.magnitude - cameraTransform.position;
		float screenAng = Vector3.Angle(cameraToObject, pointerPoint);
		if (Vector3.Distance(playerTransform.position, buttonTransform.position) <= distToOpen && Vector3.Angle(cameraToObject, cameraTransform.forward) < screenAng && Input.GetKeyDown("e") && !musicOn)
		{
			musicOn = true;
			audio.Play();
            // Sends a stat to the hosting web page through a JavaScript call.
            Application.ExternalCall("kongregate.stats.submit", "Monster", 1);
		}
	}

	public virtual void Main()
	{
    }
}
