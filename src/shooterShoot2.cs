/*
 * Holds force, scale and readiness settings like shooterShoot but adds no behavior: Awake only
 * finds MainScript on MainObj, records the starting scale and sets canShoot true.
 */
using UnityEngine;
using DG.Tweening;

public class shooterShoot2 : MonoBehaviour
{
    public Vector2 thisShoooterBallForceFactor;
    public Vector2 thisShoooterCarForceFactor;
    public MainScript m;
    public Vector3 normalScale;
    public Vector3 biggerScale;
    public bool canShoot = true;

    Vector4 activeColor = new Vector4(1, 1, 1, 1);
    Vector4 deactiveColor = new Vector4(0.25f, 0.25f, 0.25f, 1);
    void Awake()
    {
        m = GameObject.Find("MainObj").GetComponent<MainScript>();
        normalScale = transform.localScale;
        canShoot = true;
    }

    // Use this for initialization
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {



    }

}
