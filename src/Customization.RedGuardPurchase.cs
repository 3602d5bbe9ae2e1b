/*
 * Handles spending gold on a customization item for the red guard slot and stepping forward
 * through blue pivot items. BuyFormredguard checks the stored gold against the price at the index
 * held in sira_redguard2. It then deducts the price, copies that index into sira_redguard and
 * calls redguard_StatusBuy, which clears the lock flag at that index in PlayerPrefs and in four
 * in-memory bool arrays. bluepivotRight advances sira_bluepivot2 with wrap-around and shows the
 * matching preview child. It then chooses between the blue pivot buy panel and a start button from
 * the lock flag at the new index, using the same currentStartStatus rule as a finished purchase.
 */
using UnityEngine;
using DG.Tweening;

public partial class Customization : MonoBehaviour{

	/// <summary>
	/// Unlocks the item whose index is stored under sira_redguard for all four slots at once, so a
	/// red guard purchase also clears the lock for blue pivot, blue guard and red pivot at the same
	/// index. Each branch writes 0 to the persistent key and false to the matching array element,
	/// so saved and in-memory state agree without reloading. Only values 0 to 39 have a branch. The
	/// array element for the branch that runs must exist in all four arrays, or the assignment
	/// throws after the earlier keys in that branch are already saved.
	/// </summary>
	private void redguard_StatusBuy ()
	{
		// PlayerPrefs.GetInt returns 0 for a key that was never set, so with no stored
		// sira_redguard this first branch runs and unlocks index 0. The key is read again in every
		// else-if test, but nothing between the tests changes it, so at most one branch runs.
		if (PlayerPrefs.GetInt ("sira_redguard") == 0) {
			// Each key is the array name followed by the decimal index, so index 0 maps to
			// formalarLockStatusBluePivot0. A stored 0 corresponds to false in the array, the
			// unlocked state.
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot0", 0);
			// The array must be updated as well as the key, because bluepivotRight reads
			// formalarLockStatusBluePivot directly, not PlayerPrefs, when it decides whether to
			// show the buy panel.
			formalarLockStatusBluePivot [0] = false;
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard0", 0);
			formalarLockStatusBlueGuard [0] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot0", 0);
			formalarLockStatusRedPivot [0] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard0", 0);
			formalarLockStatusRedGuard [0] = false;
		} else if (PlayerPrefs.GetInt ("sira_redguard") == 1) {
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot1", 0);
			formalarLockStatusBluePivot [1] = false;
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard1", 0);
			formalarLockStatusBlueGuard [1] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot1", 0);
			formalarLockStatusRedPivot [1] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard1", 0);
			formalarLockStatusRedGuard [1] = false;
		} else if (PlayerPrefs.GetInt ("sira_redguard") == 2) {
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot2", 0);
			formalarLockStatusBluePivot [2] = false;
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard2", 0);
			formalarLockStatusBlueGuard [2] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot2", 0);
			formalarLockStatusRedPivot [2] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard2", 0);
			formalarLockStatusRedGuard [2] = false;
		} else if (PlayerPrefs.GetInt ("sira_redguard") == 3) {
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot3", 0);
			formalarLockStatusBluePivot [3] = false;
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard3", 0);
			formalarLockStatusBlueGuard [3] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot3", 0);
			formalarLockStatusRedPivot [3] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard3", 0);
			formalarLockStatusRedGuard [3] = false;
		} else if (PlayerPrefs.GetInt ("sira_redguard") == 4) {
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot4", 0);
			formalarLockStatusBluePivot [4] = false;
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard4", 0);
			formalarLockStatusBlueGuard [4] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot4", 0);
			formalarLockStatusRedPivot [4] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard4", 0);
			formalarLockStatusRedGuard [4] = false;
		} else if (PlayerPrefs.GetInt ("sira_redguard") == 5) {
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot5", 0);
			formalarLockStatusBluePivot [5] = false;
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard5", 0);
			formalarLockStatusBlueGuard [5] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot5", 0);
			formalarLockStatusRedPivot [5] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard5", 0);
			formalarLockStatusRedGuard [5] = false;
		} else if (PlayerPrefs.GetInt ("sira_redguard") == 6) {
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot6", 0);
			formalarLockStatusBluePivot [6] = false;
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard6", 0);
			formalarLockStatusBlueGuard [6] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot6", 0);
			formalarLockStatusRedPivot [6] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard6", 0);
			formalarLockStatusRedGuard [6] = false;
		} else if (PlayerPrefs.GetInt ("sira_redguard") == 7) {
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot7", 0);
			formalarLockStatusBluePivot [7] = false;
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard7", 0);
			formalarLockStatusBlueGuard [7] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot7", 0);
			formalarLockStatusRedPivot [7] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard7", 0);
			formalarLockStatusRedGuard [7] = false;
		} else if (PlayerPrefs.GetInt ("sira_redguard") == 8) {
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot8", 0);
			formalarLockStatusBluePivot [8] = false;
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard8", 0);
			formalarLockStatusBlueGuard [8] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot8", 0);
			formalarLockStatusRedPivot [8] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard8", 0);
			formalarLockStatusRedGuard [8] = false;
		} else if (PlayerPrefs.GetInt ("sira_redguard") == 9) {
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot9", 0);
			formalarLockStatusBluePivot [9] = false;
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard9", 0);
			formalarLockStatusBlueGuard [9] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot9", 0);
			formalarLockStatusRedPivot [9] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard9", 0);
			formalarLockStatusRedGuard [9] = false;
		} else if (PlayerPrefs.GetInt ("sira_redguard") == 10) {
			// From index 10 the key suffix has two digits, so index 10 gives
			// formalarLockStatusBluePivot10. In every branch the suffix is the same number as the
			// array index.
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot10", 0);
			formalarLockStatusBluePivot [10] = false;
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard10", 0);
			formalarLockStatusBlueGuard [10] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot10", 0);
			formalarLockStatusRedPivot [10] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard10", 0);
			formalarLockStatusRedGuard [10] = false;
		} else if (PlayerPrefs.GetInt ("sira_redguard") == 11) {
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot11", 0);
			formalarLockStatusBluePivot [11] = false;
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard11", 0);
			formalarLockStatusBlueGuard [11] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot11", 0);
			formalarLockStatusRedPivot [11] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard11", 0);
			formalarLockStatusRedGuard [11] = false;
		} else if (PlayerPrefs.GetInt ("sira_redguard") == 12) {
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot12", 0);
			formalarLockStatusBluePivot [12] = false;
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard12", 0);
			formalarLockStatusBlueGuard [12] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot12", 0);
			formalarLockStatusRedPivot [12] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard12", 0);
			formalarLockStatusRedGuard [12] = false;
		} else if (PlayerPrefs.GetInt ("sira_redguard") == 13) {
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot13", 0);
			formalarLockStatusBluePivot [13] = false;
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard13", 0);
			formalarLockStatusBlueGuard [13] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot13", 0);
			formalarLockStatusRedPivot [13] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard13", 0);
			formalarLockStatusRedGuard [13] = false;
		} else if (PlayerPrefs.GetInt ("sira_redguard") == 14) {
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot14", 0);
			formalarLockStatusBluePivot [14] = false;
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard14", 0);
			formalarLockStatusBlueGuard [14] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot14", 0);
			formalarLockStatusRedPivot [14] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard14", 0);
			formalarLockStatusRedGuard [14] = false;
		} else if (PlayerPrefs.GetInt ("sira_redguard") == 15) {
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot15", 0);
			formalarLockStatusBluePivot [15] = false;
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard15", 0);
			formalarLockStatusBlueGuard [15] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot15", 0);
			formalarLockStatusRedPivot [15] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard15", 0);
			formalarLockStatusRedGuard [15] = false;
		} else if (PlayerPrefs.GetInt ("sira_redguard") == 16) {
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot16", 0);
			formalarLockStatusBluePivot [16] = false;
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard16", 0);
			formalarLockStatusBlueGuard [16] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot16", 0);
			formalarLockStatusRedPivot [16] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard16", 0);
			formalarLockStatusRedGuard [16] = false;
		} else if (PlayerPrefs.GetInt ("sira_redguard") == 17) {
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot17", 0);
			formalarLockStatusBluePivot [17] = false;
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard17", 0);
			formalarLockStatusBlueGuard [17] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot17", 0);
			formalarLockStatusRedPivot [17] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard17", 0);
			formalarLockStatusRedGuard [17] = false;
		} else if (PlayerPrefs.GetInt ("sira_redguard") == 18) {
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot18", 0);
			formalarLockStatusBluePivot [18] = false;
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard18", 0);
			formalarLockStatusBlueGuard [18] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot18", 0);
			formalarLockStatusRedPivot [18] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard18", 0);
			formalarLockStatusRedGuard [18] = false;
		} else if (PlayerPrefs.GetInt ("sira_redguard") == 19) {
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot19", 0);
			formalarLockStatusBluePivot [19] = false;
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard19", 0);
			formalarLockStatusBlueGuard [19] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot19", 0);
			formalarLockStatusRedPivot [19] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard19", 0);
			formalarLockStatusRedGuard [19] = false;
		} else if (PlayerPrefs.GetInt ("sira_redguard") == 20) {
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot20", 0);
			formalarLockStatusBluePivot [20] = false;
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard20", 0);
			formalarLockStatusBlueGuard [20] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot20", 0);
			formalarLockStatusRedPivot [20] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard20", 0);
			formalarLockStatusRedGuard [20] = false;
		} else if (PlayerPrefs.GetInt ("sira_redguard") == 21) {
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot21", 0);
			formalarLockStatusBluePivot [21] = false;
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard21", 0);
			formalarLockStatusBlueGuard [21] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot21", 0);
			formalarLockStatusRedPivot [21] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard21", 0);
			formalarLockStatusRedGuard [21] = false;
		} else if (PlayerPrefs.GetInt ("sira_redguard") == 22) {
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot22", 0);
			formalarLockStatusBluePivot [22] = false;
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard22", 0);
			formalarLockStatusBlueGuard [22] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot22", 0);
			formalarLockStatusRedPivot [22] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard22", 0);
			formalarLockStatusRedGuard [22] = false;
		} else if (PlayerPrefs.GetInt ("sira_redguard") == 23) {
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot23", 0);
			formalarLockStatusBluePivot [23] = false;
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard23", 0);
			formalarLockStatusBlueGuard [23] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot23", 0);
			formalarLockStatusRedPivot [23] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard23", 0);
			formalarLockStatusRedGuard [23] = false;
		} else if (PlayerPrefs.GetInt ("sira_redguard") == 24) {
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot24", 0);
			formalarLockStatusBluePivot [24] = false;
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard24", 0);
			formalarLockStatusBlueGuard [24] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot24", 0);
			formalarLockStatusRedPivot [24] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard24", 0);
			formalarLockStatusRedGuard [24] = false;
		} else if (PlayerPrefs.GetInt ("sira_redguard") == 25) {
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot25", 0);
			formalarLockStatusBluePivot [25] = false;
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard25", 0);
			formalarLockStatusBlueGuard [25] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot25", 0);
			formalarLockStatusRedPivot [25] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard25", 0);
			formalarLockStatusRedGuard [25] = false;
		} else if (PlayerPrefs.GetInt ("sira_redguard") == 26) {
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot26", 0);
			formalarLockStatusBluePivot [26] = false;
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard26", 0);
			formalarLockStatusBlueGuard [26] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot26", 0);
			formalarLockStatusRedPivot [26] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard26", 0);
			formalarLockStatusRedGuard [26] = false;
		} else if (PlayerPrefs.GetInt ("sira_redguard") == 27) {
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot27", 0);
			formalarLockStatusBluePivot [27] = false;
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard27", 0);
			formalarLockStatusBlueGuard [27] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot27", 0);
			formalarLockStatusRedPivot [27] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard27", 0);
			formalarLockStatusRedGuard [27] = false;
		} else if (PlayerPrefs.GetInt ("sira_redguard") == 28) {
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot28", 0);
			formalarLockStatusBluePivot [28] = false;
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard28", 0);
			formalarLockStatusBlueGuard [28] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot28", 0);
			formalarLockStatusRedPivot [28] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard28", 0);
			formalarLockStatusRedGuard [28] = false;
		} else if (PlayerPrefs.GetInt ("sira_redguard") == 29) {
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot29", 0);
			formalarLockStatusBluePivot [29] = false;
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard29", 0);
			formalarLockStatusBlueGuard [29] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot29", 0);
			formalarLockStatusRedPivot [29] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard29", 0);
			formalarLockStatusRedGuard [29] = false;
		} else if (PlayerPrefs.GetInt ("sira_redguard") == 30) {
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot30", 0);
			formalarLockStatusBluePivot [30] = false;
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard30", 0);
			formalarLockStatusBlueGuard [30] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot30", 0);
			formalarLockStatusRedPivot [30] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard30", 0);
			formalarLockStatusRedGuard [30] = false;
		} else if (PlayerPrefs.GetInt ("sira_redguard") == 31) {
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot31", 0);
			formalarLockStatusBluePivot [31] = false;
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard31", 0);
			formalarLockStatusBlueGuard [31] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot31", 0);
			formalarLockStatusRedPivot [31] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard31", 0);
			formalarLockStatusRedGuard [31] = false;
		} else if (PlayerPrefs.GetInt ("sira_redguard") == 32) {
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot32", 0);
			formalarLockStatusBluePivot [32] = false;
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard32", 0);
			formalarLockStatusBlueGuard [32] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot32", 0);
			formalarLockStatusRedPivot [32] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard32", 0);
			formalarLockStatusRedGuard [32] = false;
		} else if (PlayerPrefs.GetInt ("sira_redguard") == 33) {
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot33", 0);
			formalarLockStatusBluePivot [33] = false;
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard33", 0);
			formalarLockStatusBlueGuard [33] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot33", 0);
			formalarLockStatusRedPivot [33] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard33", 0);
			formalarLockStatusRedGuard [33] = false;
		} else if (PlayerPrefs.GetInt ("sira_redguard") == 34) {
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot34", 0);
			formalarLockStatusBluePivot [34] = false;
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard34", 0);
			formalarLockStatusBlueGuard [34] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot34", 0);
			formalarLockStatusRedPivot [34] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard34", 0);
			formalarLockStatusRedGuard [34] = false;
		} else if (PlayerPrefs.GetInt ("sira_redguard") == 35) {
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot35", 0);
			formalarLockStatusBluePivot [35] = false;
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard35", 0);
			formalarLockStatusBlueGuard [35] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot35", 0);
			formalarLockStatusRedPivot [35] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard35", 0);
			formalarLockStatusRedGuard [35] = false;
		} else if (PlayerPrefs.GetInt ("sira_redguard") == 36) {
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot36", 0);
			formalarLockStatusBluePivot [36] = false;
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard36", 0);
			formalarLockStatusBlueGuard [36] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot36", 0);
			formalarLockStatusRedPivot [36] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard36", 0);
			formalarLockStatusRedGuard [36] = false;
		} else if (PlayerPrefs.GetInt ("sira_redguard") == 37) {
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot37", 0);
			formalarLockStatusBluePivot [37] = false;
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard37", 0);
			formalarLockStatusBlueGuard [37] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot37", 0);
			formalarLockStatusRedPivot [37] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard37", 0);
			formalarLockStatusRedGuard [37] = false;
		} else if (PlayerPrefs.GetInt ("sira_redguard") == 38) {
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot38", 0);
			formalarLockStatusBluePivot [38] = false;
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard38", 0);
			formalarLockStatusBlueGuard [38] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot38", 0);
			formalarLockStatusRedPivot [38] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard38", 0);
			formalarLockStatusRedGuard [38] = false;
		} else if (PlayerPrefs.GetInt ("sira_redguard") == 39) {
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot39", 0);
			formalarLockStatusBluePivot [39] = false;
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard39", 0);
			formalarLockStatusBlueGuard [39] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot39", 0);
			formalarLockStatusRedPivot [39] = false;
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard39", 0);
			// Index 39 is the last branch. A stored value of 40 or more, or a negative one, falls
			// through every test and unlocks nothing.
			formalarLockStatusRedGuard [39] = false;
		}

	}

