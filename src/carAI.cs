/*
 * Drives cars by setting CarController2D's left/right button flags and by triggering jumps through
 * PlayerButtonControls. In MainScript's one-player mode only Car_1 is steered, either toward the
 * ball's x or away from it, and that choice is re-rolled every 5 seconds. With neither player mode
 * set, both cars chase the ball. Jumps fire when a car is within 2 units of the ball horizontally
 * and below it, and a per-car permit flag with a short random delay spaces the jumps out.
 */
using UnityEngine;
using System.Collections;

public class carAI : MonoBehaviour {

    public GameObject targetBall;
    public MainScript m;

    /// <summary>
    /// These are the jump permits for car 1 and car 2. Each is cleared when a jump is sent and set
    /// back by ai_DoubleJumpController or ai_DoubleJumpController2.
    /// </summary>
    private bool canAIDoubleJump = true;
    private bool canAIDoubleJump2 = true;

    public bool Attacking = true;
    public bool Defending;

    public bool randJumpNow;

    void Start()
    {
        // Coroutines are started by name, so these strings must match the method names. Each
        // coroutine restarts itself, so one start keeps its cycle going until the object is
        // deactivated or destroyed.
        StartCoroutine("attackOrDefending");
        StartCoroutine("randJumper");
    }

    public IEnumerator attackOrDefending()
    {
        // The float Random.Range gives a value from 0 to 1, so percent < 0.7 selects Attacking
        // about 70% of the time and Defending otherwise. The two flags are always set opposite to
        // each other.
        float percent = Random.Range(0f, 1f);

        if(percent >= 0.0f && percent < 0.7f)
        {
            Attacking = true;
            Defending = false;
        }
        else
        {
            Attacking = false;
            Defending = true;
        }

        yield return new WaitForSeconds(5f);

        // Starting a fresh copy of itself re-rolls the mode every 5 seconds.
        StartCoroutine("attackOrDefending");

    }

    public IEnumerator randJumper()
    {
        // Half the time randJumpNow turns on for the next 10 seconds. While it is on, the
        // one-player branch jumps whenever the car is below the ball, whatever the horizontal
        // distance.
        float percent = Random.Range(0f, 1f);

        if (percent >= 0.0f && percent < 0.5f)
        {
            randJumpNow = true;
        }
        else
        {
            randJumpNow = false;
        }

        yield return new WaitForSeconds(10f);

        StartCoroutine("randJumper");

    }

    public IEnumerator ai_DoubleJumpController()
    {
        // This random 0.1 to 0.25 second wait is the minimum gap before car 1 may be sent another
        // jump.
        float randWaitTime = Random.Range(0.1f, 0.25f);
        yield return new WaitForSeconds(randWaitTime);

        canAIDoubleJump = true;
    }

    public IEnumerator ai_DoubleJumpController2()
    {
        float randWaitTime = Random.Range(0.1f, 0.25f);
        yield return new WaitForSeconds(randWaitTime);

        canAIDoubleJump2 = true;
    }


