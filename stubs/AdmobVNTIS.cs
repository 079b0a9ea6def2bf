// Stand-in for the AdMob ad plugin (AdmobVNTIS, AdmobVNTIS_Interstitial): the ad service is not here.
// Each instance keeps its state and writes what it did; the plugin keeps its instances across scenes.
using System;
using System.Linq;
using UnityEngine;

public class AdmobVNTIS {
	public enum Rules { ALIGN_PARENT_BOTTOM, ALIGN_PARENT_LEFT, CENTER_VERTICAL }

	static AdmobVNTIS live;
	public bool shown;
	public float marginX, marginY;
	public Rules[] rules = new Rules[0];

	public AdmobVNTIS() { live = this; }

	public static AdmobVNTIS _get() => live;

	public static void _showBanner() => live?.Show(true);
	public static void _hideBanner() => live?.Show(false);

	void Show(bool show) {
		shown = show;
		Engine.Print("ad: banner " + (show ? "shown" : "hidden"));
	}

	public void setMargins(float x, float y) {
		marginX = x;
		marginY = y;
		Engine.Print("ad: banner margins " + x + ", " + y);
	}

	public void setRules(Rules[] rules, int count) {
		this.rules = rules.Take(count).ToArray();
		Engine.Print("ad: banner rules " + string.Join(", ", this.rules));
	}
}

public class AdmobVNTIS_Interstitial {
	static AdmobVNTIS_Interstitial live;
	public event Action OnAdOpened;

	public AdmobVNTIS_Interstitial() { live = this; }

	public static AdmobVNTIS_Interstitial _get() => live;

	public static void _showInterstitialImmediately() {
		if (live == null) return;
		Engine.Print("ad: interstitial shown");
		live.OnAdOpened?.Invoke();
	}
}
