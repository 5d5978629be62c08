/*
 * Tests three spinning props over two half-second frames; the rotation each reaches shows whether
 * it turns by elapsed time or by frame.
 */
using UnityEngine;
using Xunit;
using static Program;

/// <summary>
/// The spinning props, over two frames of half a second.
/// </summary>
public class PropsTests
{
	[Fact]
	public void PropsTurnAboutTheirAxesBySecondOrByFrame ()
	{
		Host.Load(3);
		rotate wheel = Make("wheel").AddComponent<rotate>();
		rotationexcavator turntable = Make("turntable").AddComponent<rotationexcavator>();
		tyrerotate tyre = Make("tyre").AddComponent<tyrerotate>();
		// Speed 5 over two frames gives the expected 10 degrees, so the tyre turns per frame
		// whatever the frame length.
		tyre.speed = 5;
		Host.Frame(0.5f);
		Host.Frame(0.5f);
		Turned(Quaternion.Euler(100, 0, 0), wheel.transform);
		Turned(Quaternion.Euler(0, 18, 0), turntable.transform);
		Turned(Quaternion.Euler(10, 0, 0), tyre.transform);
	}

	static void Turned (Quaternion expected, Transform actual)
	{
		Assert.Equal(expected.x, actual.rotation.x, 4);
		Assert.Equal(expected.y, actual.rotation.y, 4);
		Assert.Equal(expected.w, actual.rotation.w, 4);
	}
}
