using System;
using UnityEngine;

[Serializable]
public partial class underwater : MonoBehaviour
{
	public bool fog;
	public Color fogColor;
	public float fogDensity;
	public Material skybox;
	Material aboveSkybox;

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
		aboveSkybox = RenderSettings.skybox;
		RenderSettings.skybox = skybox;
	}

	public virtual void OnTriggerExit()
	{
		// Fog is turned off and the skybox put back; fog color and density keep the underwater
		// values after leaving.
		fog = false;
		RenderSettings.fog = fog;
		RenderSettings.skybox = aboveSkybox;
	}

	public virtual void Main()
	{
	}
}
