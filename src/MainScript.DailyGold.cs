/*
 * Coroutine for the daily gold reward: it plays the win effect, adds 9999999 to the saved
 * currentGold_ value, and moves three sprites through a staggered move, grow, fly-in and shrink
 * sequence. It then rewrites every gold label and closes the daily panel through MainMenuScript.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
public partial class MainScript : MonoBehaviour
{

    IEnumerator dailygoldWinc()
    {
        GameObject.Find("effectSource").gameObject.GetComponent<effectController>().bigwingold();
		
		
        // This reads PlayerPrefs, adds to the value and writes it back. An unsaved key reads as 0,
        // so the first award stores exactly 9999999.
        PlayerPrefs.SetInt("currentGold_", PlayerPrefs.GetInt("currentGold_") + 9999999);
        TweenPosition.Begin(dailygoldSpriteWin, .05f, new Vector3(-370.0f, -310.0f, 0.0f));
        TweenPosition.Begin(dailygoldSpriteWin2, .05f, new Vector3(-370.0f, -310.0f, 0.0f));
        TweenPosition.Begin(dailygoldSpriteWin3, .05f, new Vector3(-370.0f, -310.0f, 0.0f));

        yield return new WaitForSeconds(.05f);
        // Each sprite starts growing 0.1 s after the one before it, at 0.05, 0.15 and 0.25 s from
        // the start.
        TweenScale.Begin(dailygoldSpriteWin, .1f, Vector3.one);
        yield return new WaitForSeconds(.1f);
        TweenScale.Begin(dailygoldSpriteWin2, .1f, Vector3.one);
        yield return new WaitForSeconds(.1f);
        TweenScale.Begin(dailygoldSpriteWin3, .1f, Vector3.one);
        GameObject.Find("effectSource").gameObject.GetComponent<effectController>().bigwingold();

        TweenPosition.Begin(dailygoldSpriteWin, .5f, new Vector3(5.0f, -7.0f, 0.0f));
        yield return new WaitForSeconds(.1f);
		


        TweenPosition.Begin(dailygoldSpriteWin2, .5f, new Vector3(5.0f, -7.0f, 0.0f));
        yield return new WaitForSeconds(.1f);
        TweenPosition.Begin(dailygoldSpriteWin3, .5f, new Vector3(5.0f, -7.0f, 0.0f));

        // The shrinks begin at 0.45, 0.60 and 0.75 s and run for 0.65 s each, so the last one ends
        // at 1.40 s.
        TweenScale.Begin(dailygoldSpriteWin, .65f, Vector3.zero);
        yield return new WaitForSeconds(.15f);
        TweenScale.Begin(dailygoldSpriteWin2, .65f, Vector3.zero);
        yield return new WaitForSeconds(.15f);
        TweenScale.Begin(dailygoldSpriteWin3, .65f, Vector3.zero);

        // Every label shows the new total read back from PlayerPrefs, not a locally computed sum.
        for (int i = 0; i < gameObject.GetComponent<Customization>().goldBarLabels.Length; i++)
        {
            gameObject.GetComponent<Customization>().goldBarLabels[i].GetComponent<UILabel>().text = PlayerPrefs.GetInt("currentGold_").ToString();
        }



       


        yield return new WaitForSeconds(1.25f);
        // The panel closes at 2.00 s (0.75 + 1.25), after every tween above has finished.
        GameObject.Find("MainMenuButtonsPanel").GetComponent<MainMenuScript>().closeDailyFull();

      
     


    }


}
