using UnityEngine;

public class clicktoloadinterstitial : MonoBehaviour {
	 
    /// <summary>
    /// Subscribed once in Start; if no interstitial instance exists then, the open toast never
    /// appears.
    /// </summary>
    void Start () {
        AdmobVNTIS_Interstitial tmp4 = AdmobVNTIS_Interstitial._get ();
        // if found any Instance of AdmobVNTIS_Interstitial
        if (tmp4 != null) {
            // register the method to OnAdOpened News from Admob
            tmp4.OnAdOpened += callThisMethodWhenAdOpened;
		}
	}
	void OnMouseDown(){
			AdmobVNTIS_Interstitial._showInterstitialImmediately ();
        
    }
	void callThisMethodWhenAdOpened(){
            Toast.showText("this text show when AdOpened",Toast.LENGTH_LONG);
	}
		
}
