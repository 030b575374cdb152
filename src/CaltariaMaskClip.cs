/*
 * Feeds a UI mask's world-space rectangle into this object's renderer material every frame, so a
 * shader reading _ClipLeft, _ClipRight, _ClipTop and _ClipBottom can clip geometry that UI masking
 * does not cover. Start finds the nearest Mask, or a RectMask2D if there is no Mask, plus the next
 * mask of the same kind further up, and takes the material. Update pushes the bounds, and
 * OnDestroy frees the material.
 */
using UnityEngine;
using UnityEngine.UI;
using Telderix.UI;

public class CaltariaMaskClip : MonoBehaviour {

	private RectTransform maskRect1=null;
	private RectTransform maskRect2 =null;
	private Material sharedMaterial=null;
	private Camera worldCamera=null;


	// Use this for initialization
	void Start () {
		
		

		Telderix.UI.UIWindow uiWindow=GetComponentInParent<Telderix.UI.UIWindow>();
		worldCamera = uiWindow.gameObject.GetComponentInChildren<Camera>();

		Mask mask1 = GetComponentInParent<Mask> ();

		if (mask1 != null) {
			maskRect1 = mask1.rectTransform;

			if (mask1.transform.parent != null) {
				// The search starts from the parent so it skips mask1 itself, which
				// GetComponentInParent on mask1's own object would return again.
				Mask mask2 = mask1.transform.parent.GetComponentInParent<Mask> ();
				if (mask2 != null) {
					maskRect2 = mask2.rectTransform;
				}
			}
		} else {
			RectMask2D mask1_1=GetComponentInParent<RectMask2D>();
			if(mask1_1!=null){
				maskRect1=mask1_1.rectTransform;
				if (mask1_1.transform.parent != null) {
					RectMask2D mask2_1 = mask1_1.transform.parent.GetComponentInParent<RectMask2D> ();
					if (mask2_1 != null) {
						maskRect2 = mask2_1.rectTransform;
					}
				}
			}
		}

		Renderer renderer1 = GetComponent<Renderer> ();
		if (renderer1 != null) {
			sharedMaterial=renderer1.material;
		}
	}

	void OnDestroy () {
		if (sharedMaterial != null) {
			// Renderer.material hands back a per-renderer instance, so it is destroyed here to
			// avoid leaking it.
			Destroy (sharedMaterial);
			sharedMaterial = null;
		}
	}

	// Update is called once per frame
	void Update () {
		if (sharedMaterial != null && maskRect1 != null ) {
			Vector3[] objectWorldCorners=new Vector3[4];
			maskRect1.GetWorldCorners (objectWorldCorners);
			float left = objectWorldCorners [0].x;
			float right = objectWorldCorners [2].x;
			float bottom = objectWorldCorners [0].y;
			float top = objectWorldCorners [2].y;

			if (maskRect2 != null) {
				Vector3[] objectWorldCorners2=new Vector3[4];
				maskRect2.GetWorldCorners (objectWorldCorners2);

				// With an outer mask, only the vertical bounds come from it; left and right stay
				// with the inner mask. GetWorldCorners fills bottom-left at [0] and top-right at
				// [2].
				bottom = objectWorldCorners2 [0].y;
				top = objectWorldCorners2 [2].y;
			}

			sharedMaterial.SetFloat ("_ClipLeft",left);
			sharedMaterial.SetFloat ("_ClipRight",right);
			sharedMaterial.SetFloat ("_ClipTop",top);
			sharedMaterial.SetFloat ("_ClipBottom",bottom);
		}


		
	}
}
