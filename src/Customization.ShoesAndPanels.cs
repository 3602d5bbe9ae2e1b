/*
 * Lets each team cycle a shared shoe sprite, slides the customize and match-settings panels in and
 * out, and paints the saved outfits onto the scene at startup. The chosen index for every slot
 * lives only in PlayerPrefs under keys such as "red1shoes" and "blue1hair". Each method reads the
 * index back from there, so both players of a team and the preview dummy show the same entry. The
 * panel methods record on MainScript which panel is open and then animate it with TweenAlpha and
 * TweenPosition over 0.35 seconds.
 */
using UnityEngine;

public partial class Customization : MonoBehaviour
{

				/// <summary>
				/// Steps the red team's shoe index forward with wrap-around and saves it. It then
				/// pushes the same sprite to both feet of both red players and to the red preview
				/// dummy. The wrap only tests for equality with the last index, so the saved value
				/// must already lie in 0..shoes.Length - 1; a larger value would keep climbing and
				/// the lookups below would throw. Example with four sprites: 2 becomes 3, and 3
				/// becomes 0.
				/// </summary>
				public void redShoesChangeRightButton()
				{
								if (PlayerPrefs.GetInt("red1shoes") == shoes.Length - 1)
								{
												PlayerPrefs.SetInt("red1shoes", 0);
								}
								else
								{
												PlayerPrefs.SetInt("red1shoes", PlayerPrefs.GetInt("red1shoes") + 1);
								}
								
								// Every FindWithTag and Find here must hit an object in the active
								// scene that has a SpriteRenderer, otherwise the chain throws
								// before the remaining sprites are set.
								GameObject.FindWithTag("red1Shoes1").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("red1shoes")];
								GameObject.FindWithTag("red1Shoes2").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("red1shoes")];

								// The second red player reads the same "red1shoes" key, so there
								// is no separate shoe choice per player.
								GameObject.FindWithTag("red2Shoes1").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("red1shoes")];
								GameObject.FindWithTag("red2Shoes2").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("red1shoes")];

								// The dummies are found by object name rather than by tag, so
								// renaming them in the scene breaks this lookup.
								GameObject.Find("REDCustomizeDummyShoes1").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("red1shoes")];
								GameObject.Find("REDCustomizeDummyShoes2").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("red1shoes")];

				}

				/// <summary>
				/// Mirror of the right button: it steps back and wraps from 0 to the last index.
				/// With four sprites, 1 becomes 0 and 0 becomes 3. A stored negative value is not
				/// caught by the equality test and would make the lookups below throw.
				/// </summary>
				public void redShoesChangeLeftButton()
				{
								if (PlayerPrefs.GetInt("red1shoes") == 0)
								{
												PlayerPrefs.SetInt("red1shoes", shoes.Length - 1);
								}
								else
								{
												PlayerPrefs.SetInt("red1shoes", PlayerPrefs.GetInt("red1shoes") - 1);
								}

								GameObject.FindWithTag("red1Shoes1").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("red1shoes")];
								GameObject.FindWithTag("red1Shoes2").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("red1shoes")];

								GameObject.FindWithTag("red2Shoes1").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("red1shoes")];
								GameObject.FindWithTag("red2Shoes2").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("red1shoes")];

								GameObject.Find("REDCustomizeDummyShoes1").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("red1shoes")];
								GameObject.Find("REDCustomizeDummyShoes2").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("red1shoes")];
				}

				/// <summary>
				/// Same cycle as the red right button, but on the "blue1shoes" key, the blue-tagged
				/// feet and the BLUE preview dummy. Red and blue index the one shared shoes array
				/// independently.
				/// </summary>
				public void blueShoesChangeRightButton()
				{
								if (PlayerPrefs.GetInt("blue1shoes") == shoes.Length - 1)
								{
												PlayerPrefs.SetInt("blue1shoes", 0);
								}
								else
								{
												PlayerPrefs.SetInt("blue1shoes", PlayerPrefs.GetInt("blue1shoes") + 1);
								}

								GameObject.FindWithTag("blue1Shoes1").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("blue1shoes")];
								GameObject.FindWithTag("blue1Shoes2").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("blue1shoes")];

								GameObject.FindWithTag("blue2Shoes1").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("blue1shoes")];
								GameObject.FindWithTag("blue2Shoes2").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("blue1shoes")];

								GameObject.Find("BLUECustomizeDummyShoes1").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("blue1shoes")];
								GameObject.Find("BLUECustomizeDummyShoes2").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("blue1shoes")];
				}

				/// <summary>
				/// Blue counterpart of the left button, wrapping 0 to shoes.Length - 1.
				/// </summary>
				public void blueShoesChangeLeftButton()
				{
								if (PlayerPrefs.GetInt("blue1shoes") == 0)
								{
												PlayerPrefs.SetInt("blue1shoes", shoes.Length - 1);
								}
								else
								{
												PlayerPrefs.SetInt("blue1shoes", PlayerPrefs.GetInt("blue1shoes") - 1);
								}

								GameObject.FindWithTag("blue1Shoes1").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("blue1shoes")];
								GameObject.FindWithTag("blue1Shoes2").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("blue1shoes")];

								GameObject.FindWithTag("blue2Shoes1").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("blue1shoes")];
								GameObject.FindWithTag("blue2Shoes2").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("blue1shoes")];

								GameObject.Find("BLUECustomizeDummyShoes1").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("blue1shoes")];
								GameObject.Find("BLUECustomizeDummyShoes2").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("blue1shoes")];
				}

				/// <summary>
				/// Marks the match settings panel as open on MainScript, then fades it to full
				/// opacity while moving it to (0, 24.00032, 0) on the ease-in curve.
				/// </summary>
				public void MatchSettingsPanelPanelIn()
				{
								// MainObj must exist with a MainScript component. The flag is set
								// before the tween starts, so it reads open for the whole 0.35
								// second animation.
								GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().matchSettingsEnable = true;

								TweenAlpha.Begin(MatchSettingsPanel, 0.35f, 1);
								TweenPosition TP1 = TweenPosition.Begin(MatchSettingsPanel, 0.35f, new Vector3(0, 24.00032f, 0));
								TP1.animationCurve = easeCurveIn;
				}

				/// <summary>
				/// Closing fades to alpha 0 but tweens to the same position as opening, so only
				/// visibility and curve differ from the In call.
				/// </summary>
				public void MatchSettingsPanelPanelOut()
				{
								GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().matchSettingsEnable = false;

								TweenAlpha.Begin(MatchSettingsPanel, 0.35f, 0);
								TweenPosition TP1 = TweenPosition.Begin(MatchSettingsPanel, 0.35f, new Vector3(0, 24.00032f, 0));
								TP1.animationCurve = easeCurveOut;
				}
				
				/// <summary>
				/// Opens the red customize panel by flagging it on MainScript, then slides it to y
				/// = 10 while fading it in.
				/// </summary>
				public void RedCustomPanelIn()
				{
								GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().redCostimizeEnable = true;
								
								TweenAlpha.Begin(GameObject.Find("RedCustomizePanel").gameObject, 0.35f, 1);
								// TweenPosition.Begin returns the tweener, and the curve is
								// swapped on it right after starting, so this assignment must
								// follow Begin.
								TweenPosition TP1 = TweenPosition.Begin(GameObject.Find("RedCustomizePanel"), 0.35f, new Vector3(0, 10f, 0));
								TP1.animationCurve = easeCurveIn;
				}

				/// <summary>
				/// Reverses RedCustomPanelIn: it clears the flag, fades to 0 and moves to y = 1200
				/// on the ease-out curve.
				/// </summary>
				public void RedCustomPanelOut()
				{
								GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().redCostimizeEnable = false;
								
								TweenAlpha.Begin(GameObject.Find("RedCustomizePanel").gameObject, 0.35f, 0);
								TweenPosition TP1 = TweenPosition.Begin(GameObject.Find("RedCustomizePanel"), 0.35f, new Vector3(0, 1200f, 0));
								TP1.animationCurve = easeCurveOut;
				}

				/// <summary>
				/// Blue copy of the red panel pair, using the BlueCustomizePanel object, the
				/// blueCostimizeEnable flag and the same 10 and 1200 target heights.
				/// </summary>
				public void BlueCustomPanelIn()
				{
								GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().blueCostimizeEnable = true;

								TweenAlpha.Begin(GameObject.Find("BlueCustomizePanel").gameObject, 0.35f, 1);
								TweenPosition TP1 = TweenPosition.Begin(GameObject.Find("BlueCustomizePanel"), 0.35f, new Vector3(0, 10f, 0));
								TP1.animationCurve = easeCurveIn;
				}

				public void BlueCustomPanelOut()
				{
								GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().blueCostimizeEnable = false;

								TweenAlpha.Begin(GameObject.Find("BlueCustomizePanel").gameObject, 0.35f, 0);
								TweenPosition TP1 = TweenPosition.Begin(GameObject.Find("BlueCustomizePanel"), 0.35f, new Vector3(0, 1200f , 0));
								TP1.animationCurve = easeCurveOut;
				}

				/// <summary>
				/// Applies every saved hair, shirt and shoe choice for both teams to the two
				/// players of each team and to the preview dummies. This makes the scene match
				/// PlayerPrefs before any button is pressed. A key that was never saved reads as 0,
				/// so a fresh install shows the first entry of each array.
				/// </summary>
				void StartOutfitControl()
				{
								// Each sprite and its outline use the same index. So hairs and
								// hairs_outlines, like shirts and shirts_outlines, must have equal
								// lengths and matching order.
								GameObject.FindWithTag("red1Hair").gameObject.GetComponent<SpriteRenderer>().sprite = hairs[PlayerPrefs.GetInt("red1hair")];
								GameObject.FindWithTag("red1HairOutline").gameObject.GetComponent<SpriteRenderer>().sprite = hairs_outlines[PlayerPrefs.GetInt("red1hair")];

								GameObject.FindWithTag("red2Hair").gameObject.GetComponent<SpriteRenderer>().sprite = hairs[PlayerPrefs.GetInt("red1hair")];
								GameObject.FindWithTag("red2HairOutline").gameObject.GetComponent<SpriteRenderer>().sprite = hairs_outlines[PlayerPrefs.GetInt("red1hair")];

								GameObject.Find("DummyRedHair").gameObject.GetComponent<SpriteRenderer>().sprite = hairs[PlayerPrefs.GetInt("red1hair")];
								GameObject.Find("DummyRedHairOutline").gameObject.GetComponent<SpriteRenderer>().sprite = hairs_outlines[PlayerPrefs.GetInt("red1hair")];

								// The red dummy's shirt sprite sits on the object named
								// REDCustomizeDummy itself, while its outline has its own named
								// object.
								GameObject.FindWithTag("red1Shirt").gameObject.GetComponent<SpriteRenderer>().sprite = shirts[PlayerPrefs.GetInt("red1shirt")];
								GameObject.FindWithTag("red1ShirtOutline").gameObject.GetComponent<SpriteRenderer>().sprite = shirts_outlines[PlayerPrefs.GetInt("red1shirt")];

								GameObject.FindWithTag("red2Shirt").gameObject.GetComponent<SpriteRenderer>().sprite = shirts[PlayerPrefs.GetInt("red1shirt")];
								GameObject.FindWithTag("red2ShirtOutline").gameObject.GetComponent<SpriteRenderer>().sprite = shirts_outlines[PlayerPrefs.GetInt("red1shirt")];

								GameObject.Find("REDCustomizeDummy").gameObject.GetComponent<SpriteRenderer>().sprite = shirts[PlayerPrefs.GetInt("red1shirt")];
								GameObject.Find("REDCustomizeDummyShirtOutline").gameObject.GetComponent<SpriteRenderer>().sprite = shirts_outlines[PlayerPrefs.GetInt("red1shirt")];

								// Shoes follow the same six-target pattern as the shoe buttons, so
								// a new shoe renderer has to be set both here and in those
								// buttons.
								GameObject.FindWithTag("red1Shoes1").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("red1shoes")];
								GameObject.FindWithTag("red1Shoes2").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("red1shoes")];

								GameObject.FindWithTag("red2Shoes1").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("red1shoes")];
								GameObject.FindWithTag("red2Shoes2").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("red1shoes")];

								GameObject.Find("REDCustomizeDummyShoes1").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("red1shoes")];
								GameObject.Find("REDCustomizeDummyShoes2").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("red1shoes")];

								// Blue repeats the red sequence on the blue1 keys. It runs after
								// the red block, so a missing red object or an out-of-range red
								// index throws before any blue sprite is set.
								GameObject.FindWithTag("blue1Hair").gameObject.GetComponent<SpriteRenderer>().sprite = hairs[PlayerPrefs.GetInt("blue1hair")];
								GameObject.FindWithTag("blue1HairOutline").gameObject.GetComponent<SpriteRenderer>().sprite = hairs_outlines[PlayerPrefs.GetInt("blue1hair")];

								GameObject.FindWithTag("blue2Hair").gameObject.GetComponent<SpriteRenderer>().sprite = hairs[PlayerPrefs.GetInt("blue1hair")];
								GameObject.FindWithTag("blue2HairOutline").gameObject.GetComponent<SpriteRenderer>().sprite = hairs_outlines[PlayerPrefs.GetInt("blue1hair")];
	
								GameObject.Find("DummyBlueHair").gameObject.GetComponent<SpriteRenderer>().sprite = hairs[PlayerPrefs.GetInt("blue1hair")];
								GameObject.Find("DummyBlueHairOutline").gameObject.GetComponent<SpriteRenderer>().sprite = hairs_outlines[PlayerPrefs.GetInt("blue1hair")];

								GameObject.FindWithTag("blue1Shirt").gameObject.GetComponent<SpriteRenderer>().sprite = shirts[PlayerPrefs.GetInt("blue1shirt")];
								GameObject.FindWithTag("blue1ShirtOutline").gameObject.GetComponent<SpriteRenderer>().sprite = shirts_outlines[PlayerPrefs.GetInt("blue1shirt")];

								GameObject.FindWithTag("blue2Shirt").gameObject.GetComponent<SpriteRenderer>().sprite = shirts[PlayerPrefs.GetInt("blue1shirt")];
								GameObject.FindWithTag("blue2ShirtOutline").gameObject.GetComponent<SpriteRenderer>().sprite = shirts_outlines[PlayerPrefs.GetInt("blue1shirt")];

								GameObject.Find("BLUECustomizeDummy").gameObject.GetComponent<SpriteRenderer>().sprite = shirts[PlayerPrefs.GetInt("blue1shirt")];
								GameObject.Find("BLUECustomizeDummyShirtOutline").gameObject.GetComponent<SpriteRenderer>().sprite = shirts_outlines[PlayerPrefs.GetInt("blue1shirt")];

								GameObject.FindWithTag("blue1Shoes1").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("blue1shoes")];
								GameObject.FindWithTag("blue1Shoes2").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("blue1shoes")];

								GameObject.FindWithTag("blue2Shoes1").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("blue1shoes")];
								GameObject.FindWithTag("blue2Shoes2").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("blue1shoes")];

								GameObject.Find("BLUECustomizeDummyShoes1").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("blue1shoes")];
								GameObject.Find("BLUECustomizeDummyShoes2").gameObject.GetComponent<SpriteRenderer>().sprite = shoes[PlayerPrefs.GetInt("blue1shoes")];
				}

}
