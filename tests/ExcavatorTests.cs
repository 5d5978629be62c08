using UnityEngine;
using Xunit;
using static Program;

/// <summary>
/// excavatormovement on the excavator level that the example builds.
/// </summary>
public class ExcavatorTests
{
	[Fact]
	public void OneScoopPassesTheCameraAndTheDrivingToTheDumper ()
	{
		excavatormovement digger = Excavator(3);
		Frames(1);
		Tap("joystick");
		Assert.True(digger.animation.IsPlaying("Take 001"));
		Assert.Same(digger.joyReverse, digger.joystick.GetComponent<SpriteRenderer>().sprite);
		// A second tap while the scoop plays would count a second scoop, past the pick count of one.
		Tap("joystick");
		Frames(12);
		GameObject dumper = Host.Find("truck");
		Assert.True(digger.dumperArrow.activeSelf);
		Assert.False(digger.joystick.activeSelf || digger.fillAgainTextMesh.activeSelf);
		Assert.True(dumper.GetComponent<CarController>().enabled);
		Assert.False(digger.GetComponent<CarController>().enabled);
		Assert.Equal(dumper.transform.position.x, Camera.main.transform.position.x);
	}

	[Fact]
	public void AScoopCountOtherThanThePickCountAsksToFillAgain ()
	{
		// Scene 2 asks for no scoops, so the first one misses the count.
		excavatormovement digger = Excavator(2);
		Frames(1);
		Tap("joystick");
		Frames(14);
		Assert.True(digger.fillAgainTextMesh.activeSelf && digger.joystick.activeSelf);
		Assert.False(digger.dumperArrow.activeSelf);
		Assert.Same(digger.joyForward, digger.joystick.GetComponent<SpriteRenderer>().sprite);
		Assert.False(Host.Find("truck").GetComponent<CarController>().enabled);
	}
}
