using UnityEngine;
using System.Collections;

/// <summary>
/// Drives one match car (the root of a stockBlueCars / stockRedCars prefab). The touch buttons and
/// carAI only set the steering flags; this script turns them into hor and pushes the car's
/// Rigidbody2D with Acceleration. It also keeps the ground state, the two jumps and the ball-boost
/// gate that PlayerButtonControls, ballStart and shooterShoot read.
/// </summary>
public class CarController2D : MonoBehaviour {

	// Steering flags (sag = right, sol = left). Car 1 ("RaceCar_1", blue) reads the arac1 pair, car 2
	// ("RaceCar_2", red) the arac2 pair.
	public bool arac1_sagbutonbasilimi;
	public bool arac1_solbutonbasilimi;
	public bool arac2_sagbutonbasilimi;
	public bool arac2_solbutonbasilimi;

	/// <summary>
	/// Steering input of this frame: 1 right, -1 left, 0 none. Worked out from the flags every
	/// frame, so it drops back to 0 as soon as no button is held.
	/// </summary>
	public float hor;
	public float Acceleration = 160.0f;

	// Front and back wheel on the ground. The first ground contact after a spawn or a reset also
	// sets firstHitGround (carAI steers only after it) and carFirstHitGround.
	public bool ontekeryerdemi;
	public bool arkatekeryerdemi;
	public bool firstHitGround;
	public bool carFirstHitGround;

	// canJump is the jump from the ground, canJump2 the one extra jump in the air.
	public bool canJump = true;
	public bool canJump2;
	public float jumpForce = 12500f;
	public GameObject egzos;
	public GameObject thisjumpExhaust;
	public GameObject thisJumpButton;

	/// <summary>
	/// True while a hit of this car may still speed the ball up; appliedForce closes it for a
	/// moment.
	/// </summary>
	public bool canApplyForce = true;

	public float standardEngineSoundLevel = 0.125f;

	/// <summary>Top speed the engine pushes the car to along x.</summary>
	private float maxSpeed = 15.0f;
	/// <summary>Time after the first jump before the second one is allowed.</summary>
	private float secondJumpDelay = 0.2f;
	/// <summary>Time after a boosted hit before the next hit can boost the ball again.</summary>
	private float applyForceDelay = 0.5f;
	private bool frozen;

	void Update () {
		GetComponent<AudioSource>().volume = standardEngineSoundLevel;

		Rigidbody2D rb = GetComponent<Rigidbody2D>();

		// A frozen car takes no input and keeps still until unfreezePlayer.
		if (frozen) {
			hor = 0;
			rb.velocity = Vector2.zero;
			rb.angularVelocity = 0;
			return;
		}

		bool sag = false;
		bool sol = false;
		if (gameObject.name == "RaceCar_1") {
			sag = arac1_sagbutonbasilimi;
			sol = arac1_solbutonbasilimi;
		} else if (gameObject.name == "RaceCar_2") {
			sag = arac2_sagbutonbasilimi;
			sol = arac2_solbutonbasilimi;
		}

		if (sag && !sol) {
			hor = 1;
		} else if (sol && !sag) {
			hor = -1;
		} else {
			hor = 0;
		}

		// Nothing is pushed while the game is paused.
		if (Time.deltaTime <= 0) {
			return;
		}

		if (hor != 0) {
			// The engine pushes along x up to maxSpeed; a faster car (a shooter launch) keeps its
			// speed.
			if (rb.velocity.x * hor < maxSpeed) {
				rb.AddForce(new Vector2(hor * Acceleration, 0));
				if (rb.velocity.x * hor > maxSpeed) {
					rb.velocity = new Vector2(hor * maxSpeed, rb.velocity.y);
				}
			}
		} else if ((ontekeryerdemi || arkatekeryerdemi) && rb.velocity.x != 0) {
			// Released on the ground: the wheels brake with the same force until the car stands.
			// In the air the car keeps its speed.
			float vx = rb.velocity.x;
			rb.AddForce(new Vector2(vx > 0 ? -Acceleration : Acceleration, 0));
			if (rb.velocity.x * vx <= 0) {
				rb.velocity = new Vector2(0, rb.velocity.y);
			}
		}
	}

	/// <summary>
	/// Landing on an object tagged "Ground" puts both wheels on the ground and gives the ground
	/// jump back; the air jump waits for the next ground jump.
	/// </summary>
	void OnCollisionEnter2D (Collision2D coll) {
		if (coll.gameObject.tag == "Ground") {
			ontekeryerdemi = true;
			arkatekeryerdemi = true;
			firstHitGround = true;
			carFirstHitGround = true;
			canJump = true;
			canJump2 = false;
		}
	}

	void OnCollisionExit2D (Collision2D coll) {
		if (coll.gameObject.tag == "Ground") {
			ontekeryerdemi = false;
			arkatekeryerdemi = false;
		}
	}

	/// <summary>
	/// Started by PlayerButtonControls right after the ground jump: the car is off the ground, and
	/// after secondJumpDelay the air jump is armed if the car has not landed meanwhile.
	/// </summary>
	public IEnumerator jumpControl () {
		ontekeryerdemi = false;
		arkatekeryerdemi = false;
		canJump2 = false;

		yield return new WaitForSeconds(secondJumpDelay);

		if (!canJump) {
			canJump2 = true;
		}
	}

	/// <summary>
	/// Called by shooterShoot after it launches the car: the car is in the air with both jumps
	/// back.
	/// </summary>
	public void resetJump () {
		ontekeryerdemi = false;
		arkatekeryerdemi = false;
		canJump = true;
		canJump2 = true;
	}

	/// <summary>
	/// Called by ballStart after this car's hit sped the ball up.
	/// </summary>
	public void appliedForce () {
		canApplyForce = false;
		StartCoroutine(applyForceControl());
	}

	IEnumerator applyForceControl () {
		yield return new WaitForSeconds(applyForceDelay);
		canApplyForce = true;
	}

	/// <summary>
	/// The freeze power-up: the car stops where it is and a kinematic body takes no force, so
	/// neither the engine nor a jump moves it.
	/// </summary>
	public void freezePlayer () {
		frozen = true;
		hor = 0;
		Rigidbody2D rb = GetComponent<Rigidbody2D>();
		rb.velocity = Vector2.zero;
		rb.angularVelocity = 0;
		rb.isKinematic = true;
	}

	/// <summary>
	/// Safe to call on a car that is not frozen (powerUps_ unfreezes both cars).
	/// </summary>
	public void unfreezePlayer () {
		frozen = false;
		GetComponent<Rigidbody2D>().isKinematic = false;
	}
}