    void Update()
    {
        bool bothCarsPresent = false;
        GameObject car1 = null;
        GameObject car2 = null;
        CarController2D cC1 = null;
        CarController2D cC2 = null;

        // Without both cars nothing is steered.
        if (m.Car_1 && m.Car_2)
        {
            targetBall = m.activeTop;
            car1 = m.Car_1;
            car2 = m.Car_2;
            // GetComponent runs on every frame. Both cars need a CarController2D, because cC1 and
            // cC2 are dereferenced below without checks.
            cC1 = car1.gameObject.GetComponent<CarController2D>();
            cC2 = car2.gameObject.GetComponent<CarController2D>();
            bothCarsPresent = true;
        }
        else
        {
            bothCarsPresent = false;
        }

        //AI SYSTEM
        if (bothCarsPresent)
        {

            // Only car 1 is driven here; this branch never writes car 2's button flags.
            if (m._1player && !m._2players)
            {

                
                // Until firstHitGround is true the car gets no new input, and its button flags
                // keep whatever values they last had.
                if(cC1.firstHitGround)
                {
                    if(Attacking && !Defending)
                    {
                        if (targetBall.transform.position.x > car1.gameObject.transform.position.x)
                        {
                            cC1.arac1_sagbutonbasilimi = true;
                            cC1.arac1_solbutonbasilimi = false;
                        }
                        else if (targetBall.transform.position.x < car1.gameObject.transform.position.x)
                        {
                            cC1.arac1_solbutonbasilimi = true;
                            cC1.arac1_sagbutonbasilimi = false;
                        }
                        else
                        {
                            cC1.arac1_solbutonbasilimi = false;
                            cC1.arac1_sagbutonbasilimi = false;
                        }


                    }
                    else if(!Attacking && Defending)
                    {
                        // Defending reverses the attack directions, pressing the button that moves
                        // the car away from the ball's x. An exact x match releases both buttons.
                        if (targetBall.transform.position.x > car1.gameObject.transform.position.x)
                        {
                            cC1.arac1_sagbutonbasilimi = false;
                            cC1.arac1_solbutonbasilimi = true;
                        }
                        else if (targetBall.transform.position.x < car1.gameObject.transform.position.x)
                        {
                            cC1.arac1_solbutonbasilimi = false;
                            cC1.arac1_sagbutonbasilimi = true;
                        }
                        else
                        {
                            cC1.arac1_solbutonbasilimi = false;
                            cC1.arac1_sagbutonbasilimi = false;
                        }

                    }


                    // The distance to a point that shares the car's y and z equals the absolute x
                    // gap. For example, a car at x=3 and the ball at x=4.5 are 1.5 apart, which is
                    // within the 2-unit range.
                    if (Vector3.Distance(car1.transform.position, new Vector3(targetBall.transform.position.x, car1.transform.position.y, car1.transform.position.z)) <= 2 || randJumpNow == true)
                    {

                        // The permit is cleared before the jump call and restored later by the
                        // coroutine. So while the car stays in range below the ball, jumps go out
                        // at most once every 0.1 to 0.25 seconds rather than on every frame.
                        if (car1.transform.position.y < targetBall.transform.position.y && canAIDoubleJump == true)
                        {
                            canAIDoubleJump = false;
                            // GameObject.Find searches the scene by name on each jump, so the
                            // "ControlButtonsPanel" object must exist and carry a
                            // PlayerButtonControls component.
                            GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersBlue_twobuttonsjump();
                            StartCoroutine("ai_DoubleJumpController");
                        }

                    }


                }



            }

            else if (!m._1player && !m._2players)
            {

                // With neither mode set, car 1 always chases the ball and randJumpNow is not
                // consulted.
                if (cC1.firstHitGround)
                {

                    if (targetBall.transform.position.x > car1.gameObject.transform.position.x)
                    {
                        cC1.arac1_sagbutonbasilimi = true;
                        cC1.arac1_solbutonbasilimi = false;
                    }
                    else if (targetBall.transform.position.x < car1.gameObject.transform.position.x)
                    {
                        cC1.arac1_solbutonbasilimi = true;
                        cC1.arac1_sagbutonbasilimi = false;
                    }
                    else
                    {
                        cC1.arac1_solbutonbasilimi = false;
                        cC1.arac1_sagbutonbasilimi = false;
                    }

                    if (Vector3.Distance(car1.transform.position, new Vector3(targetBall.transform.position.x, car1.transform.position.y, car1.transform.position.z)) <= 2)
                    {

                        if (car1.transform.position.y < targetBall.transform.position.y && canAIDoubleJump == true)
                        {
                            canAIDoubleJump = false;
                            GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersBlue_twobuttonsjump();
                            StartCoroutine("ai_DoubleJumpController");
                        }

                    }

                }

                // Car 2 uses its own arac2 flags, jump method and permit, so the two cars' jumps
                // are spaced independently.
                if (cC2.firstHitGround)
                {
                    if (targetBall.transform.position.x < car2.gameObject.transform.position.x)
                    {
                        cC2.arac2_sagbutonbasilimi = false;
                        cC2.arac2_solbutonbasilimi = true;
                    }
                    else if (targetBall.transform.position.x > car2.gameObject.transform.position.x)
                    {
                        cC2.arac2_solbutonbasilimi = false;
                        cC2.arac2_sagbutonbasilimi = true;
                    }
                    else
                    {
                        cC2.arac2_solbutonbasilimi = false;
                        cC2.arac2_sagbutonbasilimi = false;
                    }

                    if (Vector3.Distance(car2.transform.position, new Vector3(targetBall.transform.position.x, car2.transform.position.y, car2.transform.position.z)) <= 2)
                    {

                        if (car2.transform.position.y < targetBall.transform.position.y && canAIDoubleJump2 == true)
                        {
                            canAIDoubleJump2 = false;
                            GameObject.Find("ControlButtonsPanel").gameObject.GetComponent<PlayerButtonControls>().twoplayersRed_twobuttonsjump();
                            StartCoroutine("ai_DoubleJumpController2");
                        }

                    }

                }

            }


        }

    }





}
