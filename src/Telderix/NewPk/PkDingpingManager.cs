/*
 * Keeps a dingping span in real time since startup. DingpingByDamageFrame records its start and
 * length and pauses the fly-blood system, and IsDingping reports whether the span is still
 * running. The first IsDingping call after the span ends resumes fly-blood. OnUpdate only forwards
 * to the camera and UI managers.
 */
using net.telderix.gecaoshoulie.mgameproto.common;

namespace Telderix.NewPk {
public class PkDingpingManager {

	private bool yes = false;
    private float dingpingTime;
    private float duration;
    private bool callbecked;

	public static PkDingpingManager GetInstance() {
		return net.telderix.common.GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.Instance
				.pkDingpingManager;
	}

	/// <summary>
	/// Example: a span that starts at 10.0 with duration 0.3 reports true at 10.2. At 10.35 it
	/// reports false, and fly-blood resumes once, because callbecked then stays true.
	/// </summary>
	public bool IsDingping() {
        bool valid = UnityEngine.Time.realtimeSinceStartup - dingpingTime < duration;
        if(!valid && !callbecked){
            OnDingpingByDamageFrameCallBack();
        }
        yes = valid;
		return yes;
	}
   
	public void OnUpdate(float deltaTime) {
		Telderix.NewPk.View.PkCameraManager.GetInstance().OnUpdate(deltaTime);
		Telderix.NewPk.View.PkUIManager.GetInstance().OnUpdate(deltaTime);
	}

	/// <summary>
	/// In test mode the scene's dingpingDuration replaces the argument. A negative duration is
	/// ignored, and a span still running is not restarted.
	/// </summary>
	public void DingpingByDamageFrame(float dingpingPeriodTimeTmp) {
		//test
		if(net.telderix.common.GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.Instance.testDingping){
			dingpingPeriodTimeTmp = net.telderix.common.GecaoMonoBehaviourSingleton4UnityScene<PkSceneManager>.Instance.dingpingDuration;
		}
		if(BLDebug.isLogWarningEnabled){
			BLDebug.LogWarning("触发定屏效果:"+dingpingPeriodTimeTmp);
		}
		//end test
		if(dingpingPeriodTimeTmp < 0){
			return;
		}
		
		
		if (IsDingping()) {
	        return;
	    }
		
		Play(dingpingPeriodTimeTmp);//算法需要给出时长
		callbecked = false;
		Telderix.NewPk.View.PkUIManager.GetInstance().pkWindow.flyBloodSystem.Pause();
	}
    private void OnDingpingByDamageFrameCallBack(){
        callbecked = true;
        Telderix.NewPk.View.PkUIManager.GetInstance().pkWindow.flyBloodSystem.Play();
        
    }

    private void Play(float duration){
        this.dingpingTime = UnityEngine.Time.realtimeSinceStartup;
        this.duration = duration;
    }
  
}
}
