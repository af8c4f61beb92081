/*
 * Flies its object by mouse and keys: mouse motion builds up yaw and pitch, then the movement axes
 * push it along its new forward and right directions.
 */
using System;
using UnityEngine;

[Serializable]
public partial class flyControllerScript : MonoBehaviour
{
	public float lookSpeed;
	public float moveSpeed;
	public float rotationX;
	public float rotationY;

	public flyControllerScript()
	{
		lookSpeed = 15f;
		moveSpeed = 15f;
	}

	public virtual void Update()
	{
		rotationX += (Input.GetAxis("Mouse X") * lookSpeed);
		rotationY += (Input.GetAxis("Mouse Y") * lookSpeed);
		// Pitch stays within ±90 degrees so looking up or down never flips the view over.
		rotationY = Mathf.Clamp(rotationY, -90, 90);
		transform.localRotation = Quaternion.AngleAxis(rotationX, Vector3.up);
		transform.localRotation = (transform.localRotation * Quaternion.AngleAxis(rotationY, Vector3.left));
		transform.position = (transform.position + (transform.forward * moveSpeed * Input.GetAxis("Vertical")));
		transform.position = (transform.position + (transform.right * moveSpeed * Input.GetAxis("Horizontal")));
	}

	public virtual void Main()
	{
	}
}
