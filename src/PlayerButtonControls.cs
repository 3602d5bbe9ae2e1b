/*
 * Turns UI button callbacks into actions on two cars: Blue handlers act on car_1 and Red handlers
 * on car_2, both taken from MainScript every frame. Hold handlers either set a button flag on the
 * car's CarController2D or perform a jump, and release handlers clear the flag. Entry points named
 * multiplayer_ gate only on m.canGoal. The one-button entry points read the isMultiplayer_
 * preference: in solo they act at once, and in multiplayer they also require macBittimi to be
 * false. Jumps are two-stage, using canJump and then canJump2, and each one spawns an exhaust
 * object on the car.
 */
using UnityEngine;

public class PlayerButtonControls : MonoBehaviour
{
    /// <summary>
    /// This is the MainScript found on the object named MainObj in Start. Its canGoal, macBittimi,
    /// Car_1 and Car_2 feed every gate and car lookup here.
    /// </summary>
    MainScript m;
    /// <summary>
    /// Both fields are overwritten from m on every Update, so anything assigned in the inspector
    /// only lasts until the first frame runs.
    /// </summary>
    public GameObject car_1, car_2;
    // Use this for initialization
    void Start()
    { m = GameObject.Find("MainObj").GetComponent<MainScript>(); }

    // Update is called once per frame
    void Update()
    {
        // Because the cars are copied every frame, the handlers always act on the objects
        // MainScript currently holds rather than on copies taken once at start.
        car_1 = m.Car_1;
        car_2 = m.Car_2;
    }

    /// <summary>
    /// Multiplayer one-button Blue makes car_1 jump only while m.canGoal is true. Its matching
    /// release handler does nothing, since a jump needs no release.
    /// </summary>
    public void multiplayer_onebuttonBluemodeKickHold()
    {
        if (m.canGoal)
        {
            twoplayersBlue_twobuttonsjump();
        }
    }

    public void multiplayer_onebuttonBluemodeKickRelease()
    {
    }

    /// <summary>
    /// For the two-button Blue mode, holds are gated on m.canGoal but the release handlers are not.
    /// A flag set while canGoal was true is therefore still cleared after canGoal turns false.
    /// </summary>
    public void multiplayerBlue_twobuttonsmode1KickHold()
    {
        if (m.canGoal)
        {
            twoplayersBlue_twobuttonsmode1KickHold();
        }
    }
    public void multiplayerBlue_twobuttonsmode2KickHold()
    {
        if (m.canGoal)
        {
            twoplayersBlue_twobuttonsmode2KickHold();
        }
    }
    public void multiplayerBlue_twobuttonsmode1KickRelease()
    {
        twoplayersBlue_twobuttonsmode1KickRelease();
    }
    public void multiplayerBlue_twobuttonsmode2KickRelease()
    {
        twoplayersBlue_twobuttonsmode2KickRelease();
    }

    /// <summary>
    /// Multiplayer one-button Red sends car_2 through the same two-stage jump, again only while
    /// m.canGoal is true.
    /// </summary>
    public void multiplayer_onebuttonRedmodeKickHold()
    {
        if (m.canGoal)
        {
            oneplayersRed_twobuttonsjump();
        }
    }
    public void multiplayer_onebuttonRedmodeKickRelease()
    {
    }

    /// <summary>
    /// These Red two-button holds set car_2 flags only while canGoal is true. The ungated releases
    /// below always clear those flags.
    /// </summary>
    public void multiplayerRed_twobuttonsmode1KickHold()
    {
        if (m.canGoal)
        {
            oneplayerRed_twobuttonsmode1KickHold();
        }
    }
    public void multiplayerRed_twobuttonsmode2KickHold()
    {
        if (m.canGoal)
        {
            oneplayerRed_twobuttonsmode2KickHold();
        }
    }
    public void multiplayerRed_twobuttonsmode1KickRelease()
    {
        oneplayerRed_twobuttonsmode1KickRelease();
    }
    public void multiplayerRed_twobuttonsmode2KickRelease()
    {
        oneplayerRed_twobuttonsmode2KickRelease();
    }

    //solo

