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
}
