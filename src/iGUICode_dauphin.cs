/*
 * Drives the in-flight screen: a drop-down picks which one of five cameras is active, two buttons
 * open and close a panel, and an exit handler loads the "menu" scene. Awake stores the component
 * in a static field so other code can reach it through getInstance, which returns null before any
 * Awake has run.
 */
using UnityEngine;
using iGUI;

public class iGUICode_dauphin : MonoBehaviour
{

	private static iGUICode_dauphin instance;
	public Camera thisCamera;
	public Camera cockpit;
	public Camera bottom;
	public Camera top;
	public Camera side;
	#region iGUICode_dauphinContent
	#region gui controls
	[HideInInspector]
	public iGUIButton button1;
	[HideInInspector]
	public iGUIRoot root1;
	[HideInInspector]
	public iGUIPanel panel1;
	[HideInInspector]
	public iGUIDropDownList dropDownList1;
	[HideInInspector]
	public iGUISwitch switch1;
	[HideInInspector]
	public iGUIButton button2;
	[HideInInspector]
	public iGUIButton button3;
	[HideInInspector]
	public iGUIButton button4;
	#endregion
	#region gui methods

	/// <summary>
	/// Paired with button4_Click: opening the panel disables button3, so the panel is closed
	/// through button4, which re-enables button3.
	/// </summary>
	public virtual void button3_Click(iGUIButton caller)
	{
		this.panel1.enabled = true;
		this.button3.enabled = false;
	}
	public virtual void exit_Click(iGUIButton caller)
	{
		Application.LoadLevel("menu");
	}
	public virtual void button4_Click(iGUIButton caller)
	{
		this.panel1.enabled = false;
		this.button3.enabled = true;
	}
	public virtual void button3_Init(iGUIButton caller)
	{
		
	}
	/// <summary>
	/// Each handled index turns exactly one camera on and the other four off: 0 cockpit, 1 bottom,
	/// 2 top, 3 side, 4 thisCamera; any other index, such as -1, leaves every camera as it was.
	/// </summary>
	public virtual void dropDownList1_ValueChange(iGUIDropDownList caller)
	{
		if (dropDownList1.selectedIndex == 0)
		{
			cockpit.active = true;
			thisCamera.active = false;
			side.active = false;
			top.active = false;
			bottom.active = false;
		}
		if (dropDownList1.selectedIndex == 1)
		{
			cockpit.active = false;
			thisCamera.active = false;
			side.active = false;
			top.active = false;
			bottom.active = true;
		}
		if (dropDownList1.selectedIndex == 2)
		{
			cockpit.active = false;
			thisCamera.active = false;
			side.active = false;
			top.active = true;
			bottom.active = false;
		}
		if (dropDownList1.selectedIndex == 3)
		{
			cockpit.active = false;
			thisCamera.active = false;
			side.active = true;
			top.active = false;
			bottom.active = false;
		}
		if (dropDownList1.selectedIndex == 4)
		{
			cockpit.active = false;
			thisCamera.active = true;
			side.active = false;
			top.active = false;
			bottom.active = false;
		}

	}
	#endregion
	#endregion

	void Awake(){instance = this;}

	public static iGUICode_dauphin getInstance(){
		return instance;
	}
}
