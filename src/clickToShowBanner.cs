/*
 * Calls AdmobVNTIS._showBanner on click, then sends a short message through Toast.
 */
using UnityEngine;

public class clickToShowBanner : MonoBehaviour {
    void OnMouseDown(){
			AdmobVNTIS._showBanner();
		Toast.showText("You've just clicked showBanner",Toast.LENGTH_SHORT);
    }
		
}
