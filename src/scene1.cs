/*
 * Counts ten seconds down by frame time, then loads the scene at build index 3.
 */
using System;
using UnityEngine;

[Serializable]
public partial class scene1 : MonoBehaviour
{
	public float timer;

	public scene1()
	{
		timer = 10f;
	}

	public virtual void Update()
	{
		timer -= Time.deltaTime;
		if (!(timer > 0))
			Application.LoadLevel(3);
	}

	public virtual void Main()
	{
	}
}
