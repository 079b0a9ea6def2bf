using UnityEngine;

public class clickToShowMarginAndThenAlign : MonoBehaviour {
    void OnMouseDown() {
        // _get() used because may Banner be destroyed by another scene change
		AdmobVNTIS banner = AdmobVNTIS._get ();
		if (banner != null) {
            banner.setMargins(0.1f, 0f);

            // Margins go in first, then a single rule; the count 1 passed below matches this
            // array's length.
            AdmobVNTIS.Rules[] rules = new AdmobVNTIS.Rules[]{ AdmobVNTIS.Rules.ALIGN_PARENT_BOTTOM};
            banner.setRules(rules, 1);
		
		Toast.showText("You've just clicked margin&align",Toast.LENGTH_SHORT);
		}
    }
}
