/*
 * Reads a saved colour index for each of two characters from PlayerPrefs, paints both of that
 * character's sprite arrays with the matching tenrenkleri entry, and updates its counter label.
 */
using UnityEngine;

public partial class Customization : MonoBehaviour
{
	private void siraredpivot()
	{
		// GetInt returns 0 when the key was never saved, so the first colour is used by default.
		int sira = PlayerPrefs.GetInt("sira_redpivot");
		for (int a = 0; a < tenParcalari_redpivot.Length; a++)
		{
			tenParcalari_redpivot[a].GetComponent<SpriteRenderer>().color = tenrenkleri[sira];
		}
		for (int b = 0; b < tenParcalari_redpivotReal.Length; b++)
		{
			tenParcalari_redpivotReal[b].GetComponent<SpriteRenderer>().color = tenrenkleri[sira];
		}
		if (sira >= 0 && sira <= 39)
		{
			// The label is 1-based: a stored index of 4 shows as "5 / " followed by
			// customizeRange.
			redpivot_Counterform.GetComponent<UILabel>().text = (sira + 1).ToString() + " / " + customizeRange.ToString();
		}
	}

	private void siraredguard()
	{
		int sira = PlayerPrefs.GetInt("sira_redguard");
		for (int a = 0; a < tenParcalari_redguard.Length; a++)
		{
			tenParcalari_redguard[a].GetComponent<SpriteRenderer>().color = tenrenkleri[sira];
		}
		for (int b = 0; b < tenParcalari_redguardReal.Length; b++)
		{
			tenParcalari_redguardReal[b].GetComponent<SpriteRenderer>().color = tenrenkleri[sira];
		}
		if (sira >= 0 && sira <= 39)
		{
			redguard_Counterform.GetComponent<UILabel>().text = (sira + 1).ToString() + " / " + customizeRange.ToString();
		}
	}
}