	/// <summary>
	/// Buys the item currently selected for the red guard slot. Its index is read from
	/// sira_redguard2, which is kept apart from sira_redguard, the key that redguard_StatusBuy
	/// reads. The int list formaFiyatListesiGoldint is used for the comparison and the deduction.
	/// Worked example: with 500 gold and a price of 300 at index 4, gold becomes 200, every gold
	/// label shows 200, sira_redguard becomes 4, and index 4 is unlocked in all four slots.
	/// </summary>
	public void BuyFormredguard(){
		// The test is inclusive, so gold exactly equal to the price is enough and leaves a balance
		// of 0. The value stored in sira_redguard2 must be a valid index into
		// formaFiyatListesiGoldint.
		if (PlayerPrefs.GetInt ("currentGold_") >= formaFiyatListesiGoldint [PlayerPrefs.GetInt ("sira_redguard2")]) {
			print ("buy with gold");
			// GameObject.Find looks the object up by name on every purchase. If no object named
			// effectSource with an effectController exists, this line throws before any gold is
			// deducted.
			GameObject.Find ("effectSource").gameObject.GetComponent <effectController> ().coin_spending ();
			// The balance is re-read from PlayerPrefs rather than kept in a field, so the saved
			// value is the only record of gold. With a non-negative price the check above keeps
			// the result at or above zero.
			PlayerPrefs.SetInt ("currentGold_", PlayerPrefs.GetInt ("currentGold_") - formaFiyatListesiGoldint [PlayerPrefs.GetInt ("sira_redguard2")]);
			// Every entry in goldBarLabels is refreshed with the new balance, and each entry needs
			// a UILabel component for this to work.
			for (int i = 0; i < goldBarLabels.Length; i++) {
				goldBarLabels [i].GetComponent <UILabel> ().text = PlayerPrefs.GetInt ("currentGold_") + "";
			}


			// This copy must come before redguard_StatusBuy, because that method reads
			// sira_redguard to choose the index to unlock. Calling it first would unlock whatever
			// index was stored before this purchase.
			PlayerPrefs.SetInt ("sira_redguard", PlayerPrefs.GetInt ("sira_redguard2"));
			redguard_StatusBuy ();
			// All four buy panels are hidden, matching redguard_StatusBuy having just unlocked the
			// same index for every slot.
			BUYCURRENTFORMbluepivot.SetActive (false);
			BUYCURRENTFORMblueguard.SetActive (false);
			BUYCURRENTFORMredpivot.SetActive (false);
			BUYCURRENTFORMredguard.SetActive (false);
			// currentStartStatus is compared with the string "1". Any other value, including null,
			// shows the two-player button instead.
			if (currentStartStatus == "1") {
				_1playerStartButton.SetActive (true);
				_2playersStartButton.SetActive (false);
			} else {
				_1playerStartButton.SetActive (false);
				_2playersStartButton.SetActive (true);
			}

		} else {
			// When gold is short nothing is written, so the balance, sira_redguard and the lock
			// flags stay as they were. insuffGold_formOpen is called on the MainScript of the
			// object named MainObj, which must exist or this line throws.
			print ("no money");
			GameObject.Find ("MainObj").gameObject.GetComponent <MainScript> ().insuffGold_formOpen ();
		}
	}

