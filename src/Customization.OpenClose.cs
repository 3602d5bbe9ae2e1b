/*
 * Drives the opening and closing of a customization panel with four slots (blue pivot, blue guard,
 * red pivot, red guard). Each slot's choice is kept in PlayerPrefs twice: a pending key ending in
 * "2" and a committed key without the suffix. openCustomize raises a flag on the MainScript found
 * on the "MainObj" object and reopens whichever panel index "sira_customizePanel" holds. bluepivot
 * stores index 2 there after formakontrol has, for each pivot, either committed the pending choice
 * or rolled it back, depending on the lock-status arrays. closeCustomize and successcloseCustomize
 * both clear the flag and fade the panel out over 0.2 seconds. Only the success path copies all
 * four pending keys into the committed ones, while the plain close calls resetAllVariablesForQuit
 * on MainScript once the fade is done.
 */
using UnityEngine;
using System.Collections;

public partial class Customization : MonoBehaviour
{
	/// <summary>
	/// Writes the red pivot counter as "current / total": current is the stored zero-based pending
	/// index plus one, and total is customizeRange. Every branch from 0 to 39 builds the same text.
	/// A stored value outside 0..39 matches no branch and leaves the label showing whatever it had
	/// before.
	/// </summary>
	private void siraredpivot2() {
		// PlayerPrefs.GetInt returns 0 for a missing key, so before any choice is saved this first
		// branch runs and the label reads "1 / " followed by the range.
		if (PlayerPrefs.GetInt("sira_redpivot2") == 0) {
			// Example: a stored index of 4 with customizeRange at 12 gives "5 / 12". The UILabel
			// component is fetched again on each call.
			redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redpivot2") == 1) {
			redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redpivot2") == 2) {
			redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redpivot2") == 3) {
			redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redpivot2") == 4) {
			redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redpivot2") == 5) {
			redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redpivot2") == 6) {
			redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redpivot2") == 7) {
			redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redpivot2") == 8) {
			redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redpivot2") == 9) {
			redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redpivot2") == 10) {
			redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redpivot2") == 11) {
			redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redpivot2") == 12) {
			redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redpivot2") == 13) {
			redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redpivot2") == 14) {
			redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redpivot2") == 15) {
			redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redpivot2") == 16) {
			redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redpivot2") == 17) {
			redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redpivot2") == 18) {
			redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redpivot2") == 19) {
			redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redpivot2") == 20) {
			redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redpivot2") == 21) {
			redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redpivot2") == 22) {
			redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redpivot2") == 23) {
			redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redpivot2") == 24) {
			redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redpivot2") == 25) {
			redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redpivot2") == 26) {
			redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redpivot2") == 27) {
			redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redpivot2") == 28) {
			redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redpivot2") == 29) {
			redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redpivot2") == 30) {
			redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redpivot2") == 31) {
			redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redpivot2") == 32) {
			redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redpivot2") == 33) {
			redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redpivot2") == 34) {
			redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redpivot2") == 35) {
			redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redpivot2") == 36) {
			redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redpivot2") == 37) {
			redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redpivot2") == 38) {
			redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redpivot2") == 39) {
			redpivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redpivot2")+1).ToString()+" / " + customizeRange.ToString();
		}
	}
	
	/// <summary>
	/// Same scheme as the red pivot counter, but for the red guard slot: the pending
	/// "sira_redguard2" index plus one, over customizeRange, goes into the redguard_Counterform
	/// label. For example, index 0 shows "1 / " followed by the range.
	/// </summary>
	private void siraredguard2() {
		// Only indices 0 through 39 update the label; negative or larger stored values skip every
		// branch and leave the previous text in place.
		if (PlayerPrefs.GetInt("sira_redguard2") == 0) {
			redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redguard2") == 1) {
			redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redguard2") == 2) {
			redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redguard2") == 3) {
			redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redguard2") == 4) {
			redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redguard2") == 5) {
			redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redguard2") == 6) {
			redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redguard2") == 7) {
			redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redguard2") == 8) {
			redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redguard2") == 9) {
			redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redguard2") == 10) {
			redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redguard2") == 11) {
			redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redguard2") == 12) {
			redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redguard2") == 13) {
			redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redguard2") == 14) {
			redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redguard2") == 15) {
			redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redguard2") == 16) {
			redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redguard2") == 17) {
			redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redguard2") == 18) {
			redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redguard2") == 19) {
			redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redguard2") == 20) {
			redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redguard2") == 21) {
			redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redguard2") == 22) {
			redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redguard2") == 23) {
			redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redguard2") == 24) {
			redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redguard2") == 25) {
			redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redguard2") == 26) {
			redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redguard2") == 27) {
			redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redguard2") == 28) {
			redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redguard2") == 29) {
			redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redguard2") == 30) {
			redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redguard2") == 31) {
			redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redguard2") == 32) {
			redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redguard2") == 33) {
			redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redguard2") == 34) {
			redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redguard2") == 35) {
			redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redguard2") == 36) {
			redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redguard2") == 37) {
			redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redguard2") == 38) {
			redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2")+1).ToString()+" / " + customizeRange.ToString();
		} else if (PlayerPrefs.GetInt("sira_redguard2") == 39) {
			redguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_redguard2")+1).ToString()+" / " + customizeRange.ToString();
		}
	}
	
