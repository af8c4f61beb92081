/*
 * Counts ten seconds down by frame time, then loads the scene at build index 7.
 */
using System;
using UnityEngine;

[Serializable]
public partial class scene10 : MonoBehaviour
{
	public float timer;

	public scene10()
	{
		timer = 10f;
	}

	public virtual void Update()
	{
		timer -= Time.deltaTime;
		if (!(timer > 0))
			Application.LoadLevel(7);
	}

	public virtual void Main()
	{
	}
}
