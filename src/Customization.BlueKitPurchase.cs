using UnityEngine;

public partial class Customization : MonoBehaviour 
{	
	/// <summary>
	/// Buys the kit at the index stored under "sira_bluepivot2", paying from the gold balance kept
	/// in PlayerPrefs under "currentGold_". If the player can pay, the balance drops by the price
	/// in formaFiyatListesiGoldint and every gold label shows the new figure. The index is then
	/// copied to "sira_bluepivot", bluepivot_StatusBuy runs, the four buy panels are hidden and one
	/// start button is shown. If the player cannot pay, only the insufficient-gold form is opened
	/// and nothing is saved.
	/// </summary>
	public void BuyFormbluepivot()
	{
				// PlayerPrefs.GetInt returns 0 for a missing key, so with no stored index the
				// price in slot 0 is used, and with no stored gold the balance counts as 0. An
				// index at or beyond the array length throws here, before any state changes. The
				// test is inclusive: with 300 gold and a price of 300 the purchase goes ahead and
				// leaves 0.
				if (PlayerPrefs.GetInt ("currentGold_") >= formaFiyatListesiGoldint[PlayerPrefs.GetInt("sira_bluepivot2")]) 
				{

					print ("buy with gold");
					// GameObject.Find returns null when no active object has that name, and the
					// chained call then throws. Because this comes before the deduction, a missing
					// effect object stops the purchase with the gold untouched.
					GameObject.Find ("effectSource").gameObject.GetComponent<effectController> ().coin_spending ();

					// Reads both the balance and the price again instead of reusing the values
					// compared above. They match only because nothing in between writes either
					// key. Example: 500 gold and a price of 300 stores 200.
					PlayerPrefs.SetInt ("currentGold_", PlayerPrefs.GetInt ("currentGold_")-formaFiyatListesiGoldint[PlayerPrefs.GetInt("sira_bluepivot2")]);
					// Runs after the write, so each label reads the new balance; in the example
					// above every entry in goldBarLabels shows "200". Each entry needs a UILabel
					// component, or the assignment fails with an exception partway through the
					// loop, after the gold has already been deducted.
					for (int i = 0; i<goldBarLabels.Length; i++) 
					{
						goldBarLabels [i].GetComponent<UILabel> ().text = PlayerPrefs.GetInt ("currentGold_").ToString ();
					}


					// Written only on this successful path, so an unaffordable attempt leaves
					// "sira_bluepivot" at its earlier value while "sira_bluepivot2" is only read.
					PlayerPrefs.SetInt ("sira_bluepivot", PlayerPrefs.GetInt("sira_bluepivot2"));
					// Runs after the index is stored under "sira_bluepivot". This is the same
					// order BuyFormblueguard uses, where blueguard_StatusBuy reads the key that
					// was just written.
					bluepivot_StatusBuy ();

					// All four buy panels are hidden, not only the blue pivot one, so whichever
					// panel was open closes after any successful purchase.
					BUYCURRENTFORMbluepivot.SetActive(false);
					BUYCURRENTFORMblueguard.SetActive(false);
					BUYCURRENTFORMredpivot.SetActive(false);
					BUYCURRENTFORMredguard.SetActive(false);


					// A string comparison: only the exact value "1" selects the single-player
					// button, and any other value, including null, shows the two-player button
					// instead. Either way exactly one of the two ends up active.
					if(currentStartStatus=="1")
					{
						_1playerStartButton.SetActive(true);	
						_2playersStartButton.SetActive(false);
					}
					else
					{
						_1playerStartButton.SetActive(false);	
						_2playersStartButton.SetActive(true);
					}
				} 
				else
				{
					// On this path no gold is spent, no key is written and the buy panels keep
					// their state. MainObj must exist and carry MainScript, or the lookup on the
					// next line throws.
					print ("no money");
					GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().insuffGold_formOpen ();	
				}	
	}



