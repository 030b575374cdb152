/*
 * Switches scene Animators on or off each frame by whether their world position projects into the
 * view of any enabled camera, with a margin around the screen. Start caches the Animators and the
 * bounds once, from the screen size at that moment; Update then tests each cached Animator through
 * IntoScreen.
 */
using UnityEngine;

public class AnimatorControl : MonoBehaviour
{
    private Animator[] recordAnis;
    private float x;
    private float y;
    private float sideValue = 100f;
    void Start()
    {
        // Only Animators found at this moment are tracked. Ones destroyed later test false and are
        // skipped in Update.
        recordAnis = FindObjectsOfType<Animator>();
        x = Screen.width + sideValue;
        y = Screen.height + sideValue;
    }

    void Update()
    {
        if (recordAnis == null || recordAnis.Length <= 0) { return; }
        for (int i = 0; i < recordAnis.Length; i++)
        {
            if (!recordAnis[i]) { continue; }
            recordAnis[i].enabled = IntoScreen(recordAnis[i].transform.position);
        }
    }

    public Camera GetCurCamera()
    {
        if (Camera.main) { return Camera.main; }
        Camera[] cs = Camera.allCameras;
        for (int i = 0; i < cs.Length; i++)
        {
            if (cs[i].enabled) { return cs[i]; }
        }
        return null;
    }

    private bool IntoScreen(Vector3 worldPos)
    {
        Camera[] cs = Camera.allCameras;
        for (int i = 0; i < cs.Length; i++)
        {
            if (!cs[i].enabled) { continue; }
            Vector3 p = cs[i].WorldToScreenPoint(worldPos);
            // p.z > 0 keeps only points in front of the camera. On a 1920 by 1080 screen, x must
            // lie between -100 and 2020 and y between -100 and 1180.
            if (p.z > 0f && p.x > -sideValue && p.x < x && p.y > -sideValue && p.y < y) { return true; }
        }
        return false;
    }
}
