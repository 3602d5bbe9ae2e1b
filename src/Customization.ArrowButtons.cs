/*
 * Handles the arrow and start actions of a character customization screen, storing each choice as
 * an integer index in PlayerPrefs and redrawing the preview from it. Pivot pickers step an index
 * through 0..customizeRange-1 and show the one matching child of a dummy object. Guard pickers use
 * the same range to pick a colour from tenrenkleri for two renderer arrays. After each step, the
 * lock flag for the new index decides whether one buy panel with its gold price or the start
 * button for the current mode is shown, and the matching sira method is called last. Hair and
 * shirt buttons cycle through sprite arrays and push the chosen sprite and its outline to tagged
 * and named scene objects.
 */
using UnityEngine;

public partial class Customization : MonoBehaviour
{
    /// <summary>
    /// Steps the stored sira_bluepivot2 index back by one with wrap-around: with customizeRange 5,
    /// an index of 3 becomes 2 and an index of 0 becomes 4. PlayerPrefs.GetInt yields 0 for a key
    /// never set, so the first press on a fresh profile lands on customizeRange - 1. The wrap only
    /// triggers on exactly 0, so the stored value must already lie in 0..customizeRange-1.
    /// </summary>
    public void bluepivotLeft()
    {
        if (PlayerPrefs.GetInt("sira_bluepivot2") == 0)
        {
            PlayerPrefs.SetInt("sira_bluepivot2", customizeRange - 1);
        }
        else
        {
            PlayerPrefs.SetInt("sira_bluepivot2", PlayerPrefs.GetInt("sira_bluepivot2") - 1);
        }

        // Shows exactly one child of dummybluepivot, the one at the new index, and hides the rest.
        // The loop bound is dummyCarListMain.Length, so dummybluepivot needs at least that many
        // children for GetChild to succeed, and only children below that count are switched.
        for (int a = 0; a < dummyCarListMain.Length; a++)
        {
            if (a == PlayerPrefs.GetInt("sira_bluepivot2"))
            {
                dummybluepivot.transform.GetChild(PlayerPrefs.GetInt("sira_bluepivot2")).gameObject.SetActive(true);
            }
            else
            {
                dummybluepivot.transform.GetChild(a).gameObject.SetActive(false);
            }
        }

        //BLOCK BLUEPIVOT START
        if (formalarLockStatusBluePivot[PlayerPrefs.GetInt("sira_bluepivot2")] == true)
        {
            // The new index is flagged true in formalarLockStatusBluePivot. Both start buttons are
            // hidden so play cannot begin with this choice, only the blue pivot buy panel is
            // shown, and its label gets the gold price stored at the same index in
            // formaFiyatListesiGold.
            _1playerStartButton.SetActive(false);
            _2playersStartButton.SetActive(false);

            BUYCURRENTFORMbluepivot.SetActive(true);
            BUYCURRENTFORMblueguard.SetActive(false);
            BUYCURRENTFORMredpivot.SetActive(false);
            BUYCURRENTFORMredguard.SetActive(false);

            priceBUYCURRENTFORMbluepivot.GetComponent<UILabel>().text = formaFiyatListesiGold[PlayerPrefs.GetInt("sira_bluepivot2")];
        }
        else if (formalarLockStatusBluePivot[PlayerPrefs.GetInt("sira_bluepivot2")] == false)
        {
            // The flag is false. All four buy panels are hidden, which also closes a panel left
            // open by browsing another slot, and then the start button for the current mode is
            // restored.
            BUYCURRENTFORMbluepivot.SetActive(false);
            BUYCURRENTFORMblueguard.SetActive(false);
            BUYCURRENTFORMredpivot.SetActive(false);
            BUYCURRENTFORMredguard.SetActive(false);

            // Only the exact string "1" selects the one-player button; any other value of
            // currentStartStatus, including null, shows the two-player button instead.
            if (currentStartStatus == "1")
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
        //BLOCK BLUEPIVOT END

        sirabluepivot2();
    }

    /// <summary>
    /// Redraws the pivot preview from sira_bluepivot, a different key from the sira_bluepivot2 that
    /// the arrow methods change, and then calls sirabluepivot(). It does not run the lock check, so
    /// buy panels and start buttons keep whatever state they had.
    /// </summary>
    public void bluepivotStart()
    {
        // Same one-child selection as in bluepivotLeft, again bounded by dummyCarListMain.Length.
        for (int a = 0; a < dummyCarListMain.Length; a++)
        {
            if (a == PlayerPrefs.GetInt("sira_bluepivot"))
            {
                dummybluepivot.transform.GetChild(PlayerPrefs.GetInt("sira_bluepivot")).gameObject.SetActive(true);
            }
            else
            {
                dummybluepivot.transform.GetChild(a).gameObject.SetActive(false);
            }
        }

        sirabluepivot();

    }

    /// <summary>
    /// Steps sira_blueguard2 forward with wrap-around: with customizeRange 5, index 4 becomes 0 and
    /// any lower index grows by one. The one index selects the colour, the lock flag and the price,
    /// so tenrenkleri, formalarLockStatusBlueGuard and formaFiyatListesiGold each need at least
    /// customizeRange entries.
    /// </summary>
    public void blueguardRight()
    {
        if (PlayerPrefs.GetInt("sira_blueguard2") == customizeRange - 1)
        {
            PlayerPrefs.SetInt("sira_blueguard2", 0);
        }
        else
        {
            PlayerPrefs.SetInt("sira_blueguard2", PlayerPrefs.GetInt("sira_blueguard2") + 1);
        }


        // Applies the chosen colour to every renderer in tenParcalari_blueguard and then in
        // tenParcalari_blueguardReal, so both sets always end up the same colour; each element
        // must carry a SpriteRenderer.
        for (int a = 0; a < tenParcalari_blueguard.Length; a++)
        {
            tenParcalari_blueguard[a].GetComponent<SpriteRenderer>().color = tenrenkleri[PlayerPrefs.GetInt("sira_blueguard2")];
        }
        for (int a = 0; a < tenParcalari_blueguardReal.Length; a++)
        {
            tenParcalari_blueguardReal[a].GetComponent<SpriteRenderer>().color = tenrenkleri[PlayerPrefs.GetInt("sira_blueguard2")];
        }

        //BLOCK BLUEGUARD START
        if (formalarLockStatusBlueGuard[PlayerPrefs.GetInt("sira_blueguard2")] == true)
        {
            // Same gating as the pivot pickers, except that the blue guard buy panel and its price
            // label are the ones shown.
            _1playerStartButton.SetActive(false);
            _2playersStartButton.SetActive(false);

            BUYCURRENTFORMbluepivot.SetActive(false);
            BUYCURRENTFORMblueguard.SetActive(true);
            BUYCURRENTFORMredpivot.SetActive(false);
            BUYCURRENTFORMredguard.SetActive(false);

            priceBUYCURRENTFORMblueguard.GetComponent<UILabel>().text = formaFiyatListesiGold[PlayerPrefs.GetInt("sira_blueguard2")];
        }
        else if (formalarLockStatusBlueGuard[PlayerPrefs.GetInt("sira_blueguard2")] == false)
        {
            // Unlocked: every buy panel is closed before the mode's start button comes back.
            BUYCURRENTFORMbluepivot.SetActive(false);
            BUYCURRENTFORMblueguard.SetActive(false);
            BUYCURRENTFORMredpivot.SetActive(false);
            BUYCURRENTFORMredguard.SetActive(false);

            if (currentStartStatus == "1")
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
        //BLOCK BLUEGUARD END

        sirablueguard2();
    }

    /// <summary>
    /// Mirror of blueguardRight: index 0 wraps to customizeRange - 1 and any other value drops by
    /// one, then colouring, lock gating and sirablueguard2() follow in the same order.
    /// </summary>
    public void blueguardLeft()
    {

        if (PlayerPrefs.GetInt("sira_blueguard2") == 0)
        {
            PlayerPrefs.SetInt("sira_blueguard2", customizeRange - 1);
        }
        else
        {
            PlayerPrefs.SetInt("sira_blueguard2", PlayerPrefs.GetInt("sira_blueguard2") - 1);
        }

        // Both renderer sets are recoloured from the index just written, before the lock check
        // reads it.
        for (int a = 0; a < tenParcalari_blueguard.Length; a++)
        {
            tenParcalari_blueguard[a].GetComponent<SpriteRenderer>().color = tenrenkleri[PlayerPrefs.GetInt("sira_blueguard2")];
        }
        for (int a = 0; a < tenParcalari_blueguardReal.Length; a++)
        {
            tenParcalari_blueguardReal[a].GetComponent<SpriteRenderer>().color = tenrenkleri[PlayerPrefs.GetInt("sira_blueguard2")];
        }

        //BLOCK BLUEGUARD START
        if (formalarLockStatusBlueGuard[PlayerPrefs.GetInt("sira_blueguard2")] == true)
        {
            // Locked choice: play is blocked and only the blue guard purchase panel is offered.
            _1playerStartButton.SetActive(false);
            _2playersStartButton.SetActive(false);

            BUYCURRENTFORMbluepivot.SetActive(false);
            BUYCURRENTFORMblueguard.SetActive(true);
            BUYCURRENTFORMredpivot.SetActive(false);
            BUYCURRENTFORMredguard.SetActive(false);

            priceBUYCURRENTFORMblueguard.GetComponent<UILabel>().text = formaFiyatListesiGold[PlayerPrefs.GetInt("sira_blueguard2")];
        }
        else if (formalarLockStatusBlueGuard[PlayerPrefs.GetInt("sira_blueguard2")] == false)
        {
            // Unlocked choice: all buy panels closed, start button picked by currentStartStatus.
            BUYCURRENTFORMbluepivot.SetActive(false);
            BUYCURRENTFORMblueguard.SetActive(false);
            BUYCURRENTFORMredpivot.SetActive(false);
            BUYCURRENTFORMredguard.SetActive(false);

            if (currentStartStatus == "1")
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
        //BLOCK BLUEGUARD END

        sirablueguard2();
    }

    /// <summary>
    /// Recolours both guard renderer sets from sira_blueguard rather than sira_blueguard2 and calls
    /// sirablueguard(), leaving buy panels and start buttons untouched.
    /// </summary>
    public void blueguardStart()
    {
        for (int a = 0; a < tenParcalari_blueguard.Length; a++)
        {
            tenParcalari_blueguard[a].GetComponent<SpriteRenderer>().color = tenrenkleri[PlayerPrefs.GetInt("sira_blueguard")];
        }
        for (int a = 0; a < tenParcalari_blueguardReal.Length; a++)
        {
            tenParcalari_blueguardReal[a].GetComponent<SpriteRenderer>().color = tenrenkleri[PlayerPrefs.GetInt("sira_blueguard")];
        }

        sirablueguard();
    }

    /// <summary>
    /// Forward step for the red pivot: sira_redpivot2 wraps from customizeRange - 1 to 0, so with 5
    /// options index 4 becomes 0 and index 2 becomes 3; then one child of dummyredpivot is shown.
    /// </summary>
    public void redpivotRight()
    {
        if (PlayerPrefs.GetInt("sira_redpivot2") == customizeRange - 1)
        {
            PlayerPrefs.SetInt("sira_redpivot2", 0);
        }
        else
        {
            PlayerPrefs.SetInt("sira_redpivot2", PlayerPrefs.GetInt("sira_redpivot2") + 1);
        }

        // Children of dummyredpivot are switched only up to dummyCarListMain.Length, the same
        // bound the blue pivot uses.
        for (int a = 0; a < dummyCarListMain.Length; a++)
        {
            if (a == PlayerPrefs.GetInt("sira_redpivot2"))
            {
                dummyredpivot.transform.GetChild(PlayerPrefs.GetInt("sira_redpivot2")).gameObject.SetActive(true);
            }
            else
            {
                dummyredpivot.transform.GetChild(a).gameObject.SetActive(false);
            }
        }

        //BLOCK REDPIVOT START
        if (formalarLockStatusRedPivot[PlayerPrefs.GetInt("sira_redpivot2")] == true)
        {
            // Locked red pivot: start buttons hidden, only the red pivot buy panel shown.
            // formaFiyatListesiGold is shared by all four slots, so a given index shows the same
            // price whichever slot is being browsed.
            _1playerStartButton.SetActive(false);
            _2playersStartButton.SetActive(false);

            BUYCURRENTFORMbluepivot.SetActive(false);
            BUYCURRENTFORMblueguard.SetActive(false);
            BUYCURRENTFORMredpivot.SetActive(true);
            BUYCURRENTFORMredguard.SetActive(false);

            priceBUYCURRENTFORMredpivot.GetComponent<UILabel>().text = formaFiyatListesiGold[PlayerPrefs.GetInt("sira_redpivot2")];
        }
        else if (formalarLockStatusRedPivot[PlayerPrefs.GetInt("sira_redpivot2")] == false)
        {
            // Unlocked red pivot: the four buy panels are cleared and one start button is restored
            // by mode.
            BUYCURRENTFORMbluepivot.SetActive(false);
            BUYCURRENTFORMblueguard.SetActive(false);
            BUYCURRENTFORMredpivot.SetActive(false);
            BUYCURRENTFORMredguard.SetActive(false);

            if (currentStartStatus == "1")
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
        //BLOCK REDPIVOT END

        siraredpivot2();
    }

    /// <summary>
    /// Backward step for the red pivot: index 0 wraps to customizeRange - 1, with 5 options giving
    /// 4; other values drop by one.
    /// </summary>
    public void redpivotLeft()
    {
        if (PlayerPrefs.GetInt("sira_redpivot2") == 0)
        {
            PlayerPrefs.SetInt("sira_redpivot2", customizeRange - 1);
        }
        else
        {
            PlayerPrefs.SetInt("sira_redpivot2", PlayerPrefs.GetInt("sira_redpivot2") - 1);
        }

        // Shows the dummyredpivot child at the new index and hides the others below
        // dummyCarListMain.Length.
        for (int a = 0; a < dummyCarListMain.Length; a++)
        {
            if (a == PlayerPrefs.GetInt("sira_redpivot2"))
            {
                dummyredpivot.transform.GetChild(PlayerPrefs.GetInt("sira_redpivot2")).gameObject.SetActive(true);
            }
            else
            {
                dummyredpivot.transform.GetChild(a).gameObject.SetActive(false);
            }
        }

        //BLOCK REDPIVOT START
        if (formalarLockStatusRedPivot[PlayerPrefs.GetInt("sira_redpivot2")] == true)
        {

            // The buttons are hidden before the panel is shown, so no start button stays visible
            // while a locked choice is on screen.
            _1playerStartButton.SetActive(false);
            _2playersStartButton.SetActive(false);

            BUYCURRENTFORMbluepivot.SetActive(false);
            BUYCURRENTFORMblueguard.SetActive(false);
            BUYCURRENTFORMredpivot.SetActive(true);
            BUYCURRENTFORMredguard.SetActive(false);

            priceBUYCURRENTFORMredpivot.GetComponent<UILabel>().text = formaFiyatListesiGold[PlayerPrefs.GetInt("sira_redpivot2")];
        }
        else if (formalarLockStatusRedPivot[PlayerPrefs.GetInt("sira_redpivot2")] == false)
        {
            // Every buy panel is hidden here, not just the red pivot one.
            BUYCURRENTFORMbluepivot.SetActive(false);
            BUYCURRENTFORMblueguard.SetActive(false);
            BUYCURRENTFORMredpivot.SetActive(false);
            BUYCURRENTFORMredguard.SetActive(false);

            if (currentStartStatus == "1")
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
        //BLOCK REDPIVOT END

        siraredpivot2();
    }

    /// <summary>
    /// Redraws the red pivot preview from sira_redpivot, not sira_redpivot2, and calls
    /// siraredpivot(); no lock check or button changes happen here.
    /// </summary>
    public void redpivotStart()
    {
        for (int a = 0; a < dummyCarListMain.Length; a++)
        {
            if (a == PlayerPrefs.GetInt("sira_redpivot"))
            {
                dummyredpivot.transform.GetChild(PlayerPrefs.GetInt("sira_redpivot")).gameObject.SetActive(true);
            }
            else
            {
                dummyredpivot.transform.GetChild(a).gameObject.SetActive(false);
            }
        }

        siraredpivot();

    }

    /// <summary>
    /// Forward step for the red guard: sira_redguard2 wraps from customizeRange - 1 to 0, so
    /// tenrenkleri, formalarLockStatusRedGuard and formaFiyatListesiGold must each cover every
    /// index up to customizeRange - 1.
    /// </summary>
    public void redguardRight()
    {
        if (PlayerPrefs.GetInt("sira_redguard2") == customizeRange - 1)
        {
            PlayerPrefs.SetInt("sira_redguard2", 0);
        }
        else
        {
            PlayerPrefs.SetInt("sira_redguard2", PlayerPrefs.GetInt("sira_redguard2") + 1);
        }

        // Both red guard renderer sets get the colour at the new index, keeping them in step.
        for (int a = 0; a < tenParcalari_redguard.Length; a++)
        {
            tenParcalari_redguard[a].GetComponent<SpriteRenderer>().color = tenrenkleri[PlayerPrefs.GetInt("sira_redguard2")];
        }
        for (int a = 0; a < tenParcalari_redguardReal.Length; a++)
        {
            tenParcalari_redguardReal[a].GetComponent<SpriteRenderer>().color = tenrenkleri[PlayerPrefs.GetInt("sira_redguard2")];
        }

        //BLOCK REDGUARD START
        if (formalarLockStatusRedGuard[PlayerPrefs.GetInt("sira_redguard2")] == true)
        {
            // Locked red guard: play blocked, red guard buy panel shown with its price.
            _1playerStartButton.SetActive(false);
            _2playersStartButton.SetActive(false);

            BUYCURRENTFORMbluepivot.SetActive(false);
            BUYCURRENTFORMblueguard.SetActive(false);
            BUYCURRENTFORMredpivot.SetActive(false);
            BUYCURRENTFORMredguard.SetActive(true);

            priceBUYCURRENTFORMredguard.GetComponent<UILabel>().text = formaFiyatListesiGold[PlayerPrefs.GetInt("sira_redguard2")];
        }
        else if (formalarLockStatusRedGuard[PlayerPrefs.GetInt("sira_redguard2")] == false)
        {
            // Unlocked red guard: all buy panels closed, mode's start button shown.
            BUYCURRENTFORMbluepivot.SetActive(false);
            BUYCURRENTFORMblueguard.SetActive(false);
            BUYCURRENTFORMredpivot.SetActive(false);
            BUYCURRENTFORMredguard.SetActive(false);

            if (currentStartStatus == "1")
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
        //BLOCK REDGUARD END

        siraredguard2();
    }

    /// <summary>
    /// Backward step for the red guard: index 0 wraps to customizeRange - 1 and other values drop
    /// by one, before recolouring and lock gating.
    /// </summary>
    public void redguardLeft()
    {
        if (PlayerPrefs.GetInt("sira_redguard2") == 0)
        {
            PlayerPrefs.SetInt("sira_redguard2", customizeRange - 1);
        }
        else
        {
            PlayerPrefs.SetInt("sira_redguard2", PlayerPrefs.GetInt("sira_redguard2") - 1);
        }


        // Recolours both red guard renderer sets from the value just stored.
        for (int a = 0; a < tenParcalari_redguard.Length; a++)
        {
            tenParcalari_redguard[a].GetComponent<SpriteRenderer>().color = tenrenkleri[PlayerPrefs.GetInt("sira_redguard2")];
        }
        for (int a = 0; a < tenParcalari_redguardReal.Length; a++)
        {
            tenParcalari_redguardReal[a].GetComponent<SpriteRenderer>().color = tenrenkleri[PlayerPrefs.GetInt("sira_redguard2")];
        }

        //BLOCK REDGUARD START
        if (formalarLockStatusRedGuard[PlayerPrefs.GetInt("sira_redguard2")] == true)
        {
            // Locked: start buttons off, only the red guard purchase panel on.
            _1playerStartButton.SetActive(false);
            _2playersStartButton.SetActive(false);

            BUYCURRENTFORMbluepivot.SetActive(false);
            BUYCURRENTFORMblueguard.SetActive(false);
            BUYCURRENTFORMredpivot.SetActive(false);
            BUYCURRENTFORMredguard.SetActive(true);

            priceBUYCURRENTFORMredguard.GetComponent<UILabel>().text = formaFiyatListesiGold[PlayerPrefs.GetInt("sira_redguard2")];
        }
        else if (formalarLockStatusRedGuard[PlayerPrefs.GetInt("sira_redguard2")] == false)
        {
            // Unlocked: buy panels off, then the start button matching currentStartStatus on.
            BUYCURRENTFORMbluepivot.SetActive(false);
            BUYCURRENTFORMblueguard.SetActive(false);
            BUYCURRENTFORMredpivot.SetActive(false);
            BUYCURRENTFORMredguard.SetActive(false);

            if (currentStartStatus == "1")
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
        //BLOCK REDGUARD END

        siraredguard2();


    }

    /// <summary>
    /// Recolours both red guard renderer sets from sira_redguard rather than sira_redguard2 and
    /// calls siraredguard(), without touching panels or buttons.
    /// </summary>
    public void redguardStart()
    {
        for (int a = 0; a < tenParcalari_redguard.Length; a++)
        {
            tenParcalari_redguard[a].GetComponent<SpriteRenderer>().color = tenrenkleri[PlayerPrefs.GetInt("sira_redguard")];
        }
        for (int a = 0; a < tenParcalari_redguardReal.Length; a++)
        {
            tenParcalari_redguardReal[a].GetComponent<SpriteRenderer>().color = tenrenkleri[PlayerPrefs.GetInt("sira_redguard")];
        }

        siraredguard();
    }

    /// <summary>
    /// Advances red1hair through hairs with wrap-around: with 6 hairs, index 5 becomes 0. Both red
    /// players read this one key, so red1 and red2 always get the same hair. hairs_outlines is
    /// indexed with the same value and needs at least as many entries as hairs.
    /// </summary>
    public void redHairChangeRightButton()
    {
        if (PlayerPrefs.GetInt("red1hair") == hairs.Length - 1)
        {
            PlayerPrefs.SetInt("red1hair", 0);

        }
        else
        {
            PlayerPrefs.SetInt("red1hair", PlayerPrefs.GetInt("red1hair") + 1);
        }

        // Objects are looked up by tag on every press; each tagged object must exist in the loaded
        // scene, as the lookup result is dereferenced at once.
        GameObject.FindWithTag("red1Hair").gameObject.GetComponent<SpriteRenderer>().sprite = hairs[PlayerPrefs.GetInt("red1hair")];
        GameObject.FindWithTag("red1HairOutline").gameObject.GetComponent<SpriteRenderer>().sprite = hairs_outlines[PlayerPrefs.GetInt("red1hair")];

        GameObject.FindWithTag("red2Hair").gameObject.GetComponent<SpriteRenderer>().sprite = hairs[PlayerPrefs.GetInt("red1hair")];
        GameObject.FindWithTag("red2HairOutline").gameObject.GetComponent<SpriteRenderer>().sprite = hairs_outlines[PlayerPrefs.GetInt("red1hair")];

        // The preview objects are found by name rather than tag and receive the same hair and
        // outline as the players.
        GameObject.Find("DummyRedHair").gameObject.GetComponent<SpriteRenderer>().sprite = hairs[PlayerPrefs.GetInt("red1hair")];
        GameObject.Find("DummyRedHairOutline").gameObject.GetComponent<SpriteRenderer>().sprite = hairs_outlines[PlayerPrefs.GetInt("red1hair")];
    }

    /// <summary>
    /// Backward step for red1hair: 0 wraps to hairs.Length - 1, other values drop by one, then the
    /// same six renderers are updated.
    /// </summary>
    public void redHairChangeLeftButton()
    {
        if (PlayerPrefs.GetInt("red1hair") == 0)
        {
            PlayerPrefs.SetInt("red1hair", hairs.Length - 1);

        }
        else
        {
            PlayerPrefs.SetInt("red1hair", PlayerPrefs.GetInt("red1hair") - 1);
        }

        GameObject.FindWithTag("red1Hair").gameObject.GetComponent<SpriteRenderer>().sprite = hairs[PlayerPrefs.GetInt("red1hair")];
        GameObject.FindWithTag("red1HairOutline").gameObject.GetComponent<SpriteRenderer>().sprite = hairs_outlines[PlayerPrefs.GetInt("red1hair")];

        GameObject.FindWithTag("red2Hair").gameObject.GetComponent<SpriteRenderer>().sprite = hairs[PlayerPrefs.GetInt("red1hair")];
        GameObject.FindWithTag("red2HairOutline").gameObject.GetComponent<SpriteRenderer>().sprite = hairs_outlines[PlayerPrefs.GetInt("red1hair")];

        GameObject.Find("DummyRedHair").gameObject.GetComponent<SpriteRenderer>().sprite = hairs[PlayerPrefs.GetInt("red1hair")];
        GameObject.Find("DummyRedHairOutline").gameObject.GetComponent<SpriteRenderer>().sprite = hairs_outlines[PlayerPrefs.GetInt("red1hair")];

    }

    /// <summary>
    /// Advances blue1hair through hairs with wrap-around; both blue players share this key, so they
    /// always show the same hair and outline.
    /// </summary>
    public void blueHairChangeRightButton()
    {
        if (PlayerPrefs.GetInt("blue1hair") == hairs.Length - 1)
        {
            PlayerPrefs.SetInt("blue1hair", 0);

        }
        else
        {
            PlayerPrefs.SetInt("blue1hair", PlayerPrefs.GetInt("blue1hair") + 1);
        }

        GameObject.FindWithTag("blue1Hair").gameObject.GetComponent<SpriteRenderer>().sprite = hairs[PlayerPrefs.GetInt("blue1hair")];
        GameObject.FindWithTag("blue1HairOutline").gameObject.GetComponent<SpriteRenderer>().sprite = hairs_outlines[PlayerPrefs.GetInt("blue1hair")];

        GameObject.FindWithTag("blue2Hair").gameObject.GetComponent<SpriteRenderer>().sprite = hairs[PlayerPrefs.GetInt("blue1hair")];
        GameObject.FindWithTag("blue2HairOutline").gameObject.GetComponent<SpriteRenderer>().sprite = hairs_outlines[PlayerPrefs.GetInt("blue1hair")];


        // Blue preview objects are found by name and mirror the players' hair.
        GameObject.Find("DummyBlueHair").gameObject.GetComponent<SpriteRenderer>().sprite = hairs[PlayerPrefs.GetInt("blue1hair")];
        GameObject.Find("DummyBlueHairOutline").gameObject.GetComponent<SpriteRenderer>().sprite = hairs_outlines[PlayerPrefs.GetInt("blue1hair")];
    }

    /// <summary>
    /// Backward step for blue1hair: 0 wraps to hairs.Length - 1, otherwise it drops by one.
    /// </summary>
    public void blueHairChangeLeftButton()
    {
        if (PlayerPrefs.GetInt("blue1hair") == 0)
        {
            PlayerPrefs.SetInt("blue1hair", hairs.Length - 1);

        }
        else
        {
            PlayerPrefs.SetInt("blue1hair", PlayerPrefs.GetInt("blue1hair") - 1);
        }

        GameObject.FindWithTag("blue1Hair").gameObject.GetComponent<SpriteRenderer>().sprite = hairs[PlayerPrefs.GetInt("blue1hair")];
        GameObject.FindWithTag("blue1HairOutline").gameObject.GetComponent<SpriteRenderer>().sprite = hairs_outlines[PlayerPrefs.GetInt("blue1hair")];

        GameObject.FindWithTag("blue2Hair").gameObject.GetComponent<SpriteRenderer>().sprite = hairs[PlayerPrefs.GetInt("blue1hair")];
        GameObject.FindWithTag("blue2HairOutline").gameObject.GetComponent<SpriteRenderer>().sprite = hairs_outlines[PlayerPrefs.GetInt("blue1hair")];

        GameObject.Find("DummyBlueHair").gameObject.GetComponent<SpriteRenderer>().sprite = hairs[PlayerPrefs.GetInt("blue1hair")];
        GameObject.Find("DummyBlueHairOutline").gameObject.GetComponent<SpriteRenderer>().sprite = hairs_outlines[PlayerPrefs.GetInt("blue1hair")];
    }

    /// <summary>
    /// Cycles red1shirt forward through shirts with wrap at shirts.Length - 1; shirts_outlines
    /// follows the same index, and both red players share the key.
    /// </summary>
    public void redShirtChangeRightButton()
    {
        if (PlayerPrefs.GetInt("red1shirt") == shirts.Length - 1)
        {
            PlayerPrefs.SetInt("red1shirt", 0);

        }
        else
        {
            PlayerPrefs.SetInt("red1shirt", PlayerPrefs.GetInt("red1shirt") + 1);
        }

        GameObject.FindWithTag("red1Shirt").gameObject.GetComponent<SpriteRenderer>().sprite = shirts[PlayerPrefs.GetInt("red1shirt")];
        GameObject.FindWithTag("red1ShirtOutline").gameObject.GetComponent<SpriteRenderer>().sprite = shirts_outlines[PlayerPrefs.GetInt("red1shirt")];

        GameObject.FindWithTag("red2Shirt").gameObject.GetComponent<SpriteRenderer>().sprite = shirts[PlayerPrefs.GetInt("red1shirt")];
        GameObject.FindWithTag("red2ShirtOutline").gameObject.GetComponent<SpriteRenderer>().sprite = shirts_outlines[PlayerPrefs.GetInt("red1shirt")];

        // The shirt preview is REDCustomizeDummy itself, whose own SpriteRenderer takes the shirt
        // sprite, with the outline on a separately named object.
        GameObject.Find("REDCustomizeDummy").gameObject.GetComponent<SpriteRenderer>().sprite = shirts[PlayerPrefs.GetInt("red1shirt")];
        GameObject.Find("REDCustomizeDummyShirtOutline").gameObject.GetComponent<SpriteRenderer>().sprite = shirts_outlines[PlayerPrefs.GetInt("red1shirt")];
    }

    /// <summary>
    /// Backward step for red1shirt: 0 wraps to shirts.Length - 1, otherwise it drops by one.
    /// </summary>
    public void redShirtChangeLeftButton()
    {
        if (PlayerPrefs.GetInt("red1shirt") == 0)
        {
            PlayerPrefs.SetInt("red1shirt", shirts.Length - 1);

        }
        else
        {
            PlayerPrefs.SetInt("red1shirt", PlayerPrefs.GetInt("red1shirt") - 1);
        }

        GameObject.FindWithTag("red1Shirt").gameObject.GetComponent<SpriteRenderer>().sprite = shirts[PlayerPrefs.GetInt("red1shirt")];
        GameObject.FindWithTag("red1ShirtOutline").gameObject.GetComponent<SpriteRenderer>().sprite = shirts_outlines[PlayerPrefs.GetInt("red1shirt")];

        GameObject.FindWithTag("red2Shirt").gameObject.GetComponent<SpriteRenderer>().sprite = shirts[PlayerPrefs.GetInt("red1shirt")];
        GameObject.FindWithTag("red2ShirtOutline").gameObject.GetComponent<SpriteRenderer>().sprite = shirts_outlines[PlayerPrefs.GetInt("red1shirt")];

        GameObject.Find("REDCustomizeDummy").gameObject.GetComponent<SpriteRenderer>().sprite = shirts[PlayerPrefs.GetInt("red1shirt")];
        GameObject.Find("REDCustomizeDummyShirtOutline").gameObject.GetComponent<SpriteRenderer>().sprite = shirts_outlines[PlayerPrefs.GetInt("red1shirt")];
    }

    /// <summary>
    /// Cycles blue1shirt forward with wrap at shirts.Length - 1; both blue players take the chosen
    /// shirt and outline.
    /// </summary>
    public void blueShirtChangeRightButton()
    {
        if (PlayerPrefs.GetInt("blue1shirt") == shirts.Length - 1)
        {
            PlayerPrefs.SetInt("blue1shirt", 0);

        }
        else
        {
            PlayerPrefs.SetInt("blue1shirt", PlayerPrefs.GetInt("blue1shirt") + 1);
        }

        GameObject.FindWithTag("blue1Shirt").gameObject.GetComponent<SpriteRenderer>().sprite = shirts[PlayerPrefs.GetInt("blue1shirt")];
        GameObject.FindWithTag("blue1ShirtOutline").gameObject.GetComponent<SpriteRenderer>().sprite = shirts_outlines[PlayerPrefs.GetInt("blue1shirt")];

        GameObject.FindWithTag("blue2Shirt").gameObject.GetComponent<SpriteRenderer>().sprite = shirts[PlayerPrefs.GetInt("blue1shirt")];
        GameObject.FindWithTag("blue2ShirtOutline").gameObject.GetComponent<SpriteRenderer>().sprite = shirts_outlines[PlayerPrefs.GetInt("blue1shirt")];

        // BLUECustomizeDummy's own renderer shows the shirt; its outline sits on a second named
        // object.
        GameObject.Find("BLUECustomizeDummy").gameObject.GetComponent<SpriteRenderer>().sprite = shirts[PlayerPrefs.GetInt("blue1shirt")];
        GameObject.Find("BLUECustomizeDummyShirtOutline").gameObject.GetComponent<SpriteRenderer>().sprite = shirts_outlines[PlayerPrefs.GetInt("blue1shirt")];
    }

    /// <summary>
    /// Backward step for blue1shirt: 0 wraps to shirts.Length - 1, then players and preview are
    /// updated as in the forward button.
    /// </summary>
    public void blueShirtChangeLeftButton()
    {
        if (PlayerPrefs.GetInt("blue1shirt") == 0)
        {
            PlayerPrefs.SetInt("blue1shirt", shirts.Length - 1);

        }
        else
        {
            PlayerPrefs.SetInt("blue1shirt", PlayerPrefs.GetInt("blue1shirt") - 1);
        }

        GameObject.FindWithTag("blue1Shirt").gameObject.GetComponent<SpriteRenderer>().sprite = shirts[PlayerPrefs.GetInt("blue1shirt")];
        GameObject.FindWithTag("blue1ShirtOutline").gameObject.GetComponent<SpriteRenderer>().sprite = shirts_outlines[PlayerPrefs.GetInt("blue1shirt")];

        GameObject.FindWithTag("blue2Shirt").gameObject.GetComponent<SpriteRenderer>().sprite = shirts[PlayerPrefs.GetInt("blue1shirt")];
        GameObject.FindWithTag("blue2ShirtOutline").gameObject.GetComponent<SpriteRenderer>().sprite = shirts_outlines[PlayerPrefs.GetInt("blue1shirt")];

        GameObject.Find("BLUECustomizeDummy").gameObject.GetComponent<SpriteRenderer>().sprite = shirts[PlayerPrefs.GetInt("blue1shirt")];
        GameObject.Find("BLUECustomizeDummyShirtOutline").gameObject.GetComponent<SpriteRenderer>().sprite = shirts_outlines[PlayerPrefs.GetInt("blue1shirt")];
    }
}