	/// <summary>
	/// Applies the purchase recorded under "sira_blueguard". For its index N in 0 to 39, it writes
	/// 0 to the four PlayerPrefs keys formed by appending N to "formalarLockStatusBluePivot",
	/// "formalarLockStatusBlueGuard", "formalarLockStatusRedPivot" and
	/// "formalarLockStatusRedGuard". It also sets element N of the matching four arrays to false.
	/// The saved keys and the in-memory arrays change together, so the current session and later
	/// loads of the keys agree. An index outside 0 to 39 matches no branch, and nothing changes.
	/// </summary>
	private void blueguard_StatusBuy()
	{
		// The key is read afresh in each condition, but the value is the same each time because no
		// branch writes it. Example: if it holds 7, the conditions for 0 through 6 fail. The
		// branch for 7 then writes "formalarLockStatusBluePivot7" and the other three keys and
		// clears index 7 of each array.
		if (PlayerPrefs.GetInt ("sira_blueguard") == 0) 
		{
			// The same slot is cleared in all four sets, blue and red, pivot and guard, not only
			// the blue guard one. One purchase therefore resets index N everywhere.
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot0", 0);
			// The array must have more than N elements. If the index passed the condition but
			// exceeds this array's length, the statement throws after the PlayerPrefs key above
			// has already been written, leaving the saved and in-memory values out of step for
			// that slot.
			formalarLockStatusBluePivot [0] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard0", 0);
			formalarLockStatusBlueGuard [0] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot0", 0);
			formalarLockStatusRedPivot [0] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard0", 0);
			formalarLockStatusRedGuard [0] = false;
		} 
		else if (PlayerPrefs.GetInt ("sira_blueguard") == 1) 
		{
			// Index 1 mirrors index 0. The branches differ only in the number appended to each key
			// and the array index, so a change to one branch must be repeated in all forty to keep
			// the slots consistent.
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot1", 0);
			formalarLockStatusBluePivot [1] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard1", 0);
			formalarLockStatusBlueGuard [1] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot1", 0);
			formalarLockStatusRedPivot [1] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard1", 0);
			formalarLockStatusRedGuard [1] = false;
		} 
		else if (PlayerPrefs.GetInt ("sira_blueguard") == 2) 
		{
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot2", 0);
			formalarLockStatusBluePivot [2] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard2", 0);
			formalarLockStatusBlueGuard [2] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot2", 0);
			formalarLockStatusRedPivot [2] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard2", 0);
			formalarLockStatusRedGuard [2] = false;
		} 
		else if (PlayerPrefs.GetInt ("sira_blueguard") == 3) 
		{
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot3", 0);
			formalarLockStatusBluePivot [3] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard3", 0);
			formalarLockStatusBlueGuard [3] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot3", 0);
			formalarLockStatusRedPivot [3] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard3", 0);
			formalarLockStatusRedGuard [3] = false;
		}
		else if (PlayerPrefs.GetInt ("sira_blueguard") == 4) 
		{
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot4", 0);
			formalarLockStatusBluePivot [4] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard4", 0);
			formalarLockStatusBlueGuard [4] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot4", 0);
			formalarLockStatusRedPivot [4] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard4", 0);
			formalarLockStatusRedGuard [4] = false;
		}
		else if (PlayerPrefs.GetInt ("sira_blueguard") == 5) 
		{
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot5", 0);
			formalarLockStatusBluePivot [5] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard5", 0);
			formalarLockStatusBlueGuard [5] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot5", 0);
			formalarLockStatusRedPivot [5] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard5", 0);
			formalarLockStatusRedGuard [5] = false;
		}
		else if (PlayerPrefs.GetInt ("sira_blueguard") == 6) 
		{
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot6", 0);
			formalarLockStatusBluePivot [6] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard6", 0);
			formalarLockStatusBlueGuard [6] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot6", 0);
			formalarLockStatusRedPivot [6] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard6", 0);
			formalarLockStatusRedGuard [6] = false;
		}
		else if (PlayerPrefs.GetInt ("sira_blueguard") == 7) 
		{
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot7", 0);
			formalarLockStatusBluePivot [7] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard7", 0);
			formalarLockStatusBlueGuard [7] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot7", 0);
			formalarLockStatusRedPivot [7] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard7", 0);
			formalarLockStatusRedGuard [7] = false;
		}
		else if (PlayerPrefs.GetInt ("sira_blueguard") == 8) 
		{
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot8", 0);
			formalarLockStatusBluePivot [8] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard8", 0);
			formalarLockStatusBlueGuard [8] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot8", 0);
			formalarLockStatusRedPivot [8] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard8", 0);
			formalarLockStatusRedGuard [8] = false;
		}
		else if (PlayerPrefs.GetInt ("sira_blueguard") == 9) 
		{
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot9", 0);
			formalarLockStatusBluePivot [9] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard9", 0);
			formalarLockStatusBlueGuard [9] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot9", 0);
			formalarLockStatusRedPivot [9] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard9", 0);
			formalarLockStatusRedGuard [9] = false;
		}
		else if (PlayerPrefs.GetInt ("sira_blueguard") == 10) 
		{
			// From 10 upward the key suffix has two digits, as in "formalarLockStatusBluePivot10",
			// with no padding. Slot 1 uses the suffix "1" and slot 10 uses "10", so they are
			// distinct keys.
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot10", 0);
			formalarLockStatusBluePivot [10] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard10", 0);
			formalarLockStatusBlueGuard [10] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot10", 0);
			formalarLockStatusRedPivot [10] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard10", 0);
			formalarLockStatusRedGuard [10] = false;
		}
		else if (PlayerPrefs.GetInt ("sira_blueguard") == 11) 
		{
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot11", 0);
			formalarLockStatusBluePivot [11] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard11", 0);
			formalarLockStatusBlueGuard [11] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot11", 0);
			formalarLockStatusRedPivot [11] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard11", 0);
			formalarLockStatusRedGuard [11] = false;
		}
		else if (PlayerPrefs.GetInt ("sira_blueguard") == 12) 
		{
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot12", 0);
			formalarLockStatusBluePivot [12] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard12", 0);
			formalarLockStatusBlueGuard [12] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot12", 0);
			formalarLockStatusRedPivot [12] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard12", 0);
			formalarLockStatusRedGuard [12] = false;
		}
		else if (PlayerPrefs.GetInt ("sira_blueguard") == 13) 
		{
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot13", 0);
			formalarLockStatusBluePivot [13] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard13", 0);
			formalarLockStatusBlueGuard [13] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot13", 0);
			formalarLockStatusRedPivot [13] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard13", 0);
			formalarLockStatusRedGuard [13] = false;
		}
		else if (PlayerPrefs.GetInt ("sira_blueguard") == 14) 
		{
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot14", 0);
			formalarLockStatusBluePivot [14] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard14", 0);
			formalarLockStatusBlueGuard [14] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot14", 0);
			formalarLockStatusRedPivot [14] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard14", 0);
			formalarLockStatusRedGuard [14] = false;
		}
		else if (PlayerPrefs.GetInt ("sira_blueguard") == 15) 
		{
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot15", 0);
			formalarLockStatusBluePivot [15] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard15", 0);
			formalarLockStatusBlueGuard [15] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot15", 0);
			formalarLockStatusRedPivot [15] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard15", 0);
			formalarLockStatusRedGuard [15] = false;
		}
		else if (PlayerPrefs.GetInt ("sira_blueguard") == 16) 
		{
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot16", 0);
			formalarLockStatusBluePivot [16] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard16", 0);
			formalarLockStatusBlueGuard [16] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot16", 0);
			formalarLockStatusRedPivot [16] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard16", 0);
			formalarLockStatusRedGuard [16] = false;
		}
		else if (PlayerPrefs.GetInt ("sira_blueguard") == 17) 
		{
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot17", 0);
			formalarLockStatusBluePivot [17] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard17", 0);
			formalarLockStatusBlueGuard [17] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot17", 0);
			formalarLockStatusRedPivot [17] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard17", 0);
			formalarLockStatusRedGuard [17] = false;
		}
		else if (PlayerPrefs.GetInt ("sira_blueguard") == 18) 
		{
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot18", 0);
			formalarLockStatusBluePivot [18] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard18", 0);
			formalarLockStatusBlueGuard [18] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot18", 0);
			formalarLockStatusRedPivot [18] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard18", 0);
			formalarLockStatusRedGuard [18] = false;
		}
		else if (PlayerPrefs.GetInt ("sira_blueguard") == 19) 
		{
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot19", 0);
			formalarLockStatusBluePivot [19] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard19", 0);
			formalarLockStatusBlueGuard [19] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot19", 0);
			formalarLockStatusRedPivot [19] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard19", 0);
			formalarLockStatusRedGuard [19] = false;
		}
		else if (PlayerPrefs.GetInt ("sira_blueguard") == 20) 
		{
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot20", 0);
			formalarLockStatusBluePivot [20] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard20", 0);
			formalarLockStatusBlueGuard [20] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot20", 0);
			formalarLockStatusRedPivot [20] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard20", 0);
			formalarLockStatusRedGuard [20] = false;
		}
		else if (PlayerPrefs.GetInt ("sira_blueguard") == 21) 
		{
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot21", 0);
			formalarLockStatusBluePivot [21] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard21", 0);
			formalarLockStatusBlueGuard [21] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot21", 0);
			formalarLockStatusRedPivot [21] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard21", 0);
			formalarLockStatusRedGuard [21] = false;
		}
		else if (PlayerPrefs.GetInt ("sira_blueguard") == 22) 
		{
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot22", 0);
			formalarLockStatusBluePivot [22] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard22", 0);
			formalarLockStatusBlueGuard [22] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot22", 0);
			formalarLockStatusRedPivot [22] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard22", 0);
			formalarLockStatusRedGuard [22] = false;
		}
		else if (PlayerPrefs.GetInt ("sira_blueguard") == 23) 
		{
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot23", 0);
			formalarLockStatusBluePivot [23] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard23", 0);
			formalarLockStatusBlueGuard [23] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot23", 0);
			formalarLockStatusRedPivot [23] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard23", 0);
			formalarLockStatusRedGuard [23] = false;
		}
		else if (PlayerPrefs.GetInt ("sira_blueguard") == 24) 
		{
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot24", 0);
			formalarLockStatusBluePivot [24] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard24", 0);
			formalarLockStatusBlueGuard [24] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot24", 0);
			formalarLockStatusRedPivot [24] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard24", 0);
			formalarLockStatusRedGuard [24] = false;
		}
		else if (PlayerPrefs.GetInt ("sira_blueguard") == 25) 
		{
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot25", 0);
			formalarLockStatusBluePivot [25] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard25", 0);
			formalarLockStatusBlueGuard [25] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot25", 0);
			formalarLockStatusRedPivot [25] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard25", 0);
			formalarLockStatusRedGuard [25] = false;
		}
		else if (PlayerPrefs.GetInt ("sira_blueguard") == 26) 
		{
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot26", 0);
			formalarLockStatusBluePivot [26] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard26", 0);
			formalarLockStatusBlueGuard [26] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot26", 0);
			formalarLockStatusRedPivot [26] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard26", 0);
			formalarLockStatusRedGuard [26] = false;
		}
		else if (PlayerPrefs.GetInt ("sira_blueguard") == 27) 
		{
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot27", 0);
			formalarLockStatusBluePivot [27] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard27", 0);
			formalarLockStatusBlueGuard [27] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot27", 0);
			formalarLockStatusRedPivot [27] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard27", 0);
			formalarLockStatusRedGuard [27] = false;
		}
		else if (PlayerPrefs.GetInt ("sira_blueguard") == 28) 
		{
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot28", 0);
			formalarLockStatusBluePivot [28] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard28", 0);
			formalarLockStatusBlueGuard [28] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot28", 0);
			formalarLockStatusRedPivot [28] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard28", 0);
			formalarLockStatusRedGuard [28] = false;
		}
		else if (PlayerPrefs.GetInt ("sira_blueguard") == 29) 
		{
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot29", 0);
			formalarLockStatusBluePivot [29] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard29", 0);
			formalarLockStatusBlueGuard [29] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot29", 0);
			formalarLockStatusRedPivot [29] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard29", 0);
			formalarLockStatusRedGuard [29] = false;
		}
		else if (PlayerPrefs.GetInt ("sira_blueguard") == 30) 
		{
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot30", 0);
			formalarLockStatusBluePivot [30] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard30", 0);
			formalarLockStatusBlueGuard [30] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot30", 0);
			formalarLockStatusRedPivot [30] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard30", 0);
			formalarLockStatusRedGuard [30] = false;
		}
		else if (PlayerPrefs.GetInt ("sira_blueguard") == 31) 
		{
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot31", 0);
			formalarLockStatusBluePivot [31] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard31", 0);
			formalarLockStatusBlueGuard [31] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot31", 0);
			formalarLockStatusRedPivot [31] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard31", 0);
			formalarLockStatusRedGuard [31] = false;
		}
		else if (PlayerPrefs.GetInt ("sira_blueguard") == 32) 
		{
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot32", 0);
			formalarLockStatusBluePivot [32] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard32", 0);
			formalarLockStatusBlueGuard [32] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot32", 0);
			formalarLockStatusRedPivot [32] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard32", 0);
			formalarLockStatusRedGuard [32] = false;
		}
		else if (PlayerPrefs.GetInt ("sira_blueguard") == 33) 
		{
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot33", 0);
			formalarLockStatusBluePivot [33] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard33", 0);
			formalarLockStatusBlueGuard [33] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot33", 0);
			formalarLockStatusRedPivot [33] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard33", 0);
			formalarLockStatusRedGuard [33] = false;
		}
		else if (PlayerPrefs.GetInt ("sira_blueguard") == 34) 
		{
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot34", 0);
			formalarLockStatusBluePivot [34] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard34", 0);
			formalarLockStatusBlueGuard [34] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot34", 0);
			formalarLockStatusRedPivot [34] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard34", 0);
			formalarLockStatusRedGuard [34] = false;
		}
		else if (PlayerPrefs.GetInt ("sira_blueguard") == 35) 
		{
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot35", 0);
			formalarLockStatusBluePivot [35] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard35", 0);
			formalarLockStatusBlueGuard [35] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot35", 0);
			formalarLockStatusRedPivot [35] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard35", 0);
			formalarLockStatusRedGuard [35] = false;
		}
		else if (PlayerPrefs.GetInt ("sira_blueguard") == 36) 
		{
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot36", 0);
			formalarLockStatusBluePivot [36] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard36", 0);
			formalarLockStatusBlueGuard [36] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot36", 0);
			formalarLockStatusRedPivot [36] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard36", 0);
			formalarLockStatusRedGuard [36] = false;
		}
		else if (PlayerPrefs.GetInt ("sira_blueguard") == 37) 
		{
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot37", 0);
			formalarLockStatusBluePivot [37] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard37", 0);
			formalarLockStatusBlueGuard [37] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot37", 0);
			formalarLockStatusRedPivot [37] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard37", 0);
			formalarLockStatusRedGuard [37] = false;
		}
		else if (PlayerPrefs.GetInt ("sira_blueguard") == 38) 
		{
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot38", 0);
			formalarLockStatusBluePivot [38] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard38", 0);
			formalarLockStatusBlueGuard [38] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot38", 0);
			formalarLockStatusRedPivot [38] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard38", 0);
			formalarLockStatusRedGuard [38] = false;
		}


		else if (PlayerPrefs.GetInt ("sira_blueguard") == 39) 
		{
			// Slot 39 is the last branch, so every array must hold at least 40 elements for this
			// case. A stored index of 40 or more falls through with no writes at all.
			PlayerPrefs.SetInt ("formalarLockStatusBluePivot39", 0);
			formalarLockStatusBluePivot [39] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusBlueGuard39", 0);
			formalarLockStatusBlueGuard [39] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedPivot39", 0);
			formalarLockStatusRedPivot [39] = false;
			
			PlayerPrefs.SetInt ("formalarLockStatusRedGuard39", 0);
			formalarLockStatusRedGuard [39] = false;
		}
	}



	