    public void oneplayer_onebuttonmodeKickHold()
    {
        // isMultiplayer_ selects the gate. A value of 0, which is also what an unsaved key reads
        // as, jumps without checks; 1 requires canGoal and not macBittimi; any other value ignores
        // the press.
        if (PlayerPrefs.GetInt("isMultiplayer_") == 0)
        {
            //solo
            oneplayersRed_twobuttonsjump();
        }
        else if (PlayerPrefs.GetInt("isMultiplayer_") == 1)
        {
            if (m.canGoal && !m.macBittimi)
            {
                oneplayersRed_twobuttonsjump();
            }
        }
    }

    public void oneplayer_onebuttonmodeKickRelease()
    {
    }

    /// <summary>
    /// Despite the different name, this entry point also ends in a car_2 jump, with the same solo
    /// and multiplayer gating as the one above.
    /// </summary>
    public void twoplayersRed_onebuttonmodeKickHold()
    {
        if (PlayerPrefs.GetInt("isMultiplayer_") == 0)
        {
            //solo
            twoplayersRed_twobuttonsjump();
        }
        else if (PlayerPrefs.GetInt("isMultiplayer_") == 1)
        {
            //multi
            if (m.canGoal && !m.macBittimi)
            {
                twoplayersRed_twobuttonsjump();
            }
        }
    }

    public void twoplayersRed_onebuttonmodeKickRelease()
    {
    }

    /// <summary>
    /// This is the Blue counterpart and jumps car_1, gated the same way.
    /// </summary>
    public void twoplayersBlue_onebuttonmodeKickHold()
    {
        if (PlayerPrefs.GetInt("isMultiplayer_") == 0)
        {
            //solo
            twoplayersBlue_twobuttonsjump();
        }
        else if (PlayerPrefs.GetInt("isMultiplayer_") == 1)
        {
            //multi

            if (m.canGoal && !m.macBittimi)
            {
                twoplayersBlue_twobuttonsjump();
            }
        }
    }
    public void twoplayersBlue_onebuttonmodeKickRelease()
    {
    }

    public void oneplayerRed_twobuttonsmode1KickHold()
    {

        // Sets car_2's left-button flag, which stays true until a release handler clears it. The
        // checks that follow change no state.
        car_2.gameObject.GetComponent<CarController2D>().arac2_solbutonbasilimi = true;
       

        if (car_2.gameObject.GetComponent<CarController2D>().ontekeryerdemi && car_2.gameObject.GetComponent<CarController2D>().arkatekeryerdemi)
        {

            if (PlayerPrefs.GetInt("isMultiplayer_") == 0)
            {
                //solo
            }
            else if (PlayerPrefs.GetInt("isMultiplayer_") == 1)
            {
                //multi
                if (m.canGoal && !m.macBittimi)
                {
                }
            }
        }
        else
        {
            if (PlayerPrefs.GetInt("isMultiplayer_") == 0)
            {
            }
            else if (PlayerPrefs.GetInt("isMultiplayer_") == 1)
            {
                if (m.canGoal && !m.macBittimi)
                {
                }
            }
        }
        

    }

    public void oneplayerRed_twobuttonsmode2KickHold()
    {

        // Sets car_2's right-button flag, which stays true until
        // oneplayerRed_twobuttonsmode2KickRelease or twoplayersRed_twobuttonsmode2KickRelease
        // clears it.
        car_2.gameObject.GetComponent<CarController2D>().arac2_sagbutonbasilimi = true;
     

        if (car_2.gameObject.GetComponent<CarController2D>().ontekeryerdemi && car_2.gameObject.GetComponent<CarController2D>().arkatekeryerdemi)
        {

            if (PlayerPrefs.GetInt("isMultiplayer_") == 0)
            {
                //solo
            }
            else if (PlayerPrefs.GetInt("isMultiplayer_") == 1)
            {
                //multi
                if (m.canGoal && !m.macBittimi)
                {
                }
            }
        }
        else
        {
            if (PlayerPrefs.GetInt("isMultiplayer_") == 0)
            {
            }
            else if (PlayerPrefs.GetInt("isMultiplayer_") == 1)
            {
                if (m.canGoal && !m.macBittimi)
                {
                }
            }

        }



    }

    public void oneplayerRed_twobuttonsmode1KickRelease()
    {
        // Releasing clears the flag and also sets the controller's hor back to 0.
        car_2.gameObject.GetComponent<CarController2D>().arac2_solbutonbasilimi = false;
        car_2.gameObject.GetComponent<CarController2D>().hor = 0;
    }

