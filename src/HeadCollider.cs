/*
 * Checks each 2D collision partner's tag against the string held in tag.
 */
using UnityEngine;

public class HeadCollider : MonoBehaviour {
    public string tag;
    void OnCollisionEnter2D(Collision2D col)
    {
        if (col.collider.tag == tag)
        {           
        }      
    }
   
}
