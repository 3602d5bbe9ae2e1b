/*
 * Measures a smoothed frame rate for a short window after a delayed start. If the average is below
 * 45 in replay mode, it stops any Everyplay recording, turns replays off through MainScript and
 * saves EVERYPLAYFULLCLOSE = 1. The same component also shakes its transform with DOTween.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;
public class FPSDisplay : MonoBehaviour
{
    float deltaTime = 0.0f;
    public bool fpsCountingStarted;
    float fps;
    float AverageFps;
   
    public float[] last20Frame;
    bool canChecked_onetime = true;
    // Use this for initialization
    void Start()
    {
        fpsCountingStarted = false;
    }

    // Update is called once per frame
    void Update()
    {
        if (fpsCountingStarted && canChecked_onetime)
        {
            // Exponential moving average with weight 0.1: from 0.02, a 0.01 frame gives 0.019.
            // Because it starts at 0, early values are tiny and fps reads huge.
            deltaTime += ((Time.deltaTime) - deltaTime) * 0.1f;
            fps = Time.timeScale / deltaTime;


        }
    }

    public void ShakeCam()
    {
        transform.DOShakePosition(1.35f, new Vector3(1, 1, 1),12,10);
    
    }
    public void ShakeCamDirek()
    {
        transform.DOShakePosition(0.2f, new Vector3(0.5f, 0.5f, 0.5f),6,10);
    }
    public IEnumerator fpsCheckStart()
    {
        yield return new WaitForSeconds(2f);
        fpsCountingStarted = true;
           
        if (canChecked_onetime)
        {
            StartCoroutine(fpsCheck_Analiysis());
        }

    }

    public IEnumerator fpsCheck_Analiysis()
    {
        // last20Frame must hold at least 50 entries. Samples 0-19 are left out of the average
        // because the smoothed value starts from 0 and reads too high.
        for (int i = 0; i < 50; i++)
        {
            yield return new WaitForEndOfFrame();
            last20Frame[i] = fps;
        }
        // Clearing this stops Update from changing fps and keeps fpsCheckStart from starting a
        // second analysis.
        canChecked_onetime = false;
        for (int i = 20; i < 50; i++)
        {
            AverageFps += last20Frame[i];
        }
        AverageFps /= 30;
        print("AverageFps = " + AverageFps);
        if (AverageFps < 45)
        {
            if (GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().replayMode)
            {
             
                if (GameObject.Find("Everyplay") && Everyplay.IsRecording())
                {
                    print("EVERYPLAY KAPATILIYOR");
                    GameObject.Find("Everyplay").gameObject.GetComponent<EveryplayRecButtons>().StopRecording();
                    
                    GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().settingsPanel.SetActive(true);
                    GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().replaysToggleFunction();
                    GameObject.Find("MainObj").gameObject.GetComponent<MainScript>().settingsPanel.SetActive(false);
                }
                PlayerPrefs.SetInt("EVERYPLAYFULLCLOSE", 1);
            }
         
        }
        yield return new WaitForEndOfFrame();
    }
    void OnGUI()
    {
    }
}
