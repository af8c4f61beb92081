// The example host: plays the engine's part for one scene script. dotnet run -- SCRIPT ARG...
using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;

public static class Program
{
	public static void Main(string[] args)
	{
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		// Created through its constructor, as the engine does when a scene loads.
		MonoBehaviour script = (MonoBehaviour)Activator.CreateInstance(Type.GetType(args[0]));
		for (int i = 1; i < args.Length; i++)
		{
			string[] setting = args[i].Split('=');
			if (setting.Length == 2)
			{
				// A public field is set as the inspector would; any other name is an input axis.
				FieldInfo field = script.GetType().GetField(setting[0]);
				if (field == null)
					Input.axes[setting[0]] = float.Parse(setting[1]);
				else if (field.FieldType == typeof(Material))
					field.SetValue(script, new Material { name = setting[1] });
				else
					field.SetValue(script, Convert.ChangeType(setting[1], field.FieldType));
				continue;
			}
			string[] message = args[i].Split('*');
			MethodInfo method = script.GetType().GetMethod(message[0]);
			for (int frame = message.Length == 2 ? int.Parse(message[1]) : 1; frame > 0; frame--)
			{
				Time.deltaTime = 1f / 60;
				method.Invoke(script, method.GetParameters().Length == 0 ? null : new object[] { new Collider() });
			}
			Console.WriteLine("{0}: position {1} forward {2} level {3} fog {4} {5} {6} skybox {7}", args[i], script.transform.position, script.transform.forward, Application.loadedLevel, RenderSettings.fog, RenderSettings.fogColor, RenderSettings.fogDensity, RenderSettings.skybox?.name);
		}
	}
}
