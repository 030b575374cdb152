/*
 * Holds inspector references for a ranked-match buff display: a buff ball, on and off light
 * materials, lights and six animators. Awake disables all six animators, so none plays until
 * something enables it.
 */
using UnityEngine;

public class RankedGameBuffTag : MonoBehaviour
{
    public GameObject buffBall;
    public Material materialLightOff;
    public Material materialLightOn;
    public GameObject lightCd;
    public GameObject[] allLights;

    public Animator chuanSongDongHua1;
    public Animator chuanSongDongHua2;
    public Animator men1Zuobian;
    public Animator men1Youbian;
    public Animator men2Zuobian;
    public Animator men2Youbian;


    void Awake()
    {
        chuanSongDongHua1.enabled = false;
        chuanSongDongHua2.enabled = false;
        men1Zuobian.enabled = false;
        men1Youbian.enabled = false;
        men2Zuobian.enabled = false;
        men2Youbian.enabled = false;
    }
}
