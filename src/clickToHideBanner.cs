/*
 * Calls AdmobVNTIS._hideBanner on click, then sends a short message through Toast.
 */
using UnityEngine;

public class clickToHideBanner : MonoBehaviour {
    void OnMouseDown(){
			AdmobVNTIS._hideBanner ();
	
		Toast.showText("You've just clicked hideBanner",Toast.LENGTH_SHORT);
    }
}
