/*
 * Holds a public timer; Update and Main do nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class Prolog_gamestate : MonoBehaviour
{
    public float timer;

    public virtual void Update()
	{
    }

	public virtual void Main()
	{
    }
}
