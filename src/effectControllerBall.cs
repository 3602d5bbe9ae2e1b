/*
 * Plays ball sound effects through the AudioSource on the same GameObject. Four methods are
 * rate-limited: each has its own flag, which a named coroutine clears and then restores after a
 * fixed wait, so repeat calls inside that window are dropped instead of stacking. The other
 * methods play on every call, each at a fixed volume scale.
 */
using UnityEngine;
using System.Collections;

public class effectControllerBall : MonoBehaviour
{

    public AudioClip ballSek1;

    public AudioClip ballShootSound;

    public AudioClip topDirek1;

    public AudioClip macBitti;

    public AudioClip potayaCarpma;

    public AudioClip basket_;

    public AudioClip goalHorn;

    public AudioClip golKacma;

    public AudioClip golAlkis;

    public AudioClip hitJumper;


    /// <summary>
    /// These lockout flags pair by suffix with fixerBallHit, fixerBallHit2, fixerBallHit3 and
    /// fixerBallHit4, whose windows are 0.02, 0.15, 0.15 and 2.25 seconds.
    /// </summary>
    private bool isAvailableBall = true;
    private bool isAvailableBall2 = true;
    private bool isAvailableBall3 = true;
    private bool isAvailableBall4 = true;

    public void PlayTopYereCarpma()
    {

        if (isAvailableBall3 == true)
        {
            // Plays ballSek1 at 0.6 volume, the same clip PlayBallHit uses at full volume, but
            // this method has its own 0.15 s lockout.
            GetComponent<AudioSource>().PlayOneShot(ballSek1, 0.6f);
            StartCoroutine("fixerBallHit3");
        }

    }


    public void BallKickSound()
    {

        if (isAvailableBall2 == true)
        {
            GetComponent<AudioSource>().PlayOneShot(ballShootSound, 0.4f);
            StartCoroutine("fixerBallHit2");
        }

    }


    public void ballHitJumper()
    {

        GetComponent<AudioSource>().PlayOneShot(hitJumper);

    }

    public void PlayGolKacma()
    {

        if (isAvailableBall4 == true)
        {
            // The 2.25 s window is the longest of the four, so a second call within that time
            // stays silent.
            GetComponent<AudioSource>().PlayOneShot(golKacma, 0.8f);
            StartCoroutine("fixerBallHit4");
        }

    }

    public void PlayGolAlkis()
    {
        GetComponent<AudioSource>().PlayOneShot(golAlkis, 0.4f);
    }

    public void PlayGoalHorn()
    {
        // The volume scale is 0.075, the lowest in this class.
        GetComponent<AudioSource>().PlayOneShot(goalHorn, 0.075f);
    }

    public void PlayTopDirek()
    {
        GetComponent<AudioSource>().PlayOneShot(topDirek1);
    }

    public void PlayBallHit()
    {

        if (isAvailableBall == true)
        {

            // The integer range gives 0, 1 or 2, and each branch plays ballSek1 at full volume.
            int chance = Random.Range(0, 3);

            if (chance == 0)
            {
                GetComponent<AudioSource>().PlayOneShot(ballSek1);
            }
            else if (chance == 1)
            {
                GetComponent<AudioSource>().PlayOneShot(ballSek1);
            }
            else if (chance == 2)
            {
                GetComponent<AudioSource>().PlayOneShot(ballSek1);
            }

            // The lockout starts after any branch, so the 0.02 s window applies whichever value
            // was drawn.
            StartCoroutine("fixerBallHit");
        }
    }

    public void PlayBasket()
    {
        GetComponent<AudioSource>().PlayOneShot(basket_);
    }

    public void MacBitti()
    {
        GetComponent<AudioSource>().PlayOneShot(macBitti);
    }


    public void PotayaCarpma()
    {
        GetComponent<AudioSource>().PlayOneShot(potayaCarpma);
    }

    IEnumerator fixerBallHit()
    {
        isAvailableBall = false;
        // A call made during this wait finds the flag false, so it returns without playing or
        // starting another coroutine.
        yield return new WaitForSeconds(0.02f);
        isAvailableBall = true;
    }

    IEnumerator fixerBallHit2()
    {
        isAvailableBall2 = false;
        yield return new WaitForSeconds(0.15f);
        isAvailableBall2 = true;
    }

    IEnumerator fixerBallHit3()
    {
        isAvailableBall3 = false;
        yield return new WaitForSeconds(0.15f);
        isAvailableBall3 = true;
    }

    IEnumerator fixerBallHit4()
    {
        isAvailableBall4 = false;
        yield return new WaitForSeconds(2.25f);
        isAvailableBall4 = true;
    }




}
