/*
 * Checks with xUnit that a click on heat's or stop's button flips the enabled state of that
 * script's own targets and swaps its two textures, leaving the other script as it was. xUnit
 * builds a new instance per test, so each test starts from fresh groups and textures.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// Drives heat and stop as the engine does: each frame Update, then the click, then OnGUI.
public class ButtonTests
{
	/// <summary>
	/// Four separate textures, so Assert.Same can tell by reference which one sits in each field.
	/// </summary>
	readonly Texture2D heatPressed = new Texture2D(), heatUnpressed = new Texture2D();
	readonly Texture2D stopPressed = new Texture2D(), stopUnpressed = new Texture2D();
	readonly heat heat;
	readonly stop stop;

	public ButtonTests()
	{
		heat = new heat { heats = Group(), pressed2 = heatPressed, unpressed2 = heatUnpressed };
		stop = new stop { stops = Group(), pressed2 = stopPressed, unpressed2 = stopUnpressed };
	}

	// Two targets, the second starting hidden, so each must flip on its own.
	static GameObject[] Group()
	{
		GameObject[] group = { new GameObject(), new GameObject() };
		group[1].renderer.enabled = false;
		return group;
	}

	/// <summary>
	/// Lists each target's renderer.enabled in group order; a fresh group gives {true, false}.
	/// </summary>
	static bool[] States(GameObject[] group) => group.Select(target => target.renderer.enabled).ToArray();

	void Frame(int width, float x, float y)
	{
		// Screen.width and GUI.click are static, so each frame sets both before the scripts read
		// them.
		Screen.width = width;
		heat.Update();
		stop.Update();
		GUI.click = (x, y);
		heat.OnGUI();
		stop.OnGUI();
	}

	[Fact]
	public void HeatPressFlipsHeatTargetsAndSwapsItsImages()
	{
		// At width 1024, point (150,50) is expected to hit heat's button only, and (50,50) stop's.
		Frame(1024, 150, 50);
		Assert.Equal(new[] { false, true }, States(heat.heats));
		Assert.Same(heatUnpressed, heat.pressed2);
		Assert.Same(heatPressed, heat.unpressed2);
		Assert.Equal(new[] { true, false }, States(stop.stops));
		Assert.Same(stopPressed, stop.pressed2);

		// A second identical click is expected to restore both the targets and the textures.
		Frame(1024, 150, 50);
		Assert.Equal(new[] { true, false }, States(heat.heats));
		Assert.Same(heatPressed, heat.pressed2);
		Assert.Same(heatUnpressed, heat.unpressed2);
	}

	[Fact]
	public void StopPressFlipsStopTargetsAndSwapsItsImages()
	{
		Frame(1024, 50, 50);
		Assert.Equal(new[] { false, true }, States(stop.stops));
		Assert.Same(stopUnpressed, stop.pressed2);
		Assert.Same(stopPressed, stop.unpressed2);
		Assert.Equal(new[] { true, false }, States(heat.heats));
		Assert.Same(heatPressed, heat.pressed2);
	}

	[Theory]
	[InlineData(1280, true)]
	[InlineData(1366, true)]
	[InlineData(800, false)]
	public void OnlyTheThreeWidthsDrawTheButtons(int width, bool drawn)
	{
		Frame(width, 150, 50);
		Frame(width, 50, 50);
		// Two clicks, one per button: at a drawn width both groups end flipped; at 800 nothing
		// changes.
		bool[] expected = drawn ? new[] { false, true } : new[] { true, false };
		Assert.Equal(expected, States(heat.heats));
		Assert.Equal(expected, States(stop.stops));
		Assert.Same(drawn ? heatUnpressed : heatPressed, heat.pressed2);
		Assert.Same(drawn ? stopUnpressed : stopPressed, stop.pressed2);
	}
}
