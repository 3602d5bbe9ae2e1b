using UnityEngine;

public partial class Customization : MonoBehaviour {

	/// <summary>
	/// The blue counterpart of siraredpivot2: shows the blue pivot's working choice
	/// ("sira_bluepivot2") as "n / total", the stored zero-based index plus one over customizeRange.
	/// As on the red side, only stored values 0 to 39 update the label; any other value leaves the
	/// previous text in place.
	/// </summary>
	private void sirabluepivot2() {
		int sira = PlayerPrefs.GetInt("sira_bluepivot2");
		if (sira >= 0 && sira <= 39) {
			bluepivot_Counterform.GetComponent<UILabel>().text = (sira+1).ToString()+" / " + customizeRange.ToString();
		}
	}

	/// <summary>
	/// Same as sirabluepivot2, for the blue guard's working index ("sira_blueguard2").
	/// </summary>
	private void sirablueguard2() {
		int sira = PlayerPrefs.GetInt("sira_blueguard2");
		if (sira >= 0 && sira <= 39) {
			blueguard_Counterform.GetComponent<UILabel>().text = (sira+1).ToString()+" / " + customizeRange.ToString();
		}
	}

	/// <summary>
	/// The red counterpart of BuyFormbluepivot: buys the red pivot kit browsed under "sira_redpivot2"
	/// with gold and unlocks it, or opens the not-enough-gold notice.
	/// </summary>
	public void BuyFormredpivot() {
		if (PlayerPrefs.GetInt("currentGold_") >= formaFiyatListesiGoldint[PlayerPrefs.GetInt("sira_redpivot2")]) {
			print("buy with gold");
			GameObject.Find("effectSource").gameObject.GetComponent<effectController>().coin_spending();
			PlayerPrefs.SetInt("currentGold_", PlayerPrefs.GetInt("currentGold_") - formaFiyatListesiGoldint[PlayerPrefs.GetInt("sira_redpivot2")]);
			for (int i = 0; i < goldBarLabels.Length; i++) {
				goldBarLabels[i].GetComponent<UILabel>().text = PlayerPrefs.GetInt("currentGold_").ToString();
			}
			PlayerPrefs.SetInt("sira_redpivot", PlayerPrefs.GetInt("sira_redpivot2"));
			redpivot_StatusBuy();
			BUYCURRENTFORMbluepivot.SetActive(false);
			BUYCURRENTFORMblueguard.SetActive(false);
			BUYCURRENTFORMredpivot.SetActive(false);
			BUYCURRENTFORMredguard.SetActive(false);
			_1playerStartButton.SetActive(currentStartStatus == "1");
			_2playersStartButton.SetActive(currentStartStatus != "1");
		} else {
			print("no money");
			GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().insuffGold_formOpen();
		}
	}

	/// <summary>
	/// Unlocks the kit at the saved red pivot index for all four slots, as bluepivot_StatusBuy does.
	/// </summary>
	void redpivot_StatusBuy() {
		int sira = PlayerPrefs.GetInt("sira_redpivot");
		if (sira >= 0 && sira <= 39) {
			PlayerPrefs.SetInt("formalarLockStatusBluePivot" + sira, 0);
			formalarLockStatusBluePivot[sira] = false;
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard" + sira, 0);
			formalarLockStatusBlueGuard[sira] = false;
			PlayerPrefs.SetInt("formalarLockStatusRedPivot" + sira, 0);
			formalarLockStatusRedPivot[sira] = false;
			PlayerPrefs.SetInt("formalarLockStatusRedGuard" + sira, 0);
			formalarLockStatusRedGuard[sira] = false;
		}
	}
}
