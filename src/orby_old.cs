/*
 * Lets the player drag the ball with the mouse, then on release flings it back toward the drag's
 * start with force proportional to the distance, showing Game over when it later stops. The flag
 * field carries state from the mouse handlers to Update.
 */
using UnityEngine;

public class orby_old : MonoBehaviour
{
    public int force = 300;
    public int drag = 1;
    GameObject spot;
    Vector3 screenPoint, offset;
    int flag;

    public void Start()
    {
        // Linear drag lets the launched ball slow to zero velocity, which Update reads as game
        // over.
        GetComponent<Rigidbody2D>().drag = drag;
        spot = GameObject.Find("orby_spot");
        spot.SetActive(false);
    }

    public void Update()
    {
        if (flag == 1 && GetComponent<Rigidbody2D>().velocity != default) flag = 2;
        if (GetComponent<Rigidbody2D>().velocity.x == 0)
        {
            if (GetComponent<Rigidbody2D>().velocity.y == 0)
            {
                // 2 once the released ball moves (force applies at the next physics step), so
                // neither rest before launch nor the frame of release ends the game.
                if (flag == 2)
                {
                    GameObject.Find("helper").GetComponent<GUIText>().text =
                        "Game over";
                }
            }
        }
    }

    public void OnMouseDown()
    {
        // Remembers where the drag began; OnMouseUp measures the launch from it, and its z sets
        // the depth for ScreenToWorldPoint.
        screenPoint = transform.position;
        offset = transform.position - Camera.main.ScreenToWorldPoint(
        new Vector3(Input.mousePosition.x, Input.mousePosition.y,
                    screenPoint.z));
    }

    public void OnMouseDrag()
    {
        Vector3 curScreenPoint = new Vector3(Input.mousePosition.x,
                                                   Input.mousePosition.y,
                                               screenPoint.z);
        Vector3 curPosition =
            Camera.main.ScreenToWorldPoint(curScreenPoint) + offset;
        transform.position = curPosition;
    }

    public void OnMouseUp()
    {
        // Dragging from (0,0) to (1,2) gives pointer (-1,-2) and, with force 300, a push of
        // (-300,-600) back toward the start.
        Vector2 pointer = new Vector2(screenPoint.x - transform.position.x,
                                screenPoint.y - transform.position.y);
        GetComponent<Rigidbody2D>().AddForce(
            new Vector2(pointer.x * force, pointer.y * force));
        flag = 1;
    }
}
