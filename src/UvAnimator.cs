/*
 * Steps _MainTex through a tileX by tileY grid at fps frames per second, scaling the texture to
 * one cell and offsetting it to the current cell.
 */
using UnityEngine;

public class UvAnimator : MonoBehaviour
{
    public float tileX = 24;
    public float tileY = 1;
    public float fps = 10;

    void Update()
    {
        var scrollingUV = (int)(Time.time * fps);

        scrollingUV %= (int)(tileX * tileY);

        var size = new Vector2(1.0f / tileX, 1.0f / tileY);

        var u = (int)(scrollingUV % tileX);
        // Example: tileX 24, tileY 1, fps 10, time 3.5 gives frame 35, wrapped to 11, so u is 11
        // and v is 0.
        var v = (int)(scrollingUV / tileX);

        var offset = new Vector2(u * size.x, v * size.y);

        GetComponent<Renderer>().material.SetTextureOffset("_MainTex", offset);
        GetComponent<Renderer>().material.SetTextureScale("_MainTex", size);
    }
}
