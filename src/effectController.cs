/*
 * Plays sound effects for game events. Every method plays a clip through the AudioSource on the
 * same GameObject via PlayOneShot, so overlapping calls layer rather than cut each other off. Only
 * PlayJump is rate-limited, through a short coroutine lockout.
 */
using UnityEngine;
using System.Collections;

public class effectController : MonoBehaviour {


    public AudioClip Click;
    public AudioClip Jump;
    public AudioClip potayaCarpma;
    public AudioClip bigwin;
    public AudioClip cspend;
    public AudioClip popInst;
    public AudioClip popTake;
    public AudioClip carJumpSound;
    public AudioClip roundResetDudukSound;

    /// <summary>
    /// This is the pool for both crash methods; each call picks one entry at random.
    /// </summary>
    public AudioClip[] carCrashSounds;

    private bool isAvailableJump = true;

    public void PlayClick()
    {
        GetComponent<AudioSource>().PlayOneShot(Click);
    }

    public void PlayCarCrash()
    {
        // The integer Random.Range excludes its upper bound, so with 4 clips chance is 0 to 3. An
        // empty array gives 0, and the index lookup then throws.
        int chance = Random.Range(0, carCrashSounds.Length);

        // Plays at a 0.75 volume scale; PlayCarCrashSmooth uses the same random pick at full
        // scale.
        GetComponent<AudioSource>().PlayOneShot(carCrashSounds[chance], 0.75f);
    }

    public void PlayCarCrashSmooth()
    {
        int chance = Random.Range(0, carCrashSounds.Length);

        GetComponent<AudioSource>().PlayOneShot(carCrashSounds[chance]);
    }

    public void PlayDuduk()
    {
        GetComponent<AudioSource>().PlayOneShot(roundResetDudukSound);
    }

    public void PlayCarJump()
    {
        GetComponent<AudioSource>().PlayOneShot(carJumpSound); 
    }

    public void playPopInst()
    {
        // Both one-shots of the same clip start together, which layers the sound.
        GetComponent<AudioSource>().PlayOneShot(popInst);
        GetComponent<AudioSource>().PlayOneShot(popInst);
    }

    public void playPopTake()
    {
        GetComponent<AudioSource>().PlayOneShot(popTake);
        GetComponent<AudioSource>().PlayOneShot(popTake);
    }

    public void bigwingold()
    {
        GetComponent<AudioSource>().PlayOneShot(bigwin);
    }

    public void coin_spending()
    {
        // Nine copies of cspend all start in the same frame.
        GetComponent<AudioSource>().PlayOneShot(cspend);
        GetComponent<AudioSource>().PlayOneShot(cspend);
        GetComponent<AudioSource>().PlayOneShot(cspend);
        GetComponent<AudioSource>().PlayOneShot(cspend);
        GetComponent<AudioSource>().PlayOneShot(cspend);
        GetComponent<AudioSource>().PlayOneShot(cspend);
        GetComponent<AudioSource>().PlayOneShot(cspend);
        GetComponent<AudioSource>().PlayOneShot(cspend);
        GetComponent<AudioSource>().PlayOneShot(cspend);
    }

    public void unlockedform()
    {
        GetComponent<AudioSource>().PlayOneShot(bigwin);
    }


    public void PotayaCarpma()
    {
        GetComponent<AudioSource>().PlayOneShot(potayaCarpma);
    }

    public void PlayJump()
    {
        // After a play, isAvailableJump blocks repeats for 0.01 s, so several calls in the same
        // frame produce one sound.
        if(isAvailableJump == true)
        {
            GetComponent<AudioSource>().PlayOneShot(Jump);
            // The name must match fixerJump.
            StartCoroutine("fixerJump");
        }
       
    }
    IEnumerator fixerJump()
    {
        isAvailableJump = false;
        yield return new WaitForSeconds(0.01f);
        isAvailableJump = true;

    }


}
