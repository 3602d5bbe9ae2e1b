/*
 * Applies a saved skin-colour choice to two groups of sprites and refreshes a position counter. It
 * does this once for the entry stored under the PlayerPrefs key "sira_bluepivot" and once for
 * "sira_blueguard". Each method reads its stored integer and uses it as an index into tenrenkleri
 * to tint every sprite in a preview array and in a matching "Real" array. It then writes "index+1
 * / customizeRange" into a UILabel. Both methods share tenrenkleri and customizeRange but use
 * separate keys, arrays and labels, so either can run alone. Neither method writes PlayerPrefs, so
 * the caller must store the new index before calling.
 */
using UnityEngine;
using DG.Tweening;

public partial class Customization : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
    }


    /// <summary>
    /// Tints both bluepivot sprite arrays with the colour at the index stored under
    /// "sira_bluepivot", then updates bluepivot_Counterform. The key is read again at every use
    /// rather than held in a local. All reads in one call agree only because nothing in this method
    /// changes the stored value. When the key has never been set, GetInt returns 0, so a first run
    /// shows the first colour and the counter "1 / customizeRange".
    /// </summary>
    private void sirabluepivot()
    {
        // Each element in tenParcalari_bluepivot must have a SpriteRenderer. If one does not,
        // GetComponent yields null and setting color throws, which ends the method before the Real
        // array or the label are touched. An empty array skips the loop entirely.
        for (int i = 0; i < tenParcalari_bluepivot.Length; i++)
        {
            // The stored index must lie between 0 and tenrenkleri.Length - 1. A negative or
            // too-large value throws IndexOutOfRangeException on the first element, which leaves
            // every sprite and the label as they were. Assigning color replaces the whole tint,
            // alpha included, with that tenrenkleri entry.
            tenParcalari_bluepivot[i].GetComponent<SpriteRenderer>().color = tenrenkleri[PlayerPrefs.GetInt("sira_bluepivot")];
        }

        // Gives the Real array the same colour as the preview array so the two sets match. This
        // loop runs only after the first one finishes without throwing, so a failure there leaves
        // this set on its old colour.
        for (int i = 0; i < tenParcalari_bluepivotReal.Length; i++)
        {
            // Uses the same key and the same tenrenkleri lookup as the preview loop, so both sets
            // always receive an identical Color value in a single call.
            tenParcalari_bluepivotReal[i].GetComponent<SpriteRenderer>().color = tenrenkleri[PlayerPrefs.GetInt("sira_bluepivot")];
        }

        // Compares the stored value with each integer from 0 to 39 in turn, reading the key again
        // for every comparison. Every branch writes the same formula, so the label only changes if
        // the value is in that range. A value of 40 or more, or a negative value that got past
        // empty colour loops, matches no branch and leaves the label's previous text in place.
        if (PlayerPrefs.GetInt("sira_bluepivot") == 0)
        {
            // With a stored 0 the text is "1 / " followed by customizeRange, for example "1 / 40"
            // when customizeRange is 40. The + 1 turns the zero-based index into a one-based
            // position for display.
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_bluepivot") == 1)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_bluepivot") == 2)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_bluepivot") == 3)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_bluepivot") == 4)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_bluepivot") == 5)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_bluepivot") == 6)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_bluepivot") == 7)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_bluepivot") == 8)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_bluepivot") == 9)
        {
            // With a stored 9 this shows "10 / customizeRange". The number comes from the key, not
            // from a literal, so this branch's output matches the shared formula.
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_bluepivot") == 10)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_bluepivot") == 11)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_bluepivot") == 12)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_bluepivot") == 13)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_bluepivot") == 14)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_bluepivot") == 15)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_bluepivot") == 16)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_bluepivot") == 17)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_bluepivot") == 18)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_bluepivot") == 19)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_bluepivot") == 20)
        {
            // Builds the text by concatenation: the shifted index, the separator " / ", and
            // customizeRange converted with ToString, so the label shows customizeRange's current
            // numeric value at the time of the call.
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_bluepivot") == 21)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_bluepivot") == 22)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_bluepivot") == 23)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_bluepivot") == 24)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_bluepivot") == 25)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_bluepivot") == 26)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_bluepivot") == 27)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_bluepivot") == 28)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_bluepivot") == 29)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_bluepivot") == 30)
        {
            // Stored 30 shows "31 / customizeRange". Nothing here compares the index with
            // customizeRange, so the two numbers on the label are set independently of each other.
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_bluepivot") == 31)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_bluepivot") == 32)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_bluepivot") == 33)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_bluepivot") == 34)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_bluepivot") == 35)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_bluepivot") == 36)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_bluepivot") == 37)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_bluepivot") == 38)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_bluepivot") == 39)
        {
            // This is the last value tested: 39 shows "40 / customizeRange". If customizeRange is
            // smaller than the stored index, the label can show a first number above the second,
            // for example "40 / 30".
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot") + 1).ToString() + " / " + (customizeRange).ToString();
        }
    }

    /// <summary>
    /// Runs the same steps as the bluepivot method but with the "sira_blueguard" key, the blueguard
    /// sprite arrays and blueguard_Counterform. This keeps the two selections independent. Both
    /// methods index the shared tenrenkleri, so both are limited to the same range of valid
    /// indices. A missing key again falls back to index 0, which gives the first colour and the
    /// counter "1 / customizeRange".
    /// </summary>
    private void sirablueguard()
    {
        // Preview sprites for blueguard. Each element needs a SpriteRenderer; a missing one makes
        // the color assignment throw, and the Real array and label then keep their old state.
        for (int i = 0; i < tenParcalari_blueguard.Length; i++)
        {
            // Throws IndexOutOfRangeException before any sprite changes if the stored
            // "sira_blueguard" value is outside tenrenkleri's bounds. Otherwise each sprite
            // receives that exact Color, alpha included.
            tenParcalari_blueguard[i].GetComponent<SpriteRenderer>().color = tenrenkleri[PlayerPrefs.GetInt("sira_blueguard")];
        }

        // Matches the Real blueguard sprites to the preview. This loop runs only after the preview
        // loop completes, so the two sets end up either both recoloured or this one unchanged.
        for (int i = 0; i < tenParcalari_blueguardReal.Length; i++)
        {
            // Reads the same key as the preview loop, so with an unchanged stored value both
            // arrays get the identical tenrenkleri entry.
            tenParcalari_blueguardReal[i].GetComponent<SpriteRenderer>().color = tenrenkleri[PlayerPrefs.GetInt("sira_blueguard")];
        }

        // Tests 0 through 39 one at a time; each branch produces identical text from the stored
        // value. Values outside that range fall through every test and keep whatever the label
        // last showed.
        if (PlayerPrefs.GetInt("sira_blueguard") == 0)
        {
            // Stored 0 gives "1 / customizeRange"; the + 1 converts the zero-based index into the
            // one-based position a player reads.
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_blueguard") == 1)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_blueguard") == 2)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_blueguard") == 3)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_blueguard") == 4)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_blueguard") == 5)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_blueguard") == 6)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_blueguard") == 7)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_blueguard") == 8)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_blueguard") == 9)
        {
            // Stored 9 gives "10 / customizeRange". customizeRange is read at the time of the
            // call, so a change to it shows up on the next refresh.
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_blueguard") == 10)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_blueguard") == 11)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_blueguard") == 12)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_blueguard") == 13)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_blueguard") == 14)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_blueguard") == 15)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_blueguard") == 16)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_blueguard") == 17)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_blueguard") == 18)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_blueguard") == 19)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_blueguard") == 20)
        {
            // Stored 20 gives "21 / customizeRange", built the same way as in the bluepivot method
            // so the two counters format alike.
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_blueguard") == 21)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_blueguard") == 22)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_blueguard") == 23)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_blueguard") == 24)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_blueguard") == 25)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_blueguard") == 26)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_blueguard") == 27)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_blueguard") == 28)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_blueguard") == 29)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_blueguard") == 30)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_blueguard") == 31)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_blueguard") == 32)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_blueguard") == 33)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_blueguard") == 34)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_blueguard") == 35)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_blueguard") == 36)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_blueguard") == 37)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_blueguard") == 38)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + (customizeRange).ToString();
        }

        else if (PlayerPrefs.GetInt("sira_blueguard") == 39)
        {
            // Final case: 39 shows "40 / customizeRange". A stored value of 40 or more skips every
            // branch, so the counter keeps its previous text even though the sprites were already
            // recoloured, provided tenrenkleri is long enough for that index.
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard") + 1).ToString() + " / " + (customizeRange).ToString();
        }
    }
}
