using UnityEngine;

/// <summary>
/// Holds no behaviour; the static field carries the toss result between scenes.
/// </summary>
public class CoinTossSceneUI : MonoBehaviour {

	// The home side's choice at the toss: "BAT" or "BOWL".
	public static string TossDecision = "BAT";
}