	/// <summary>
	/// Reopens the customization view on the panel last remembered in "sira_customizePanel": 0 is
	/// red pivot, 1 red guard, 2 blue pivot and 3 blue guard.
	/// </summary>
	public void openCustomize() {
		// The flag is raised before any panel method runs. It stays raised even if the stored
		// panel index is outside 0..3, in which case no panel method is called and both tabs keep
		// their current state.
		GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().redCostimizeEnable=true;
		
		// A missing key reads as 0, so the first open lands on the red pivot panel. The red panels
		// (0 and 1) show only the red tab, while the blue panels (2 and 3) show both tabs.
		if (PlayerPrefs.GetInt("sira_customizePanel") == 0) {
			redpivot();
			redpivotTab.SetActive(true);
			bluepivotTab.SetActive(false);
		} else if (PlayerPrefs.GetInt("sira_customizePanel") == 1) {
			redguard();
			redpivotTab.SetActive(true);
			bluepivotTab.SetActive(false);
		} else if (PlayerPrefs.GetInt("sira_customizePanel") == 2) {
			bluepivot();
			redpivotTab.SetActive(true);
			bluepivotTab.SetActive(true);
		} else if (PlayerPrefs.GetInt("sira_customizePanel") == 3) {
			blueguard();
			redpivotTab.SetActive(true);
			bluepivotTab.SetActive(true);
		}
	}
	
	
	/// <summary>
	/// Cancel path of closing: hides the four buy forms and the four dummies, runs both refresh
	/// calls, and fades blueCustPanel to alpha 0 over 0.2 seconds. Unlike successCloseCustomizenum,
	/// it does not copy the pending "2" keys into the committed keys.
	/// </summary>
	private IEnumerator closeCustomizenum() {
		BUYCURRENTFORMbluepivot.SetActive(false);
		BUYCURRENTFORMblueguard.SetActive(false);
		BUYCURRENTFORMredpivot.SetActive(false);
		BUYCURRENTFORMredguard.SetActive(false);
		
		sirabluepivot();
		siraredpivot();
		
		// The panel stays active while the tween plays; it is switched off only after the matching
		// 0.2 second wait below.
		TweenAlpha.Begin(blueCustPanel, 0.2f, 0);
		dummybluepivot.SetActive(false);
		dummyblueguard.SetActive(false);
		dummyredpivot.SetActive(false);
		dummyredguard.SetActive(false);
		
		redpivotTab.SetActive(false);
		bluepivotTab.SetActive(false);
		
		// The wait equals the tween duration, so the panel reaches full transparency before
		// SetActive(false). Change both numbers together.
		yield return new WaitForSeconds(0.2f);
		
		blueCustPanel.SetActive(false);
		// Runs only after the fade and the deactivation, so MainScript's reset happens once the
		// panel is already hidden. The success path never makes this call.
		GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().resetAllVariablesForQuit();
		
	}
	
