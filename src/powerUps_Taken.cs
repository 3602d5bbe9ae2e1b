/*
 * Animates a power-up pickup and applies its effect when the active ball touches it. Start looks
 * up MainScript on MainObj and the powerUps_ component on the ball that is active at that moment,
 * then starts a coroutine that loops four sprite frames on the child named for the pickup's color.
 * OnTriggerEnter2D, when power-ups are on, plays a pickup sound, spawns the taken effect, picks a
 * powerUps_ call from the color string, the GameObject name and the ball's lastHit side, then
 * destroys the pickup. Start must have run before any trigger, since m and u are set there.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;

public class powerUps_Taken : MonoBehaviour
{

    /// <summary>
    /// Set in Start; read on each trigger for the powerUps switch, the active ball and the prefab
    /// spawned on pickup.
    /// </summary>
    private MainScript m;
    /// <summary>
    /// Captured once in Start from whichever ball is activeTop then; if activeTop is replaced
    /// later, effects still go to this earlier component.
    /// </summary>
    private powerUps_ u;
    /// <summary>
    /// Expected to be "yellow", "green" or "red"; it picks the frame array, the child to draw on
    /// and the effect family. Any other value draws no frames and, on trigger, still plays the
    /// sound and spawns the effect but applies nothing and leaves the pickup in place.
    /// </summary>
    public string thisPowerUp;

    // ------------------------------
    // All sprite frames for power up
    // ------------------------------
    public Sprite[] yellowFrames;
    /// <summary>
    /// Each array in use needs at least four sprites, since the coroutine indexes 0 to 3; a shorter
    /// array throws when that color plays.
    /// </summary>
    public Sprite[] greenFrames;
    public Sprite[] redFrames;

    // ------------------------------------------------------------------------
    // Controls how long frame displays.Make sure we have -- 4 frames -- to use
    // ------------------------------------------------------------------------
    [Range(0.00f, 1.0f)]
    public float frameTime = 0.16f;


    void Start()
    {
        m = GameObject.Find("MainObj").GetComponent<MainScript>();
        u = GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().activeTop.gameObject.GetComponent<powerUps_>();
        // Start resets frameTime to 0.16 seconds, replacing any Inspector value, so one full cycle
        // lasts 4 × 0.16 = 0.64 seconds.
        frameTime = 0.16f;
        // Started by name, so it can also be stopped with the string "powerUpFrames".
        StartCoroutine("powerUpFrames");

    }

    /// <summary>
    /// Shows frames 0, 1, 2 and 3 with a frameTime pause after each, then starts a fresh copy of
    /// itself and ends, so the loop runs until the object is destroyed or deactivated, which stops
    /// its coroutines. The child is looked up again for every frame; if the child named for the
    /// color is missing, Find returns null and the access throws.
    /// </summary>
    IEnumerator powerUpFrames()
    {
        GameObject thisSpriteObj;
        if (thisPowerUp == "yellow")
        {
            thisSpriteObj = transform.Find("yellowPowerUp").gameObject;
            thisSpriteObj.GetComponent<SpriteRenderer>().sprite = yellowFrames[0];
        }

        if (thisPowerUp == "green")
        {
            thisSpriteObj = transform.Find("greenPowerUp").gameObject;
            thisSpriteObj.GetComponent<SpriteRenderer>().sprite = greenFrames[0];
        }

        if (thisPowerUp == "red")
        {
            thisSpriteObj = transform.Find("redPowerUp").gameObject;
            thisSpriteObj.GetComponent<SpriteRenderer>().sprite = redFrames[0];
        }

        yield return new WaitForSeconds(frameTime);

        if (thisPowerUp == "yellow")
        {
            thisSpriteObj = transform.Find("yellowPowerUp").gameObject;
            thisSpriteObj.GetComponent<SpriteRenderer>().sprite = yellowFrames[1];
        }
       
        if (thisPowerUp == "green")
        {
            thisSpriteObj = transform.Find("greenPowerUp").gameObject;
            thisSpriteObj.GetComponent<SpriteRenderer>().sprite = greenFrames[1];
        }

        if (thisPowerUp == "red")
        {
            thisSpriteObj = transform.Find("redPowerUp").gameObject;
            thisSpriteObj.GetComponent<SpriteRenderer>().sprite = redFrames[1];
        }
        
        yield return new WaitForSeconds(frameTime);

        if (thisPowerUp == "yellow")
        {
            thisSpriteObj = transform.Find("yellowPowerUp").gameObject;
            thisSpriteObj.GetComponent<SpriteRenderer>().sprite = yellowFrames[2];
        }

        if (thisPowerUp == "green")
        {
            thisSpriteObj = transform.Find("greenPowerUp").gameObject;
            thisSpriteObj.GetComponent<SpriteRenderer>().sprite = greenFrames[2];
        }

        if (thisPowerUp == "red")
        {
            thisSpriteObj = transform.Find("redPowerUp").gameObject;
            thisSpriteObj.GetComponent<SpriteRenderer>().sprite = redFrames[2];
        }

        yield return new WaitForSeconds(frameTime);

        if (thisPowerUp == "yellow")
        {
            thisSpriteObj = transform.Find("yellowPowerUp").gameObject;
            thisSpriteObj.GetComponent<SpriteRenderer>().sprite = yellowFrames[3];
        }
        
        if (thisPowerUp == "green")
        {
            thisSpriteObj = transform.Find("greenPowerUp").gameObject;
            thisSpriteObj.GetComponent<SpriteRenderer>().sprite = greenFrames[3];
        }
        
        if (thisPowerUp == "red")
        {
            thisSpriteObj = transform.Find("redPowerUp").gameObject;
            thisSpriteObj.GetComponent<SpriteRenderer>().sprite = redFrames[3];
        }

        yield return new WaitForSeconds(frameTime);

        // The new copy sets frame 0 at once, so the display wraps from frame 3 to frame 0 after
        // one frameTime pause.
        StartCoroutine("powerUpFrames");
    }
    // Update is called once per frame
    void Update()
    {
    }

    /// <summary>
    /// Fires for any 2D trigger contact but acts only when power-ups are enabled and the other
    /// object's name equals the active ball's name; matching is by name, so another object with
    /// that same name would also count.
    /// </summary>
    void OnTriggerEnter2D(Collider2D coll)
    {
        if (m.powerUps == true && coll.gameObject.name == m.activeTop.name)
        {

                print("ball trigger to powerup");
                // Looked up by name on every pickup; a missing effectSource object throws before
                // any effect is applied.
                GameObject.Find("effectSource").gameObject.GetComponent<effectController>().playPopTake();

                // ----------------
                // Spawn Taken Obj
                // ----------------
                GameObject _TakenEff = Instantiate(m.takenObj, coll.gameObject.transform.position, Quaternion.identity) as GameObject;
                // Instantiate copies the source's active state, so the copy is switched on here in
                // case takenObj is kept inactive.
                _TakenEff.SetActive(true);


                // ------------
                // Power Up Use
                // ------------
                // YELLOW
                //-------
                if (thisPowerUp == "yellow")
                {
                    // Yellow effects change the ball itself and ignore which side hit last. A
                    // yellow pickup with any other name is neither applied nor destroyed.
                    if (gameObject.name == "YELLOWpowerupballBiggerObj")
                    {
                        u.ballBig();
                        Destroy(gameObject);
                    }
                    else if (gameObject.name == "YELLOWpowerupballSmallerObj")
                    {
                        u.ballSmall();
                        Destroy(gameObject);
                    }

                }

                // -------
                //GREEN
                //------
                else if (thisPowerUp == "green")
                {
                    // Green and red effects use lastHit to pick a side index: "red" maps to 0 and
                    // "blue" to 1 for effects on the hitter's own side, and the index is swapped
                    // for effects on the opponent. Any other lastHit, such as an empty string,
                    // applies nothing, but the pickup is still destroyed.
                    if (gameObject.name == "GREENpowerupPlayerJumpIncrease")
                    {
                        if (u.lastHit == "red")
                        {
                            u.PlayerJumpIncrease(0);
                        }
                        else if (u.lastHit == "blue")
                        {
                            u.PlayerJumpIncrease(1);
                        }
                        else { }
                        // Destroy takes effect at the end of the frame, so the name checks below
                        // still run, though none can match this name.
                        Destroy(gameObject);
                    }

                    // Opponent effect: a red hit freezes side 1 and a blue hit freezes side 0.
                    if (gameObject.name == "GREENpowerupPlayerOppFreeze")
                    {
                        if (u.lastHit == "red")
                        {
                            u.PlayerFreeze(1);
                        }
                        else if (u.lastHit == "blue")
                        {
                            u.PlayerFreeze(0);
                        }
                        else { }
                        Destroy(gameObject);
                    }

                    // This and GREENpowerupBasketOwnDecrease make the same call, shrinking the
                    // basket of the side that hit last.
                    if (gameObject.name == "GREENpowerupBasketSmaller")
                    {
                        if (u.lastHit == "red")
                        {
                            u.PlayerBasketDecrease(0);
                        }
                        else if (u.lastHit == "blue")
                        {
                            u.PlayerBasketDecrease(1);
                        }
                        else { }
                        Destroy(gameObject);
                    }

                    // PlayerBig goes to the hitter's own side.
                    if (gameObject.name == "GREENpowerupPlayerBigger")
                    {
                        if (u.lastHit == "red")
                        {
                            u.PlayerBig(0);
                        }
                            
                        else if (u.lastHit == "blue")
                        {
                            u.PlayerBig(1);
                        }
                        else { }
                        Destroy(gameObject);
                    }

                    if (gameObject.name == "GREENpowerupBasketOwnDecrease")
                    {
                        if (u.lastHit == "red")
                        {
                            u.PlayerBasketDecrease(0);
                        }
                        else if (u.lastHit == "blue")
                        {
                            u.PlayerBasketDecrease(1);
                        }
                        else { }
                        Destroy(gameObject);
                    }

                    // Opponent effect with the swapped index, so a red hit enlarges side 1's
                    // basket.
                    if (gameObject.name == "GREENpowerupBasketOppIncrease")
                    {
                        if (u.lastHit == "red")
                        {
                            u.PlayerBasketIncrease(1);
                        }
                        else if (u.lastHit == "blue")
                        {
                            u.PlayerBasketIncrease(0);
                        }
                        else { }
                        Destroy(gameObject);
                    }
                }

                // -------
                //RED
                //------
                else if (thisPowerUp == "red")
                {
                    // Red pickups use the same red-to-0, blue-to-1 mapping for the hitter's own
                    // side; only REDpowerupBasketOppDecrease swaps it.
                    if (gameObject.name == "REDpowerupPlayerJumpDecrease")
                    {
                        if (u.lastHit == "red")
                        {
                            u.PlayerJumpDecrease(0);
                        }
                        else if (u.lastHit == "blue")
                        {
                            u.PlayerJumpDecrease(1);
                        }
                        else { }
                        Destroy(gameObject);
                    }

                    // Unlike the green opponent freeze, this freezes the hitter: red to 0, blue to
                    // 1.
                    if (gameObject.name == "REDpowerupPlayerOwnFreeze")
                    {
                        if (u.lastHit == "red")
                        {
                            u.PlayerFreeze(0);
                        }
                        else if (u.lastHit == "blue")
                        {
                            u.PlayerFreeze(1);
                        }
                        else { }
                        Destroy(gameObject);
                    }

                    // Makes the same call as REDpowerupBasketOwnIncrease below.
                    if (gameObject.name == "REDpowerupBasketBigger")
                    {
                        if (u.lastHit == "red")
                        {
                            u.PlayerBasketIncrease(0);
                        }
                        else if (u.lastHit == "blue")
                        {
                            u.PlayerBasketIncrease(1);
                        }
                        else { }
                        Destroy(gameObject);
                    }

                    // PlayerSmall goes to the hitter's own side.
                    if (gameObject.name == "REDpowerupPlayerSmaller")
                    {
                        if (u.lastHit == "red")
                        {
                            u.PlayerSmall(0);
                        }
                        else if (u.lastHit == "blue")
                        {
                            u.PlayerSmall(1);
                        }
                        else { }
                        Destroy(gameObject);
                    }

                    // Swapped index: a blue hit shrinks side 0's basket and a red hit shrinks side
                    // 1's.
                    if (gameObject.name == "REDpowerupBasketOppDecrease" )
                    {
                        if (u.lastHit == "red")
                        {
                            u.PlayerBasketDecrease(1);
                        }
                        else if (u.lastHit == "blue")
                        {
                            u.PlayerBasketDecrease(0);
                        }
                        else { }
                        Destroy(gameObject);
                    }

                    if (gameObject.name == "REDpowerupBasketOwnIncrease")
                    {
                        if (u.lastHit == "red")
                        {
                            u.PlayerBasketIncrease(0);
                        }
                        else if (u.lastHit == "blue")
                        {
                            u.PlayerBasketIncrease(1);
                        }
                        else { }
                        Destroy(gameObject);
                    }
                }
            }

        }
}