    public void oneplayerRed_twobuttonsmode2KickRelease()
    {
        car_2.gameObject.GetComponent<CarController2D>().arac2_sagbutonbasilimi = false;
        car_2.gameObject.GetComponent<CarController2D>().hor = 0;
    }

    /// <summary>
    /// Two-stage jump for car_2. The first press with canJump true does the full jump. A later
    /// press with canJump false and canJump2 true does the second jump. After that, presses do
    /// nothing until both flags are set true again, which happens outside this class.
    /// </summary>
    public void oneplayersRed_twobuttonsjump()
    {
        if (car_2.gameObject.GetComponent<CarController2D>().canJump)
        {
            // canJump is cleared before the force is applied, so the next press falls through to
            // the second-jump branch.
            car_2.gameObject.GetComponent<CarController2D>().canJump = false;
            // The force is applied along the car's own up vector, so a tilted car jumps along its
            // tilt. Its size is jumpForce, applied with the default ForceMode2D.Force.
            car_2.gameObject.GetComponent<Rigidbody2D>().AddForce(car_2.transform.up * car_2.gameObject.GetComponent<CarController2D>().jumpForce);

            GameObject.Find("effectSource").gameObject.GetComponent<effectController>().PlayCarJump();

            // Only the first jump starts jumpControl. It is started on this component, so it stops
            // if this object is disabled or destroyed.
            StartCoroutine(car_2.gameObject.GetComponent<CarController2D>().jumpControl());
            // The exhaust is placed at thisjumpExhaust's x and y with z set to 0 and no rotation,
            // whatever the car's angle.
            GameObject egzos = Instantiate(car_2.gameObject.GetComponent<CarController2D>().egzos, new Vector2(car_2.gameObject.GetComponent<CarController2D>().thisjumpExhaust.transform.position.x, car_2.gameObject.GetComponent<CarController2D>().thisjumpExhaust.transform.position.y), Quaternion.identity) as GameObject;
            // Setting the parent after spawning keeps the exhaust's world position, and from then
            // on it moves with the car.
            egzos.transform.parent = car_2.gameObject.transform;
        }
        else if (!car_2.gameObject.GetComponent<CarController2D>().canJump && car_2.gameObject.GetComponent<CarController2D>().canJump2)
        {
            // The second jump uses the same force, sound and exhaust as the first, but clears
            // canJump2 and starts no jumpControl.
            car_2.gameObject.GetComponent<CarController2D>().canJump2 = false;
            car_2.gameObject.GetComponent<Rigidbody2D>().AddForce(car_2.transform.up * car_2.gameObject.GetComponent<CarController2D>().jumpForce);

            GameObject.Find("effectSource").gameObject.GetComponent<effectController>().PlayCarJump();

            GameObject egzos = Instantiate(car_2.gameObject.GetComponent<CarController2D>().egzos, new Vector2(car_2.gameObject.GetComponent<CarController2D>().thisjumpExhaust.transform.position.x, car_2.gameObject.GetComponent<CarController2D>().thisjumpExhaust.transform.position.y), Quaternion.identity) as GameObject;
            egzos.transform.parent = car_2.gameObject.transform;
        }
    }

    public void twoplayersRed_twobuttonsmode1KickHold()
    {

        // Sets car_2's left-button flag. The grounding check below reads car_1's wheels, and its
        // branches change no state.
        car_2.gameObject.GetComponent<CarController2D>().arac2_solbutonbasilimi = true;
        

        if (car_1.gameObject.GetComponent<CarController2D>().ontekeryerdemi && car_1.gameObject.GetComponent<CarController2D>().arkatekeryerdemi)
        {

            if (PlayerPrefs.GetInt("isMultiplayer_") == 0)
            {
                //solo
            }
            else if (PlayerPrefs.GetInt("isMultiplayer_") == 1)
            {
                //multi
                if (m.canGoal && !m.macBittimi)
                {
                }
            }
        }
        else
        {
            if (PlayerPrefs.GetInt("isMultiplayer_") == 0)
            {
                //solo
            }
            else if (PlayerPrefs.GetInt("isMultiplayer_") == 1)
            {
                if (m.canGoal && !m.macBittimi)
                {
                }
            }
        }


    }

