using UnityEngine;

public class _exitGame : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Application.Quit has no effect in the editor, only in built players.
    /// </summary>
    void OnClick()
    {
        Application.Quit();
    }
    void OnKey(KeyCode key)
    {

    }
}
