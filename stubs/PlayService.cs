// A plain stand-in for the Play games service plug-in, a sign-in service not rebuilt here: it connects at once.
using UnityEngine;
public class PlayService : MonoBehaviour
{
    bool connected;
    void ConnectToPlaySertivce()
    {
        connected = true;
        gameObject.SendMessage("PlayerConnectd");
    }
    void OnApplicationQuit()
    {
        if (connected) gameObject.SendMessage("PlayerDisconected");
        connected = false;
    }
}
