/*
 * Runs Program.Main with one command's arguments, captures everything it printed and compares that
 * whole text with the expected output; the expected strings assume Console.WriteLine ends each
 * line with a bare \n.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class JobTests
{
	public JobTests()
	{
		// Application.loadedLevel is static, so it is cleared before each test; otherwise a level
		// loaded by an earlier test would print in place of none.
		Application.loadedLevel = null;
	}

	static string run(params string[] args)
	{
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		Program.Main(args);
		return output.ToString();
	}

	[Theory]
	[InlineData("0", "sc7")]
	[InlineData("1", "sc5")]
	[InlineData("2", "sc4")]
	[InlineData("3", "sc3")]
	[InlineData("4", "sc2")]
	[InlineData("5", "sc6")]
	[InlineData("6", "sc1")]
	[InlineData("-1", "none")]
	public void menu_loads_the_scenario_picked(string index, string level)
	{
		bool picked = index != "-1";
		// Concatenating a bool prints True or False, so for -1 the expected text is level none,
		// indicator False and image1 True.
		Assert.Equal("level loaded: " + level + "\nloadingIndicator2 shown: " + picked + ", image1 shown: " + !picked + "\n", run("menu", index));
	}

	[Theory]
	[InlineData("0", "cockpit")]
	[InlineData("1", "bottom")]
	[InlineData("2", "top")]
	[InlineData("3", "side")]
	[InlineData("4", "thisCamera")]
	[InlineData("9", "thisCamera")]
	public void camera_leaves_one_view_on(string index, string camera)
	{
		// Index 9 lies past the five cameras, yet thisCamera is still expected to be the only one
		// on.
		Assert.Equal("cameras on: " + camera + "\n", run("camera", index));
	}

	[Fact]
	public void panel_opens_with_button3_and_closes_with_button4()
	{
		Assert.Equal("panel1 shown: True, button3 enabled: False\npanel1 shown: False, button3 enabled: True\n", run("panel"));
	}

	[Fact]
	public void exit_loads_the_menu()
	{
		Assert.Equal("level loaded: menu\n", run("exit"));
	}

	[Theory]
	[InlineData("10", "10", "0")]
	[InlineData("60", "10", "none")]
	public void quit_loads_build_index_0_when_clicked(string x, string y, string level)
	{
		Assert.Equal("level loaded: " + level + "\n", run("quit", x, y));
	}

	[Fact]
	public void getInstance_returns_the_last_component_made()
	{
		new iGUICode_menu();
		iGUICode_menu menu = new iGUICode_menu();
		new iGUICode_dauphin();
		iGUICode_dauphin flight = new iGUICode_dauphin();
		Assert.Same(menu, iGUICode_menu.getInstance());
		Assert.Same(flight, iGUICode_dauphin.getInstance());
	}
}
