/*
 * Tests drive the scene scripts directly against the stub engine: they set Input.axes and
 * Time.deltaTime, call Update or the trigger methods, then check the transform,
 * Application.loadedLevel or RenderSettings. xUnit builds a new instance for each test, so the
 * constructor clears the axes and level before every test.
 */
using System;
using UnityEngine;
using Xunit;

// One class, as the engine's state is static.
public class ScriptTests
{
	public ScriptTests()
	{
		Input.axes.Clear();
		Application.loadedLevel = 0;
	}

	static void Near(float x, float y, float z, Vector3 actual)
	{
		// Precision 3 rounds both values to three decimals before comparing, which absorbs the
		// float error of the quaternion maths.
		Assert.Equal(x, actual.x, 3);
		Assert.Equal(y, actual.y, 3);
		Assert.Equal(z, actual.z, 3);
	}

	[Fact]
	public void SpinTurnsFiveDegreesOnXEachFrame()
	{
		Spin spin = new Spin();
		// 18 frames of 5 degrees make 90 about x, which turns forward (0, 0, 1) to (0, -1, 0).
		for (int frame = 0; frame < 18; frame++)
			spin.Update();
		Near(0, -1, 0, spin.transform.forward);
	}

	[Fact]
	public void FlyControllerYawsMovesAndClampsPitch()
	{
		flyControllerScript fly = new flyControllerScript();
		Input.axes["Mouse X"] = 1;
		for (int frame = 0; frame < 6; frame++)
			fly.Update();
		Near(1, 0, 0, fly.transform.forward);
		Input.axes.Clear();
		Input.axes["Vertical"] = 1;
		Input.axes["Horizontal"] = 1;
		fly.Update();
		Near(15, 0, -15, fly.transform.position);
		Input.axes.Clear();
		Input.axes["Mouse Y"] = 10;
		fly.Update();
		Near(0, 1, 0, fly.transform.forward);
		Input.axes["Mouse Y"] = -20;
		fly.Update();
		Assert.Equal(-90f, fly.rotationY);
	}

	[Fact]
	public void RotateTurnsAboutItsOwnXAndWorldUp()
	{
		rotate tumble = new rotate();
		// Starting yawed 90 degrees about up puts forward at (1, 0, 0) and right at (0, 0, -1).
		tumble.transform.localRotation = Quaternion.AngleAxis(90, Vector3.up);
		Time.deltaTime = 90;
		tumble.Update();
		Near(0, -1, 0, tumble.transform.forward);
		Near(-1, 0, 0, tumble.transform.right);
	}

	[Theory]
	[InlineData(typeof(scene1), 10, 3)]
	[InlineData(typeof(scene4), 10, 4)]
	[InlineData(typeof(scene5), 10, 6)]
	[InlineData(typeof(scene6), 5, 1)]
	[InlineData(typeof(scene7), 10, 7)]
	[InlineData(typeof(scene10), 10, 7)]
	[InlineData(typeof(scene13), 10, 13)]
	public void SceneTimerLoadsItsLevelWhenTimeRunsOut(Type scene, int seconds, int level)
	{
		// dynamic binds Update at run time on whichever scene type is created.
		dynamic timer = Activator.CreateInstance(scene);
		Time.deltaTime = 1;
		// With deltaTime 1, each call is one second: seconds - 1 calls must leave level 0 and the
		// next must load, so scene6 loads level 1 on its fifth call.
		for (int second = 1; second < seconds; second++)
			timer.Update();
		Assert.Equal(0, Application.loadedLevel);
		timer.Update();
		Assert.Equal(level, Application.loadedLevel);
	}

	[Fact]
	public void UnderwaterFogsOnEnterAndClearsOnExit()
	{
		underwater water = new underwater();
		water.skybox = new Material { name = "Water" };
		water.OnTriggerEnter(new Collider());
		Assert.True(RenderSettings.fog);
		Assert.Equal(new Color(0f, 0.4f, 0.7f, 0.6f), RenderSettings.fogColor);
		Assert.Equal(0.04f, RenderSettings.fogDensity);
		// Same requires the very Material object that was assigned, not an equal copy.
		Assert.Same(water.skybox, RenderSettings.skybox);
		water.OnTriggerExit();
		Assert.False(RenderSettings.fog);
		Assert.Null(RenderSettings.skybox);
	}
}
