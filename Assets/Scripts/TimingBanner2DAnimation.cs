using UnityEngine;

public class TimingBanner2DAnimation : MonoBehaviour {

	public static float TimeAfterAnimating = 0;
	Vector3 BannerPos;

	// Grows the banner of the shot's timing, as Out_RunBanners2DAnimation grows the run and out banners.
	void Update () {
		if(BatsmanScript.AnimateShotTiming && TimeAfterAnimating <= 1 && PlaySceneUI.ShotTiming != "NONE" && PlaySceneUI.ShotTiming != "MISSED")
		{
			GameObject banner = GameObject.Find(PlaySceneUI.ShotTiming + "BANNER2D");
			BannerPos = banner.transform.localScale;
			if(BannerPos.x < 0.5f)
			{
				BannerPos.x += 0.05f;
				BannerPos.y += 0.0125f;
				banner.transform.localScale = BannerPos;
			}
			else
			{
				TimeAfterAnimating += Time.deltaTime;
			}
		}
	}
}
