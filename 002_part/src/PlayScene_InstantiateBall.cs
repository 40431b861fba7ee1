using UnityEngine;

public partial class PlayScene_InstantiateBall : MonoBehaviour {

    public float BowledMoveSpeed = 0.2f;

    void OnGUI()
    {
    }
}
