/*
 * Counts ten seconds down by frame time, then loads the scene at build index 4.
 */
using System;
using UnityEngine;

[Serializable]
public partial class scene4 : MonoBehaviour
{
	public float timer;

	public scene4()
	{
		timer = 10f;
	}

	public virtual void Update()
	{
		timer -= Time.deltaTime;
		if (!(timer > 0))
			Application.LoadLevel(4);
	}

	public virtual void Main()
	{
	}
}
