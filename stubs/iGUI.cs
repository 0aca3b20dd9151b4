// Stand-in for the iGUI controls (a Unity asset): only the members that src/ uses. Nothing is drawn.
using UnityEngine;

namespace iGUI
{
	public class iGUIRoot : MonoBehaviour {}
	public class iGUIContainer : MonoBehaviour {}
	public class iGUIPanel : MonoBehaviour {}
	public class iGUIButton : MonoBehaviour {}
	public class iGUILabel : MonoBehaviour {}
	public class iGUIImage : MonoBehaviour {}
	public class iGUISwitch : MonoBehaviour {}
	public class iGUILoadingIndicator : MonoBehaviour {}

	public class iGUIDropDownList : MonoBehaviour
	{
		// -1: nothing is picked.
		public int selectedIndex = -1;
	}
}
