using UnityEngine;

public class TimingBanner2DAnimation : MonoBehaviour {

	public static float TimeAfterAnimating = 0;
	Vector3 BannerScale;

	// Grows the banner of the shot's timing, as Out_RunBanners2DAnimation grows the run and out banners.
	void Update () {
		// Grows x by 0.05 and y by 0.0125 per frame until x reaches 0.5, then counts up to one
		// second. NONE and MISSED never trigger a banner lookup.
		if(BatsmanScript.AnimateShotTiming && TimeAfterAnimating <= 1 && PlaySceneUI.ShotTiming != "NONE" && PlaySceneUI.ShotTiming != "MISSED")
		{
			GameObject banner = GameObject.Find(PlaySceneUI.ShotTiming + "BANNER2D");
			BannerScale = banner.transform.localScale;
			if(BannerScale.x < 0.5f)
			{
				BannerScale.x += 0.05f;
				BannerScale.y += 0.0125f;
				banner.transform.localScale = BannerScale;
			}
			else
			{
				TimeAfterAnimating += Time.deltaTime;
			}
		}
	}
}
