/*
 * Frames the play area with the main camera every frame. While MainScript reports either player
 * mode and a ball exists, it zooms the orthographic size toward the two cars' mean horizontal
 * distance from the ball and pans toward a scaled-down ball position. Otherwise it eases back to a
 * fixed default view. Car and ball references are re-read from MainScript on each frame, so they
 * follow whatever MainScript currently holds.
 */
using UnityEngine;

public class cameraHandler : MonoBehaviour {

    public GameObject mainObj;
    public MainScript m;
    public GameObject targetBall;

    public GameObject car_1;
    public GameObject car_2;

    /// <summary>
    /// This is the zoom target, and it is kept between frames: when a car is missing or inactive,
    /// the pan below reuses the last value.
    /// </summary>
    public float handleDist;
    public float maxCamFov = 17;
    public float minCamFov = 13.2f;
    public float maxCamYMinusEdge = 17;

    public bool isCamHandleAvtive;

    void Awake ()
    {
        // Update dereferences m on every frame, so mainObj needs a MainScript component.
        m = mainObj.GetComponent<MainScript>();
    }
	
	// Update is called once per frame
	void Update ()
    {
        car_1 = m.Car_1;
        car_2 = m.Car_2;
        targetBall = m.activeTop;

        if(m._1player || m._2players)
        {
            isCamHandleAvtive = true;
        }
        else
        {
            isCamHandleAvtive = false;
        }

        //GAME BEGINS
        if (isCamHandleAvtive)
        {
            if(targetBall == null)
            {
                // Each Lerp covers the fraction Time.deltaTime of the remaining gap, about 1/60
                // per frame at 60 fps, so the view eases toward size 17 and the fixed position
                // instead of jumping.
                Camera.main.orthographicSize = Mathf.Lerp(Camera.main.orthographicSize, 17, Time.deltaTime);
                Camera.main.transform.position = Vector3.Lerp(Camera.main.transform.position, new Vector3(0, -1.87f, -20), Time.deltaTime);
            }


            if (targetBall != null)
            {

                if (car_1 && car_2 && car_1.activeInHierarchy && car_2.activeInHierarchy)
                {
                    float diff_1 = Vector3.Distance(car_1.transform.position, new Vector3(targetBall.transform.position.x, car_1.transform.position.y, car_1.transform.position.z));
                    float diff_2 = Vector3.Distance(car_2.transform.position, new Vector3(targetBall.transform.position.x, car_2.transform.position.y, car_2.transform.position.z));

                    // For example, cars at x=-10 and x=10 with the ball at x=0 are 10 away each,
                    // giving a mean of 10, which the checks below raise to 13.2.
                    handleDist = (diff_1 + diff_2) / 2;

                    if (handleDist >= maxCamFov)
                    {
                        handleDist = maxCamFov;
                    }

                    if (handleDist <= minCamFov)
                    {
                        handleDist = minCamFov;
                    }

                    Camera.main.orthographicSize = Mathf.Lerp(Camera.main.orthographicSize, handleDist, Time.deltaTime);
                }

                // The target is a fifth of the ball's position, lowered by |handleDist -
                // maxCamYMinusEdge|, with z pinned at -20. With handleDist 13.2 and the ball at
                // (5,5), the target is (1, -2.8, -20).
                Camera.main.transform.position =
                    Vector3.Lerp(
                    new Vector3(Camera.main.transform.position.x, Camera.main.transform.position.y, -20),
                    new Vector3(targetBall.transform.position.x / 5, targetBall.transform.position.y / 5 - Mathf.Abs(handleDist - maxCamYMinusEdge), -20),
                    Time.deltaTime);

            }

        }
        else
        {
            Camera.main.orthographicSize = Mathf.Lerp(Camera.main.orthographicSize, 17, Time.deltaTime);
            Camera.main.transform.position = Vector3.Lerp(Camera.main.transform.position, new Vector3(0, -1.87f, -20), Time.deltaTime);
        }



    }
}
