using UnityEngine;

public class clickToShowRules : MonoBehaviour {
    void OnMouseDown() {
        // _get() used because may Banner be destroyed by another scene change
		AdmobVNTIS tmp3 = AdmobVNTIS._get ();
		if (tmp3 != null) {
            AdmobVNTIS.Rules[] ch = new AdmobVNTIS.Rules[]{ AdmobVNTIS.Rules.ALIGN_PARENT_LEFT,
            AdmobVNTIS.Rules.CENTER_VERTICAL};
            // The count 2 matches the two rules in ch; keep them in step when editing.
            tmp3.setRules(ch, 2);
		
		Toast.showText("You've just clicked rules",Toast.LENGTH_SHORT);
		}
    }
}
