/*
 * Makes a pad launch the active ball or a car on contact, then lock itself briefly. A hit while
 * canShoot is true clears it, plays a sound, adds a force to the ball or car, dims the pad's band
 * sprite and starts a scale pulse; the pulse coroutine restores the band color and canShoot about
 * 0.2 seconds later. The x force keeps its sign on the pad named shooterLeft and is negated on any
 * other pad. resetShooter cancels a pending pulse and restores the start position, scale, band
 * color and readiness.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;

public class shooterShoot : MonoBehaviour
{
    /// <summary>
    /// Force for the ball; for (300, 500), shooterLeft pushes (300, 500) and any other pad pushes
    /// (-300, 500).
    /// </summary>
    public Vector2 thisShoooterBallForceFactor;
    /// <summary>
    /// Same sign rule as the ball force, applied to a car instead.
    /// </summary>
    public Vector2 thisShoooterCarForceFactor;
    public MainScript m;
    public bool canShoot;
    /// <summary>
    /// Recorded in Awake, before any pulse tween runs, and restored by the pulse and by
    /// resetShooter.
    /// </summary>
    public Vector3 normalScale;
    /// <summary>
    /// World position at Awake, restored by resetShooter.
    /// </summary>
    public Vector3 startPos;
    /// <summary>
    /// Peak scale of the pulse; it comes from the Inspector, since nothing here assigns it.
    /// </summary>
    public Vector3 biggerScale;
    Vector4 whiteColor = new Vector4(1, 1, 1, 1);
    Vector4 deactiveColor = new Vector4(0.25f, 0.25f, 0.25f, 1);
    /// <summary>
    /// 255 / 255 is integer division and equals 1, so this is opaque pure green.
    /// </summary>
    Vector4 greenColor = new Vector4(0, 255 / 255, 0, 1);

    void Awake()
    {
        m = GameObject.Find("MainObj").GetComponent<MainScript>();
        normalScale = transform.localScale;
        startPos = transform.position;

    }

    // Use this for initialization
    void Start()
    {
        canShoot = true;
        // Sets the New Sprite child to white; throws if no such child exists.
        gameObject.transform.FindChild("New Sprite").gameObject.GetComponent<SpriteRenderer>().color = whiteColor;

    }

    /// <summary>
    /// Stopping the coroutines first keeps a pending pulse from later changing the color or
    /// canShoot out of step. Only pads named shooterLeft or shooterRight get their band recolored.
    /// </summary>
    public void resetShooter()
    {
        StopAllCoroutines();
        StopCoroutine("jumpScaleEffectNum");
        if (this.gameObject.name == "shooterLeft")
        {
            gameObject.transform.FindChild("shooter_LastikMaviDuz").gameObject.GetComponent<SpriteRenderer>().color = whiteColor;
            
        }
        if (this.gameObject.name == "shooterRight")
        {

            gameObject.transform.FindChild("shooter_LastikKirmiziDuz").gameObject.GetComponent<SpriteRenderer>().color = whiteColor;
        
        }
        canShoot = true;
        // A pulse tween still running would undo the scale restored below.
        transform.DOKill();
        // Position and scale return to the Awake snapshots.
        transform.position = startPos;
        transform.localScale = normalScale;
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void jumpScaleEffect()
    {
        StartCoroutine("jumpScaleEffectNum");
    }

    /// <summary>
    /// Grows for 0.075 seconds, then shrinks over 0.075 seconds but waits 0.125, so the pad is
    /// ready again 0.2 seconds after the hit, 0.05 seconds after the shrink ends.
    /// </summary>
    IEnumerator jumpScaleEffectNum()
    {

        gameObject.transform.DOScale(biggerScale, 0.075f);
        yield return new WaitForSeconds(0.075f);

        gameObject.transform.DOScale(normalScale, 0.075f);
        yield return new WaitForSeconds(0.125f);
        if (this.gameObject.name == "shooterLeft")
        {
            gameObject.transform.FindChild("shooter_LastikMaviDuz").gameObject.GetComponent<SpriteRenderer>().color = whiteColor;
        }
        if (this.gameObject.name == "shooterRight")
        {

            gameObject.transform.FindChild("shooter_LastikKirmiziDuz").gameObject.GetComponent<SpriteRenderer>().color = whiteColor;
        }
        canShoot = true;

    }
    /// <summary>
    /// Checks the active ball first, then layer 8, then layer 10; contacts from anything else are
    /// ignored and leave canShoot unchanged.
    /// </summary>
    void OnCollisionEnter2D(Collision2D coll)
    {
        if (coll.gameObject == m.activeTop)
        {
            if (canShoot == true)
            {
                canShoot = false;
                GameObject.Find("effectSourceBall").gameObject.GetComponent<effectControllerBall>().ballHitJumper();
                if (this.gameObject.name == "shooterLeft")
            {
                coll.gameObject.GetComponent<Rigidbody2D>().AddForce(new Vector2(thisShoooterBallForceFactor.x, thisShoooterBallForceFactor.y));
                gameObject.transform.FindChild("shooter_LastikMaviDuz").gameObject.GetComponent<SpriteRenderer>().color = deactiveColor;
                jumpScaleEffect();
            }
            else
            {
                // Every pad not named shooterLeft takes this branch: x is negated and the
                // shooter_LastikKirmiziDuz child is dimmed.
                coll.gameObject.GetComponent<Rigidbody2D>().AddForce(new Vector2(-thisShoooterBallForceFactor.x, thisShoooterBallForceFactor.y));
                gameObject.transform.FindChild("shooter_LastikKirmiziDuz").gameObject.GetComponent<SpriteRenderer>().color = deactiveColor;
                jumpScaleEffect();
            }
            

            }
        }
        else if (coll.gameObject.layer == 8)
        {
            // Layer 8 contacts push m.Car_1, not necessarily the colliding object, and reset that
            // car's jump.
            if (canShoot == true)
            {
                canShoot = false;
                GameObject.Find("effectSourceBall").gameObject.GetComponent<effectControllerBall>().ballHitJumper();
                if (this.gameObject.name == "shooterLeft")
            {
                
                    m.Car_1.GetComponent<Rigidbody2D>().AddForce(new Vector2(thisShoooterCarForceFactor.x, thisShoooterCarForceFactor.y));
                    gameObject.transform.FindChild("shooter_LastikMaviDuz").gameObject.GetComponent<SpriteRenderer>().color = deactiveColor;
                    jumpScaleEffect();
                    m.Car_1.GetComponent<CarController2D>().resetJump();
                }
            else
            {

                    m.Car_1.GetComponent<Rigidbody2D>().AddForce(new Vector2(-thisShoooterCarForceFactor.x, thisShoooterCarForceFactor.y));
                    gameObject.transform.FindChild("shooter_LastikKirmiziDuz").gameObject.GetComponent<SpriteRenderer>().color = deactiveColor;
                    jumpScaleEffect();
                    m.Car_1.GetComponent<CarController2D>().resetJump();
                }
            }
        }
        else if (coll.gameObject.layer == 10)
        {
            // Layer 10 contacts do the same for m.Car_2.
            if (canShoot == true)
            {
                canShoot = false;
                GameObject.Find("effectSourceBall").gameObject.GetComponent<effectControllerBall>().ballHitJumper();
                if (this.gameObject.name == "shooterLeft")
            {
               
                    m.Car_2.GetComponent<Rigidbody2D>().AddForce(new Vector2(thisShoooterCarForceFactor.x, thisShoooterCarForceFactor.y));
                    gameObject.transform.FindChild("shooter_LastikMaviDuz").gameObject.GetComponent<SpriteRenderer>().color = deactiveColor;
                    jumpScaleEffect();
                    m.Car_2.GetComponent<CarController2D>().resetJump();
                }
            else
            {
                
                    m.Car_2.GetComponent<Rigidbody2D>().AddForce(new Vector2(-thisShoooterCarForceFactor.x, thisShoooterCarForceFactor.y));
                    gameObject.transform.FindChild("shooter_LastikKirmiziDuz").gameObject.GetComponent<SpriteRenderer>().color = deactiveColor;
                    jumpScaleEffect();
                    m.Car_2.GetComponent<CarController2D>().resetJump();
                }
            }
        }

        
    }
}
