/*
 * Keeps the parent PlayerController's leftOnGround or rightOnGround flag, picked by isLeft, true
 * while this trigger overlaps a collider tagged Ground.
 */
using UnityEngine;

public class GroundCheck : MonoBehaviour
{
    public bool isLeft;
    void OnTriggerStay2D(Collider2D coll)
    {
        if (coll.gameObject.tag == "Ground")
        {
            if (isLeft)
            {
                transform.parent.GetComponent<PlayerController> ().leftOnGround = true;
            }
            else
            {
                transform.parent.GetComponent<PlayerController>().rightOnGround = true;
            }
        }
    }

    /// <summary>
    /// Leaving any Ground collider clears the flag, but OnTriggerStay2D sets it again on the next
    /// physics step if another Ground collider still overlaps.
    /// </summary>
    void OnTriggerExit2D(Collider2D coll)
    {
        if (coll.gameObject.tag == "Ground")
        {
            if (isLeft)
            {
                transform.parent.GetComponent<PlayerController>().leftOnGround = false;
            }
            else
            {
                transform.parent.GetComponent<PlayerController>().rightOnGround = false;
            }
        }
    }

}
