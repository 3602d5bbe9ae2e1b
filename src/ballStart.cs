/*
 * Governs the ball: collision side effects, speed limits and a blinking respawn sequence.
 * Collisions record which side last touched the ball in powerUps_, play sounds and shake the
 * camera on goalposts. For the ball named Top1, they also multiply its velocity when a car or
 * wheel whose controller allows force hits it. Update caps that ball's speed every frame, so
 * boosted speeds are cut back on the next frame. startFade freezes and blinks the ball, and when
 * startFading ends it unfreezes the ball and resets the collision flags.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ballStart : MonoBehaviour {
	private bool canJump;
	MainScript m;
	Player_AI p;
	powerUps_ u;

	bool calisabilirmi = true;
	private bool ilkVurus = true;
	private bool ilkCarpis = true;


	/// <summary>
	/// Caps in units per second, applied in Update; y is capped only upward, so falling speed is
	/// unbounded.
	/// </summary>
	public int xVelLimit = 18;
	public int yVelLimit = 18;
	// Use this for initialization
	void Start () {
		canJump = false;
		StartCoroutine(ball_NoNeedOnground());
		m = GameObject.Find ("MainObj").GetComponent<MainScript> ();
		p = GameObject.Find ("PluginDeposu").GetComponent<Player_AI> ();
		u = gameObject.GetComponent<powerUps_>();
	}

	public void startFade()
	{
		print ("start Fading");
		if (gameObject.activeInHierarchy) {
			gameObject.GetComponent<Rigidbody2D>().isKinematic = true;
			// Started by name so that stopFade can stop it with StopCoroutine under the same name.
			// Stopping it early skips its last steps, so the body stays kinematic and the sprites
			// keep whatever visibility the last toggle set.
			StartCoroutine("startFading");

		}
	}
	public void stopFade()
	{
		if (gameObject.activeInHierarchy) {
			StopCoroutine("startFading");
		}
	}
	void OnCollisionEnter2D(Collision2D coll)
	{
		if (gameObject.activeInHierarchy) {
			// Layer 10 marks the red side and layer 8 the blue side; any other layer leaves
			// lastHit as it was.
			if (coll.gameObject.layer == 10) {
				u.lastHit = "red";
			} else if (coll.gameObject.layer == 8) {
				u.lastHit = "blue";
			}
			if (coll.gameObject.tag == "Ground") {
				GameObject.FindWithTag("effectSourceBall").gameObject.GetComponent<effectControllerBall>().PlayTopYereCarpma();
			}
			if (coll.gameObject.layer == 8 || coll.gameObject.layer == 10) {
				GameObject.FindWithTag("effectSourceBall").gameObject.GetComponent<effectControllerBall>().BallKickSound();
			}
			if (coll.gameObject.tag == "kaleDirekUst" || coll.gameObject.name == "Kale_1" || coll.gameObject.name == "Kale_2") {
				GameObject.FindWithTag("effectSourceBall").gameObject.GetComponent<effectControllerBall>().PlayTopDirek();
				GameObject.Find("Main Camera").gameObject.GetComponent<FPSDisplay>().ShakeCamDirek();
			}


			// The first collision with anything except an object of that exact name clears
			// ilkCarpis; only startFading sets it back.
			if (coll.gameObject.name != "awwwwwww" && ilkCarpis == true) {
				ilkCarpis = false;
			}

			// Speed multipliers on a car hit: the air-hit ones when both wheels are off the ground,
			// the hard-hit ones on the ground or by a wheel. For example (10, 4) becomes (20, 6.6)
			// on a hard hit.
			float airHitXFactor = 1.65f;
			float hardHitXFactor = 2.0f;
			float airHitYFactor = 1.65f;
			float hardHitYFactor = 1.65f;

			if (gameObject.name == "Top1") {

				if (coll.gameObject.name == "RaceCar_1" || coll.gameObject.name == "RaceCar_2" ||
					coll.gameObject.name == "FrontWheel" || coll.gameObject.name == "BackWheel") {
					if (coll.gameObject.name == "RaceCar_1" || coll.gameObject.name == "RaceCar_2") {
						// Both wheel flags false means the car is airborne, so the air factors
						// apply; if either wheel is grounded, the hard factors apply.
						if (!coll.gameObject.GetComponent<CarController2D> ().ontekeryerdemi &&
						    !coll.gameObject.GetComponent<CarController2D> ().arkatekeryerdemi) {
							// The boost happens only while the car's canApplyForce is true, and
							// appliedForce is called on that car right after it.
							if (coll.gameObject.GetComponent<CarController2D> ().canApplyForce) {
								gameObject.GetComponent<Rigidbody2D> ()
									.velocity = new Vector2 (gameObject.GetComponent<Rigidbody2D> ().velocity.x * airHitXFactor,
									gameObject.GetComponent<Rigidbody2D>().velocity.y * airHitYFactor);
								coll.gameObject.GetComponent<CarController2D> ().appliedForce ();

							}

						} else {
							//sert vuruslar
							if (coll.gameObject.GetComponent<CarController2D> ().canApplyForce) {
								gameObject.GetComponent<Rigidbody2D> ()
									.velocity = new Vector2 (gameObject.GetComponent<Rigidbody2D> ().velocity.x * hardHitXFactor,
									gameObject.GetComponent<Rigidbody2D>().velocity.y * hardHitYFactor);
								coll.gameObject.GetComponent<CarController2D> ().appliedForce ();

							}
						}
					} else {
						//buraya ulastiysan tekeri vurdun demektir.
						GameObject parent;
						// A wheel's controller sits two levels up, on its parent's parent. A wheel
						// hit always counts as a hard hit, grounded or not.
						parent = coll.gameObject.transform.parent.gameObject.transform.parent.gameObject;
						if (parent.gameObject.GetComponent<CarController2D> ().canApplyForce) {
							gameObject.GetComponent<Rigidbody2D> ()
								.velocity = new Vector2 (gameObject.GetComponent<Rigidbody2D> ().velocity.x * hardHitXFactor,
								gameObject.GetComponent<Rigidbody2D>().velocity.y * hardHitYFactor);
							parent.gameObject.GetComponent<CarController2D> ().appliedForce ();

						}

					}

				}

			}


		}
	}



	// Update is called once per frame
	void Update () {
		if (gameObject.activeInHierarchy) {

			if (gameObject.name == "Top1") {
				Rigidbody2D rb = gameObject.GetComponent<Rigidbody2D> ();

				// With the default limits, a hard hit that takes x from 10 to 20 is cut to 18
				// here, and an x of -25 becomes -18.
				if (rb.velocity.y >= yVelLimit) {
					rb.velocity = new Vector2 (rb.velocity.x, yVelLimit);
				}

				if (rb.velocity.x >= xVelLimit) {
					rb.velocity = new Vector2 (xVelLimit, rb.velocity.y);
				}

				if (rb.velocity.x <= -xVelLimit) {
					rb.velocity = new Vector2 (-xVelLimit, rb.velocity.y);
				}

				// Spin is held within ±500 degrees per second.
				if (rb.angularVelocity >= 500.0f) {
					rb.angularVelocity = 500.0f;
				}
				if (rb.angularVelocity <= -500.0f) {
					rb.angularVelocity = -500.0f;
				}
			}


			// canJump is true only when none of the three mode flags on MainScript is set.
			if (m._1player || m._2players || m._cpuvscpumode) {
				canJump = false;
			} else {
				canJump = true;
			}
		}
	}

	/// <summary>
	/// Every five seconds, when canJump is set, pushes the ball with a force of 100 in the
	/// direction it is moving vertically, downward when its vertical speed is zero. It then starts
	/// a new copy of itself.
	/// </summary>
	IEnumerator ball_NoNeedOnground(){
		yield return new WaitForSeconds(5.0f);
		if(canJump == true){
			if(GetComponent<Rigidbody2D> ().velocity.y <=0.0f){
				GetComponent<Rigidbody2D> ().AddForce(new Vector2(0.0f, -100.0f));
			}else if(GetComponent<Rigidbody2D> ().velocity.y > 0.0f){
				GetComponent<Rigidbody2D> ().AddForce(new Vector2(0.0f, 100.0f));
			}
		}
		StartCoroutine(ball_NoNeedOnground());
	}

	IEnumerator ball_x_balance_changer(){
		calisabilirmi = false;
		yield return new WaitForSeconds(0.1f);	
		calisabilirmi = true;
	}

	/// <summary>
	/// Six toggles 0.2 s apart blink the ball's sprite and its first child's sprite, ending
	/// visible. After about 1.4 s the collision flags are reset and physics resumes.
	/// </summary>
	IEnumerator startFading()
	{
		print ("start Fading");
		yield return new WaitForSeconds(0.2f);
			gameObject.GetComponent<SpriteRenderer> ().enabled = false;
			gameObject.transform.GetChild (0).gameObject.GetComponent<SpriteRenderer> ().enabled = false;
		yield return new WaitForSeconds(0.2f);
			gameObject.GetComponent<SpriteRenderer> ().enabled = true;
			gameObject.transform.GetChild (0).gameObject.GetComponent<SpriteRenderer> ().enabled = true;
		yield return new WaitForSeconds(0.2f);
			gameObject.GetComponent<SpriteRenderer> ().enabled = false;
			gameObject.transform.GetChild (0).gameObject.GetComponent<SpriteRenderer> ().enabled = false;
		yield return new WaitForSeconds(0.2f);
			gameObject.GetComponent<SpriteRenderer> ().enabled = true;
			gameObject.transform.GetChild (0).gameObject.GetComponent<SpriteRenderer> ().enabled = true;
		yield return new WaitForSeconds(0.2f);
			gameObject.GetComponent<SpriteRenderer> ().enabled = false;
			gameObject.transform.GetChild (0).gameObject.GetComponent<SpriteRenderer> ().enabled = false;
		yield return new WaitForSeconds(0.2f);
			gameObject.GetComponent<SpriteRenderer> ().enabled = true;
			gameObject.transform.GetChild (0).gameObject.GetComponent<SpriteRenderer> ().enabled = true;
		yield return new WaitForSeconds(0.2f);

		ilkVurus = true;
		ilkCarpis = true;
		gameObject.GetComponent<Rigidbody2D>().isKinematic = false;
	}
}
