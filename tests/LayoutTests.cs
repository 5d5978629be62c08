/*
 * Checks that position_changes copies marker poses onto the objects they pair with. Layout adds
 * the component to a crane and fills each public instance field it declares with its own marker,
 * so every pose differs. Then change or change1 runs, and SamePose compares each target with its
 * marker.
 */
using System.Reflection;
using UnityEngine;
using Xunit;
using static ParkingTests;
using static Program;

/// <summary>
/// position_changes on a crane whose other fields each hold a marker at a pose of its own; change2
/// is run by the second truck parking.
/// </summary>
public class LayoutTests
{
	[Fact]
	public void ChangeCopiesItsMarkersPoses ()
	{
		Host.Load(4);
		position_changes layout = Layout(Make("crane"));
		layout.change();
		Assert.Equal(layout.crane_obj.position, layout.crane.transform.position);
		Assert.True(SamePose(layout.crane_Firstpar_obj.transform, layout.crane_FirstParking.transform));
		Assert.True(SamePose(layout.crane_2ndpark_obj.transform, layout.CraneBackParkingg.transform));
	}

	[Theory]
	[InlineData(4, false)]
	[InlineData(5, true)]
	public void Change1MovesTheCraneAndTheSecondTruckParkingOnlyInScenes5And6 (int level, bool moves)
	{
		Host.Load(level);
		position_changes layout = Layout(Make("crane"));
		// Hidden first, so its being active afterwards shows that change1 acted.
		layout.truck_parking2.SetActive(false);
		layout.change1();
		Assert.Equal(moves, layout.truck_parking2.activeSelf);
		Assert.Equal(moves, SamePose(layout.crane_obj2.transform, layout.crane.transform));
		Assert.Equal(moves, SamePose(layout.truck_parking2_obj.transform, layout.truck_parking2.transform));
		Assert.Equal(moves, SamePose(layout.crane_firstParking2.transform, layout.crane_FirstParking.transform));
	}

	internal static position_changes Layout (GameObject crane)
	{
		position_changes layout = crane.AddComponent<position_changes>();
		// Markers start at x 105 and step by 5 (105, 110, ...), one per field in the order
		// reflection returns them.
		float x = 100;
		foreach (FieldInfo field in typeof(position_changes).GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
		{
			GameObject marker = Marker(field.Name, x += 5);
			field.SetValue(layout, field.FieldType == typeof(Transform) ? marker.transform : marker);
		}
		// Set after the loop, so the marker the loop gave the crane field is replaced by the real
		// crane.
		layout.crane = crane;
		return layout;
	}
}
