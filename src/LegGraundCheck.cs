/*
 * Sets LeftOnGraund or RightOnGraound on the nearest PlayerScript in this object or its parents
 * when contact with a "ground"-tagged collider begins, and clears it when that contact ends.
 */
using UnityEngine;

public class LegGraundCheck : MonoBehaviour {

   public bool LeftOrLeg;
    void OnCollisionEnter2D(Collision2D col)
    {
        if (col.collider.tag == "ground")
        {
            if (LeftOrLeg)
            {
                GetComponentInParent<PlayerScript>().LeftOnGraund = true;
            }
            if (!LeftOrLeg)
            {
                GetComponentInParent<PlayerScript>().RightOnGraound = true;

            }
        }
    }
    /// <summary>
    /// There is no stay handler here, so ending contact with one ground collider leaves the flag
    /// false even while another is still touching.
    /// </summary>
    void OnCollisionExit2D(Collision2D col)
    {
        if (col.collider.tag == "ground")
        {
            if (LeftOrLeg)
            {
                GetComponentInParent<PlayerScript>().LeftOnGraund = false;
            }
            if (!LeftOrLeg)
            {
                GetComponentInParent<PlayerScript>().RightOnGraound = false;

            }
        }
    }
}
