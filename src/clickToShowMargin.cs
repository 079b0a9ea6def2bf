using UnityEngine;

public class clickToShowMargin : MonoBehaviour {
    void OnMouseDown() {
        // _get() used because may Banner be destroyed by another scene change
		AdmobVNTIS banner = AdmobVNTIS._get ();
		if (banner != null) {
            // Sets both margins to 0.3; the toast shows only if an instance was found.
            banner.setMargins(0.3f, 0.3f);
		
		Toast.showText("You've just clicked margin",Toast.LENGTH_SHORT);
		}
    }
}