    public void twoplayersRed_twobuttonsmode2KickHold()
    {
        // Sets car_2's right-button flag. It is cleared by the matching Red mode-2 release.
        car_2.gameObject.GetComponent<CarController2D>().arac2_sagbutonbasilimi = true;
        

        if (car_2.gameObject.GetComponent<CarController2D>().ontekeryerdemi && car_2.gameObject.GetComponent<CarController2D>().arkatekeryerdemi)
        {

            if (PlayerPrefs.GetInt("isMultiplayer_") == 0)
            {
                //solo
            }
            else if (PlayerPrefs.GetInt("isMultiplayer_") == 1)
            {
                //multi
                if (m.canGoal && !m.macBittimi)
                {
                }
            }
        }
        else
        {
            if (PlayerPrefs.GetInt("isMultiplayer_") == 0)
            {
                //solo
            }
            else if (PlayerPrefs.GetInt("isMultiplayer_") == 1)
            {
                if (m.canGoal && !m.macBittimi)
                {
                }
            }

        }


    }

    /// <summary>
    /// Same two-stage jump on car_2 as oneplayersRed_twobuttonsjump. The Red one-button entry
    /// points route through one or the other.
    /// </summary>
    public void twoplayersRed_twobuttonsjump()
    {
        if (car_2.gameObject.GetComponent<CarController2D>().canJump)
        {
            car_2.gameObject.GetComponent<CarController2D>().canJump = false;
            // The force scales with car_2's own jumpForce, so each car can have a different jump
            // height.
            car_2.gameObject.GetComponent<Rigidbody2D>().AddForce(car_2.transform.up * car_2.gameObject.GetComponent<CarController2D>().jumpForce);

            GameObject.Find("effectSource").gameObject.GetComponent<effectController>().PlayCarJump();

            StartCoroutine(car_2.gameObject.GetComponent<CarController2D>().jumpControl());
            GameObject egzos = Instantiate(car_2.gameObject.GetComponent<CarController2D>().egzos, new Vector2(car_2.gameObject.GetComponent<CarController2D>().thisjumpExhaust.transform.position.x, car_2.gameObject.GetComponent<CarController2D>().thisjumpExhaust.transform.position.y), Quaternion.identity) as GameObject;
            egzos.transform.parent = car_2.gameObject.transform;
        }
        else if (!car_2.gameObject.GetComponent<CarController2D>().canJump && car_2.gameObject.GetComponent<CarController2D>().canJump2)
        {
            car_2.gameObject.GetComponent<CarController2D>().canJump2 = false;
            car_2.gameObject.GetComponent<Rigidbody2D>().AddForce(car_2.transform.up * car_2.gameObject.GetComponent<CarController2D>().jumpForce);

            GameObject.Find("effectSource").gameObject.GetComponent<effectController>().PlayCarJump();

            GameObject egzos = Instantiate(car_2.gameObject.GetComponent<CarController2D>().egzos, new Vector2(car_2.gameObject.GetComponent<CarController2D>().thisjumpExhaust.transform.position.x, car_2.gameObject.GetComponent<CarController2D>().thisjumpExhaust.transform.position.y), Quaternion.identity) as GameObject;
            egzos.transform.parent = car_2.gameObject.transform;
        }
    }

    /// <summary>
    /// On the Blue side, mode 1 sets arac1_sagbutonbasilimi and mode 2 sets arac1_solbutonbasilimi.
    /// This pairing is the opposite of the Red side, where mode 1 sets the sol flag.
    /// </summary>
    public void twoplayersBlue_twobuttonsmode1KickHold()
    {

        car_1.gameObject.GetComponent<CarController2D>().arac1_sagbutonbasilimi = true;
        

        if (car_1.gameObject.GetComponent<CarController2D>().ontekeryerdemi && car_1.gameObject.GetComponent<CarController2D>().arkatekeryerdemi)
        {

            if (PlayerPrefs.GetInt("isMultiplayer_") == 0)
            {
                //solo
            }
            else if (PlayerPrefs.GetInt("isMultiplayer_") == 1)
            {
                //multi
                if (m.canGoal && !m.macBittimi)
                {
                }
            }
        }
        else
        {
            if (PlayerPrefs.GetInt("isMultiplayer_") == 0)
            {
                //solo
            }
            else if (PlayerPrefs.GetInt("isMultiplayer_") == 1)
            {
                if (m.canGoal && !m.macBittimi)
                {
                }
            }

        }



    }

