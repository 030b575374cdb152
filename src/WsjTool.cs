/*
 * Shows a star rating by reusing the children of a transform as star images.
 */
using UnityEngine;
using UnityEngine.UI;
using net.telderix.common;
using Telderix.UI;

public class WsjTool : MonoBehaviour {
    public static void Star(Transform t, int showAmount)   //等几颗星，颜色对应品质
    {
        for (int i = 0, imax = t.childCount; i < imax; ++i)
        {
            t.GetChild(i).gameObject.SetActive(false);
        }

        // Every five stars move up one quality tier. For example, showAmount 7 gives quality 2
        // with 2 stars, 5 gives quality 1 with 5 stars, and 0 shows no stars.
        Quality q = (Quality)((showAmount - 1) / 5 + 1);
        int starAmount = (showAmount - 1) % 5 + 1;
        for (int i = 0; i < starAmount; ++i)
        {
            GameObject ct = t.GetChild(i).gameObject;
            if (ct == null)
            {
                ct = Instantiate(t.GetChild(0).gameObject);
            }
            ct.gameObject.SetActive(true);
            ct.GetComponent<Image>().sprite = UIMappings.QualityToStar(q);
        }
    }
}
