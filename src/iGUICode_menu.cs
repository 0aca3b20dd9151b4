/*
 * Starts a flight from the main menu: the click handler reads the selected entry of dropDownList2
 * and loads the matching scene, and a static instance is exposed through getInstance.
 */
using UnityEngine;
using iGUI;

public class iGUICode_menu : MonoBehaviour
{

	private static iGUICode_menu instance;

	#region iGUICode_menuContent
	#region gui controls
	[HideInInspector]
	public iGUIContainer container1;
	[HideInInspector]
	public iGUILabel label1;
	[HideInInspector]
	public iGUIImage image1;
	[HideInInspector]
	public iGUIButton exit_in_game;
	[HideInInspector]
	public iGUISwitch switch1;
	[HideInInspector]
	public iGUIDropDownList dropDownList2;
	[HideInInspector]
	public iGUIDropDownList dropDownList1;
	[HideInInspector]
	public iGUIPanel panel1;
	[HideInInspector]
	public iGUIRoot root1;
	[HideInInspector]
	public iGUILoadingIndicator loadingIndicator2;
	[HideInInspector]
	public iGUIPanel panel2;
	[HideInInspector]
	public iGUILoadingIndicator loadingIndicator1;
	#endregion
	#region gui methods

	public virtual void start_flight_Click(iGUIButton caller)
	{
		// -1 means no entry is selected, so the click does nothing.
		if (dropDownList2.selectedIndex != -1)
		{
			loadingIndicator2.enabled = true;
			image1.enabled = false;
			// The mapping is not sequential: 0 loads "sc7", 5 loads "sc6" and 6 loads "sc1"; an
			// index above 6 shows the loading indicator but loads no scene.
			if (dropDownList2.selectedIndex == 0)
				Application.LoadLevel("sc7");
			if (dropDownList2.selectedIndex == 1)
				Application.LoadLevel("sc5");
			if (dropDownList2.selectedIndex == 2)
				Application.LoadLevel("sc4");
			if (dropDownList2.selectedIndex == 3)
				Application.LoadLevel("sc3");
			if (dropDownList2.selectedIndex == 4)
				Application.LoadLevel("sc2");
			if (dropDownList2.selectedIndex == 5)
				Application.LoadLevel("sc6");
			if (dropDownList2.selectedIndex == 6)
				Application.LoadLevel("sc1");
		}

	}
	#endregion
	#endregion

	void Awake(){instance = this;}

	public static iGUICode_menu getInstance(){
		return instance;
	}
}
