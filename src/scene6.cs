/*
 * Counts five seconds down by frame time, then loads the scene at build index 1.
 */
using System;
using UnityEngine;

[Serializable]
public partial class scene6 : MonoBehaviour
{
	public float timer;

	public scene6()
	{
		timer = 5f;
	}

	public virtual void Update()
	{
		timer -= Time.deltaTime;
		if (!(timer > 0))
			Application.LoadLevel(1);
	}

	public virtual void Main()
	{
	}
}
