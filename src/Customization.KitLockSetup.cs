/*
 * Shows the saved power-up, weather and map choices on screen, and on the first run writes the
 * starting lock table and starting gold to PlayerPrefs. The coroutine setet first sets three pairs
 * of labels from stored integers, then resets the stored panel value to 0. When the FirstLogin key
 * reads 0, it writes 160 lock entries in four groups of forty, sets gold by platform, shows the
 * gold and stores FirstLogin as 1. On any later run it shows the stored gold and copies each
 * stored lock entry into one of four bool arrays. All of this happens before the coroutine's
 * single 0.1 second wait.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;
public partial class Customization : MonoBehaviour
{
	/// <summary>
	/// This is a C# iterator, so calling setet() by itself only builds the enumerator and runs none
	/// of the body; it has to be driven by StartCoroutine or MoveNext. On the first step the whole
	/// body runs in one frame, up to the final yield, so every label and array is set before any
	/// wait begins. powerUpTexts, weatherTexts and backgroundTexts each need at least two elements,
	/// and each element needs a UILabel component. If the component is missing, GetComponent
	/// returns null and the .text write throws.
	/// </summary>
	IEnumerator setet()
	{
		// GetInt returns 0 for a key that was never saved, so a fresh install shows ON. Only 0 and
		// 1 are handled; any other stored value leaves both labels with the text they already had.
		// A stored 0 maps to ON and a stored 1 maps to OFF, so any code that writes this key has
		// to use the same mapping.
		if (PlayerPrefs.GetInt ("powerUpStatus_") == 0) {
			// Indices 0 and 1 always get the same text, so the two labels agree after this step;
			// any other elements of the array are not touched.
			powerUpTexts[0].GetComponent<UILabel>().text = "ON";
			powerUpTexts[1].GetComponent<UILabel>().text = "ON";

		}
		else if (PlayerPrefs.GetInt ("powerUpStatus_") == 1) {
			// A stored 1 is the only value that makes this method write OFF.
			powerUpTexts[0].GetComponent<UILabel>().text = "OFF";
			powerUpTexts[1].GetComponent<UILabel>().text = "OFF";
		}


		// Stored values 0 to 4 each select one of five names. For example, a stored 3 fails the
		// first three comparisons and writes WINDY. A negative value or one above 4 matches no
		// branch and leaves the labels as they were. A key that was never saved reads as 0 and
		// gives NORMAL.
		if (PlayerPrefs.GetInt ("weatherStatus_") == 0) {
			weatherTexts[0].GetComponent<UILabel>().text = "NORMAL";
			weatherTexts[1].GetComponent<UILabel>().text = "NORMAL";
		}
		else if (PlayerPrefs.GetInt ("weatherStatus_") == 1) {
			weatherTexts[0].GetComponent<UILabel>().text = "RAIN";
			weatherTexts[1].GetComponent<UILabel>().text = "RAIN";
		}
		else if (PlayerPrefs.GetInt ("weatherStatus_") == 2) {
			// Reached only when the stored value is exactly 2. The chain tests 0, 1, 2, 3 and 4 in
			// order and stops at the first match.
			weatherTexts[0].GetComponent<UILabel>().text = "SNOW";
			weatherTexts[1].GetComponent<UILabel>().text = "SNOW";
		}
		else if (PlayerPrefs.GetInt ("weatherStatus_") == 3) {
			weatherTexts[0].GetComponent<UILabel>().text = "WINDY";
			weatherTexts[1].GetComponent<UILabel>().text = "WINDY";
		}
		else if (PlayerPrefs.GetInt ("weatherStatus_") == 4) {
			// 4 is the highest weather value handled. The chain has no final else, so no default
			// text is applied for an unknown value.
			weatherTexts[0].GetComponent<UILabel>().text = "LIGHTNING";
			weatherTexts[1].GetComponent<UILabel>().text = "LIGHTNING";
		}


		// Stored values 0 to 5 map to ARENA 1 to ARENA 6, so the shown number is the stored value
		// plus one; for example, a stored 2 writes ARENA 3. Values outside 0 to 5 leave both
		// labels unchanged, and a key that was never saved gives ARENA 1.
		if (PlayerPrefs.GetInt ("mapStatus_") == 0) {
			backgroundTexts[0].GetComponent<UILabel>().text = "ARENA 1";
			backgroundTexts[1].GetComponent<UILabel>().text = "ARENA 1";
		}
		else if (PlayerPrefs.GetInt ("mapStatus_") == 1) {
			backgroundTexts[0].GetComponent<UILabel>().text = "ARENA 2";
			backgroundTexts[1].GetComponent<UILabel>().text = "ARENA 2";
		}
		else if (PlayerPrefs.GetInt ("mapStatus_") == 2) {
			backgroundTexts[0].GetComponent<UILabel>().text = "ARENA 3";
			backgroundTexts[1].GetComponent<UILabel>().text = "ARENA 3";
		}
		else if (PlayerPrefs.GetInt ("mapStatus_") == 3) {
			backgroundTexts[0].GetComponent<UILabel>().text = "ARENA 4";
			backgroundTexts[1].GetComponent<UILabel>().text = "ARENA 4";
		}
		else if (PlayerPrefs.GetInt ("mapStatus_") == 4) {
			backgroundTexts[0].GetComponent<UILabel>().text = "ARENA 5";
			backgroundTexts[1].GetComponent<UILabel>().text = "ARENA 5";
		}
		else if (PlayerPrefs.GetInt ("mapStatus_") == 5) {
			// 5 is the highest map value handled. A stored 6 leaves the labels showing the
			// previous arena name rather than adding a seventh.
			backgroundTexts[0].GetComponent<UILabel>().text = "ARENA 6";
			backgroundTexts[1].GetComponent<UILabel>().text = "ARENA 6";
		}


		// Written on every run, first login or not, so any value other code left under this key is
		// reset to 0 each time the coroutine runs. Because this write comes before the FirstLogin
		// test, it still happens even if the seeding below later throws.
		PlayerPrefs.SetInt ("sira_customizePanel", 0);
		
		
		// FirstLogin works as a one-way switch. It reads 0 until the end of this branch stores 1,
		// and nothing in this method sets it back. If any step inside the branch throws, that
		// final store is never reached. The next call then runs the whole seeding again and
		// rewrites all 160 lock entries, replacing any values stored under those keys in between.
		if (PlayerPrefs.GetInt ("FirstLogin") == 0) {

			// Seeds the Blue Pivot group: entry 0 is stored as 0 and entries 1 to 39 are stored as
			// 1. Each key is the prefix followed by the decimal index with no separator. The else
			// branch below reads these exact spellings, so renaming a key on one side only makes
			// that read return 0.
			PlayerPrefs.SetInt("formalarLockStatusBluePivot0",0);
			PlayerPrefs.SetInt("formalarLockStatusBluePivot1",1);
			PlayerPrefs.SetInt("formalarLockStatusBluePivot2",1);
			PlayerPrefs.SetInt("formalarLockStatusBluePivot3",1);
			PlayerPrefs.SetInt("formalarLockStatusBluePivot4",1);
			PlayerPrefs.SetInt("formalarLockStatusBluePivot5",1);
			PlayerPrefs.SetInt("formalarLockStatusBluePivot6",1);
			PlayerPrefs.SetInt("formalarLockStatusBluePivot7",1);
			PlayerPrefs.SetInt("formalarLockStatusBluePivot8",1);
			PlayerPrefs.SetInt("formalarLockStatusBluePivot9",1);
			PlayerPrefs.SetInt("formalarLockStatusBluePivot10",1);
			PlayerPrefs.SetInt("formalarLockStatusBluePivot11",1);
			PlayerPrefs.SetInt("formalarLockStatusBluePivot12",1);
			PlayerPrefs.SetInt("formalarLockStatusBluePivot13",1);
			PlayerPrefs.SetInt("formalarLockStatusBluePivot14",1);
			PlayerPrefs.SetInt("formalarLockStatusBluePivot15",1);
			PlayerPrefs.SetInt("formalarLockStatusBluePivot16",1);
			PlayerPrefs.SetInt("formalarLockStatusBluePivot17",1);
			PlayerPrefs.SetInt("formalarLockStatusBluePivot18",1);
			PlayerPrefs.SetInt("formalarLockStatusBluePivot19",1);
			// Each group covers indices 0 to 39, which is forty keys. Adding a forty-first slot
			// needs a write here, a matching read in the else branch, and an array long enough to
			// hold index 40.
			PlayerPrefs.SetInt("formalarLockStatusBluePivot20",1);
			PlayerPrefs.SetInt("formalarLockStatusBluePivot21",1);
			PlayerPrefs.SetInt("formalarLockStatusBluePivot22",1);
			PlayerPrefs.SetInt("formalarLockStatusBluePivot23",1);
			PlayerPrefs.SetInt("formalarLockStatusBluePivot24",1);
			PlayerPrefs.SetInt("formalarLockStatusBluePivot25",1);
			PlayerPrefs.SetInt("formalarLockStatusBluePivot26",1);
			PlayerPrefs.SetInt("formalarLockStatusBluePivot27",1);
			PlayerPrefs.SetInt("formalarLockStatusBluePivot28",1);
			PlayerPrefs.SetInt("formalarLockStatusBluePivot29",1);
			PlayerPrefs.SetInt("formalarLockStatusBluePivot30",1);
			PlayerPrefs.SetInt("formalarLockStatusBluePivot31",1);
			PlayerPrefs.SetInt("formalarLockStatusBluePivot32",1);
			PlayerPrefs.SetInt("formalarLockStatusBluePivot33",1);
			PlayerPrefs.SetInt("formalarLockStatusBluePivot34",1);
			PlayerPrefs.SetInt("formalarLockStatusBluePivot35",1);
			PlayerPrefs.SetInt("formalarLockStatusBluePivot36",1);
			PlayerPrefs.SetInt("formalarLockStatusBluePivot37",1);
			PlayerPrefs.SetInt("formalarLockStatusBluePivot38",1);
			PlayerPrefs.SetInt("formalarLockStatusBluePivot39",1);

			// The Blue Guard group uses the same pattern as Blue Pivot: index 0 is stored as 0 and
			// indices 1 to 39 are stored as 1.
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard0",0);
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard1",1);
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard2",1);
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard3",1);
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard4",1);
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard5",1);
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard6",1);
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard7",1);
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard8",1);
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard9",1);
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard10",1);
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard11",1);
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard12",1);
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard13",1);
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard14",1);
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard15",1);
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard16",1);
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard17",1);
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard18",1);
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard19",1);
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard20",1);
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard21",1);
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard22",1);
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard23",1);
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard24",1);
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard25",1);
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard26",1);
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard27",1);
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard28",1);
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard29",1);
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard30",1);
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard31",1);
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard32",1);
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard33",1);
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard34",1);
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard35",1);
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard36",1);
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard37",1);
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard38",1);
			PlayerPrefs.SetInt("formalarLockStatusBlueGuard39",1);



			// Red Pivot repeats the pattern under its own prefix, again forty keys with only index
			// 0 stored as 0.
			PlayerPrefs.SetInt("formalarLockStatusRedPivot0",0);
			PlayerPrefs.SetInt("formalarLockStatusRedPivot1",1);
			PlayerPrefs.SetInt("formalarLockStatusRedPivot2",1);
			PlayerPrefs.SetInt("formalarLockStatusRedPivot3",1);
			PlayerPrefs.SetInt("formalarLockStatusRedPivot4",1);
			PlayerPrefs.SetInt("formalarLockStatusRedPivot5",1);
			PlayerPrefs.SetInt("formalarLockStatusRedPivot6",1);
			PlayerPrefs.SetInt("formalarLockStatusRedPivot7",1);
			PlayerPrefs.SetInt("formalarLockStatusRedPivot8",1);
			PlayerPrefs.SetInt("formalarLockStatusRedPivot9",1);
			PlayerPrefs.SetInt("formalarLockStatusRedPivot10",1);
			PlayerPrefs.SetInt("formalarLockStatusRedPivot11",1);
			PlayerPrefs.SetInt("formalarLockStatusRedPivot12",1);
			PlayerPrefs.SetInt("formalarLockStatusRedPivot13",1);
			PlayerPrefs.SetInt("formalarLockStatusRedPivot14",1);
			PlayerPrefs.SetInt("formalarLockStatusRedPivot15",1);
			PlayerPrefs.SetInt("formalarLockStatusRedPivot16",1);
			PlayerPrefs.SetInt("formalarLockStatusRedPivot17",1);
			PlayerPrefs.SetInt("formalarLockStatusRedPivot18",1);
			PlayerPrefs.SetInt("formalarLockStatusRedPivot19",1);
			PlayerPrefs.SetInt("formalarLockStatusRedPivot20",1);
			PlayerPrefs.SetInt("formalarLockStatusRedPivot21",1);
			PlayerPrefs.SetInt("formalarLockStatusRedPivot22",1);
			PlayerPrefs.SetInt("formalarLockStatusRedPivot23",1);
			PlayerPrefs.SetInt("formalarLockStatusRedPivot24",1);
			PlayerPrefs.SetInt("formalarLockStatusRedPivot25",1);
			PlayerPrefs.SetInt("formalarLockStatusRedPivot26",1);
			PlayerPrefs.SetInt("formalarLockStatusRedPivot27",1);
			PlayerPrefs.SetInt("formalarLockStatusRedPivot28",1);
			PlayerPrefs.SetInt("formalarLockStatusRedPivot29",1);
			PlayerPrefs.SetInt("formalarLockStatusRedPivot30",1);
			PlayerPrefs.SetInt("formalarLockStatusRedPivot31",1);
			PlayerPrefs.SetInt("formalarLockStatusRedPivot32",1);
			PlayerPrefs.SetInt("formalarLockStatusRedPivot33",1);
			PlayerPrefs.SetInt("formalarLockStatusRedPivot34",1);
			PlayerPrefs.SetInt("formalarLockStatusRedPivot35",1);
			PlayerPrefs.SetInt("formalarLockStatusRedPivot36",1);
			PlayerPrefs.SetInt("formalarLockStatusRedPivot37",1);
			PlayerPrefs.SetInt("formalarLockStatusRedPivot38",1);
			PlayerPrefs.SetInt("formalarLockStatusRedPivot39",1);

			// Red Guard is the last of the four groups. After it, 4 × 40 = 160 lock keys exist in
			// PlayerPrefs: 4 of them hold 0 and 156 hold 1.
			PlayerPrefs.SetInt("formalarLockStatusRedGuard0",0);
			PlayerPrefs.SetInt("formalarLockStatusRedGuard1",1);
			PlayerPrefs.SetInt("formalarLockStatusRedGuard2",1);
			PlayerPrefs.SetInt("formalarLockStatusRedGuard3",1);
			PlayerPrefs.SetInt("formalarLockStatusRedGuard4",1);
			PlayerPrefs.SetInt("formalarLockStatusRedGuard5",1);
			PlayerPrefs.SetInt("formalarLockStatusRedGuard6",1);
			PlayerPrefs.SetInt("formalarLockStatusRedGuard7",1);
			PlayerPrefs.SetInt("formalarLockStatusRedGuard8",1);
			PlayerPrefs.SetInt("formalarLockStatusRedGuard9",1);
			PlayerPrefs.SetInt("formalarLockStatusRedGuard10",1);
			PlayerPrefs.SetInt("formalarLockStatusRedGuard11",1);
			PlayerPrefs.SetInt("formalarLockStatusRedGuard12",1);
			PlayerPrefs.SetInt("formalarLockStatusRedGuard13",1);
			PlayerPrefs.SetInt("formalarLockStatusRedGuard14",1);
			PlayerPrefs.SetInt("formalarLockStatusRedGuard15",1);
			PlayerPrefs.SetInt("formalarLockStatusRedGuard16",1);
			PlayerPrefs.SetInt("formalarLockStatusRedGuard17",1);
			PlayerPrefs.SetInt("formalarLockStatusRedGuard18",1);
			PlayerPrefs.SetInt("formalarLockStatusRedGuard19",1);
			PlayerPrefs.SetInt("formalarLockStatusRedGuard20",1);
			PlayerPrefs.SetInt("formalarLockStatusRedGuard21",1);
			PlayerPrefs.SetInt("formalarLockStatusRedGuard22",1);
			PlayerPrefs.SetInt("formalarLockStatusRedGuard23",1);
			PlayerPrefs.SetInt("formalarLockStatusRedGuard24",1);
			PlayerPrefs.SetInt("formalarLockStatusRedGuard25",1);
			PlayerPrefs.SetInt("formalarLockStatusRedGuard26",1);
			PlayerPrefs.SetInt("formalarLockStatusRedGuard27",1);
			PlayerPrefs.SetInt("formalarLockStatusRedGuard28",1);
			PlayerPrefs.SetInt("formalarLockStatusRedGuard29",1);
			PlayerPrefs.SetInt("formalarLockStatusRedGuard30",1);
			PlayerPrefs.SetInt("formalarLockStatusRedGuard31",1);
			PlayerPrefs.SetInt("formalarLockStatusRedGuard32",1);
			PlayerPrefs.SetInt("formalarLockStatusRedGuard33",1);
			PlayerPrefs.SetInt("formalarLockStatusRedGuard34",1);
			PlayerPrefs.SetInt("formalarLockStatusRedGuard35",1);
			PlayerPrefs.SetInt("formalarLockStatusRedGuard36",1);
			PlayerPrefs.SetInt("formalarLockStatusRedGuard37",1);
			PlayerPrefs.SetInt("formalarLockStatusRedGuard38",1);
			PlayerPrefs.SetInt("formalarLockStatusRedGuard39",1);



			// These four platform checks are separate if statements rather than an else chain, but
			// at most one can match, because Application.platform has a single value. iPhone and
			// Android players store 150, and the macOS and Windows editors store 1500000. On any
			// other platform none match, so currentGold_ keeps its earlier stored value, or reads
			// 0 if it was never written.
			if(Application.platform == RuntimePlatform.IPhonePlayer)
			{
				// The gold is set outright, not added to, so any currentGold_ value already in
				// PlayerPrefs is replaced whenever this branch runs on a matching platform.
				PlayerPrefs.SetInt("currentGold_",150);
			}
			if(Application.platform == RuntimePlatform.Android)
			{
				PlayerPrefs.SetInt("currentGold_",150);
			}
			// Application.platform reports the editor itself while running in the editor. Play
			// mode in the macOS or Windows editor therefore takes these branches rather than the
			// device ones, whatever the build target is.
			if(Application.platform == RuntimePlatform.OSXEditor)
			{
				PlayerPrefs.SetInt("currentGold_",1500000);
			}
			
			if(Application.platform == RuntimePlatform.WindowsEditor)
			{
				PlayerPrefs.SetInt("currentGold_",1500000);
			}
			
			
			// The loop reads the gold back from PlayerPrefs rather than reusing the number just
			// written. On a platform that matched no check, the labels therefore still show
			// whatever value is stored. Every element of goldBarLabels needs a UILabel component;
			// an empty array simply skips the loop.
			for (int i =0; i < goldBarLabels.Length; i++) {
				goldBarLabels[i].GetComponent<UILabel>().text =PlayerPrefs.GetInt("currentGold_").ToString();
			}
			
			// Stored last in the branch, so the flag becomes 1 only after all the seeding and the
			// gold display have finished. This branch does not touch the four bool arrays, so for
			// this run they keep the values they had before the call. They are filled from the
			// stored keys only on a later run that takes the else branch.
			PlayerPrefs.SetInt ("FirstLogin", 1);
		} else {
			// Later runs show the stored gold without changing it. Nothing on this path writes
			// currentGold_, so the labels show whatever value was stored last.
			for (int i =0; i < goldBarLabels.Length; i++) {
				goldBarLabels[i].GetComponent<UILabel>().text =PlayerPrefs.GetInt("currentGold_").ToString();
			}
			
			
			// Each stored lock value becomes a bool by a single test against 0: 0 gives false, and
			// any other integer, including 2 or a negative number, gives true. With the seeded
			// defaults, index 0 of each array becomes false and indices 1 to 39 become true. A key
			// that was deleted or never written reads as 0 and so also gives false.
			if(PlayerPrefs.GetInt("formalarLockStatusBluePivot0") == 0)
			{
				// The array must already exist with at least 40 elements. Writing into a null
				// array, or writing index 39 of a shorter one, throws. The remaining groups and
				// the final wait are then never reached.
				formalarLockStatusBluePivot[0] = false;
			}
			else
			{
				formalarLockStatusBluePivot[0] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBluePivot1") == 0)
			{
				formalarLockStatusBluePivot[1] = false;
			}
			else
			{
				formalarLockStatusBluePivot[1] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBluePivot2") == 0)
			{
				formalarLockStatusBluePivot[2] = false;
			}
			else
			{
				formalarLockStatusBluePivot[2] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBluePivot3") == 0)
			{
				formalarLockStatusBluePivot[3] = false;
			}
			else
			{
				formalarLockStatusBluePivot[3] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBluePivot4") == 0)
			{
				formalarLockStatusBluePivot[4] = false;
			}
			else
			{
				formalarLockStatusBluePivot[4] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBluePivot5") == 0)
			{
				formalarLockStatusBluePivot[5] = false;
			}
			else
			{
				formalarLockStatusBluePivot[5] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBluePivot6") == 0)
			{
				formalarLockStatusBluePivot[6] = false;
			}
			else
			{
				formalarLockStatusBluePivot[6] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBluePivot7") == 0)
			{
				formalarLockStatusBluePivot[7] = false;
			}
			else
			{
				formalarLockStatusBluePivot[7] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBluePivot8") == 0)
			{
				formalarLockStatusBluePivot[8] = false;
			}
			else
			{
				formalarLockStatusBluePivot[8] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBluePivot9") == 0)
			{
				formalarLockStatusBluePivot[9] = false;
			}
			else
			{
				formalarLockStatusBluePivot[9] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBluePivot10") == 0)
			{
				formalarLockStatusBluePivot[10] = false;
			}
			else
			{
				formalarLockStatusBluePivot[10] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBluePivot11") == 0)
			{
				formalarLockStatusBluePivot[11] = false;
			}
			else
			{
				formalarLockStatusBluePivot[11] = true;
			}
			
			
			// Each if/else pair is the same as assigning PlayerPrefs.GetInt(key) != 0 to the slot.
			// The pairs differ only in the key suffix and the array index, and the two match in
			// every pair.
			if(PlayerPrefs.GetInt("formalarLockStatusBluePivot12") == 0)
			{
				formalarLockStatusBluePivot[12] = false;
			}
			else
			{
				formalarLockStatusBluePivot[12] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBluePivot13") == 0)
			{
				formalarLockStatusBluePivot[13] = false;
			}
			else
			{
				formalarLockStatusBluePivot[13] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBluePivot14") == 0)
			{
				formalarLockStatusBluePivot[14] = false;
			}
			else
			{
				formalarLockStatusBluePivot[14] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBluePivot15") == 0)
			{
				formalarLockStatusBluePivot[15] = false;
			}
			else
			{
				formalarLockStatusBluePivot[15] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBluePivot16") == 0)
			{
				formalarLockStatusBluePivot[16] = false;
			}
			else
			{
				formalarLockStatusBluePivot[16] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBluePivot17") == 0)
			{
				formalarLockStatusBluePivot[17] = false;
			}
			else
			{
				formalarLockStatusBluePivot[17] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBluePivot18") == 0)
			{
				formalarLockStatusBluePivot[18] = false;
			}
			else
			{
				formalarLockStatusBluePivot[18] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBluePivot19") == 0)
			{
				formalarLockStatusBluePivot[19] = false;
			}
			else
			{
				formalarLockStatusBluePivot[19] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBluePivot20") == 0)
			{
				formalarLockStatusBluePivot[20] = false;
			}
			else
			{
				formalarLockStatusBluePivot[20] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBluePivot21") == 0)
			{
				formalarLockStatusBluePivot[21] = false;
			}
			else
			{
				formalarLockStatusBluePivot[21] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBluePivot22") == 0)
			{
				formalarLockStatusBluePivot[22] = false;
			}
			else
			{
				formalarLockStatusBluePivot[22] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBluePivot23") == 0)
			{
				formalarLockStatusBluePivot[23] = false;
			}
			else
			{
				formalarLockStatusBluePivot[23] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBluePivot24") == 0)
			{
				formalarLockStatusBluePivot[24] = false;
			}
			else
			{
				formalarLockStatusBluePivot[24] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBluePivot25") == 0)
			{
				formalarLockStatusBluePivot[25] = false;
			}
			else
			{
				formalarLockStatusBluePivot[25] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBluePivot26") == 0)
			{
				formalarLockStatusBluePivot[26] = false;
			}
			else
			{
				formalarLockStatusBluePivot[26] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBluePivot27") == 0)
			{
				formalarLockStatusBluePivot[27] = false;
			}
			else
			{
				formalarLockStatusBluePivot[27] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBluePivot28") == 0)
			{
				formalarLockStatusBluePivot[28] = false;
			}
			else
			{
				formalarLockStatusBluePivot[28] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBluePivot29") == 0)
			{
				formalarLockStatusBluePivot[29] = false;
			}
			else
			{
				formalarLockStatusBluePivot[29] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBluePivot30") == 0)
			{
				formalarLockStatusBluePivot[30] = false;
			}
			else
			{
				formalarLockStatusBluePivot[30] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBluePivot31") == 0)
			{
				formalarLockStatusBluePivot[31] = false;
			}
			else
			{
				formalarLockStatusBluePivot[31] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBluePivot32") == 0)
			{
				formalarLockStatusBluePivot[32] = false;
			}
			else
			{
				formalarLockStatusBluePivot[32] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBluePivot33") == 0)
			{
				formalarLockStatusBluePivot[33] = false;
			}
			else
			{
				formalarLockStatusBluePivot[33] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBluePivot34") == 0)
			{
				formalarLockStatusBluePivot[34] = false;
			}
			else
			{
				formalarLockStatusBluePivot[34] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBluePivot35") == 0)
			{
				formalarLockStatusBluePivot[35] = false;
			}
			else
			{
				formalarLockStatusBluePivot[35] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBluePivot36") == 0)
			{
				formalarLockStatusBluePivot[36] = false;
			}
			else
			{
				formalarLockStatusBluePivot[36] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBluePivot37") == 0)
			{
				formalarLockStatusBluePivot[37] = false;
			}
			else
			{
				formalarLockStatusBluePivot[37] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBluePivot38") == 0)
			{
				formalarLockStatusBluePivot[38] = false;
			}
			else
			{
				formalarLockStatusBluePivot[38] = true;
			}
			
			
			// Index 39 is the last Blue Pivot slot read, so indices 0 to 39 of
			// formalarLockStatusBluePivot are written in order, each one independent of the
			// others.
			if(PlayerPrefs.GetInt("formalarLockStatusBluePivot39") == 0)
			{
				formalarLockStatusBluePivot[39] = false;
			}
			else
			{
				formalarLockStatusBluePivot[39] = true;
			}
			
			
			// Blue Guard is read the same way into formalarLockStatusBlueGuard, from the keys the
			// first-login branch wrote under the matching prefix and index.
			if(PlayerPrefs.GetInt("formalarLockStatusBlueGuard0") == 0)
			{
				formalarLockStatusBlueGuard[0] = false;
			}
			else
			{
				formalarLockStatusBlueGuard[0] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBlueGuard1") == 0)
			{
				formalarLockStatusBlueGuard[1] = false;
			}
			else
			{
				formalarLockStatusBlueGuard[1] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBlueGuard2") == 0)
			{
				formalarLockStatusBlueGuard[2] = false;
			}
			else
			{
				formalarLockStatusBlueGuard[2] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBlueGuard3") == 0)
			{
				formalarLockStatusBlueGuard[3] = false;
			}
			else
			{
				formalarLockStatusBlueGuard[3] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBlueGuard4") == 0)
			{
				formalarLockStatusBlueGuard[4] = false;
			}
			else
			{
				formalarLockStatusBlueGuard[4] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBlueGuard5") == 0)
			{
				formalarLockStatusBlueGuard[5] = false;
			}
			else
			{
				formalarLockStatusBlueGuard[5] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBlueGuard6") == 0)
			{
				formalarLockStatusBlueGuard[6] = false;
			}
			else
			{
				formalarLockStatusBlueGuard[6] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBlueGuard7") == 0)
			{
				formalarLockStatusBlueGuard[7] = false;
			}
			else
			{
				formalarLockStatusBlueGuard[7] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBlueGuard8") == 0)
			{
				formalarLockStatusBlueGuard[8] = false;
			}
			else
			{
				formalarLockStatusBlueGuard[8] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBlueGuard9") == 0)
			{
				formalarLockStatusBlueGuard[9] = false;
			}
			else
			{
				formalarLockStatusBlueGuard[9] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBlueGuard10") == 0)
			{
				formalarLockStatusBlueGuard[10] = false;
			}
			else
			{
				formalarLockStatusBlueGuard[10] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBlueGuard11") == 0)
			{
				formalarLockStatusBlueGuard[11] = false;
			}
			else
			{
				formalarLockStatusBlueGuard[11] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBlueGuard12") == 0)
			{
				formalarLockStatusBlueGuard[12] = false;
			}
			else
			{
				formalarLockStatusBlueGuard[12] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBlueGuard13") == 0)
			{
				formalarLockStatusBlueGuard[13] = false;
			}
			else
			{
				formalarLockStatusBlueGuard[13] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBlueGuard14") == 0)
			{
				formalarLockStatusBlueGuard[14] = false;
			}
			else
			{
				formalarLockStatusBlueGuard[14] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBlueGuard15") == 0)
			{
				formalarLockStatusBlueGuard[15] = false;
			}
			else
			{
				formalarLockStatusBlueGuard[15] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBlueGuard16") == 0)
			{
				formalarLockStatusBlueGuard[16] = false;
			}
			else
			{
				formalarLockStatusBlueGuard[16] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBlueGuard17") == 0)
			{
				formalarLockStatusBlueGuard[17] = false;
			}
			else
			{
				formalarLockStatusBlueGuard[17] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBlueGuard18") == 0)
			{
				formalarLockStatusBlueGuard[18] = false;
			}
			else
			{
				formalarLockStatusBlueGuard[18] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBlueGuard19") == 0)
			{
				formalarLockStatusBlueGuard[19] = false;
			}
			else
			{
				formalarLockStatusBlueGuard[19] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBlueGuard20") == 0)
			{
				formalarLockStatusBlueGuard[20] = false;
			}
			else
			{
				formalarLockStatusBlueGuard[20] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBlueGuard21") == 0)
			{
				formalarLockStatusBlueGuard[21] = false;
			}
			else
			{
				formalarLockStatusBlueGuard[21] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBlueGuard22") == 0)
			{
				formalarLockStatusBlueGuard[22] = false;
			}
			else
			{
				formalarLockStatusBlueGuard[22] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBlueGuard23") == 0)
			{
				formalarLockStatusBlueGuard[23] = false;
			}
			else
			{
				formalarLockStatusBlueGuard[23] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBlueGuard24") == 0)
			{
				formalarLockStatusBlueGuard[24] = false;
			}
			else
			{
				formalarLockStatusBlueGuard[24] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBlueGuard25") == 0)
			{
				formalarLockStatusBlueGuard[25] = false;
			}
			else
			{
				formalarLockStatusBlueGuard[25] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBlueGuard26") == 0)
			{
				formalarLockStatusBlueGuard[26] = false;
			}
			else
			{
				formalarLockStatusBlueGuard[26] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBlueGuard27") == 0)
			{
				formalarLockStatusBlueGuard[27] = false;
			}
			else
			{
				formalarLockStatusBlueGuard[27] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBlueGuard28") == 0)
			{
				formalarLockStatusBlueGuard[28] = false;
			}
			else
			{
				formalarLockStatusBlueGuard[28] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBlueGuard29") == 0)
			{
				formalarLockStatusBlueGuard[29] = false;
			}
			else
			{
				formalarLockStatusBlueGuard[29] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBlueGuard30") == 0)
			{
				formalarLockStatusBlueGuard[30] = false;
			}
			else
			{
				formalarLockStatusBlueGuard[30] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBlueGuard31") == 0)
			{
				formalarLockStatusBlueGuard[31] = false;
			}
			else
			{
				formalarLockStatusBlueGuard[31] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBlueGuard32") == 0)
			{
				formalarLockStatusBlueGuard[32] = false;
			}
			else
			{
				formalarLockStatusBlueGuard[32] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBlueGuard33") == 0)
			{
				formalarLockStatusBlueGuard[33] = false;
			}
			else
			{
				formalarLockStatusBlueGuard[33] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBlueGuard34") == 0)
			{
				formalarLockStatusBlueGuard[34] = false;
			}
			else
			{
				formalarLockStatusBlueGuard[34] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBlueGuard35") == 0)
			{
				formalarLockStatusBlueGuard[35] = false;
			}
			else
			{
				formalarLockStatusBlueGuard[35] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBlueGuard36") == 0)
			{
				formalarLockStatusBlueGuard[36] = false;
			}
			else
			{
				formalarLockStatusBlueGuard[36] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBlueGuard37") == 0)
			{
				formalarLockStatusBlueGuard[37] = false;
			}
			else
			{
				formalarLockStatusBlueGuard[37] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBlueGuard38") == 0)
			{
				formalarLockStatusBlueGuard[38] = false;
			}
			else
			{
				formalarLockStatusBlueGuard[38] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusBlueGuard39") == 0)
			{
				formalarLockStatusBlueGuard[39] = false;
			}
			else
			{
				formalarLockStatusBlueGuard[39] = true;
			}
			
			
			// Red Pivot entries go into formalarLockStatusRedPivot using the same zero test. The
			// groups are read in the same order they were seeded: Blue Pivot, Blue Guard, Red
			// Pivot, Red Guard. No step depends on the result of another.
			if(PlayerPrefs.GetInt("formalarLockStatusRedPivot0") == 0)
			{
				formalarLockStatusRedPivot[0] = false;
			}
			else
			{
				
				formalarLockStatusRedPivot[0] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedPivot1") == 0)
			{
				
				formalarLockStatusRedPivot[1] = false;
			}
			else
			{
				
				formalarLockStatusRedPivot[1] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedPivot2") == 0)
			{
				
				formalarLockStatusRedPivot[2] = false;
			}
			else
			{
				
				formalarLockStatusRedPivot[2] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedPivot3") == 0)
			{
				
				formalarLockStatusRedPivot[3] = false;
			}
			else
			{
				
				formalarLockStatusRedPivot[3] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusRedPivot4") == 0)
			{
				
				formalarLockStatusRedPivot[4] = false;
			}
			else
			{
				
				formalarLockStatusRedPivot[4] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedPivot5") == 0)
			{
				
				formalarLockStatusRedPivot[5] = false;
			}
			else
			{
				
				formalarLockStatusRedPivot[5] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedPivot6") == 0)
			{
				
				formalarLockStatusRedPivot[6] = false;
			}
			else
			{
				
				formalarLockStatusRedPivot[6] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedPivot7") == 0)
			{
				
				formalarLockStatusRedPivot[7] = false;
			}
			else
			{
				
				formalarLockStatusRedPivot[7] = true;
			}
			
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusRedPivot8") == 0)
			{
				
				formalarLockStatusRedPivot[8] = false;
			}
			else
			{
				
				formalarLockStatusRedPivot[8] = true;
			}
			
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusRedPivot9") == 0)
			{
				
				formalarLockStatusRedPivot[9] = false;
			}
			else
			{
				
				formalarLockStatusRedPivot[9] = true;
			}
			
			
			// A missing key reads as 0, so if a single lock key is deleted while FirstLogin still
			// reads 1, its slot reads false and no reseeding happens.
			if(PlayerPrefs.GetInt("formalarLockStatusRedPivot10") == 0)
			{
				
				formalarLockStatusRedPivot[10] = false;
			}
			else
			{
				
				formalarLockStatusRedPivot[10] = true;
			}
			
			if(PlayerPrefs.GetInt("formalarLockStatusRedPivot11") == 0)
			{
				
				formalarLockStatusRedPivot[11] = false;
			}
			else
			{
				
				formalarLockStatusRedPivot[11] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedPivot12") == 0)
			{
				
				formalarLockStatusRedPivot[12] = false;
			}
			else
			{
				
				formalarLockStatusRedPivot[12] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedPivot13") == 0)
			{
				
				formalarLockStatusRedPivot[13] = false;
			}
			else
			{
				
				formalarLockStatusRedPivot[13] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedPivot14") == 0)
			{
				
				formalarLockStatusRedPivot[14] = false;
			}
			else
			{
				
				formalarLockStatusRedPivot[14] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusRedPivot15") == 0)
			{
				
				formalarLockStatusRedPivot[15] = false;
			}
			else
			{
				
				formalarLockStatusRedPivot[15] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedPivot16") == 0)
			{
				
				formalarLockStatusRedPivot[16] = false;
			}
			else
			{
				
				formalarLockStatusRedPivot[16] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedPivot17") == 0)
			{
				
				formalarLockStatusRedPivot[17] = false;
			}
			else
			{
				
				formalarLockStatusRedPivot[17] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedPivot18") == 0)
			{
				
				formalarLockStatusRedPivot[18] = false;
			}
			else
			{
				
				formalarLockStatusRedPivot[18] = true;
			}
			
			if(PlayerPrefs.GetInt("formalarLockStatusRedPivot19") == 0)
			{
				
				formalarLockStatusRedPivot[19] = false;
			}
			else
			{
				
				formalarLockStatusRedPivot[19] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedPivot20") == 0)
			{
				
				formalarLockStatusRedPivot[20] = false;
			}
			else
			{
				
				formalarLockStatusRedPivot[20] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedPivot21") == 0)
			{
				
				formalarLockStatusRedPivot[21] = false;
			}
			else
			{
				
				formalarLockStatusRedPivot[21] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedPivot22") == 0)
			{
				
				formalarLockStatusRedPivot[22] = false;
			}
			else
			{
				
				formalarLockStatusRedPivot[22] = true;
			}
			
			if(PlayerPrefs.GetInt("formalarLockStatusRedPivot23") == 0)
			{
				
				formalarLockStatusRedPivot[23] = false;
			}
			else
			{
				
				formalarLockStatusRedPivot[23] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedPivot24") == 0)
			{
				
				formalarLockStatusRedPivot[24] = false;
			}
			else
			{
				
				formalarLockStatusRedPivot[24] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedPivot25") == 0)
			{
				
				formalarLockStatusRedPivot[25] = false;
			}
			else
			{
				
				formalarLockStatusRedPivot[25] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedPivot26") == 0)
			{
				
				formalarLockStatusRedPivot[26] = false;
			}
			else
			{
				
				formalarLockStatusRedPivot[26] = true;
			}
			
			if(PlayerPrefs.GetInt("formalarLockStatusRedPivot27") == 0)
			{
				
				formalarLockStatusRedPivot[27] = false;
			}
			else
			{
				
				formalarLockStatusRedPivot[27] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedPivot28") == 0)
			{
				
				formalarLockStatusRedPivot[28] = false;
			}
			else
			{
				
				formalarLockStatusRedPivot[28] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedPivot29") == 0)
			{
				
				formalarLockStatusRedPivot[29] = false;
			}
			else
			{
				
				formalarLockStatusRedPivot[29] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedPivot30") == 0)
			{
				
				formalarLockStatusRedPivot[30] = false;
			}
			else
			{
				
				formalarLockStatusRedPivot[30] = true;
			}
			
			if(PlayerPrefs.GetInt("formalarLockStatusRedPivot31") == 0)
			{
				
				formalarLockStatusRedPivot[31] = false;
			}
			else
			{
				
				formalarLockStatusRedPivot[31] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedPivot32") == 0)
			{
				
				formalarLockStatusRedPivot[32] = false;
			}
			else
			{
				
				formalarLockStatusRedPivot[32] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedPivot33") == 0)
			{
				
				formalarLockStatusRedPivot[33] = false;
			}
			else
			{
				
				formalarLockStatusRedPivot[33] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedPivot34") == 0)
			{
				
				formalarLockStatusRedPivot[34] = false;
			}
			else
			{
				
				formalarLockStatusRedPivot[34] = true;
			}
			
			if(PlayerPrefs.GetInt("formalarLockStatusRedPivot35") == 0)
			{
				
				formalarLockStatusRedPivot[35] = false;
			}
			else
			{
				
				formalarLockStatusRedPivot[35] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedPivot36") == 0)
			{
				
				formalarLockStatusRedPivot[36] = false;
			}
			else
			{
				
				formalarLockStatusRedPivot[36] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedPivot37") == 0)
			{
				
				formalarLockStatusRedPivot[37] = false;
			}
			else
			{
				
				formalarLockStatusRedPivot[37] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedPivot38") == 0)
			{
				
				formalarLockStatusRedPivot[38] = false;
			}
			else
			{
				
				formalarLockStatusRedPivot[38] = true;
			}
			
			if(PlayerPrefs.GetInt("formalarLockStatusRedPivot39") == 0)
			{
				
				formalarLockStatusRedPivot[39] = false;
			}
			else
			{
				
				formalarLockStatusRedPivot[39] = true;
			}
			
			
			// Red Guard is the fourth and last group. Once its index 39 is copied, all 160 stored
			// entries are reflected in the four arrays.
			if(PlayerPrefs.GetInt("formalarLockStatusRedGuard0") == 0)
			{
				
				formalarLockStatusRedGuard[0] = false;
			}
			else
			{
				
				formalarLockStatusRedGuard[0] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedGuard1") == 0)
			{
				
				formalarLockStatusRedGuard[1] = false;
			}
			else
			{
				
				formalarLockStatusRedGuard[1] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedGuard2") == 0)
			{
				
				formalarLockStatusRedGuard[2] = false;
			}
			else
			{
				
				formalarLockStatusRedGuard[2] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedGuard3") == 0)
			{
				
				formalarLockStatusRedGuard[3] = false;
			}
			else
			{
				
				formalarLockStatusRedGuard[3] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusRedGuard4") == 0)
			{
				
				formalarLockStatusRedGuard[4] = false;
			}
			else
			{
				
				formalarLockStatusRedGuard[4] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedGuard5") == 0)
			{
				
				formalarLockStatusRedGuard[5] = false;
			}
			else
			{
				
				formalarLockStatusRedGuard[5] = true;
			}
			
			if(PlayerPrefs.GetInt("formalarLockStatusRedGuard6") == 0)
			{
				
				formalarLockStatusRedGuard[6] = false;
			}
			else
			{
				
				formalarLockStatusRedGuard[6] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedGuard7") == 0)
			{
				
				formalarLockStatusRedGuard[7] = false;
			}
			else
			{
				
				formalarLockStatusRedGuard[7] = true;
			}
			
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusRedGuard8") == 0)
			{
				
				formalarLockStatusRedGuard[8] = false;
			}
			else
			{
				
				formalarLockStatusRedGuard[8] = true;
			}
			
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusRedGuard9") == 0)
			{
				
				formalarLockStatusRedGuard[9] = false;
			}
			else
			{
				
				formalarLockStatusRedGuard[9] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusRedGuard10") == 0)
			{
				
				formalarLockStatusRedGuard[10] = false;
			}
			else
			{
				
				formalarLockStatusRedGuard[10] = true;
			}
			
			if(PlayerPrefs.GetInt("formalarLockStatusRedGuard11") == 0)
			{
				
				formalarLockStatusRedGuard[11] = false;
			}
			else
			{
				
				formalarLockStatusRedGuard[11] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedGuard12") == 0)
			{
				
				formalarLockStatusRedGuard[12] = false;
			}
			else
			{
				
				formalarLockStatusRedGuard[12] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedGuard13") == 0)
			{
				
				formalarLockStatusRedGuard[13] = false;
			}
			else
			{
				
				formalarLockStatusRedGuard[13] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedGuard14") == 0)
			{
				
				formalarLockStatusRedGuard[14] = false;
			}
			else
			{
				
				formalarLockStatusRedGuard[14] = true;
			}
			
			
			if(PlayerPrefs.GetInt("formalarLockStatusRedGuard15") == 0)
			{
				
				formalarLockStatusRedGuard[15] = false;
			}
			else
			{
				
				formalarLockStatusRedGuard[15] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedGuard16") == 0)
			{
				
				formalarLockStatusRedGuard[16] = false;
			}
			else
			{
				
				formalarLockStatusRedGuard[16] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedGuard17") == 0)
			{
				
				formalarLockStatusRedGuard[17] = false;
			}
			else
			{
				
				formalarLockStatusRedGuard[17] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedGuard18") == 0)
			{
				
				formalarLockStatusRedGuard[18] = false;
			}
			else
			{
				
				formalarLockStatusRedGuard[18] = true;
			}
			
			if(PlayerPrefs.GetInt("formalarLockStatusRedGuard19") == 0)
			{
				
				formalarLockStatusRedGuard[19] = false;
			}
			else
			{
				
				formalarLockStatusRedGuard[19] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedGuard20") == 0)
			{
				
				formalarLockStatusRedGuard[20] = false;
			}
			else
			{
				
				formalarLockStatusRedGuard[20] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedGuard21") == 0)
			{
				
				formalarLockStatusRedGuard[21] = false;
			}
			else
			{
				
				formalarLockStatusRedGuard[21] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedGuard22") == 0)
			{
				
				formalarLockStatusRedGuard[22] = false;
			}
			else
			{
				
				formalarLockStatusRedGuard[22] = true;
			}
			
			if(PlayerPrefs.GetInt("formalarLockStatusRedGuard23") == 0)
			{
				
				formalarLockStatusRedGuard[23] = false;
			}
			else
			{
				
				formalarLockStatusRedGuard[23] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedGuard24") == 0)
			{
				
				formalarLockStatusRedGuard[24] = false;
			}
			else
			{
				
				formalarLockStatusRedGuard[24] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedGuard25") == 0)
			{
				
				formalarLockStatusRedGuard[25] = false;
			}
			else
			{
				
				formalarLockStatusRedGuard[25] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedGuard26") == 0)
			{
				
				formalarLockStatusRedGuard[26] = false;
			}
			else
			{
				
				formalarLockStatusRedGuard[26] = true;
			}
			
			if(PlayerPrefs.GetInt("formalarLockStatusRedGuard27") == 0)
			{
				
				formalarLockStatusRedGuard[27] = false;
			}
			else
			{
				
				formalarLockStatusRedGuard[27] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedGuard28") == 0)
			{
				
				formalarLockStatusRedGuard[28] = false;
			}
			else
			{
				
				formalarLockStatusRedGuard[28] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedGuard29") == 0)
			{
				
				formalarLockStatusRedGuard[29] = false;
			}
			else
			{
				
				formalarLockStatusRedGuard[29] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedGuard30") == 0)
			{
				
				formalarLockStatusRedGuard[30] = false;
			}
			else
			{
				
				formalarLockStatusRedGuard[30] = true;
			}
			
			if(PlayerPrefs.GetInt("formalarLockStatusRedGuard31") == 0)
			{
				
				formalarLockStatusRedGuard[31] = false;
			}
			else
			{
				
				formalarLockStatusRedGuard[31] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedGuard32") == 0)
			{
				
				formalarLockStatusRedGuard[32] = false;
			}
			else
			{
				
				formalarLockStatusRedGuard[32] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedGuard33") == 0)
			{
				
				formalarLockStatusRedGuard[33] = false;
			}
			else
			{
				
				formalarLockStatusRedGuard[33] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedGuard34") == 0)
			{
				
				formalarLockStatusRedGuard[34] = false;
			}
			else
			{
				
				formalarLockStatusRedGuard[34] = true;
			}
			
			if(PlayerPrefs.GetInt("formalarLockStatusRedGuard35") == 0)
			{
				
				formalarLockStatusRedGuard[35] = false;
			}
			else
			{
				
				formalarLockStatusRedGuard[35] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedGuard36") == 0)
			{
				
				formalarLockStatusRedGuard[36] = false;
			}
			else
			{
				
				formalarLockStatusRedGuard[36] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedGuard37") == 0)
			{
				
				formalarLockStatusRedGuard[37] = false;
			}
			else
			{
				
				formalarLockStatusRedGuard[37] = true;
			}
			if(PlayerPrefs.GetInt("formalarLockStatusRedGuard38") == 0)
			{
				
				formalarLockStatusRedGuard[38] = false;
			}
			else
			{
				
				formalarLockStatusRedGuard[38] = true;
			}
			
			// Worked example for this final slot: if 0 has been stored under
			// formalarLockStatusRedGuard39 since the seeding, this gives false; if the seeded 1 is
			// still there, it gives true.
			if(PlayerPrefs.GetInt("formalarLockStatusRedGuard39") == 0)
			{
				
				formalarLockStatusRedGuard[39] = false;
			}
			else
			{
				
				formalarLockStatusRedGuard[39] = true;
			}
			
		}
		
		
		// This is the coroutine's only yield, reached after all labels, prefs and arrays are set.
		// The 0.1 second wait runs on scaled time, so a time scale of 0 keeps the coroutine
		// suspended here. Once the wait ends, the enumerator finishes with no further work. A
		// caller that waits with yield return StartCoroutine resumes only after the wait ends, by
		// which point every update above has already been made.
		yield return new WaitForSeconds(.1f);
		
	}
}
