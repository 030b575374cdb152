/*
 * Blurs what lies behind a UI window whose configuration has needPreblur == 1. GetBlur starts the
 * GetBlurCore coroutine. That coroutine picks a camera other than the window's own, enables a
 * RapidBlurEffect on it for one frame, then shows renderTexture through a full-screen RawImage
 * placed just after the window's "BlurEffect" child. ReleaseBlur hides that RawImage and frees its
 * render texture. refCount rises for each blur that found a camera and falls on each release, and
 * it gates the texture destruction.
 */
using System.Collections;
using Telderix.UI;
using net.telderix.common;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;
using UnityEngine.UI;

public class BlurManager : GecaoMonoBehaviourSingleton4UnityScene<BlurManager>
{
    public bool IsSupportBlur = false;
    private Camera self;
    public RenderTexture renderTexture;
    private Material rawImageMat;
    /// <summary>
    /// Compared with 1 in ReleaseBlur to decide whether the shared render texture can be destroyed.
    /// </summary>
    int refCount = 0;
    
    //Init用于初始化渲染相关变量
    protected override void Init()
    {
        // Loaded once here and assigned as the material of every blur RawImage this manager sets
        // up.
        rawImageMat = Resources.Load<Material>("Material/Ui-Diffuse");
    }

    /// <summary>
    /// 第三个参数表明RenderTexture的显存深度，为0的话无深度缓存有利于节省显存但会导致一些问题，推荐16
    /// </summary>
    public Camera GetCamera(Transform trans)
    {
        RenderTexture texture = new RenderTexture(Screen.width, Screen.height, 0);
        // The window's own child camera is found so that GetSceneAndWindowCameras can skip it.
        self = trans.GetComponentInChildren<Camera>();
        return GetSceneAndWindowCameras(self);
       
    }
    /// <summary>
    /// 检索所有 激活 的摄像机找到最合适的进行模糊处理
    /// </summary>
    /// <param name="self"></param>
    /// <returns></returns>
    private Camera GetSceneAndWindowCameras(Camera self)
    {
        // Returns the first camera in this array that passes the checks below, so array order
        // decides between several candidates.
        Camera[] cams = FindObjectsOfType<Camera>();
        foreach (var c in cams)
        {
            if (c != self)
            {
                //排除3DUI摄像机 暂时无用可用来排除一些不符合的 OrthographicCamera
                if (c.cullingMask != 1 << LayerMask.NameToLayer("3DUI"))
                {
                    if (c.gameObject.activeInHierarchy)
                    {
                        //半覆盖的全屏window.camera暂时先找父节点进行判断
                        UIWindow window = c.GetComponentInParent<UIWindow>();
                        if (window != null)
                        {
                            
                            // A camera inside a FullScreenWindow qualifies unless its direct
                            // parent is named "MainWindow".
                            if (c.transform.parent.name != "MainWindow" && window is FullScreenWindow)
                            {
                                return c;
                            }
                        }
                        //点金手背景处理
                        if (c.name == "shexiangji_2")
                        {
                            return c;
                        }
                        //排除主场景摄像机发现的情况非Main场景使用MainCamera的
                        if (c.GetComponentInParent<CaltariaCamera>() != null)
                        {
                            // A camera under a CaltariaCamera is accepted even outside the main
                            // scene.
                            return c;
                        }
                        
                    }
                }
            }
        }
        // With no match the coroutine does nothing and refCount is not incremented.
        return null;
    }
    public void GetBlur(UIWindow window)
    {
        TuiWindowinfo4Proto tuiWindowinfo4Proto = window.GetWindowConfiguration();

        // Windows without a configuration, or with needPreblur other than 1, get no blur.
        if (tuiWindowinfo4Proto != null && tuiWindowinfo4Proto.needPreblur == 1)
        {
            //cs恢复窗口显示时，判断是否需要模糊 需要则执行
            StartCoroutine(GetBlurCore(window));
        }
    }

