using UnityEngine;

public class DropShadow : MonoBehaviour {
    public Vector3 zeropos = new Vector3(-0.1f, 0.2f, 0);
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        // Resets the local offset first, then drops 0.1 world units, so the drop stays straight
        // down even when the parent rotates.
        transform.localPosition = zeropos;
        transform.position -= Vector3.up / 10;
        
	}
}
