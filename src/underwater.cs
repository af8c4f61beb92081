using System;
using UnityEngine;

[Serializable]
public partial class underwater : MonoBehaviour
{
	public bool fog;
	public Color fogColor;
	public float fogDensity;
	public Material skybox;

	public underwater()
	{
		fogColor = new Color(0f, 0.4f, 0.7f, 0.6f);
		fogDensity = 0.04f;
	}

	/// <summary>
	/// Any collider entering the trigger turns on fog and swaps the skybox.
	/// </summary>
	public virtual void OnTriggerEnter(Collider other)
	{
		fog = true;
		RenderSettings.fog = fog;
		RenderSettings.fogColor = fogColor;
		RenderSettings.fogDensity = fogDensity;
		RenderSettings.skybox = skybox;
	}

	public virtual void OnTriggerExit()
	{
		// Only fog is turned off; fog color, density and the skybox keep the underwater values
		// after leaving.
		fog = false;
		RenderSettings.fog = fog;
	}

	public virtual void Main()
	{
	}
}
