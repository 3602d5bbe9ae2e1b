/*
 * Spawns power-up objects at random spots between the two baskets on a repeating timer, and runs
 * the timed effects that resize the ball, the cars and the baskets, change a car's jump and speed
 * values, or freeze a car. startpowerUpSpawn launches powerUpGenerator. Each round,
 * powerUpGenerator waits, picks a point, a colour and a variant, clones the prefab, records it in
 * currentPowerUpList, waits again and starts a fresh copy of itself. stoppowerUpSpawn ends that
 * chain, destroys the spawned objects and clears the no-repeat memory. Each effect has a public
 * entry method that stops its group's coroutines by name and starts one that applies the change,
 * holds it for a fixed time and restores the base values; the cancel methods and fullReset restore
 * those values at once. Most branches read the PlayerPrefs key mapStatus_ to choose map-specific
 * spawn ranges, waits, basket positions and basket scales.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class powerUps_ : MonoBehaviour {

	/// <summary>
	/// Source of Car_1, Car_2, Kale_1, Kale_2 and stockBlueCars. Start dereferences it, so it must
	/// be assigned before the component starts.
	/// </summary>
	public MainScript m;

	/// <summary>
	/// The two yellow prefabs cloned by powerUpGenerator; randYellow 0 picks the first and 1 picks
	/// the second.
	/// </summary>
	public GameObject YELLOWpowerupballBiggerObj, YELLOWpowerupballSmallerObj;

	/// <summary>
	/// Red and green prefabs that powerUpGenerator chooses between with randRed and randGreen (0, 1
	/// or 2).
	/// </summary>
	public GameObject GREENpowerupPlayerJumpIncrease;
	public GameObject REDpowerupPlayerJumpDecrease;

	public GameObject REDpowerupPlayerOwnFreeze;
	public GameObject GREENpowerupPlayerOppFreeze;

	public GameObject GREENpowerupBasketOwnDecrease;
	public GameObject REDpowerupBasketOppDecrease;
	
	public GameObject GREENpowerupBasketOppIncrease;
	public GameObject REDpowerupBasketOwnIncrease;

	public GameObject GREENpowerupPlayerBigger;
	public GameObject REDpowerupPlayerSmaller;

	/// <summary>
	/// Ball scale targets. The ball coroutines tween to big or small and then back to normal, and
	/// cancelBallMeasures sets normal directly with no tween.
	/// </summary>
	private Vector3 BallbigVector3 = new Vector3(16.35f, 16.35f, 16.35f);
	private Vector3 BallnormalVector3 = new Vector3(11.61754f, 11.61754f, 11.61754f);
	private Vector3 BallsmallVector3 = new Vector3(9.25f, 9.25f, 9.25f);

	/// <summary>
	/// Per-car-model scales, read with the index stored under the PlayerPrefs keys sira_bluepivot
	/// (Car_1) and sira_redpivot (Car_2). Start fills normal from m.stockBlueCars and derives the
	/// other two from it, so normal must be at least as long as stockBlueCars, and big and small no
	/// longer than normal.
	/// </summary>
	public Vector3[] PlayernormalVector3;
	public Vector3[] PlayerbigVector3;
	public Vector3[] PlayersmallVector3;

	/// <summary>
	/// Tween length in seconds for applying and restoring effects. Basket tweens use half of it,
	/// 0.15 s.
	/// </summary>
	float bigAndSmallAnimTimer = 0.3f;
	/// <summary>
	/// Tween length for the cancel methods, short enough to act as a snap. Halved to 0.005 s for
	/// baskets.
	/// </summary>
	float resetTimer = 0.01f;

	/// <summary>
	/// Every spawned power-up is appended here so the stop and delete methods can destroy it.
	/// Destroyed entries stay in the list and are skipped on later passes by the truthiness check.
	/// </summary>
	public List<GameObject> currentPowerUpList = new List<GameObject>();

	/// <summary>
	/// Appended to the on-screen label by Update every frame; set empty in Start.
	/// </summary>
	public string lastHit;

	/// <summary>
	/// Runs once before the first frame. It builds the three car scale tables, which
	/// cancelPlayerMeasures and the size coroutines then read.
	/// </summary>
	void Start() {
		lastHit = string.Empty;

		// Vector3 is a struct, so each entry is a snapshot of the car model's scale at start-up,
		// not a live link to it.
		for (int i = 0; i < m.stockBlueCars.Length; i++) {
			PlayernormalVector3[i] = m.stockBlueCars[i].transform.localScale;
		}

		// Big and small add or subtract 0.25 on every axis. For example, a normal scale of (1, 1,
		// 1) gives big (1.25, 1.25, 1.25) and small (0.75, 0.75, 0.75).
		for (int i = 0; i < PlayerbigVector3.Length; i++) {
			PlayerbigVector3[i] = PlayernormalVector3[i] + Vector3.one * 0.25f;
		}

		for (int i = 0; i < PlayersmallVector3.Length; i++) {
			PlayersmallVector3[i] = PlayernormalVector3[i] - Vector3.one * 0.25f;
		}	
		
	}

	/// <summary>
	/// Starting by string name is what lets StopCoroutine("powerUpGenerator") end it. Each call
	/// starts a separate spawn chain, and all chains share that name.
	/// </summary>
	public void startpowerUpSpawn() {
		StartCoroutine("powerUpGenerator");
	}

	/// <summary>
	/// Destroys the spawned power-ups but leaves the generator running and keeps the no-repeat
	/// memory. Unity objects already destroyed test as false, so they are not destroyed twice.
	/// </summary>
	public void deleteCurrentPowerUps() {
		for (int i = 0; i < currentPowerUpList.Count; i++) {
			if (currentPowerUpList[i]) {
				Destroy(currentPowerUpList[i].gameObject);
			}
		}
	}

	/// <summary>
	/// Stopping by name ends every running powerUpGenerator instance, including the newest one that
	/// the previous round started for itself.
	/// </summary>
	public void stoppowerUpSpawn() {
		StopCoroutine("powerUpGenerator");

		for (int i = 0; i < currentPowerUpList.Count; i++) {
			if (currentPowerUpList[i]) {
				Destroy(currentPowerUpList[i].gameObject);
			}
		}
		

		// -1 means "no previous pick". After this, the next session's first location and first
		// roll of each colour are free, rather than being kept away from the last session's
		// values.
		randYellowLast = -1;
		randRedLast = -1;
		randGreenLast = -1;
		randlastSpawnLocation = -1;
		lastSpawnLocation = Vector3.zero;
	}

	/// <summary>
	/// Last accepted spawn point. A new point must be more than 5 units from it.
	/// </summary>
	Vector3 lastSpawnLocation = Vector3.zero;

	/// <summary>
	/// Flag: -1 until the first point of a session is placed, so that point skips the distance
	/// check; then set to 0.
	/// </summary>
	int randlastSpawnLocation = -1;
	
	private Vector3 SpawnLocation;

	/// <summary>
	/// Previous roll of each colour, or -1 if there is none. Each new roll is redrawn until it
	/// differs from this value.
	/// </summary>
	int randYellowLast = -1;
	int randRedLast = -1;
	int randGreenLast = -1;

	/// <summary>
	/// Current round's rolls. All three are drawn every round, but only the one for the chosen
	/// colour is used.
	/// </summary>
	private int randYellow;
	private int randRed;
	private int randGreen;

	private string lastPowerUptype;

	/// <summary>
	/// Runs one spawn round and then starts a new copy of itself by name. There is one block per
	/// map value, and they differ in their waits, the y range, and the allowed red and green
	/// variants. Because mapStatus_ does not change during a round, only one block runs. If the
	/// stored value matches no block, the coroutine ends with no spawn and no restart.
	/// </summary>
	IEnumerator powerUpGenerator() {

		// PlayerPrefs.GetInt returns 0 for a missing key, so this block also runs when mapStatus_
		// was never saved.
		if (PlayerPrefs.GetInt("mapStatus_") == 0) { // Muz MAP
			// The baskets are read only for their world x positions, which bound the spawn area.
			var redPota = m.Kale_2;
			var bluePota = m.Kale_1;

			// Float Random.Range includes both ends, so the wait before the spawn is anywhere from
			// 4 to 12 s.
			yield return new WaitForSeconds(Random.Range(4f, 12f));
			//Instantiating position for SPAWN POSITIONs

			if (randlastSpawnLocation == -1) {
				// x lies between 5 units inside each basket. With the baskets at x = -28.9 and
				// 28.9, x falls in -23.9 to 23.9; y is in -6 to 12.5, and z is 0.
				SpawnLocation = new Vector3(Random.Range(bluePota.transform.position.x + 5, redPota.transform.position.x - 5), Random.Range(-6.0f, 12.5f), 0);
				lastSpawnLocation = SpawnLocation;
				randlastSpawnLocation = 0;
			} else {
				SpawnLocation = new Vector3(Random.Range(bluePota.transform.position.x + 5, redPota.transform.position.x - 5), Random.Range(-6.0f, 12.5f), 0);
				// Redraws until the point is strictly more than 5 units away. For example, with
				// the last point at (0, 3, 0), a draw of (3, 7, 0) is exactly 5 away and is
				// redrawn.
				while (Vector3.Distance(SpawnLocation, lastSpawnLocation) <= 5.0f) {
					SpawnLocation = new Vector3(Random.Range(bluePota.transform.position.x + 5, redPota.transform.position.x - 5), Random.Range(-6.0f, 12.5f), 0);
				}
				lastSpawnLocation = SpawnLocation;
			}

			// Stays null unless one of the type branches below assigns it.
			GameObject lastPowerUp = null;
			//To PREVENT same powerUP successively Spawning

			if (randYellowLast == -1) {
				// Integer Random.Range excludes the upper bound, so this yields 0 or 1.
				randYellow = Random.Range(0, 2);
				randYellowLast = randYellow;
			} else {
				// With only two values, the no-repeat loop makes yellow alternate every round
				// (last 1 gives 0). Because the roll happens every round, two yellow spawns that
				// are not in consecutive rounds can still be the same variant.
				randYellow = Random.Range(0, 2);
				while (randYellow == randYellowLast) {
					randYellow = Random.Range(0, 2);
				}
				randYellowLast = randYellow;
			}

			if (randRedLast == -1) {
				// Yields 0, 1 or 2.
				randRed = Random.Range(0, 3);
				randRedLast = randRed;
			} else {
				randRed = Random.Range(0, 3);
				// The redraw keeps the two remaining values equally likely. For example, a last
				// value of 2 gives 0 or 1 at one half each.
				while (randRed == randRedLast) {
					randRed = Random.Range(0, 3);
				}
				randRedLast = randRed;
			}

			if (randGreenLast == -1) {
				randGreen = Random.Range(0, 3);
				randGreenLast = randGreen;
			} else {
				randGreen = Random.Range(0, 3);
				while (randGreen == randGreenLast) {
					randGreen = Random.Range(0, 3);
				}
				randGreenLast = randGreen;
			}

			//0 YELLOW, 1 RED , 2 GREEN
			//powerUps TYPE
			//YELLOW BALL BIGGER & SMALLER 
			//RED PLAYER JUMP DECREASE , RED BASKET OPP DECREASE , RED BASKET OWN INCREASE
			//GREEN PLAYER JUMP INCREASE , GREEN BASKET OWN DECREASE , GREEN BASKET OPP INCREASE

			int type = Random.Range(0, 3); // ((type=0) ========YELLOWpowerup

			// type is 0, 1 or 2 with equal chance, so each colour spawns in about one round of
			// three.
			if (type == 0) {
				if (randYellow == 0) {
					// Instantiate names the clone after the prefab with a "(Clone)" suffix; the
					// name is then set to this plain text. The Euler rotation turns the object 90
					// degrees about z.
					lastPowerUp = Instantiate(YELLOWpowerupballBiggerObj, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
					lastPowerUp.name = "YELLOWpowerupballBiggerObj";
				} else if (randYellow == 1) {
					lastPowerUp = Instantiate(YELLOWpowerupballSmallerObj, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
					lastPowerUp.name = "YELLOWpowerupballSmallerObj";
				}
			} else if (type == 1) { // ((type=1) ======= REDpowerup

				if (randRed == 0) {
					lastPowerUp = Instantiate(REDpowerupPlayerJumpDecrease, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
					lastPowerUp.name = "REDpowerupPlayerJumpDecrease";
				} else if (randRed == 1) {
					lastPowerUp = Instantiate(REDpowerupBasketOppDecrease, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
					lastPowerUp.name = "REDpowerupBasketOppDecrease";
				} else if (randRed == 2) {
					lastPowerUp = Instantiate(REDpowerupBasketOwnIncrease, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
					lastPowerUp.name = "REDpowerupBasketOwnIncrease";
				}
			} else if (type == 2) { // ((type=2) ======= GREENpowerup
				if (randGreen == 0) {
					lastPowerUp = Instantiate(GREENpowerupPlayerJumpIncrease, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
					lastPowerUp.name = "GREENpowerupPlayerJumpIncrease";
				} else if (randGreen == 1) {
					lastPowerUp = Instantiate(GREENpowerupBasketOwnDecrease, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
					lastPowerUp.name = "GREENpowerupBasketOwnDecrease";
				} else if (randGreen == 2) {
					lastPowerUp = Instantiate(GREENpowerupBasketOppIncrease, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
					lastPowerUp.name = "GREENpowerupBasketOppIncrease";
				}
			}



			//EFFECTS ANIM
			GameObject.Find("effectSource").gameObject.GetComponent<effectController>().playPopInst();

			// Activates the clone, which is needed if the prefab asset is stored inactive.
			lastPowerUp.SetActive(true);
			// Recorded so that stoppowerUpSpawn and deleteCurrentPowerUps can destroy it later.
			currentPowerUpList.Add(lastPowerUp);
			// Post-spawn wait of 5 to 10 s. Together with the next round's 4 to 12 s wait, spawns
			// on this map come 9 to 22 s apart.
			yield return new WaitForSeconds(Random.Range(5f, 10f));
			// A new instance is started by name instead of looping, so a later StopCoroutine by
			// name still reaches it. The current instance then falls through the remaining map
			// checks, which fail, and ends.
			StartCoroutine("powerUpGenerator");
		}


		// Same round as map 0, except that y starts at -4 and the post-spawn wait is 5 to 12 s,
		// giving 9 to 24 s between spawns.
		if (PlayerPrefs.GetInt("mapStatus_") == 1) { // Icy MAP
			var redPota = m.Kale_2;
			var bluePota = m.Kale_1;

			yield return new WaitForSeconds(Random.Range(4f, 12f));
			//Instantiating position for SPAWN POSITIONs

			if (randlastSpawnLocation == -1) {
				// y is drawn from -4 to 12.5, not from -6, so points sit higher than on the other
				// maps.
				SpawnLocation = new Vector3(Random.Range(bluePota.transform.position.x + 5, redPota.transform.position.x - 5), Random.Range(-4.0f, 12.5f), 0);
				lastSpawnLocation = SpawnLocation;
				randlastSpawnLocation = 0;
			} else {
				SpawnLocation = new Vector3(Random.Range(bluePota.transform.position.x + 5, redPota.transform.position.x - 5), Random.Range(-4.0f, 12.5f), 0);
				while (Vector3.Distance(SpawnLocation, lastSpawnLocation) <= 5.0f) {
					SpawnLocation = new Vector3(Random.Range(bluePota.transform.position.x + 5, redPota.transform.position.x - 5), Random.Range(-4.0f, 12.5f), 0);
				}
				lastSpawnLocation = SpawnLocation;
			}

			GameObject lastPowerUp = null;
			//To PREVENT same powerUP successively Spawning

			if (randYellowLast == -1) {
				randYellow = Random.Range(0, 2);
				randYellowLast = randYellow;
			} else {
				randYellow = Random.Range(0, 2);
				while (randYellow == randYellowLast) {
					randYellow = Random.Range(0, 2);
				}
				randYellowLast = randYellow;
			}

			if (randRedLast == -1) {
				randRed = Random.Range(0, 3);
				randRedLast = randRed;
			} else {
				randRed = Random.Range(0, 3);
				while (randRed == randRedLast) {
					randRed = Random.Range(0, 3);
				}
				randRedLast = randRed;
			}

			if (randGreenLast == -1) {
				randGreen = Random.Range(0, 3);
				randGreenLast = randGreen;
			} else {
				randGreen = Random.Range(0, 3);
				while (randGreen == randGreenLast) {
					randGreen = Random.Range(0, 3);
				}
				randGreenLast = randGreen;
			}

			//0 YELLOW, 1 RED , 2 GREEN
			//powerUps TYPE
			//YELLOW BALL BIGGER & SMALLER 
			//RED PLAYER JUMP DECREASE , RED BASKET OPP DECREASE , RED BASKET OWN INCREASE
			//GREEN PLAYER JUMP INCREASE , GREEN BASKET OWN DECREASE , GREEN BASKET OPP INCREASE

			int type = Random.Range(0, 3); // ((type=0) ========YELLOWpowerup

			if (type == 0) {
				if (randYellow == 0) {
					lastPowerUp = Instantiate(YELLOWpowerupballBiggerObj, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
					lastPowerUp.name = "YELLOWpowerupballBiggerObj";
				} else if (randYellow == 1) {
					lastPowerUp = Instantiate(YELLOWpowerupballSmallerObj, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
					lastPowerUp.name = "YELLOWpowerupballSmallerObj";
				}
			} else if (type == 1) { // ((type=1) ======= REDpowerup

				if (randRed == 0) {
					lastPowerUp = Instantiate(REDpowerupPlayerJumpDecrease, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
					lastPowerUp.name = "REDpowerupPlayerJumpDecrease";
				} else if (randRed == 1) {
					lastPowerUp = Instantiate(REDpowerupBasketOppDecrease, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
					lastPowerUp.name = "REDpowerupBasketOppDecrease";
				} else if (randRed == 2) {
					lastPowerUp = Instantiate(REDpowerupBasketOwnIncrease, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
					lastPowerUp.name = "REDpowerupBasketOwnIncrease";
				}
			} else if (type == 2) { // ((type=2) ======= GREENpowerup
				if (randGreen == 0) {
					lastPowerUp = Instantiate(GREENpowerupPlayerJumpIncrease, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
					lastPowerUp.name = "GREENpowerupPlayerJumpIncrease";
				} else if (randGreen == 1) {
					lastPowerUp = Instantiate(GREENpowerupBasketOwnDecrease, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
					lastPowerUp.name = "GREENpowerupBasketOwnDecrease";
				} else if (randGreen == 2) {
					lastPowerUp = Instantiate(GREENpowerupBasketOppIncrease, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
					lastPowerUp.name = "GREENpowerupBasketOppIncrease";
				}
			}

			//EFFECTS ANIM
			GameObject.Find("effectSource").gameObject.GetComponent<effectController>().playPopInst();


			lastPowerUp.SetActive(true);
			currentPowerUpList.Add(lastPowerUp);
			yield return new WaitForSeconds(Random.Range(5f, 12f));
			StartCoroutine("powerUpGenerator");
		}


		// Same round as map 0, except for a post-spawn wait of 5 to 12 s, giving 9 to 24 s between
		// spawns.
		if (PlayerPrefs.GetInt("mapStatus_") == 2) {  // Yellow Map
			var redPota = m.Kale_2;
			var bluePota = m.Kale_1;

			yield return new WaitForSeconds(Random.Range(4f, 12f));
			//Instantiating position for SPAWN POSITIONs

			if (randlastSpawnLocation == -1) {
				SpawnLocation = new Vector3(Random.Range(bluePota.transform.position.x + 5, redPota.transform.position.x - 5), Random.Range(-6.0f, 12.5f), 0);
				lastSpawnLocation = SpawnLocation;
				randlastSpawnLocation = 0;
			} else {
				SpawnLocation = new Vector3(Random.Range(bluePota.transform.position.x + 5, redPota.transform.position.x - 5), Random.Range(-6.0f, 12.5f), 0);
				while (Vector3.Distance(SpawnLocation, lastSpawnLocation) <= 5.0f) {
					SpawnLocation = new Vector3(Random.Range(bluePota.transform.position.x + 5, redPota.transform.position.x - 5), Random.Range(-6.0f, 12.5f), 0);
				}
				lastSpawnLocation = SpawnLocation;
			}

			GameObject lastPowerUp = null;
			//To PREVENT same powerUP successively Spawning

			if (randYellowLast == -1) {
				randYellow = Random.Range(0, 2);
				randYellowLast = randYellow;
			} else {
				randYellow = Random.Range(0, 2);
				while (randYellow == randYellowLast) {
					randYellow = Random.Range(0, 2);
				}
				randYellowLast = randYellow;
			}

			if (randRedLast == -1) {
				randRed = Random.Range(0, 3);
				randRedLast = randRed;
			} else {
				randRed = Random.Range(0, 3);
				while (randRed == randRedLast) {
					randRed = Random.Range(0, 3);
				}
				randRedLast = randRed;
			}

			if (randGreenLast == -1) {
				randGreen = Random.Range(0, 3);
				randGreenLast = randGreen;
			} else {
				randGreen = Random.Range(0, 3);
				while (randGreen == randGreenLast) {
					randGreen = Random.Range(0, 3);
				}
				randGreenLast = randGreen;
			}

			//0 YELLOW, 1 RED , 2 GREEN
			//powerUps TYPE
			//YELLOW BALL BIGGER & SMALLER 
			//RED PLAYER JUMP DECREASE , RED BASKET OPP DECREASE , RED BASKET OWN INCREASE
			//GREEN PLAYER JUMP INCREASE , GREEN BASKET OWN DECREASE , GREEN BASKET OPP INCREASE

			int type = Random.Range(0, 3); // ((type=0) ========YELLOWpowerup

			if (type == 0) {
				if (randYellow == 0) {
					lastPowerUp = Instantiate(YELLOWpowerupballBiggerObj, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
					lastPowerUp.name = "YELLOWpowerupballBiggerObj";
				} else if (randYellow == 1) {
					lastPowerUp = Instantiate(YELLOWpowerupballSmallerObj, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
					lastPowerUp.name = "YELLOWpowerupballSmallerObj";
				}
			} else if (type == 1) { // ((type=1) ======= REDpowerup

				if (randRed == 0) {
					lastPowerUp = Instantiate(REDpowerupPlayerJumpDecrease, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
					lastPowerUp.name = "REDpowerupPlayerJumpDecrease";
				} else if (randRed == 1) {
					lastPowerUp = Instantiate(REDpowerupBasketOppDecrease, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
					lastPowerUp.name = "REDpowerupBasketOppDecrease";
				} else if (randRed == 2) {
					lastPowerUp = Instantiate(REDpowerupBasketOwnIncrease, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
					lastPowerUp.name = "REDpowerupBasketOwnIncrease";
				}
			} else if (type == 2) { // ((type=2) ======= GREENpowerup
				if (randGreen == 0) {
					lastPowerUp = Instantiate(GREENpowerupPlayerJumpIncrease, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
					lastPowerUp.name = "GREENpowerupPlayerJumpIncrease";
				} else if (randGreen == 1) {
					lastPowerUp = Instantiate(GREENpowerupBasketOwnDecrease, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
					lastPowerUp.name = "GREENpowerupBasketOwnDecrease";
				} else if (randGreen == 2) {
					lastPowerUp = Instantiate(GREENpowerupBasketOppIncrease, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
					lastPowerUp.name = "GREENpowerupBasketOppIncrease";
				}
			}

			//EFFECTS ANIM
			GameObject.Find("effectSource").gameObject.GetComponent<effectController>().playPopInst();


			lastPowerUp.SetActive(true);
			currentPowerUpList.Add(lastPowerUp);
			yield return new WaitForSeconds(Random.Range(5f, 12f));
			StartCoroutine("powerUpGenerator");
		}


		// Shorter waits than maps 0 to 2: 4 to 8 s before and 4 to 8 s after each spawn, so spawns
		// come 8 to 16 s apart.
		if (PlayerPrefs.GetInt("mapStatus_") == 3) { // Sandy Map
			var redPota = m.Kale_2;
			var bluePota = m.Kale_1;

			yield return new WaitForSeconds(Random.Range(4f, 8f));
			//Instantiating position for SPAWN POSITIONs

			if (randlastSpawnLocation == -1) {
				SpawnLocation = new Vector3(Random.Range(bluePota.transform.position.x + 5, redPota.transform.position.x - 5), Random.Range(-6.0f, 12.5f), 0);
				lastSpawnLocation = SpawnLocation;
				randlastSpawnLocation = 0;
			} else {
				SpawnLocation = new Vector3(Random.Range(bluePota.transform.position.x + 5, redPota.transform.position.x - 5), Random.Range(-6.0f, 12.5f), 0);
				while (Vector3.Distance(SpawnLocation, lastSpawnLocation) <= 5.0f) {
					SpawnLocation = new Vector3(Random.Range(bluePota.transform.position.x + 5, redPota.transform.position.x - 5), Random.Range(-6.0f, 12.5f), 0);
				}
				lastSpawnLocation = SpawnLocation;
			}

			GameObject lastPowerUp = null;
			//To PREVENT same powerUP successively Spawning

			if (randYellowLast == -1) {
				randYellow = Random.Range(0, 2);
				randYellowLast = randYellow;
			} else {
				randYellow = Random.Range(0, 2);
				while (randYellow == randYellowLast) {
					randYellow = Random.Range(0, 2);
				}
				randYellowLast = randYellow;
			}

			if (randRedLast == -1) {
				randRed = Random.Range(0, 3);
				randRedLast = randRed;
			} else {
				randRed = Random.Range(0, 3);
				while (randRed == randRedLast) {
					randRed = Random.Range(0, 3);
				}
				randRedLast = randRed;
			}

			if (randGreenLast == -1) {
				randGreen = Random.Range(0, 3);
				randGreenLast = randGreen;
			} else {
				randGreen = Random.Range(0, 3);
				while (randGreen == randGreenLast) {
					randGreen = Random.Range(0, 3);
				}
				randGreenLast = randGreen;
			}


			// Forcing both rolls to 0 after drawing them limits red to jump decrease and green to
			// jump increase on this map. randRedLast and randGreenLast still hold the drawn
			// values, so the no-repeat memory keeps changing.
			randGreen = 0;
			randRed = 0;
			//0 YELLOW, 1 RED , 2 GREEN
			//powerUps TYPE
			//YELLOW BALL BIGGER & SMALLER 
			//RED PLAYER JUMP DECREASE
			//GREEN PLAYER JUMP INCREASE

			int type = Random.Range(0, 3); // ((type=0) ========YELLOWpowerup

			if (type == 0) {
				if (randYellow == 0) {
					lastPowerUp = Instantiate(YELLOWpowerupballBiggerObj, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
					lastPowerUp.name = "YELLOWpowerupballBiggerObj";
				} else if (randYellow == 1) {
					lastPowerUp = Instantiate(YELLOWpowerupballSmallerObj, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
					lastPowerUp.name = "YELLOWpowerupballSmallerObj";
				}
			} else if (type == 1) { // ((type=1) ======= REDpowerup
				// Only the 0 variant is checked, because randRed was forced to 0 above.
				if (randRed == 0) {
					lastPowerUp = Instantiate(REDpowerupPlayerJumpDecrease, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
					lastPowerUp.name = "REDpowerupPlayerJumpDecrease";
				}
			} else if (type == 2) { // ((type=2) ======= GREENpowerup
				if (randGreen == 0) {
					lastPowerUp = Instantiate(GREENpowerupPlayerJumpIncrease, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
					lastPowerUp.name = "GREENpowerupPlayerJumpIncrease";
				}
			}

			//EFFECTS ANIM
			GameObject.Find("effectSource").gameObject.GetComponent<effectController>().playPopInst();

			lastPowerUp.SetActive(true);
			currentPowerUpList.Add(lastPowerUp);
			yield return new WaitForSeconds(Random.Range(4f, 8f));
			StartCoroutine("powerUpGenerator");
		}

		// Same as map 3, except that the post-spawn wait is 4 to 10 s, giving 8 to 18 s between
		// spawns.
		if (PlayerPrefs.GetInt("mapStatus_") == 4) { // Desert Map
			var redPota = m.Kale_2;
			var bluePota = m.Kale_1;

			yield return new WaitForSeconds(Random.Range(4f, 8f));
			//Instantiating position for SPAWN POSITIONs

			if (randlastSpawnLocation == -1) {
				SpawnLocation = new Vector3(Random.Range(bluePota.transform.position.x + 5, redPota.transform.position.x - 5), Random.Range(-6.0f, 12.5f), 0);
				lastSpawnLocation = SpawnLocation;
				randlastSpawnLocation = 0;
			} else {
				SpawnLocation = new Vector3(Random.Range(bluePota.transform.position.x + 5, redPota.transform.position.x - 5), Random.Range(-6.0f, 12.5f), 0);
				while (Vector3.Distance(SpawnLocation, lastSpawnLocation) <= 5.0f) {
					SpawnLocation = new Vector3(Random.Range(bluePota.transform.position.x + 5, redPota.transform.position.x - 5), Random.Range(-6.0f, 12.5f), 0);
				}
				lastSpawnLocation = SpawnLocation;
			}

			GameObject lastPowerUp = null;
			//To PREVENT same powerUP successively Spawning

			if (randYellowLast == -1) {
				randYellow = Random.Range(0, 2);
				randYellowLast = randYellow;
			} else {
				randYellow = Random.Range(0, 2);
				while (randYellow == randYellowLast) {
					randYellow = Random.Range(0, 2);
				}
				randYellowLast = randYellow;
			}

			if (randRedLast == -1) {
				randRed = Random.Range(0, 3);
				randRedLast = randRed;
			} else {
				randRed = Random.Range(0, 3);
				while (randRed == randRedLast) {
					randRed = Random.Range(0, 3);
				}
				randRedLast = randRed;
			}

			if (randGreenLast == -1) {
				randGreen = Random.Range(0, 3);
				randGreenLast = randGreen;
			} else {
				randGreen = Random.Range(0, 3);
				while (randGreen == randGreenLast) {
					randGreen = Random.Range(0, 3);
				}
				randGreenLast = randGreen;
			}


			// As on map 3, red and green are limited to the jump prefabs after the rolls.
			randGreen = 0;
			randRed = 0;
			//0 YELLOW, 1 RED , 2 GREEN
			//powerUps TYPE
			//YELLOW BALL BIGGER & SMALLER 
			//RED PLAYER JUMP DECREASE
			//GREEN PLAYER JUMP INCREASE

			int type = Random.Range(0, 3); // ((type=0) ========YELLOWpowerup

			if (type == 0) {
				if (randYellow == 0) {
					lastPowerUp = Instantiate(YELLOWpowerupballBiggerObj, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
					lastPowerUp.name = "YELLOWpowerupballBiggerObj";
				} else if (randYellow == 1) {
					lastPowerUp = Instantiate(YELLOWpowerupballSmallerObj, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
					lastPowerUp.name = "YELLOWpowerupballSmallerObj";
				}
			} else if (type == 1) { // ((type=1) ======= REDpowerup
				if (randRed == 0) {
					lastPowerUp = Instantiate(REDpowerupPlayerJumpDecrease, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
					lastPowerUp.name = "REDpowerupPlayerJumpDecrease";
				}
			} else if (type == 2) { // ((type=2) ======= GREENpowerup
				if (randGreen == 0) {
					lastPowerUp = Instantiate(GREENpowerupPlayerJumpIncrease, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
					lastPowerUp.name = "GREENpowerupPlayerJumpIncrease";
				}
			}

			//EFFECTS ANIM
			GameObject.Find("effectSource").gameObject.GetComponent<effectController>().playPopInst();

			lastPowerUp.SetActive(true);
			currentPowerUpList.Add(lastPowerUp);
			yield return new WaitForSeconds(Random.Range(4f, 10f));
			StartCoroutine("powerUpGenerator");
		}

		// Same waits, ranges and variant choices as map 0: 4 to 12 s before a spawn and 5 to 10 s
		// after.
		if (PlayerPrefs.GetInt("mapStatus_") == 5) { // Moun MAP
			var redPota = m.Kale_2;
			var bluePota = m.Kale_1;

			yield return new WaitForSeconds(Random.Range(4f, 12f));
			//Instantiating position for SPAWN POSITIONs

			if (randlastSpawnLocation == -1) {
				SpawnLocation = new Vector3(Random.Range(bluePota.transform.position.x + 5, redPota.transform.position.x - 5), Random.Range(-6.0f, 12.5f), 0);
				lastSpawnLocation = SpawnLocation;
				randlastSpawnLocation = 0;
			} else {
				SpawnLocation = new Vector3(Random.Range(bluePota.transform.position.x + 5, redPota.transform.position.x - 5), Random.Range(-6.0f, 12.5f), 0);
				while (Vector3.Distance(SpawnLocation, lastSpawnLocation) <= 5.0f) {
					SpawnLocation = new Vector3(Random.Range(bluePota.transform.position.x + 5, redPota.transform.position.x - 5), Random.Range(-6.0f, 12.5f), 0);
				}
				lastSpawnLocation = SpawnLocation;
			}

			GameObject lastPowerUp = null;
			//To PREVENT same powerUP successively Spawning

			if (randYellowLast == -1) {
				randYellow = Random.Range(0, 2);
				randYellowLast = randYellow;
			} else {
				randYellow = Random.Range(0, 2);
				while (randYellow == randYellowLast) {
					randYellow = Random.Range(0, 2);
				}
				randYellowLast = randYellow;
			}

			if (randRedLast == -1) {
				randRed = Random.Range(0, 3);
				randRedLast = randRed;
			} else {
				randRed = Random.Range(0, 3);
				while (randRed == randRedLast) {
					randRed = Random.Range(0, 3);
				}
				randRedLast = randRed;
			}

			if (randGreenLast == -1) {
				randGreen = Random.Range(0, 3);
				randGreenLast = randGreen;
			} else {
				randGreen = Random.Range(0, 3);
				while (randGreen == randGreenLast) {
					randGreen = Random.Range(0, 3);
				}
				randGreenLast = randGreen;
			}

			//0 YELLOW, 1 RED , 2 GREEN
			//powerUps TYPE
			//YELLOW BALL BIGGER & SMALLER 
			//RED PLAYER JUMP DECREASE , RED BASKET OPP DECREASE , RED BASKET OWN INCREASE
			//GREEN PLAYER JUMP INCREASE , GREEN BASKET OWN DECREASE , GREEN BASKET OPP INCREASE

			int type = Random.Range(0, 3); // ((type=0) ========YELLOWpowerup

			if (type == 0) {
				if (randYellow == 0) {
					lastPowerUp = Instantiate(YELLOWpowerupballBiggerObj, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
					lastPowerUp.name = "YELLOWpowerupballBiggerObj";
				} else if (randYellow == 1) {
					lastPowerUp = Instantiate(YELLOWpowerupballSmallerObj, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
					lastPowerUp.name = "YELLOWpowerupballSmallerObj";
				}
			} else if (type == 1) { // ((type=1) ======= REDpowerup

				if (randRed == 0) {
					lastPowerUp = Instantiate(REDpowerupPlayerJumpDecrease, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
					lastPowerUp.name = "REDpowerupPlayerJumpDecrease";
				} else if (randRed == 1) {
					lastPowerUp = Instantiate(REDpowerupBasketOppDecrease, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
					lastPowerUp.name = "REDpowerupBasketOppDecrease";
				} else if (randRed == 2) {
					lastPowerUp = Instantiate(REDpowerupBasketOwnIncrease, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
					lastPowerUp.name = "REDpowerupBasketOwnIncrease";
				}
			} else if (type == 2) { // ((type=2) ======= GREENpowerup
				if (randGreen == 0) {
					lastPowerUp = Instantiate(GREENpowerupPlayerJumpIncrease, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
					lastPowerUp.name = "GREENpowerupPlayerJumpIncrease";
				} else if (randGreen == 1) {
					lastPowerUp = Instantiate(GREENpowerupBasketOwnDecrease, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
					lastPowerUp.name = "GREENpowerupBasketOwnDecrease";
				} else if (randGreen == 2) {
					lastPowerUp = Instantiate(GREENpowerupBasketOppIncrease, SpawnLocation, Quaternion.Euler(0, 0, 90)) as GameObject;
					lastPowerUp.name = "GREENpowerupBasketOppIncrease";
				}
			}

			//EFFECTS ANIM
			GameObject.Find("effectSource").gameObject.GetComponent<effectController>().playPopInst();


			lastPowerUp.SetActive(true);
			currentPowerUpList.Add(lastPowerUp);
			yield return new WaitForSeconds(Random.Range(5f, 10f));
			StartCoroutine("powerUpGenerator");
		}


	}

	/// <summary>
	/// Runs every frame. It rewrites the lastHit label by finding the object by name each time.
	/// </summary>
	void Update() {
		if (Input.GetKeyDown(KeyCode.T)) {
		}
		if (Input.GetKeyDown(KeyCode.N)) {
		}

		// If lastHit is null, string concatenation treats it as empty, so the label shows only the
		// prefix.
		GameObject.Find("lastHitLogObj").GetComponent<UILabel>().text = "LAST HIT ? " + lastHit;
	}

	/// <summary>
	/// Restores the baskets, both cars' jump, speed and engine-sound values, and the ball scale.
	/// Car size and freeze have their own cancel methods and are not touched here.
	/// </summary>
	public void fullReset() {
		print("fullReset");
		cancelBasketMeasures();
		cancelPlayer_1JumpEffect();
		cancelPlayer_2JumpEffect();
		cancelBallMeasures();
	}


	#region CANCEL_↨

	/// <summary>
	/// Stopping both basket coroutines first stops a pending 10-second restore from tweening a
	/// basket again after this reset.
	/// </summary>
	public void cancelBasketMeasures() {
		StopCoroutine("powerUp_BasketIncrease");
		StopCoroutine("powerUp_BasketDecrease");

		// Inner basket parts are found by name and tweened back to unit scale and to their
		// parent's origin in 0.005 s.
		GameObject.Find("RedonlyPota_").transform.DOScale(new Vector3(1f, 1f, 1f), resetTimer / 2.0f);
		GameObject.Find("RedonlyPota_").transform.DOLocalMove(new Vector3(0f, 0f, 0f), resetTimer / 2.0f);
		GameObject.Find("RedonlyPota_outparts_").transform.DOLocalMove(new Vector3(0f, 0f, 0f), resetTimer / 2.0f);

		GameObject.Find("BlueonlyPota_").transform.DOScale(new Vector3(1f, 1f, 1f), resetTimer / 2.0f);
		GameObject.Find("BlueonlyPota_").transform.DOLocalMove(new Vector3(0f, 0f, 0f), resetTimer / 2.0f);
		GameObject.Find("BlueonlyPota_outparts_").transform.DOLocalMove(new Vector3(0f, 0f, 0f), resetTimer / 2.0f);

		//MAPS
		if (PlayerPrefs.GetInt("mapStatus_") == 0) {
			// 17.30282 is the same base scale that the basket coroutines restore to. Kale_1 sits
			// at negative x and Kale_2 at positive x, each at a map-specific height.
			m.Kale_1.transform.DOScale(new Vector3(17.30282f, 17.30282f, 17.30282f), resetTimer / 2.0f);
			m.Kale_1.transform.DOLocalMove(new Vector3(-28.9f, -1.55f, 10f), resetTimer / 2.0f);

			m.Kale_2.transform.DOScale(new Vector3(17.30282f, 17.30282f, 17.30282f), resetTimer / 2.0f);
			m.Kale_2.transform.DOLocalMove(new Vector3(28.9f, -1.55f, 10f), resetTimer / 2.0f);

		}
		if (PlayerPrefs.GetInt("mapStatus_") == 1) {
			m.Kale_1.transform.DOScale(new Vector3(17.30282f, 17.30282f, 17.30282f), resetTimer / 2.0f);
			m.Kale_1.transform.DOLocalMove(new Vector3(-29.4f, 4.98f, 10f), resetTimer / 2.0f);

			m.Kale_2.transform.DOScale(new Vector3(17.30282f, 17.30282f, 17.30282f), resetTimer / 2.0f);
			m.Kale_2.transform.DOLocalMove(new Vector3(29.2f, 4.98f, 10f), resetTimer / 2.0f);
		}
		if (PlayerPrefs.GetInt("mapStatus_") == 2) {
			m.Kale_1.transform.DOScale(new Vector3(17.30282f, 17.30282f, 17.30282f), resetTimer / 2.0f);
			m.Kale_1.transform.DOLocalMove(new Vector3(-29.2f, -0.3f, 10f), resetTimer / 2.0f);

			m.Kale_2.transform.DOScale(new Vector3(17.30282f, 17.30282f, 17.30282f), resetTimer / 2.0f);
			m.Kale_2.transform.DOLocalMove(new Vector3(29.18f, -0.3f, 10f), resetTimer / 2.0f);
		}
		// Maps 3 and 4 get no basket resize in the coroutines, so there is nothing to reset.
		if (PlayerPrefs.GetInt("mapStatus_") == 3) {	
		}
		if (PlayerPrefs.GetInt("mapStatus_") == 4) {
		}
		if (PlayerPrefs.GetInt("mapStatus_") == 5) {
			m.Kale_1.transform.DOScale(new Vector3(17.30282f, 17.30282f, 17.30282f), resetTimer / 2.0f);
			m.Kale_1.transform.DOLocalMove(new Vector3(-28.2f, -0.43f, 10f), resetTimer / 2.0f);

			m.Kale_2.transform.DOScale(new Vector3(17.30282f, 17.30282f, 17.30282f), resetTimer / 2.0f);
			m.Kale_2.transform.DOLocalMove(new Vector3(28.07f, -0.43f, 10f), resetTimer / 2.0f);
		}
	}
	
	/// <summary>
	/// Stops both ball coroutines so their delayed restore tween cannot fire later.
	/// </summary>
	public void cancelBallMeasures() {
		StopCoroutine("powerUp_BallSmaller");
		StopCoroutine("powerUp_BallBigger");
		// Sets the active ball's scale directly with no tween, so it changes in the same frame.
		GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().activeTop.gameObject.transform.localScale = BallnormalVector3;
	}

	/// <summary>
	/// Stops both size coroutines and tweens both cars back to their table's normal scale in 0.01
	/// s.
	/// </summary>
	public void cancelPlayerMeasures() {
		StopCoroutine("powerUp_PlayerBigger");
		StopCoroutine("powerUp_PlayerSmaller");
		// Car_1 keeps a positive x scale and Car_2 gets x negated, which mirrors it. For a normal
		// scale of (1, 1, 1), Car_2 is tweened to (-1, 1, 1).
		m.Car_1.gameObject.transform.DOScale(new Vector3(1 * PlayernormalVector3[PlayerPrefs.GetInt("sira_bluepivot")].x, PlayernormalVector3[PlayerPrefs.GetInt("sira_bluepivot")].y, PlayernormalVector3[PlayerPrefs.GetInt("sira_bluepivot")].z), resetTimer);
		m.Car_2.gameObject.transform.DOScale(new Vector3(-1 * PlayernormalVector3[PlayerPrefs.GetInt("sira_redpivot")].x, PlayernormalVector3[PlayerPrefs.GetInt("sira_redpivot")].y, PlayernormalVector3[PlayerPrefs.GetInt("sira_redpivot")].z), resetTimer);

	}

	/// <summary>
	/// Ends any pending timed unfreeze and unfreezes both cars straight away, whichever one was
	/// frozen.
	/// </summary>
	public void cancelPlayerFreeze() {
		StopCoroutine("powerUp_PlayerFreeze");
		m.Car_2.gameObject.GetComponent<CarController2D>().unfreezePlayer();
		m.Car_1.gameObject.GetComponent<CarController2D>().unfreezePlayer();
	}

	/// <summary>
	/// Stopping by name ends the jump coroutines for both cars, but only Car_1's values are
	/// restored here.
	/// </summary>
	public void cancelPlayer_1JumpEffect() {
		StopCoroutine("powerUp_PlayerJumpIncrease");
		StopCoroutine("powerUp_PlayerJumpDecrease");
		// Base values: jumpForce 12500, Acceleration 160, engine sound 0.125. The jump coroutines
		// restore the same numbers after their 10 s.
		m.Car_1.gameObject.GetComponent<CarController2D>().jumpForce = 12500f;
		m.Car_1.gameObject.GetComponent<CarController2D>().standardEngineSoundLevel = 0.125f;
		m.Car_1.gameObject.GetComponent<CarController2D>().Acceleration = 160.0f;

		// Every child under carPowerUp and carPowerDown is hidden, whichever effect was shown.
		foreach (Transform child in m.Car_1.transform.FindChild("carPowerUp").gameObject.transform) {
			child.gameObject.SetActive(false);

		}

		foreach (Transform child in m.Car_1.transform.FindChild("carPowerDown").gameObject.transform) {
			child.gameObject.SetActive(false);

		}
	}

	/// <summary>
	/// Same restore as cancelPlayer_1JumpEffect, applied to Car_2.
	/// </summary>
	public void cancelPlayer_2JumpEffect() {
		StopCoroutine("powerUp_PlayerJumpIncrease");
		StopCoroutine("powerUp_PlayerJumpDecrease");
		m.Car_2.gameObject.GetComponent<CarController2D>().jumpForce = 12500f;
		m.Car_2.gameObject.GetComponent<CarController2D>().standardEngineSoundLevel = 0.125f;
		m.Car_2.gameObject.GetComponent<CarController2D>().Acceleration = 160.0f;

		foreach (Transform child in m.Car_2.transform.FindChild("carPowerUp").gameObject.transform) {
			child.gameObject.SetActive(false);

		}

		foreach (Transform child in m.Car_2.transform.FindChild("carPowerDown").gameObject.transform) {
			child.gameObject.SetActive(false);

		}
	}
	#endregion

	#region BALL

	/// <summary>
	/// Stopping both first leaves one ball effect pending at a time. Taking a second power-up
	/// restarts the full 10-second hold from now.
	/// </summary>
	public void ballBig() {
		StopCoroutine("powerUp_BallSmaller");
		StopCoroutine("powerUp_BallBigger");
		StartCoroutine("powerUp_BallBigger");
	}

	public void ballSmall() {
		StopCoroutine("powerUp_BallSmaller");
		StopCoroutine("powerUp_BallBigger");
		StartCoroutine("powerUp_BallSmaller");
	}

	/// <summary>
	/// Tweens the ball to the big scale over 0.3 s, holds for 10 s, then tweens back over 0.3 s, so
	/// the effect ends about 10.3 s after the start.
	/// </summary>
	public IEnumerator powerUp_BallBigger() {
		// The active ball is looked up again at each step, so the restore acts on whichever ball
		// is active when the 10 s end.
		GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().activeTop.gameObject.transform.DOScale(BallbigVector3, bigAndSmallAnimTimer);

		yield return new WaitForSeconds(10.0f);
		GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().activeTop.gameObject.transform.DOScale(BallnormalVector3, bigAndSmallAnimTimer);

	}

	public IEnumerator powerUp_BallSmaller() {
		GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().activeTop.gameObject.transform.DOScale(BallsmallVector3, bigAndSmallAnimTimer);

		yield return new WaitForSeconds(10.0f);
		GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().activeTop.gameObject.transform.DOScale(BallnormalVector3, bigAndSmallAnimTimer);

	}
	#endregion

	#region PLAYER
	/// <summary>
	/// The team value reaches the coroutine through the single-argument StartCoroutine(string,
	/// object) overload.
	/// </summary>
	public void PlayerBig(int team) {

		StopCoroutine("powerUp_PlayerBigger");
		StopCoroutine("powerUp_PlayerSmaller");
		StartCoroutine("powerUp_PlayerBigger", team);
	}

	public void PlayerSmall(int team) {
		StopCoroutine("powerUp_PlayerBigger");
		StopCoroutine("powerUp_PlayerSmaller");
		StartCoroutine("powerUp_PlayerSmaller", team);
	}

	/// <summary>
	/// whichTeam 0 resizes Car_2 and 1 resizes Car_1. Any other value changes nothing but still
	/// waits 10 s.
	/// </summary>
	public IEnumerator powerUp_PlayerBigger(int whichTeam) {

		print("powerUp_PlayerBigger " + whichTeam);

		if (whichTeam == 0) {
			// Car_2's x is negated so it stays mirrored. For example, a big entry of (1.25, 1.25,
			// 1.25) becomes (-1.25, 1.25, 1.25).
			m.Car_2.gameObject.transform.DOScale(new Vector3(-1 * PlayerbigVector3[PlayerPrefs.GetInt("sira_redpivot")].x, PlayerbigVector3[PlayerPrefs.GetInt("sira_redpivot")].y, PlayerbigVector3[PlayerPrefs.GetInt("sira_redpivot")].z), bigAndSmallAnimTimer);
		} else if (whichTeam == 1) {
			m.Car_1.gameObject.transform.DOScale(PlayerbigVector3[PlayerPrefs.GetInt("sira_bluepivot")], bigAndSmallAnimTimer);
		}
	

		// Held for 10 s, after which the same car is tweened back to its table's normal scale.
		yield return new WaitForSeconds(10.0f);

		if (whichTeam == 0) {
			m.Car_2.gameObject.transform.DOScale(new Vector3(-1 * PlayernormalVector3[PlayerPrefs.GetInt("sira_redpivot")].x, PlayernormalVector3[PlayerPrefs.GetInt("sira_redpivot")].y, PlayernormalVector3[PlayerPrefs.GetInt("sira_redpivot")].z), bigAndSmallAnimTimer);
		} else if (whichTeam == 1) {
			m.Car_1.gameObject.transform.DOScale(PlayernormalVector3[PlayerPrefs.GetInt("sira_bluepivot")], bigAndSmallAnimTimer);
		}
		
	}

	/// <summary>
	/// Mirrors powerUp_PlayerBigger with the small table: the same team mapping, Car_2's negated x
	/// and the 10-second hold.
	/// </summary>
	public IEnumerator powerUp_PlayerSmaller(int whichTeam) {

		if (whichTeam == 0) {
			m.Car_2.gameObject.transform.DOScale(new Vector3(-1 * PlayersmallVector3[PlayerPrefs.GetInt("sira_redpivot")].x, PlayersmallVector3[PlayerPrefs.GetInt("sira_redpivot")].y, PlayersmallVector3[PlayerPrefs.GetInt("sira_redpivot")].z), bigAndSmallAnimTimer);
		} else if (whichTeam == 1) {
			m.Car_1.gameObject.transform.DOScale(PlayersmallVector3[PlayerPrefs.GetInt("sira_bluepivot")], bigAndSmallAnimTimer);
		}

		yield return new WaitForSeconds(10.0f);

		if (whichTeam == 0) {
			m.Car_2.gameObject.transform.DOScale(new Vector3(-1 * PlayernormalVector3[PlayerPrefs.GetInt("sira_redpivot")].x, PlayernormalVector3[PlayerPrefs.GetInt("sira_redpivot")].y, PlayernormalVector3[PlayerPrefs.GetInt("sira_redpivot")].z), bigAndSmallAnimTimer);
		} else if (whichTeam == 1) {
			m.Car_1.gameObject.transform.DOScale(PlayernormalVector3[PlayerPrefs.GetInt("sira_bluepivot")], bigAndSmallAnimTimer);
		}
	}


	/// <summary>
	/// Stopping by name ends any jump effect on either car, so both cars are reset to their base
	/// values here, before the new effect starts.
	/// </summary>
	public void PlayerJumpIncrease(int team) {

		//STOP STUFFS
		//CANCEL OPPONENT slower
		StopCoroutine("powerUp_PlayerJumpIncrease");
		StopCoroutine("powerUp_PlayerJumpDecrease");

		cancelPlayer_1JumpEffect();
		cancelPlayer_2JumpEffect();
		StartCoroutine("powerUp_PlayerJumpIncrease", team);
	}

	/// <summary>
	/// Uses the same stop-and-reset as the increase entry, so a decrease replaces any running boost
	/// on either car.
	/// </summary>
	public void PlayerJumpDecrease(int team) {

		//STOP STUFFS
		//CANCEL OPPONENT slower
		StopCoroutine("powerUp_PlayerJumpIncrease");
		StopCoroutine("powerUp_PlayerJumpDecrease");

		cancelPlayer_1JumpEffect();
		cancelPlayer_2JumpEffect();
		StartCoroutine("powerUp_PlayerJumpDecrease", team);
	}


	/// <summary>
	/// For the chosen car, raises jumpForce from 12500 to 25000, Acceleration from 160 to 550 and
	/// engine sound from 0.125 to 0.325, and shows the carPowerUp children. Team 0 is Car_2 and
	/// team 1 is Car_1.
	/// </summary>
	public IEnumerator powerUp_PlayerJumpIncrease(int whichTeam) {
		//For Own TEAMS use +

		if (whichTeam == 0) {
			m.Car_2.gameObject.GetComponent<CarController2D>().jumpForce = 25000.0f;
			foreach (Transform child in m.Car_2.transform.Find("carPowerUp").transform) {
				child.gameObject.SetActive(true);

			}
			m.Car_2.gameObject.GetComponent<CarController2D>().standardEngineSoundLevel = 0.325f;
			m.Car_2.gameObject.GetComponent<CarController2D>().Acceleration = 550.0f;

		} else if (whichTeam == 1) {
			m.Car_1.gameObject.GetComponent<CarController2D>().jumpForce = 25000.0f;
			foreach (Transform child in m.Car_1.transform.Find("carPowerUp").transform) {
				child.gameObject.SetActive(true);

			}
			m.Car_1.gameObject.GetComponent<CarController2D>().standardEngineSoundLevel = 0.325f;
			m.Car_1.gameObject.GetComponent<CarController2D>().Acceleration = 550.0f;

		}
		// After 10 s, puts back the same base values that cancelPlayer_1JumpEffect and
		// cancelPlayer_2JumpEffect use, and hides the carPowerUp children.
		yield return new WaitForSeconds(10.0f);

		if (whichTeam == 0) {
			m.Car_2.gameObject.GetComponent<CarController2D>().jumpForce = 12500.0f;
			foreach (Transform child in m.Car_2.transform.Find("carPowerUp").transform) {
				child.gameObject.SetActive(false);

			}
			m.Car_2.gameObject.GetComponent<CarController2D>().standardEngineSoundLevel = 0.125f;
			m.Car_2.gameObject.GetComponent<CarController2D>().Acceleration = 160.0f;

		} else if (whichTeam == 1) {
			m.Car_1.gameObject.GetComponent<CarController2D>().jumpForce = 12500.0f;
			foreach (Transform child in m.Car_1.transform.Find("carPowerUp").transform) {
				child.gameObject.SetActive(false);

			}
			m.Car_1.gameObject.GetComponent<CarController2D>().standardEngineSoundLevel = 0.125f;
			m.Car_1.gameObject.GetComponent<CarController2D>().Acceleration = 160.0f;

		}

	}

	/// <summary>
	/// For the chosen car, drops jumpForce to 2500, Acceleration to 50 and engine sound to 0.075,
	/// and shows the carPowerDown children for 10 s before restoring the base values.
	/// </summary>
	public IEnumerator powerUp_PlayerJumpDecrease(int whichTeam) {
		//For OPP TEAMS use -

		if (whichTeam == 0) {
			m.Car_2.gameObject.GetComponent<CarController2D>().jumpForce = 2500.0f;
			foreach (Transform child in m.Car_2.transform.Find("carPowerDown").transform) {
				child.gameObject.SetActive(true);

			}
			m.Car_2.gameObject.GetComponent<CarController2D>().standardEngineSoundLevel = 0.075f;
			m.Car_2.gameObject.GetComponent<CarController2D>().Acceleration = 50.0f;

		} else if (whichTeam == 1) {
			m.Car_1.gameObject.GetComponent<CarController2D>().jumpForce = 2500.0f;
			foreach (Transform child in m.Car_1.transform.Find("carPowerDown").transform) {
				child.gameObject.SetActive(true);

			}
			m.Car_1.gameObject.GetComponent<CarController2D>().standardEngineSoundLevel = 0.075f;
			m.Car_1.gameObject.GetComponent<CarController2D>().Acceleration = 50.0f;

		}

		yield return new WaitForSeconds(10.0f);

		if (whichTeam == 0) {
			m.Car_2.gameObject.GetComponent<CarController2D>().jumpForce = 12500.0f;
			foreach (Transform child in m.Car_2.transform.Find("carPowerDown").transform) {
				child.gameObject.SetActive(false);

			}

			m.Car_2.gameObject.GetComponent<CarController2D>().standardEngineSoundLevel = 0.125f;
			m.Car_2.gameObject.GetComponent<CarController2D>().Acceleration = 160.0f;
		} else if (whichTeam == 1) {
			m.Car_1.gameObject.GetComponent<CarController2D>().jumpForce = 12500.0f;
			foreach (Transform child in m.Car_1.transform.Find("carPowerDown").transform) {
				child.gameObject.SetActive(false);

			}

			m.Car_1.gameObject.GetComponent<CarController2D>().standardEngineSoundLevel = 0.125f;
			m.Car_1.gameObject.GetComponent<CarController2D>().Acceleration = 160.0f;
		}

	}

	/// <summary>
	/// Restarting stops any running freeze coroutine, so the new 4-second timer starts from now.
	/// </summary>
	public void PlayerFreeze(int team) {

		//STOP STUFFS
		StopCoroutine("powerUp_PlayerFreeze");
		StartCoroutine("powerUp_PlayerFreeze", team);
	}

	/// <summary>
	/// Team 0 freezes Car_2 and team 1 freezes Car_1. The freeze lasts 4 s, shorter than the 10 s
	/// used by the other effects.
	/// </summary>
	public IEnumerator powerUp_PlayerFreeze(int whichTeam) {


		if (whichTeam == 0) {
			m.Car_2.gameObject.GetComponent<CarController2D>().freezePlayer();
		} else if (whichTeam == 1) {
			m.Car_1.gameObject.GetComponent<CarController2D>().freezePlayer();
		}


		yield return new WaitForSeconds(4f);

		if (whichTeam == 0) {
			m.Car_2.gameObject.GetComponent<CarController2D>().unfreezePlayer();
		} else if (whichTeam == 1) {
			m.Car_1.gameObject.GetComponent<CarController2D>().unfreezePlayer();
		}

	}
	#endregion

	#region BASKET
	//PlayerBasketIncrease
	public void PlayerBasketIncrease(int team) {

		//STOP STUFFS
		StopCoroutine("powerUp_BasketIncrease");
		StopCoroutine("powerUp_BasketDecrease");

		// Stops both basket coroutines so that only one basket effect, with one pending restore,
		// runs at a time.
		StartCoroutine("powerUp_BasketIncrease", team);
	}


	//PlayerBasketDecrease
	public void PlayerBasketDecrease(int team) {

		//STOP STUFFS
		StopCoroutine("powerUp_BasketIncrease");
		StopCoroutine("powerUp_BasketDecrease");

		// Uses the same stop-then-start as PlayerBasketIncrease, so a decrease cancels the pending
		// restore of an increase.
		StartCoroutine("powerUp_BasketDecrease", team);
	}




	/// <summary>
	/// Team 0 enlarges Kale_1 and team 1 enlarges Kale_2, scaling from 17.30282 to 22.67589 over
	/// 0.15 s and moving to a per-map spot. Maps 3 and 4 change nothing but still wait the 10 s.
	/// </summary>
	public IEnumerator powerUp_BasketIncrease(int whichTeam) {



		if (whichTeam == 0) { //FOR ( 0== pLayer_2 )

			if (PlayerPrefs.GetInt("mapStatus_") == 0) {

				// On map 0, Kale_1 moves from its base spot (-28.9, -1.55) to (-30.14, -0.22)
				// while it grows.
				m.Kale_1.transform.DOScale(new Vector3(22.67589f, 22.67589f, 22.67589f), bigAndSmallAnimTimer / 2.0f);
				m.Kale_1.transform.DOLocalMove(new Vector3(-30.14f, -0.22f, 10f), bigAndSmallAnimTimer / 2.0f);
			}

			if (PlayerPrefs.GetInt("mapStatus_") == 1) {

				m.Kale_1.transform.DOScale(new Vector3(22.67589f, 22.67589f, 22.67589f), bigAndSmallAnimTimer / 2.0f);
				m.Kale_1.transform.DOLocalMove(new Vector3(-30.27f, 6.25f, 10f), bigAndSmallAnimTimer / 2.0f);
			}

			if (PlayerPrefs.GetInt("mapStatus_") == 2) {

				m.Kale_1.transform.DOScale(new Vector3(22.67589f, 22.67589f, 22.67589f), bigAndSmallAnimTimer / 2.0f);
				m.Kale_1.transform.DOLocalMove(new Vector3(-29.2f, 1f, 10f), bigAndSmallAnimTimer / 2.0f);
			}

			if (PlayerPrefs.GetInt("mapStatus_") == 3) {

			}
			if (PlayerPrefs.GetInt("mapStatus_") == 4) {

			}

			if (PlayerPrefs.GetInt("mapStatus_") == 5) {

				m.Kale_1.transform.DOScale(new Vector3(22.67589f, 22.67589f, 22.67589f), bigAndSmallAnimTimer / 2.0f);
				m.Kale_1.transform.DOLocalMove(new Vector3(-29.3f, 0.87f, 10f), bigAndSmallAnimTimer / 2.0f);
			}



		} else if (whichTeam == 1) { //FOR ( 1== p_1 )
				
			if (PlayerPrefs.GetInt("mapStatus_") == 0) {

				m.Kale_2.transform.DOScale(new Vector3(22.67589f, 22.67589f, 22.67589f), bigAndSmallAnimTimer / 2.0f);
				m.Kale_2.transform.DOLocalMove(new Vector3(30.14f, -0.22f, 10f), bigAndSmallAnimTimer / 2.0f);
			}

			if (PlayerPrefs.GetInt("mapStatus_") == 1) {

				m.Kale_2.transform.DOScale(new Vector3(22.67589f, 22.67589f, 22.67589f), bigAndSmallAnimTimer / 2.0f);
				m.Kale_2.transform.DOLocalMove(new Vector3(30.27f, 6.25f, 10f), bigAndSmallAnimTimer / 2.0f);
			}


			if (PlayerPrefs.GetInt("mapStatus_") == 2) {

				m.Kale_2.transform.DOScale(new Vector3(22.67589f, 22.67589f, 22.67589f), bigAndSmallAnimTimer / 2.0f);
				m.Kale_2.transform.DOLocalMove(new Vector3(29.2f, 1f, 10f), bigAndSmallAnimTimer / 2.0f);
			}

			if (PlayerPrefs.GetInt("mapStatus_") == 3) {

			}
			if (PlayerPrefs.GetInt("mapStatus_") == 4) {

			}

			if (PlayerPrefs.GetInt("mapStatus_") == 5) {

				m.Kale_2.transform.DOScale(new Vector3(22.67589f, 22.67589f, 22.67589f), bigAndSmallAnimTimer / 2.0f);
				m.Kale_2.transform.DOLocalMove(new Vector3(29.24f, 0.87f, 10f), bigAndSmallAnimTimer / 2.0f);
			}


		}




		// The basket effect is held for 10 s before the restore below.
		yield return new WaitForSeconds(10f);



		if (whichTeam == 0) { //FOR ( 0== pLayer_2 )
							  //RESET ALL FOR p_2 

			if (PlayerPrefs.GetInt("mapStatus_") == 0) {

				// Restores the base scale and the map-specific base spot over 0.15 s.
				m.Kale_1.transform.DOScale(new Vector3(17.30282f, 17.30282f, 17.30282f), bigAndSmallAnimTimer / 2.0f);
				m.Kale_1.transform.DOLocalMove(new Vector3(-28.9f, -1.55f, 10f), bigAndSmallAnimTimer / 2.0f);
			}
			if (PlayerPrefs.GetInt("mapStatus_") == 1) {

				m.Kale_1.transform.DOScale(new Vector3(17.30282f, 17.30282f, 17.30282f), bigAndSmallAnimTimer / 2.0f);
				m.Kale_1.transform.DOLocalMove(new Vector3(-29.4f, 4.98f, 10f), bigAndSmallAnimTimer / 2.0f);
			}
			if (PlayerPrefs.GetInt("mapStatus_") == 2) {

				m.Kale_1.transform.DOScale(new Vector3(17.30282f, 17.30282f, 17.30282f), bigAndSmallAnimTimer / 2.0f);
				m.Kale_1.transform.DOLocalMove(new Vector3(-29.2f, -0.3f, 10f), bigAndSmallAnimTimer / 2.0f);
			}

			if (PlayerPrefs.GetInt("mapStatus_") == 3) {

			}
			if (PlayerPrefs.GetInt("mapStatus_") == 4) {

			}
			if (PlayerPrefs.GetInt("mapStatus_") == 5) {

				// On map 5, the restore uses resetTimer, so it snaps back in 0.005 s instead of
				// easing over 0.15 s.
				m.Kale_1.transform.DOScale(new Vector3(17.30282f, 17.30282f, 17.30282f), resetTimer / 2.0f);
				m.Kale_1.transform.DOLocalMove(new Vector3(-28.2f, -0.43f, 10f), resetTimer / 2.0f);
			}




		} else if (whichTeam == 1) { //FOR ( 1== p_1 )

			if (PlayerPrefs.GetInt("mapStatus_") == 0) {

				m.Kale_2.transform.DOScale(new Vector3(17.30282f, 17.30282f, 17.30282f), bigAndSmallAnimTimer / 2.0f);
				m.Kale_2.transform.DOLocalMove(new Vector3(28.9f, -1.55f, 10f), bigAndSmallAnimTimer / 2.0f);
			}

			if (PlayerPrefs.GetInt("mapStatus_") == 1) {

				m.Kale_2.transform.DOScale(new Vector3(17.30282f, 17.30282f, 17.30282f), bigAndSmallAnimTimer / 2.0f);
				m.Kale_2.transform.DOLocalMove(new Vector3(29.4f, 4.98f, 10f), bigAndSmallAnimTimer / 2.0f);
			}

			if (PlayerPrefs.GetInt("mapStatus_") == 2) {

				m.Kale_2.transform.DOScale(new Vector3(17.30282f, 17.30282f, 17.30282f), bigAndSmallAnimTimer / 2.0f);
				m.Kale_2.transform.DOLocalMove(new Vector3(29.2f, -0.3f, 10f), bigAndSmallAnimTimer / 2.0f);
			}

			if (PlayerPrefs.GetInt("mapStatus_") == 3) {

			}
			if (PlayerPrefs.GetInt("mapStatus_") == 4) {

			}

			if (PlayerPrefs.GetInt("mapStatus_") == 5) {

				m.Kale_2.transform.DOScale(new Vector3(17.30282f, 17.30282f, 17.30282f), resetTimer / 2.0f);
				m.Kale_2.transform.DOLocalMove(new Vector3(28.07f, -0.43f, 10f), resetTimer / 2.0f);
			}
		}


	}




	/// <summary>
	/// Same team mapping and maps as powerUp_BasketIncrease, but the basket shrinks from 17.30282
	/// to 14.32050 over 0.15 s.
	/// </summary>
	public IEnumerator powerUp_BasketDecrease(int whichTeam) {


		if (whichTeam == 0) { //FOR ( 0== pLayer_2 )
			if (PlayerPrefs.GetInt("mapStatus_") == 0) {

				// On map 0, Kale_1 moves from (-28.9, -1.55) to (-28.42, -2.22), slightly lower
				// and nearer the centre while it shrinks.
				m.Kale_1.transform.DOScale(new Vector3(14.32050f, 14.32050f, 14.32050f), bigAndSmallAnimTimer / 2.0f);
				m.Kale_1.transform.DOLocalMove(new Vector3(-28.42f, -2.22f, 10f), bigAndSmallAnimTimer / 2.0f);
			}

			if (PlayerPrefs.GetInt("mapStatus_") == 1) {

				m.Kale_1.transform.DOScale(new Vector3(14.32050f, 14.32050f, 14.32050f), bigAndSmallAnimTimer / 2.0f);
				m.Kale_1.transform.DOLocalMove(new Vector3(-29.4f, 4.3f, 10f), bigAndSmallAnimTimer / 2.0f);
			}

			if (PlayerPrefs.GetInt("mapStatus_") == 2) {

				m.Kale_1.transform.DOScale(new Vector3(14.32050f, 14.32050f, 14.32050f), bigAndSmallAnimTimer / 2.0f);
				m.Kale_1.transform.DOLocalMove(new Vector3(-29.2f, -1.02f, 10f), bigAndSmallAnimTimer / 2.0f);
			}
			if (PlayerPrefs.GetInt("mapStatus_") == 3) {

			}
			if (PlayerPrefs.GetInt("mapStatus_") == 4) {

			}

			if (PlayerPrefs.GetInt("mapStatus_") == 5) {

				m.Kale_1.transform.DOScale(new Vector3(14.32050f, 14.32050f, 14.32050f), bigAndSmallAnimTimer / 2.0f);
				m.Kale_1.transform.DOLocalMove(new Vector3(-27.4f, -1.11f, 10f), bigAndSmallAnimTimer / 2.0f);
			}


		} else if (whichTeam == 1) { //FOR ( 1== p_1 )

			if (PlayerPrefs.GetInt("mapStatus_") == 0) {

				m.Kale_2.transform.DOScale(new Vector3(14.32050f, 14.32050f, 14.32050f), bigAndSmallAnimTimer / 2.0f);
				m.Kale_2.transform.DOLocalMove(new Vector3(28.42f, -2.22f, 10f), bigAndSmallAnimTimer / 2.0f);
			}

			if (PlayerPrefs.GetInt("mapStatus_") == 1) {

				m.Kale_2.transform.DOScale(new Vector3(14.32050f, 14.32050f, 14.32050f), bigAndSmallAnimTimer / 2.0f);
				m.Kale_2.transform.DOLocalMove(new Vector3(29.4f, 4.3f, 10f), bigAndSmallAnimTimer / 2.0f);
			}

			if (PlayerPrefs.GetInt("mapStatus_") == 2) {

				m.Kale_2.transform.DOScale(new Vector3(14.32050f, 14.32050f, 14.32050f), bigAndSmallAnimTimer / 2.0f);
				m.Kale_2.transform.DOLocalMove(new Vector3(29.2f, -1.02f, 10f), bigAndSmallAnimTimer / 2.0f);
			}

			if (PlayerPrefs.GetInt("mapStatus_") == 3) {

			}
			if (PlayerPrefs.GetInt("mapStatus_") == 4) {

			}

			if (PlayerPrefs.GetInt("mapStatus_") == 5) {

				m.Kale_2.transform.DOScale(new Vector3(14.32050f, 14.32050f, 14.32050f), bigAndSmallAnimTimer / 2.0f);
				m.Kale_2.transform.DOLocalMove(new Vector3(27.4f, -1.11f, 10f), bigAndSmallAnimTimer / 2.0f);
			}
		}


		// The shrink is held for 10 s before the basket is restored to its base scale and spot.
		yield return new WaitForSeconds(10f);


		if (whichTeam == 0) { //FOR ( 0== pLayer_2 )
							  //RESET ALL FOR p_2 

			if (PlayerPrefs.GetInt("mapStatus_") == 0) {

				m.Kale_1.transform.DOScale(new Vector3(17.30282f, 17.30282f, 17.30282f), bigAndSmallAnimTimer / 2.0f);
				m.Kale_1.transform.DOLocalMove(new Vector3(-28.9f, -1.55f, 10f), bigAndSmallAnimTimer / 2.0f);
			}

			if (PlayerPrefs.GetInt("mapStatus_") == 1) {

				m.Kale_1.transform.DOScale(new Vector3(17.30282f, 17.30282f, 17.30282f), bigAndSmallAnimTimer / 2.0f);
				m.Kale_1.transform.DOLocalMove(new Vector3(-29.4f, 4.98f, 10f), bigAndSmallAnimTimer / 2.0f);
			}

			if (PlayerPrefs.GetInt("mapStatus_") == 2) {

				m.Kale_1.transform.DOScale(new Vector3(17.30282f, 17.30282f, 17.30282f), bigAndSmallAnimTimer / 2.0f);
				m.Kale_1.transform.DOLocalMove(new Vector3(-29.2f, -0.3f, 10f), bigAndSmallAnimTimer / 2.0f);
			}


			if (PlayerPrefs.GetInt("mapStatus_") == 3) {

			}

			if (PlayerPrefs.GetInt("mapStatus_") == 4) {

			}

			if (PlayerPrefs.GetInt("mapStatus_") == 5) {

				// As in the increase coroutine, the map 5 restore uses resetTimer and snaps back
				// in 0.005 s.
				m.Kale_1.transform.DOScale(new Vector3(17.30282f, 17.30282f, 17.30282f), resetTimer / 2.0f);
				m.Kale_1.transform.DOLocalMove(new Vector3(-28.2f, -0.43f, 10f), resetTimer / 2.0f);
			}
		} else if (whichTeam == 1) { //FOR ( 1== p_1 )

			if (PlayerPrefs.GetInt("mapStatus_") == 0) {

				m.Kale_2.transform.DOScale(new Vector3(17.30282f, 17.30282f, 17.30282f), bigAndSmallAnimTimer / 2.0f);
				m.Kale_2.transform.DOLocalMove(new Vector3(28.9f, -1.55f, 10f), bigAndSmallAnimTimer / 2.0f);
			}

			if (PlayerPrefs.GetInt("mapStatus_") == 1) {

				m.Kale_2.transform.DOScale(new Vector3(17.30282f, 17.30282f, 17.30282f), bigAndSmallAnimTimer / 2.0f);
				m.Kale_2.transform.DOLocalMove(new Vector3(29.4f, 4.98f, 10f), bigAndSmallAnimTimer / 2.0f);
			}

			if (PlayerPrefs.GetInt("mapStatus_") == 2) {

				m.Kale_2.transform.DOScale(new Vector3(17.30282f, 17.30282f, 17.30282f), bigAndSmallAnimTimer / 2.0f);
				m.Kale_2.transform.DOLocalMove(new Vector3(29.2f, -0.3f, 10f), bigAndSmallAnimTimer / 2.0f);
			}
			if (PlayerPrefs.GetInt("mapStatus_") == 3) {

			}

			if (PlayerPrefs.GetInt("mapStatus_") == 4) {

			}
			if (PlayerPrefs.GetInt("mapStatus_") == 5) {

				m.Kale_2.transform.DOScale(new Vector3(17.30282f, 17.30282f, 17.30282f), resetTimer / 2.0f);
				m.Kale_2.transform.DOLocalMove(new Vector3(28.07f, -0.43f, 10f), resetTimer / 2.0f);
			}
		}
	}
	#endregion

}
