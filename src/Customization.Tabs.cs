/*
 * Switches the customization screen between its team tabs and unlocks a bought form. Each tab
 * handler calls formakontrol, then turns on one set of change arrows and one counterform out of
 * four, writes one title into all four main labels, picks the blue or red background, and saves a
 * panel number under "sira_customizePanel" (0 redpivot, 1 redguard, 3 blueguard).
 * bluepivot_StatusBuy unlocks the form at the saved "sira_bluepivot" index, writing to both
 * PlayerPrefs and the in-memory lock arrays so they agree.
 */
using UnityEngine;

public partial class Customization : MonoBehaviour {

	public void blueguard () {
		// Runs first, so a locked working choice is reverted before the tab is shown.
		formakontrol ();
		bluepivotChangeArrows.SetActive(false);
		blueguardChangeArrows.SetActive(true);
		redpivotChangeArrows.SetActive(false);
		redguardChangeArrows.SetActive(false);
		bluepivot_Counterform.SetActive(false);
		blueguard_Counterform.SetActive(true);
		redpivot_Counterform.SetActive(false);
		redguard_Counterform.SetActive(false);
		// Both guard tabs use the same "GUARD" title; they differ only in arrows, counterform,
		// background and saved panel number.
		customizemainlabel.GetComponent<UILabel> ().text = "GUARD";
		customizemainlabel2.GetComponent<UILabel> ().text = "GUARD";
		customizemainlabel3.GetComponent<UILabel> ().text = "GUARD";
		customizemainlabel4.GetComponent<UILabel> ().text = "GUARD";
		BackgroundBlue.SetActive(true);
		BackgroundRed.SetActive(false);
		PlayerPrefs.SetInt ("sira_customizePanel", 3);
	}

	public void redpivot () {
		formakontrol ();
		// Only the pivot tabs swap the pivot dummies; the guard handlers leave them as they were.
		dummybluepivot.SetActive(false);
		dummyredpivot.SetActive(true);
		bluepivotChangeArrows.SetActive(false);
		blueguardChangeArrows.SetActive(false);
		redpivotChangeArrows.SetActive(true);
		redguardChangeArrows.SetActive(false);
		bluepivot_Counterform.SetActive(false);
		blueguard_Counterform.SetActive(false);
		redpivot_Counterform.SetActive(true);
		redguard_Counterform.SetActive(false);
		customizemainlabel.GetComponent<UILabel> ().text = "red car";
		customizemainlabel2.GetComponent<UILabel> ().text = "red car";
		customizemainlabel3.GetComponent<UILabel> ().text = "red car";
		customizemainlabel4.GetComponent<UILabel> ().text = "red car";
		BackgroundBlue.SetActive(false);
		BackgroundRed.SetActive(true);
		PlayerPrefs.SetInt ("sira_customizePanel", 0);
	}

	public void redguard () {
		formakontrol ();
		bluepivotChangeArrows.SetActive(false);
		blueguardChangeArrows.SetActive(false);
		redpivotChangeArrows.SetActive(false);
		redguardChangeArrows.SetActive(true);
		bluepivot_Counterform.SetActive(false);
		blueguard_Counterform.SetActive(false);
		redpivot_Counterform.SetActive(false);
		redguard_Counterform.SetActive(true);
		customizemainlabel.GetComponent<UILabel> ().text = "GUARD";
		customizemainlabel2.GetComponent<UILabel> ().text = "GUARD";
		customizemainlabel3.GetComponent<UILabel> ().text = "GUARD";
		customizemainlabel4.GetComponent<UILabel> ().text = "GUARD";
		BackgroundBlue.SetActive(false);
		BackgroundRed.SetActive(true);
		PlayerPrefs.SetInt ("sira_customizePanel", 1);
	}

	void bluepivot_StatusBuy () {
		// A missing key reads as 0, so with no saved choice this unlocks form 0.
		int sira = PlayerPrefs.GetInt ("sira_bluepivot");
		// Indexes outside 0 to 39 do nothing. Inside that range, the same index is unlocked for
		// all four variants, so each lock array needs at least 40 entries. For example, sira 5
		// clears formalarLockStatusBluePivot5 through formalarLockStatusRedGuard5.
		if (sira >= 0 && sira <= 39) {
			PlayerPrefs.SetInt("formalarLockStatusBluePivot" + sira, 0);
			formalarLockStatusBluePivot [sira] = false;
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard" + sira, 0);
			formalarLockStatusBlueGuard [sira] = false;
			PlayerPrefs.SetInt("formalarLockStatusRedPivot" + sira, 0);
			formalarLockStatusRedPivot [sira] = false;
			PlayerPrefs.SetInt("formalarLockStatusRedGuard" + sira, 0);
			formalarLockStatusRedGuard [sira] = false;
		}
	}
}