	/// <summary>
	/// Steps the blue pivot preview one item forward and refreshes the purchase UI for the new
	/// index. The index is kept only in PlayerPrefs under sira_bluepivot2 and is re-read at every
	/// use instead of being held in a local variable.
	/// </summary>
	public void bluepivotRight(){

		// Wrap-around happens only when the stored value equals customizeRange-1. With
		// customizeRange 40, 39 goes to 0 and 12 goes to 13. A stored value already above
		// customizeRange-1 does not match this test and keeps increasing.
		if (PlayerPrefs.GetInt ("sira_bluepivot2") == customizeRange-1) {
			PlayerPrefs.SetInt ("sira_bluepivot2", 0);

		} else {
			PlayerPrefs.SetInt ("sira_bluepivot2", PlayerPrefs.GetInt ("sira_bluepivot2") + 1);

		}
		// The loop bound is dummyCarListMain.Length, but the children toggled belong to
		// dummybluepivot, so dummybluepivot needs at least that many children or GetChild throws.
		// Only the child at the new index ends up active: index 2 with five children leaves
		// children 0, 1, 3 and 4 inactive.
		for(int i = 0; i < dummyCarListMain.Length; i++){
			if(i == PlayerPrefs.GetInt ("sira_bluepivot2")){
				dummybluepivot.transform.GetChild(PlayerPrefs.GetInt ("sira_bluepivot2")).gameObject.SetActive(true);
			}else{
				dummybluepivot.transform.GetChild(i).gameObject.SetActive(false);
			}
		}


		// A true flag means the item at the new index is still locked. Both start buttons are
		// hidden, and only the blue pivot buy panel is shown, with its price text taken from the
		// string list at the same index.
		if (formalarLockStatusBluePivot [PlayerPrefs.GetInt ("sira_bluepivot2")]) {
			_1playerStartButton.SetActive (false);
			_2playersStartButton.SetActive (false);
			BUYCURRENTFORMbluepivot.SetActive (true);
			BUYCURRENTFORMblueguard.SetActive (false);
			BUYCURRENTFORMredpivot.SetActive (false);
			BUYCURRENTFORMredguard.SetActive (false);
			// formaFiyatListesiGold is a string list that is shown to the player. BuyFormredguard
			// charges from the separate int list formaFiyatListesiGoldint, so the two must hold
			// matching prices at each index.
			priceBUYCURRENTFORMbluepivot.GetComponent <UILabel> ().text = formaFiyatListesiGold [PlayerPrefs.GetInt ("sira_bluepivot2")];
		} else {
			

			// For an unlocked item all four buy panels are hidden. The start button is restored by
			// the same currentStartStatus rule that BuyFormredguard uses after a purchase.
			BUYCURRENTFORMbluepivot.SetActive (false);
			BUYCURRENTFORMblueguard.SetActive (false);
			BUYCURRENTFORMredpivot.SetActive (false);
			BUYCURRENTFORMredguard.SetActive (false);
			if (currentStartStatus == "1") {
				_1playerStartButton.SetActive (true);
				_2playersStartButton.SetActive (false);
			} else {
				_1playerStartButton.SetActive (false);
				_2playersStartButton.SetActive (true);
			}
		}
		// sirabluepivot2 runs last, after the preview child, the buy panels and the start buttons
		// already reflect the new index.
		sirabluepivot2 ();


	}





}