	/// <summary>
	/// Follows the same purchase flow as BuyFormbluepivot, but the price index comes from
	/// "sira_blueguard2", is saved to "sira_blueguard", and blueguard_StatusBuy applies it.
	/// Example: with 1000 gold, index 4 and formaFiyatListesiGoldint[4] equal to 250, the balance
	/// becomes 750 and "sira_blueguard" becomes 4. Slot 4 is then set to 0 in all four lock keys
	/// and to false in all four arrays.
	/// </summary>
	public void BuyFormblueguard()
	{
				// Uses the same price list as the blue pivot purchase, so a given index costs the
				// same in both. A missing key reads as 0, and an out-of-range index throws before
				// anything changes.
				if (PlayerPrefs.GetInt ("currentGold_") >= formaFiyatListesiGoldint[PlayerPrefs.GetInt("sira_blueguard2")]) 
				{
					
					print ("buy with gold");
					// Has the same precondition as the pivot path: effectSource must be found, or
					// the method throws before gold is deducted.
					GameObject.Find ("effectSource").gameObject.GetComponent<effectController> ().coin_spending ();
					
					// The >= check above is the only thing keeping the stored balance from going
					// below zero when the price is non-negative; the subtraction itself does no
					// clamping.
					PlayerPrefs.SetInt ("currentGold_", PlayerPrefs.GetInt ("currentGold_")-formaFiyatListesiGoldint[PlayerPrefs.GetInt("sira_blueguard2")]);
					for (int i = 0; i<goldBarLabels.Length; i++) 
					{
						// The labels are refreshed from the stored value after the write, so they
						// show the balance that was saved.
						goldBarLabels [i].GetComponent<UILabel> ().text = PlayerPrefs.GetInt ("currentGold_").ToString ();
					}
					
					
					// Must run before blueguard_StatusBuy, which reads "sira_blueguard" to pick
					// the slot. In the reverse order that call would clear the slot of the
					// previously stored index instead of the one just paid for.
					PlayerPrefs.SetInt ("sira_blueguard", PlayerPrefs.GetInt("sira_blueguard2"));
					blueguard_StatusBuy ();

					// Hides all four buy panels, as the pivot purchase does, so the result does
					// not depend on which panel was open.
					BUYCURRENTFORMbluepivot.SetActive(false);
					BUYCURRENTFORMblueguard.SetActive(false);
					BUYCURRENTFORMredpivot.SetActive(false);
					BUYCURRENTFORMredguard.SetActive(false);



					// Only the exact string "1" chooses the single-player button; any other value
					// shows the two-player button.
					if(currentStartStatus=="1")
					{
						_1playerStartButton.SetActive(true);	
						_2playersStartButton.SetActive(false);
					}
					else
					{
						_1playerStartButton.SetActive(false);	
						_2playersStartButton.SetActive(true);
					}

				} 
				else
				{
					// When the player cannot pay, no key, label or panel changes. Only the
					// insufficient-gold form is opened through the MainScript on MainObj, which
					// must be findable.
					print ("no money");
					GameObject.Find ("MainObj").gameObject.GetComponent<MainScript> ().insuffGold_formOpen ();	
				}	
		
	}


	
}
