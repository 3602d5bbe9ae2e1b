/*
 * Scrolls nine cloud objects to the right without end, in three rows of three (indices 0-2, 3-5
 * and 6-8) that are moved identically. Start measures the spacing, and the first coroutine lays
 * each row out at fixed positions. BgNumeratorScroll then loops: each phase moves the rightmost
 * element of every row to the left of the others and tweens the whole row one spacing right. After
 * three phases every row is back in its starting layout and the coroutine starts itself again.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public class backgroundHandler : MonoBehaviour {

	//bulutsular 
	public GameObject[] bulutObjs;
	/// <summary>
	/// Overwritten to 26 seconds in Start, so the inspector value has no effect. It is both the
	/// length of every tween and the wait between phases.
	/// </summary>
	public float animTime = 5.0f;
	public float scroolAmounth = 4.694f;
	// Use this for initialization
	void Start () {
		animTime = 26f;

		// The scroll step equals the gap between elements 1 and 2 as placed in the scene. The loop
		// only closes on the starting layout when this gap matches the 4.694 spacing used below.
		// The array must hold at least nine entries.
		scroolAmounth = bulutObjs [2].transform.localPosition.x - bulutObjs [1].transform.localPosition.x;


		StartCoroutine ("bgScrollStart");
	}

	IEnumerator bgScrollStart(){
		// Linear tweens to x = 0, 4.694 and 9.388 make each row three spacings wide before the
		// looping starts.
		bulutObjs [0].gameObject.transform.DOLocalMoveX (0.0f, animTime).SetEase (Ease.Linear);
		bulutObjs [1].gameObject.transform.DOLocalMoveX (4.694f, animTime).SetEase (Ease.Linear);
		bulutObjs [2].gameObject.transform.DOLocalMoveX (9.388f, animTime).SetEase (Ease.Linear);

		bulutObjs [3].gameObject.transform.DOLocalMoveX (0.0f, animTime).SetEase (Ease.Linear);
		bulutObjs [4].gameObject.transform.DOLocalMoveX (4.694f, animTime).SetEase (Ease.Linear);
		bulutObjs [5].gameObject.transform.DOLocalMoveX (9.388f, animTime).SetEase (Ease.Linear);

		bulutObjs [6].gameObject.transform.DOLocalMoveX (0.0f, animTime).SetEase (Ease.Linear);
		bulutObjs [7].gameObject.transform.DOLocalMoveX (4.694f, animTime).SetEase (Ease.Linear);
		bulutObjs [8].gameObject.transform.DOLocalMoveX (9.388f, animTime).SetEase (Ease.Linear);


		// Waiting the full tween length lets every tween end before BgNumeratorScroll reads the
		// current positions as its starting points.
		yield return new WaitForSeconds (animTime);


		StartCoroutine ("BgNumeratorScroll");
	}

	IEnumerator BgNumeratorScroll(){
		//1
		bulutObjs [2].gameObject.transform.localPosition = new Vector3(-4.694f, 0.877f, 0.0f);
		// Each target is read from the current position, so the step is added to wherever the
		// object is when the phase begins.
		bulutObjs [0].gameObject.transform.DOLocalMoveX (bulutObjs [0].gameObject.transform.localPosition.x + scroolAmounth, animTime).SetEase (Ease.Linear);
		bulutObjs [1].gameObject.transform.DOLocalMoveX (bulutObjs [1].gameObject.transform.localPosition.x + scroolAmounth, animTime).SetEase (Ease.Linear);
		bulutObjs [2].gameObject.transform.DOLocalMoveX (bulutObjs [2].gameObject.transform.localPosition.x + scroolAmounth, animTime).SetEase (Ease.Linear);
		//2
		bulutObjs [5].gameObject.transform.localPosition = new Vector3(-4.694f, 0.877f, 0.0f);
		bulutObjs [3].gameObject.transform.DOLocalMoveX (bulutObjs [3].gameObject.transform.localPosition.x + scroolAmounth, animTime).SetEase (Ease.Linear);
		bulutObjs [4].gameObject.transform.DOLocalMoveX (bulutObjs [4].gameObject.transform.localPosition.x + scroolAmounth, animTime).SetEase (Ease.Linear);
		bulutObjs [5].gameObject.transform.DOLocalMoveX (bulutObjs [5].gameObject.transform.localPosition.x + scroolAmounth, animTime).SetEase (Ease.Linear);

		//3
		bulutObjs [8].gameObject.transform.localPosition = new Vector3(-4.694f, 0.877f, 0.0f);
		bulutObjs [6].gameObject.transform.DOLocalMoveX (bulutObjs [6].gameObject.transform.localPosition.x + scroolAmounth, animTime).SetEase (Ease.Linear);
		bulutObjs [7].gameObject.transform.DOLocalMoveX (bulutObjs [7].gameObject.transform.localPosition.x + scroolAmounth, animTime).SetEase (Ease.Linear);
		bulutObjs [8].gameObject.transform.DOLocalMoveX (bulutObjs [8].gameObject.transform.localPosition.x + scroolAmounth, animTime).SetEase (Ease.Linear);

		yield return new WaitForSeconds (animTime);

		// Phase two: element 1 is now rightmost; after the jump and the step the row is 9.388, 0,
		// 4.694.
		bulutObjs [1].gameObject.transform.localPosition = new Vector3(-4.694f, 0.877f, 0.0f);
		bulutObjs [0].gameObject.transform.DOLocalMoveX (bulutObjs [0].gameObject.transform.localPosition.x + scroolAmounth, animTime).SetEase (Ease.Linear);
		bulutObjs [1].gameObject.transform.DOLocalMoveX (bulutObjs [1].gameObject.transform.localPosition.x + scroolAmounth, animTime).SetEase (Ease.Linear);
		bulutObjs [2].gameObject.transform.DOLocalMoveX (bulutObjs [2].gameObject.transform.localPosition.x + scroolAmounth, animTime).SetEase (Ease.Linear);

		bulutObjs [4].gameObject.transform.localPosition = new Vector3(-4.694f, 0.877f, 0.0f);
		bulutObjs [3].gameObject.transform.DOLocalMoveX (bulutObjs [3].gameObject.transform.localPosition.x + scroolAmounth, animTime).SetEase (Ease.Linear);
		bulutObjs [4].gameObject.transform.DOLocalMoveX (bulutObjs [4].gameObject.transform.localPosition.x + scroolAmounth, animTime).SetEase (Ease.Linear);
		bulutObjs [5].gameObject.transform.DOLocalMoveX (bulutObjs [5].gameObject.transform.localPosition.x + scroolAmounth, animTime).SetEase (Ease.Linear);

		bulutObjs [7].gameObject.transform.localPosition = new Vector3(-4.694f, 0.877f, 0.0f);
		bulutObjs [6].gameObject.transform.DOLocalMoveX (bulutObjs [6].gameObject.transform.localPosition.x + scroolAmounth, animTime).SetEase (Ease.Linear);
		bulutObjs [7].gameObject.transform.DOLocalMoveX (bulutObjs [7].gameObject.transform.localPosition.x + scroolAmounth, animTime).SetEase (Ease.Linear);
		bulutObjs [8].gameObject.transform.DOLocalMoveX (bulutObjs [8].gameObject.transform.localPosition.x + scroolAmounth, animTime).SetEase (Ease.Linear);

		yield return new WaitForSeconds (animTime);

		//1
		bulutObjs [0].gameObject.transform.localPosition = new Vector3(-4.694f, 0.877f, 0.0f);
		bulutObjs [0].gameObject.transform.DOLocalMoveX (bulutObjs [0].gameObject.transform.localPosition.x + scroolAmounth, animTime).SetEase (Ease.Linear);
		bulutObjs [1].gameObject.transform.DOLocalMoveX (bulutObjs [1].gameObject.transform.localPosition.x + scroolAmounth, animTime).SetEase (Ease.Linear);
		bulutObjs [2].gameObject.transform.DOLocalMoveX (bulutObjs [2].gameObject.transform.localPosition.x + scroolAmounth, animTime).SetEase (Ease.Linear);

		//2
		bulutObjs [3].gameObject.transform.localPosition = new Vector3(-4.694f, 0.877f, 0.0f);
		bulutObjs [3].gameObject.transform.DOLocalMoveX (bulutObjs [3].gameObject.transform.localPosition.x + scroolAmounth, animTime).SetEase (Ease.Linear);
		bulutObjs [4].gameObject.transform.DOLocalMoveX (bulutObjs [4].gameObject.transform.localPosition.x + scroolAmounth, animTime).SetEase (Ease.Linear);
		bulutObjs [5].gameObject.transform.DOLocalMoveX (bulutObjs [5].gameObject.transform.localPosition.x + scroolAmounth, animTime).SetEase (Ease.Linear);

		//3
		bulutObjs [6].gameObject.transform.localPosition = new Vector3(-4.694f, 0.877f, 0.0f);
		bulutObjs [6].gameObject.transform.DOLocalMoveX (bulutObjs [6].gameObject.transform.localPosition.x + scroolAmounth, animTime).SetEase (Ease.Linear);
		bulutObjs [7].gameObject.transform.DOLocalMoveX (bulutObjs [7].gameObject.transform.localPosition.x + scroolAmounth, animTime).SetEase (Ease.Linear);
		bulutObjs [8].gameObject.transform.DOLocalMoveX (bulutObjs [8].gameObject.transform.localPosition.x + scroolAmounth, animTime).SetEase (Ease.Linear);

		yield return new WaitForSeconds (animTime);

		// Starting a fresh copy of this coroutine ends the current one and repeats the three-phase
		// cycle indefinitely.
		StartCoroutine ("BgNumeratorScroll");
	}

	// Update is called once per frame
	void Update () {
		
	}
}