	/// <summary>
	/// Entry point for leaving without saving. The flag on MainScript is cleared before the
	/// coroutine starts, so it already reads false during the whole 0.2 second fade.
	/// </summary>
	public void closeCustomize() {
		GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().redCostimizeEnable=false;
		StartCoroutine(closeCustomizenum());
	}
	
	
	/// <summary>
	/// Save path of closing: the same hiding, refresh and fade as the cancel path, but it first
	/// commits every pending choice and does not call MainScript's reset afterwards.
	/// </summary>
	private IEnumerator successCloseCustomizenum() {
		BUYCURRENTFORMbluepivot.SetActive(false);
		BUYCURRENTFORMblueguard.SetActive(false);
		BUYCURRENTFORMredpivot.SetActive(false);
		BUYCURRENTFORMredguard.SetActive(false);
		
		// Each committed key takes the value of its pending twin; with "sira_redpivot2" at 7 and
		// "sira_redpivot" at 3, the committed red pivot becomes 7. These copies come before the
		// refresh calls, so any read of the committed keys inside those calls already sees the new
		// values.
		PlayerPrefs.SetInt("sira_bluepivot", PlayerPrefs.GetInt("sira_bluepivot2"));
		PlayerPrefs.SetInt("sira_blueguard", PlayerPrefs.GetInt("sira_blueguard2"));
		PlayerPrefs.SetInt("sira_redpivot", PlayerPrefs.GetInt("sira_redpivot2"));
		PlayerPrefs.SetInt("sira_redguard", PlayerPrefs.GetInt("sira_redguard2"));
		
		sirabluepivot();
		siraredpivot();
		
		TweenAlpha.Begin(blueCustPanel, 0.2f, 0);
		dummybluepivot.SetActive(false);
		dummyblueguard.SetActive(false);
		dummyredpivot.SetActive(false);
		dummyredguard.SetActive(false);
		
		redpivotTab.SetActive(false);
		bluepivotTab.SetActive(false);
		
		// Same 0.2 second wait as the tween, so the fade finishes before the panel is deactivated.
		yield return new WaitForSeconds(0.2f);
		blueCustPanel.SetActive(false);
	}
	
	/// <summary>
	/// Entry point for closing with the choices kept. Like closeCustomize, it clears the MainScript
	/// flag before starting the coroutine.
	/// </summary>
	public void successcloseCustomize() {
		GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().redCostimizeEnable=false;
		StartCoroutine(successCloseCustomizenum());
	}

