using System;
using UnityEngine;

[Serializable]
public class rotate : MonoBehaviour
{
	public rotate()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// Tilts about its own x axis by deltaTime degrees a frame, one degree a second.
		transform.Rotate(Vector3.right * Time.deltaTime);
		// Turns about world up, so the tilt does not change the spin axis.
		transform.Rotate(Vector3.up * Time.deltaTime, Space.World);
	}

	public virtual void Main()
	{
	}
}
