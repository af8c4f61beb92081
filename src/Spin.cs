/*
 * Turns its object by spinx, spiny and spinz degrees every frame, so speed follows frame rate.
 */
using System;
using UnityEngine;

[Serializable]
public partial class Spin : MonoBehaviour
{
	public float spinx;
	public float spiny;
	public float spinz;

	public Spin()
	{
		spinx = 5;
	}

	public virtual void Update()
	{
		transform.Rotate(spinx, spiny, spinz);
	}

	public virtual void Main()
	{
	}
}
