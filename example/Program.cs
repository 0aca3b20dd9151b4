// Example host: does the engine's part for the scripts in src/. It makes the components as the
// menu and flight scenes would, hands in the one user's action named on the command line and
// prints what came of it.
using System;
using UnityEngine;
using iGUI;

public static class Program
{
	/// <summary>
	/// Makes the menu component first, so its Awake runs while its controls are still null, then
	/// fetches it back through getInstance and fills them in; the loading indicator starts hidden
	/// so the output shows whether start_flight_Click turned it on.
	/// </summary>
	static void loadMenu()
	{
		new iGUICode_menu();
		iGUICode_menu menu = iGUICode_menu.getInstance();
		menu.dropDownList2 = new iGUIDropDownList();
		menu.loadingIndicator2 = new iGUILoadingIndicator();
		menu.loadingIndicator2.enabled = false;
		menu.image1 = new iGUIImage();
	}

	/// <summary>
	/// Same pattern for the flight scene: panel1 starts hidden and only thisCamera starts active,
	/// since Camera.active defaults to false, so the printed state shows just what the handlers
	/// changed.
	/// </summary>
	static void loadFlight()
	{
		new iGUICode_dauphin();
		iGUICode_dauphin flight = iGUICode_dauphin.getInstance();
		flight.panel1 = new iGUIPanel();
		flight.panel1.enabled = false;
		flight.button3 = new iGUIButton();
		flight.dropDownList1 = new iGUIDropDownList();
		flight.cockpit = new Camera();
		flight.bottom = new Camera();
		flight.top = new Camera();
		flight.side = new Camera();
		flight.thisCamera = new Camera();
		flight.thisCamera.active = true;
	}

	public static void Main(string[] args)
	{
		// With no arguments the command is empty and falls through to the usage line; each branch
		// also needs an exact argument count.
		string command = args.Length > 0 ? args[0] : "";
		if (command == "menu" && args.Length == 2)
		{
			loadMenu();
			iGUICode_menu menu = iGUICode_menu.getInstance();
			// int.Parse throws FormatException on text that is not a whole number; -1 means
			// nothing is picked.
			menu.dropDownList2.selectedIndex = int.Parse(args[1]);
			menu.start_flight_Click(null);
			printLevel();
			Console.WriteLine("loadingIndicator2 shown: " + menu.loadingIndicator2.enabled + ", image1 shown: " + menu.image1.enabled);
		}
		else if (command == "camera" && args.Length == 2)
		{
			loadFlight();
			iGUICode_dauphin flight = iGUICode_dauphin.getInstance();
			flight.dropDownList1.selectedIndex = int.Parse(args[1]);
			flight.dropDownList1_ValueChange(flight.dropDownList1);
			Console.WriteLine("cameras on:" + (flight.cockpit.active ? " cockpit" : "") + (flight.bottom.active ? " bottom" : "")
				+ (flight.top.active ? " top" : "") + (flight.side.active ? " side" : "") + (flight.thisCamera.active ? " thisCamera" : ""));
		}
		else if (command == "panel" && args.Length == 1)
		{
			loadFlight();
			iGUICode_dauphin flight = iGUICode_dauphin.getInstance();
			flight.button3_Click(flight.button3);
			printPanel(flight);
			flight.button4_Click(null);
			printPanel(flight);
		}
		else if (command == "exit" && args.Length == 1)
		{
			loadFlight();
			iGUICode_dauphin.getInstance().exit_Click(null);
			printLevel();
		}
		else if (command == "quit" && args.Length == 3)
		{
			quit button = new quit();
			// Sets the point that GUI.Button tests during this one OnGUI call; SendMessage does
			// nothing if quit has no OnGUI method.
			GUI.click = (int.Parse(args[1]), int.Parse(args[2]));
			button.SendMessage("OnGUI");
			printLevel();
		}
		else
			Console.WriteLine("usage: menu N | camera N | panel | exit | quit X Y");
	}

	static void printLevel()
	{
		// loadedLevel is an object, so a build index prints as its number, such as 0, and null
		// prints none.
		Console.WriteLine("level loaded: " + (Application.loadedLevel ?? "none"));
	}

	static void printPanel(iGUICode_dauphin flight)
	{
		Console.WriteLine("panel1 shown: " + flight.panel1.enabled + ", button3 enabled: " + flight.button3.enabled);
	}
}
