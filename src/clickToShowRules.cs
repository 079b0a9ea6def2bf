using UnityEngine;

public class clickToShowRules : MonoBehaviour {
    void OnMouseDown() {
        // _get() used because may Banner be destroyed by another scene change
		AdmobVNTIS banner = AdmobVNTIS._get ();
		if (banner != null) {
            AdmobVNTIS.Rules[] rules = new AdmobVNTIS.Rules[]{ AdmobVNTIS.Rules.ALIGN_PARENT_LEFT,
            AdmobVNTIS.Rules.CENTER_VERTICAL};
            // The count 2 matches the two rules in the array; keep them in step when editing.
            banner.setRules(rules, 2);
		
		Toast.showText("You've just clicked rules",Toast.LENGTH_SHORT);
		}
    }
}
