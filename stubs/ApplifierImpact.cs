// Stand-in for the Applifier Impact video-ad service's Unity plug-in (ApplifierImpactTest,
// ApplifierImpactMobile): an ad service is not rebuilt; here no campaigns are ever available.
using UnityEngine;

public class ApplifierImpactTest : MonoBehaviour {
	public static bool _campaignsAvailable = false;
}

public class ApplifierImpactMobile {
	public static bool showImpact(string zoneId)
	{
		// Never shows an ad, unlike the plug-in.
		return false;
	}
}
