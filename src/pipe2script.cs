/*
 * EventPlay makes btn clickable by enabling its collider and shows hand.
 */
using UnityEngine;

public class pipe2script : MonoBehaviour
{
    public GameObject btn;
    public GameObject hand;
    void EventPlay()
    {
     btn.GetComponent<CircleCollider2D>().enabled =true;
     hand.SetActive(true);
    }
}
