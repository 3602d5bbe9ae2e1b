/*
 * Slows the ball when it enters one of two trigger zones; this object's name picks which zone it
 * is. In each zone the first entry of a round only arms the zone. Every later entry while the zone
 * is ready cuts the ball's velocity and disables the zone for one second.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
public class areaEffector : MonoBehaviour {
	private bool rightEffect;
	private bool leftEffect;
	private GameObject hitObjRight;
	private GameObject hitObjLeft;
	public bool rightFirstHit_inNewRound;
	public bool leftFirstHit_inNewRound;
	// Use this for initialization
	void Start () {
		rightEffect = true;
		leftEffect = true;
		rightFirstHit_inNewRound = false; 
		leftFirstHit_inNewRound = false;
	}

	// Update is called once per frame
	void Update () {


	}

	void OnTriggerEnter2D(Collider2D other){
		if (gameObject.name == "areaEffectorRight") {
			if (other.gameObject.name == "Top" && rightEffect && rightFirstHit_inNewRound) {
				StartCoroutine (rightHit ());
				// Divides both velocity components of MainScript's active ball by 3.6, so (18,
				// 7.2) becomes (5, 2). The cooldown coroutine is started first, so repeated
				// entries within the next second change nothing.
				GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().activeTop.gameObject.GetComponent<Rigidbody2D> ()
					.velocity = new Vector2 (
						GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().activeTop.gameObject.
					GetComponent<Rigidbody2D> ().velocity.x / 3.6f,
						GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().activeTop.gameObject.
					GetComponent<Rigidbody2D> ().velocity.y / 3.6f);
				
			}else if (other.gameObject.name == "Top" && rightEffect && !rightFirstHit_inNewRound) {
				rightFirstHit_inNewRound = true;
			}
		}
		if (gameObject.name == "areaEffectorLeft") {
			if (other.gameObject.name == "Top" && leftEffect && leftFirstHit_inNewRound) {
				StartCoroutine (leftHit ());
				GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().activeTop.gameObject.GetComponent<Rigidbody2D> ()
					.velocity = new Vector2 (
						GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().activeTop.gameObject.
					GetComponent<Rigidbody2D> ().velocity.x / 3.6f,
						GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().activeTop.gameObject.
					GetComponent<Rigidbody2D> ().velocity.y / 3.6f);
				
			}else if (other.gameObject.name == "Top" && leftEffect && !leftFirstHit_inNewRound) {
				leftFirstHit_inNewRound = true;
			}
		}
	}

	/// <summary>
	/// Keeps the right zone inactive for one second. While rightEffect is false neither branch
	/// above matches, so an entry in that time is not counted as a first hit either.
	/// </summary>
	IEnumerator rightHit(){
		rightEffect = false;
		yield return new WaitForSeconds (1f);	
		rightEffect = true;
	}
	IEnumerator leftHit(){
		leftEffect = false;
		yield return new WaitForSeconds (1f);	
		leftEffect = true;
	}
}
