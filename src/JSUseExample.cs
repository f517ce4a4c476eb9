/*
 * Draws a Connect button that sends ConnectToPlaySertivce to this GameObject's components and logs
 * the PlayerConnectd and PlayerDisconected messages received.
 */
using UnityEngine;

public class JSUseExample : MonoBehaviour
{

    void OnGUI()
    {
        if (GUI.Button(new Rect(10, 70, 200, 70), "Connect"))
            this.gameObject.SendMessage("ConnectToPlaySertivce");
    }
    void PlayerConnectd()
    {
        Debug.Log("Player Connected Event received");
    }
    void PlayerDisconected()
    {
        Debug.Log("Player Disconected Event received");
    }
}