	/// <summary>
	/// Reconciles the pending and committed pivot choices, blue side first and then red, using
	/// formalarLockStatusBluePivot and formalarLockStatusRedPivot indexed by the pending value. A
	/// true entry rolls the pending key back to the committed one; a false entry copies the pending
	/// value into the committed key. Both cases reload the four sira_ fields from the committed
	/// keys and run the four Start methods, so those methods run twice per call. Guard keys are
	/// never checked here; their fields are simply reloaded.
	/// </summary>
	private void formakontrol() {
		// The pending index is used directly as an array index, so it must lie within the array's
		// bounds or the lookup throws IndexOutOfRangeException.
		if (formalarLockStatusBluePivot[PlayerPrefs.GetInt("sira_bluepivot2")]==true) {
			// True case: the fields are reloaded from the committed keys, so the Start calls below
			// see the committed choice, not the pending one.
			sira_bluepivot = PlayerPrefs.GetInt("sira_bluepivot");
			sira_blueguard = PlayerPrefs.GetInt("sira_blueguard");
			sira_redpivot = PlayerPrefs.GetInt("sira_redpivot");
			sira_redguard = PlayerPrefs.GetInt("sira_redguard");
			
			bluepivotStart();
			blueguardStart();
			redpivotStart();
			redguardStart();
			
			// The pending key is overwritten only after the Start calls. For example, committed 2
			// and pending 5, with entry 5 true, leaves both keys at 2.
			PlayerPrefs.SetInt("sira_bluepivot2", PlayerPrefs.GetInt("sira_bluepivot"));
		} else {
			// False case: the commit comes first, so the field reload right after picks up the new
			// choice. With committed 2 and pending 5, and entry 5 false, sira_bluepivot becomes 5.
			PlayerPrefs.SetInt("sira_bluepivot", PlayerPrefs.GetInt("sira_bluepivot2"));
			
			sira_bluepivot = PlayerPrefs.GetInt("sira_bluepivot");
			sira_blueguard = PlayerPrefs.GetInt("sira_blueguard");
			sira_redpivot = PlayerPrefs.GetInt("sira_redpivot");
			sira_redguard = PlayerPrefs.GetInt("sira_redguard");
			
			bluepivotStart();
			blueguardStart();
			redpivotStart();
			redguardStart();
			
			
			// The buy forms are hidden only in this branch, where the pending choice has been
			// accepted.
			BUYCURRENTFORMbluepivot.SetActive(false);
			BUYCURRENTFORMblueguard.SetActive(false);
			BUYCURRENTFORMredpivot.SetActive(false);
			BUYCURRENTFORMredguard.SetActive(false);
			
			// currentStartStatus is compared with the string "1". That value shows the one-player
			// start button; any other value, null included, shows the two-player one.
			if (currentStartStatus == "1") {
				_1playerStartButton.SetActive(true);
				_2playersStartButton.SetActive(false);
			} else {
				_1playerStartButton.SetActive(false);
				_2playersStartButton.SetActive(true);
			}
		} 
		
		// The red check runs after the blue branch has already reloaded the fields and run the
		// Start methods. It reads the red pending key as it stands at that point, and the same
		// bounds rule applies to formalarLockStatusRedPivot.
		if (formalarLockStatusRedPivot[PlayerPrefs.GetInt("sira_redpivot2")]==true) {
			sira_bluepivot = PlayerPrefs.GetInt("sira_bluepivot");
			sira_blueguard = PlayerPrefs.GetInt("sira_blueguard");
			sira_redpivot = PlayerPrefs.GetInt("sira_redpivot");
			sira_redguard = PlayerPrefs.GetInt("sira_redguard");
			
			bluepivotStart();
			blueguardStart();
			redpivotStart();
			redguardStart();
			// Restores the pending red pivot to the committed value after the Start calls,
			// mirroring the blue true branch.
			PlayerPrefs.SetInt("sira_redpivot2", PlayerPrefs.GetInt("sira_redpivot"));
		} else {
			// Commits the pending red pivot before the reload, so sira_redpivot takes the new
			// value.
			PlayerPrefs.SetInt("sira_redpivot", PlayerPrefs.GetInt("sira_redpivot2"));
			
			sira_bluepivot = PlayerPrefs.GetInt("sira_bluepivot");
			sira_blueguard = PlayerPrefs.GetInt("sira_blueguard");
			sira_redpivot = PlayerPrefs.GetInt("sira_redpivot");
			sira_redguard = PlayerPrefs.GetInt("sira_redguard");
			
			bluepivotStart();
			blueguardStart();
			redpivotStart();
			redguardStart();
			
			BUYCURRENTFORMbluepivot.SetActive(false);
			BUYCURRENTFORMblueguard.SetActive(false);
			BUYCURRENTFORMredpivot.SetActive(false);
			BUYCURRENTFORMredguard.SetActive(false);
			
			if (currentStartStatus == "1") {
				_1playerStartButton.SetActive(true);
				_2playersStartButton.SetActive(false);
			} else {
				_1playerStartButton.SetActive(false);
				_2playersStartButton.SetActive(true);
			}
		} 
	}
	
	/// <summary>
	/// Switches the panel to the blue pivot slot. formakontrol runs first, so both pivot keys are
	/// reconciled before anything is shown.
	/// </summary>
	public void bluepivot() {
		formakontrol();
		// Only the blue and red pivot dummies are toggled here; the guard dummies keep whatever
		// state they had.
		dummybluepivot.SetActive(true);
		dummyredpivot.SetActive(false);
		
		// Of the four sets of change arrows and the four counters, only the blue pivot ones are
		// left active.
		bluepivotChangeArrows.SetActive(true);
		blueguardChangeArrows.SetActive(false);
		redpivotChangeArrows.SetActive(false);
		redguardChangeArrows.SetActive(false);
		
		
		bluepivot_Counterform.SetActive(true);
		blueguard_Counterform.SetActive(false);
		redpivot_Counterform.SetActive(false);
		redguard_Counterform.SetActive(false);
		
		// All four heading labels get the same text.
		customizemainlabel.GetComponent<UILabel>().text = "blue car";
		customizemainlabel2.GetComponent<UILabel>().text = "blue car";
		customizemainlabel3.GetComponent<UILabel>().text = "blue car";
		customizemainlabel4.GetComponent<UILabel>().text = "blue car";
		
		BackgroundBlue.SetActive(true);
		BackgroundRed.SetActive(false);
		// Saving 2 makes the next openCustomize call land on this blue pivot panel again.
		PlayerPrefs.SetInt("sira_customizePanel", 2);
	}
}
