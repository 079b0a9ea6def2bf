using UnityEngine;

public class clicktoloadinterstitial : MonoBehaviour {
	 
    /// <summary>
    /// Subscribed once in Start; if no interstitial instance exists then, the open toast never
    /// appears.
    /// </summary>
    void Start () {
        AdmobVNTIS_Interstitial interstitial = AdmobVNTIS_Interstitial._get ();
        // if found any Instance of AdmobVNTIS_Interstitial
        if (interstitial != null) {
            // register the method to OnAdOpened News from Admob
            interstitial.OnAdOpened += callThisMethodWhenAdOpened;
		}
	}
	void OnMouseDown(){
			AdmobVNTIS_Interstitial._showInterstitialImmediately ();
        
    }
	void callThisMethodWhenAdOpened(){
            Toast.showText("this text show when AdOpened",Toast.LENGTH_LONG);
	}
		
}