    public void twoplayersBlue_twobuttonsmode2KickHold()
    {
        // Sets car_1's left-button flag. twoplayersBlue_twobuttonsmode2KickRelease clears it.
        car_1.gameObject.GetComponent<CarController2D>().arac1_solbutonbasilimi = true;
        

        if (car_1.gameObject.GetComponent<CarController2D>().ontekeryerdemi && car_1.gameObject.GetComponent<CarController2D>().arkatekeryerdemi)
        {

            if (PlayerPrefs.GetInt("isMultiplayer_") == 0)
            {
                //solo
            }
            else if (PlayerPrefs.GetInt("isMultiplayer_") == 1)
            {
                //multi
                if (m.canGoal && !m.macBittimi)
                {
                }
            }
        }
        else
        {
            if (PlayerPrefs.GetInt("isMultiplayer_") == 0)
            {
            }
            else if (PlayerPrefs.GetInt("isMultiplayer_") == 1)
            {
                if (m.canGoal && !m.macBittimi)
                {
                }
            }
        }


    }

    /// <summary>
    /// Two-stage jump for car_1, with the same flag order as for car_2: canJump first, then
    /// canJump2, then nothing until both are set again outside this class.
    /// </summary>
    public void twoplayersBlue_twobuttonsjump()
    {
        if (car_1.gameObject.GetComponent<CarController2D>().canJump)
        {
            car_1.gameObject.GetComponent<CarController2D>().canJump = false;
            car_1.gameObject.GetComponent<Rigidbody2D>().AddForce(car_1.transform.up * car_1.gameObject.GetComponent<CarController2D>().jumpForce);

            GameObject.Find("effectSource").gameObject.GetComponent<effectController>().PlayCarJump();

            // As with car_2, only the first jump starts car_1's jumpControl coroutine, and it is
            // started on this component.
            StartCoroutine(car_1.gameObject.GetComponent<CarController2D>().jumpControl());
            GameObject egzos = Instantiate(car_1.gameObject.GetComponent<CarController2D>().egzos, new Vector2(car_1.gameObject.GetComponent<CarController2D>().thisjumpExhaust.transform.position.x, car_1.gameObject.GetComponent<CarController2D>().thisjumpExhaust.transform.position.y), Quaternion.identity) as GameObject;
            egzos.transform.parent = car_1.gameObject.transform;
        }
        else if (!car_1.gameObject.GetComponent<CarController2D>().canJump && car_1.gameObject.GetComponent<CarController2D>().canJump2)
        {
            car_1.gameObject.GetComponent<CarController2D>().canJump2 = false;
            car_1.gameObject.GetComponent<Rigidbody2D>().AddForce(car_1.transform.up * car_1.gameObject.GetComponent<CarController2D>().jumpForce);

            GameObject.Find("effectSource").gameObject.GetComponent<effectController>().PlayCarJump();


            // The second-jump exhaust is spawned at thisjumpExhaust with z 0 and parented to
            // car_1, just like the first.
            GameObject egzos = Instantiate(car_1.gameObject.GetComponent<CarController2D>().egzos, new Vector2(car_1.gameObject.GetComponent<CarController2D>().thisjumpExhaust.transform.position.x, car_1.gameObject.GetComponent<CarController2D>().thisjumpExhaust.transform.position.y), Quaternion.identity) as GameObject;
            egzos.transform.parent = car_1.gameObject.transform;
        }
    }

    public void twoplayersRed_twobuttonsmode1KickRelease()
    {
        // Red releases clear the button flag and set car_2's hor to 0.
        car_2.gameObject.GetComponent<CarController2D>().arac2_solbutonbasilimi = false;
        car_2.gameObject.GetComponent<CarController2D>().hor = 0;
    }

    public void twoplayersRed_twobuttonsmode2KickRelease()
    {
        car_2.gameObject.GetComponent<CarController2D>().arac2_sagbutonbasilimi = false;
        car_2.gameObject.GetComponent<CarController2D>().hor = 0;
    }

    public void twoplayersBlue_twobuttonsmode1KickRelease()
    {
        // Blue releases clear only the flag and leave car_1's hor unchanged.
        car_1.gameObject.GetComponent<CarController2D>().arac1_sagbutonbasilimi = false;

    }

    public void twoplayersBlue_twobuttonsmode2KickRelease()
    {
        // This clears the flag set by twoplayersBlue_twobuttonsmode2KickHold.
        car_1.gameObject.GetComponent<CarController2D>().arac1_solbutonbasilimi = false;
    }

}
