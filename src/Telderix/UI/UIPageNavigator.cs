/*
 * Shows page indicators as clones of the first child, at most as many as fit across this object's
 * width, and parents the PageSel object under the indicator for the current page. SetContent can
 * be called again with new counts: existing indicators are reused, new ones are created only up to
 * the limit, and surplus ones are hidden.
 */
using UnityEngine;

namespace Telderix.UI
{
    public class UIPageNavigator : MonoBehaviour
    {
        private Layout pageLayout;
        private RectTransform pageSelMask;
        private int maxPageObjcetCount;

        private void Awake()
        {
            pageSelMask = transform.GetChildComponent<RectTransform>("PageSel");
            pageLayout = transform.GetComponent<Layout>();
            Vector2 fatherSize = transform.GetComponent<RectTransform>().rect.size;
            Vector2 cellSize = transform.GetChild(0).GetComponent<RectTransform>().rect.size;
            // Truncated count of indicators that fit; a 300-wide parent with 20-wide cells and
            // space 10 fits 10.
            maxPageObjcetCount = (int)(fatherSize.x / (cellSize.x + pageLayout.space));
        }

        public void SetContent(int curPage, int totalPages)
        {
            // Moving PageSel out first keeps it out of childCount and of the activation loops
            // below.
            pageSelMask.SetParent(transform.root, false);
            if(totalPages <= 0)
            {
                pageSelMask.gameObject.SetActive(false);
                // The Layout sits on this same object, so this hides the whole navigator.
                pageLayout.gameObject.SetActive(false);
                return;
            }
            pageSelMask.gameObject.SetActive(true);
            pageLayout.gameObject.SetActive(true);
            
            var tran = pageLayout.transform;
            var childTemplate = tran.GetChild(0);
            int dt = totalPages - tran.childCount;
            int pdt = Mathf.Clamp(maxPageObjcetCount - tran.childCount, 0, maxPageObjcetCount);
            // Creates only what is both needed and still fits: with room for 8, 3 existing and 12
            // pages, dt is 9 and pdt is 5, so 5 are added. A negative dt creates none.
            int createCount = dt <= pdt ? dt : pdt;
            for (int i = 0; i < createCount; i++)
            {
                var newObj = GameObject.Instantiate(childTemplate);
                // Named with the child index it receives once parented.
                newObj.name = tran.childCount.ToString();
                newObj.transform.SetParent(tran);
                newObj.localScale = Vector3.one;
            }

            int curCount = 0;
            while (curCount < totalPages && curCount < tran.childCount)
            {
                tran.GetChild(curCount).gameObject.SetActive(true);
                ++curCount;
            }
            while(curCount < tran.childCount)
            {
                tran.GetChild(curCount).gameObject.SetActive(false);
                ++curCount;
            }

            pageLayout.Sort();

            // curPage is limited to the last shown indicator before it is used as a child index.
            Transform t = pageLayout.transform.GetChild(Mathf.Clamp(curPage, 0, Mathf.Min(totalPages, tran.childCount) - 1));
            pageSelMask.SetParent(t, false);
        }
    }
}
