/*
 * Tests the truck selection built by Selection: stepping between trucks, the shown price and cash,
 * buying the locked red truck, and starting a level. Each test sets Cash and redtruckstatus first,
 * since they decide what is shown and allowed.
 */
using UnityEngine;
using Xunit;
using static Program;

/// <summary>
/// excavatorselectionscript on the selection that the example builds.
/// </summary>
public class SelectionTests
{
	[Fact]
	public void LeftAndRightStopAtEachEndAndSelectStartsTheFreeTruck ()
	{
		PlayerPrefs.SetInt("Cash", 700);
		PlayerPrefs.SetInt("redtruckstatus", 0);
		excavatorselectionscript selection = Selection(1);
		Frames(1);
		Assert.Equal("700$", selection.cash.text);
		Tap("left");
		// The second tap hits the left end, so the choice stays 1.
		Tap("left");
		Assert.Equal("5000$", selection.price.text);
		Assert.Equal(1, PlayerPrefs.GetInt("choice"));
		Assert.True(selection.red.activeSelf && selection.buy.activeSelf && !selection.yellow.activeSelf);
		Tap("right");
		// Likewise the right end holds at choice 0, the free yellow truck.
		Tap("right");
		Assert.Equal("0$", selection.price.text);
		Assert.Equal(0, PlayerPrefs.GetInt("choice"));
		Assert.True(selection.yellow.activeSelf && !selection.buy.activeSelf && !selection.red.activeSelf);
		Tap("select");
		Assert.Equal(2, Application.requestedLevel);
		Host.Press(KeyCode.Escape);
		Frames(1);
		Assert.Equal(0, Application.requestedLevel);
	}

	[Fact]
	public void BuyTakes5000OnlyWhenTheCashCoversItAndUnlocksTheRedTruck ()
	{
		// One short of the 5000 price.
		PlayerPrefs.SetInt("Cash", 4999);
		PlayerPrefs.SetInt("redtruckstatus", 0);
		excavatorselectionscript selection = Selection(1);
		Frames(1);
		Tap("left");
		Tap("buy");
		Assert.True(selection.cashdialog.activeSelf);
		Assert.Equal(4999, PlayerPrefs.GetInt("Cash"));
		Tap("okbutton");
		Assert.False(selection.cashdialog.activeSelf);
		Tap("select");
		// The red truck is still locked, so select requests no level.
		Assert.Equal(-1, Application.requestedLevel);
		PlayerPrefs.SetInt("Cash", 5000);
		Tap("buy");
		// Exactly 5000 is enough, leaving 0.
		Assert.Equal(0, PlayerPrefs.GetInt("Cash"));
		Assert.Equal(1, PlayerPrefs.GetInt("redtruckstatus"));
		Assert.Equal("0$", selection.cash.text);
		Tap("select");
		Assert.Equal(2, Application.requestedLevel);
	}
}
