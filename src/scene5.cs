/*
 * Counts ten seconds down by frame time, then loads the scene at build index 6.
 */
using System;
using UnityEngine;

[Serializable]
public partial class scene5 : MonoBehaviour
{
	public float timer;

	public scene5()
	{
		timer = 10f;
	}

	public virtual void Update()
	{
		timer -= Time.deltaTime;
		if (!(timer > 0))
			Application.LoadLevel(6);
	}

	public virtual void Main()
	{
	}
}