    public void ReleaseBlur(UIWindow window)
    {
        TuiWindowinfo4Proto tuiWindowinfo4Proto = window.GetWindowConfiguration();

        if (tuiWindowinfo4Proto != null && tuiWindowinfo4Proto.needPreblur == 1)
        {
            Transform parent = window.transform;
            Transform blurEffectNode = parent.Find("BlurEffect");

            if (blurEffectNode)
            {
                int index = blurEffectNode.GetSiblingIndex();
                RawImage rawImage = null;
                Transform goTrans = parent.Find("RawImage");
                if (goTrans != null)
                {
                    rawImage = goTrans.GetComponent<RawImage>();
                    if (rawImage != null)
                    {
                        RenderTexture renderT = rawImage.texture as RenderTexture;
                        // The texture is released and destroyed only when refCount is at most 1.
                        // For example, with two blurred windows (refCount 2), the first release
                        // keeps the texture and lowers the count to 1; the second release destroys
                        // it.
                        if (renderT != null && refCount <= 1)
                        {
                            renderT.Release();
                            Destroy(renderT);
                        }
                        rawImage.texture = null;
                        rawImage.enabled = false;
                    }
                }
            }

            // Decremented whenever the configuration asks for blur, even when no "BlurEffect" or
            // "RawImage" child was found.
            refCount--;
        }
    }

    public IEnumerator GetBlurCore(UIWindow window)
    {
        Transform trans = window.transform;
        Camera aim = GetCamera(trans);
        if (aim != null )
        {
            // Counted before the one-frame wait, so a release that runs during the wait still sees
            // this blur.
            refCount++;
            RapidBlurEffect blurEffectMono = aim.gameObject.GetComponent<RapidBlurEffect>();
            if (blurEffectMono == null)
            {
                blurEffectMono = aim.gameObject.AddComponent<RapidBlurEffect>();
            }
            // Reset before the effect is enabled for this capture.
            blurEffectMono.hasBlur = false;
            blurEffectMono.enabled = true;
           
            // Waits until the frame has rendered with the effect enabled before renderTexture is
            // attached to the RawImage.
            yield return new WaitForEndOfFrame();

            if (renderTexture != null)
            {
                // The window may have been destroyed during the wait; in that case the coroutine
                // stops and leaves the effect enabled.
                if (trans == null)
                {
                    yield break;
                }
                Transform blurEffectNode = trans.Find("BlurEffect");
                if (blurEffectNode)
                {
                    int index = blurEffectNode.GetSiblingIndex();
                    RawImage rawImage = null;
                    Transform goTrans = trans.Find("RawImage");
                    if (goTrans == null)
                    {
                        GameObject go = new GameObject("RawImage");
                        go.transform.parent = trans;
                        rawImage = go.AddComponent<RawImage>();
                        // Placed right after the BlurEffect node so that it draws above it in
                        // sibling order.
                        go.transform.SetSiblingIndex(index +1);
                    }
                    else
                    {
                        rawImage = goTrans.GetComponent<RawImage>();
                    }
                    // Kept hidden while texture, material and layout are being set, and shown only
                    // at the end.
                    rawImage.enabled = false;
                    rawImage.raycastTarget = false;
                    rawImage.texture = renderTexture;
                    rawImage.material = rawImageMat;
                    RectTransform rectTrans = rawImage.transform.GetComponent<RectTransform>();
                    if (rectTrans)
                    {
                        // Zero offsets with full anchors stretch the image over the whole window.
                        rectTrans.anchorMax = Vector2.one;
                        rectTrans.anchorMin = Vector2.zero;
                        rectTrans.offsetMax = Vector2.zero;
                        rectTrans.offsetMin = Vector2.zero;
                        rectTrans.localScale = Vector3.one;
                    }
                    //黑色遮罩
                    Transform bgNode = blurEffectNode.Find("BgBlack");
                    if (bgNode != null)
                    {
                        // The black mask under BlurEffect is hidden once the blurred image is
                        // available.
                        bgNode.gameObject.SetActive(false);
                    }
                    //一帧后显示blur截图
                    rawImage.enabled = true;
                    
                }
            }
            // The effect runs for just this one frame, so the image is a single snapshot rather
            // than a live blur.
            blurEffectMono.enabled = false;
        }
    }


    private void ReleaseRender(RenderTexture buffer)
    {
        buffer.Release();
    }

}
