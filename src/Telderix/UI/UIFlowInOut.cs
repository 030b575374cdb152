/*
 * Slides this RectTransform up to anchored zero each time the component is enabled, holds it for
 * stayDuration, then slides it back down by its own height. Each stage starts the next from a
 * coroutine or tween callback.
 */
using UnityEngine;
using DG.Tweening;
using System.Collections;

namespace Telderix.UI {
[DisallowMultipleComponent]
[RequireComponent(typeof(RectTransform))]
public class UIFlowInOut : MonoBehaviour {
	private RectTransform rectTransform;
	public float waitDuration = 0.5f;
	public float flowDuration = 1;
	public float stayDuration = 5;
	
    private void Awake()
    {
        rectTransform = GetComponent<RectTransform>();
    }
	
    private void OnEnable()
    {
        // Stops any running tween so a re-enable restarts cleanly from off-screen.
        rectTransform.DOKill();
        rectTransform.anchoredPosition = new Vector2(0, -1000);
        StartCoroutine(FlowIn());
    }
	
	private IEnumerator FlowIn()
	{
		yield return null;
		yield return new WaitForSeconds(waitDuration);
		
        Vector2 size = rectTransform.sizeDelta;
        rectTransform.anchoredPosition = new Vector2(0, -size.y);
		rectTransform.DOAnchorPos(Vector2.zero, flowDuration)
		 .OnComplete(OnFlowInComplete);
	}
	
	private void OnFlowInComplete()
	{
		// Unity refuses to start coroutines on a disabled or inactive object.
		if(this.gameObject != null &&
		   this.gameObject.activeInHierarchy &&
		   this.enabled){
			StartCoroutine(StayAndFlowOut());
		}
	}
	
	private IEnumerator StayAndFlowOut()
	{
		yield return new WaitForSeconds(stayDuration);
		
        Vector2 size = rectTransform.sizeDelta;
		rectTransform.DOAnchorPos(new Vector2(0, -size.y), flowDuration);
	}
}
}
