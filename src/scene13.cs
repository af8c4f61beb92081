/*
 * Counts ten seconds down by frame time, then loads the scene at build index 13.
 */
using System;
using UnityEngine;

[Serializable]
public partial class scene13 : MonoBehaviour
{
	public float timer;

	public scene13()
	{
		timer = 10f;
	}

	public virtual void Update()
	{
		timer -= Time.deltaTime;
		if (!(timer > 0))
			Application.LoadLevel(13);
	}

	public virtual void Main()
	{
	}
}
