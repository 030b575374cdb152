/*
 * Central sound hub, kept as a global singleton, for three kinds of audio: per-character combat
 * sounds, UI one-shots and a single background track. Combat setup attaches 3D AudioSources to a
 * character's object, gives them and a list of clip names to a CaltariaAudio, and keeps that
 * object in a shared list so StopFightAudio, Pause, Resume and ClearAudio4Fight can reach each
 * registered character. Play, PlayShouji, Stop and ReleaseClip share a per-name counter that caps
 * how many instances of one clip name may play at once. UI clips must be loaded by InitUiAudio
 * before PlayUi can find them. Background music is started by PlayBg and then faded toward a
 * target volume every frame by Update, and all volumes are scaled by the player's settings.
 */
using Telderix.Common;
using net.telderix.common;
using net.telderix.common.util;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using Telderix.NewPk.Core;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 声效管理器
/// </summary>
public class AudioManager : GecaoMonoBehaviourSingleton4UnityGolbal<AudioManager>
{

    /// <summary>
    /// Per-track music volume last passed to PlayBg; SetMusicVolume multiplies it by the player's
    /// music volume to get the fade target.
    /// </summary>
    public float maxBgmVol;

    /// <summary>
    /// Name and clip of the loaded background track; PlayBg compares the requested name with it to
    /// decide whether a new load is needed.
    /// </summary>
    public CaltariaAudioClip bgAudio;

    /// <summary>
    /// Backing field for the audioSource property, the source that plays background music and whose
    /// volume the fade in Update moves.
    /// </summary>
    private AudioSource _audioSource;

    /// <summary>
    /// Separate source for UI one-shots, created only by InitUiAudio, so PlayUi logs an error
    /// instead of playing until that has run.
    /// </summary>
    private AudioSource uiAudioSource;

    /// <summary>
    /// 需要挂载音效管理器的动作名称
    /// </summary>
    public List<string> containAudioNames = new List<string> { "attack01", "attack02", "attack03", "attack04", "attack05", "skill01", "skill02", "skill03", "shouji"};

    /// <summary>
    /// 同一时刻播放同一音效实例的数目上限(该限制作用于需要进行声效播放管理的对象)
    /// </summary>
    private int limit = 5;

    /// <summary>
    /// 记录播放音效的次数
    /// </summary>
    private Dictionary<string, int> clipsRecord = new Dictionary<string, int>();

    /// <summary>
    /// 音效播放器（一种角色（角色就是特指模型名称）一个实例）
    /// </summary>
    List<CaltariaAudio> audios = new List<CaltariaAudio>();

    public List<CaltariaAudioClip> uiaudios = new List<CaltariaAudioClip>();

    /// <summary>
    /// 目标音量
    /// </summary>
    private float targetVolume = 1f;

    /// <summary>
    /// 音量变化速度
    /// </summary>
    private float fadeSpeed = 1f;

    #region 战斗管理系统调用的公共API区

    /// <summary>
    /// Monsters and big monsters get a single 3D source; every other role type goes through the
    /// two-source setup, which also adds the shared assistant sounds.
    /// </summary>
    public void InitAudio(string modelName, GameObject go, CaltariaAudio audio, RoleType roleType)
    {
        if (roleType == RoleType.BigMonster || roleType == RoleType.Monster)
        {
            this.InitCaltariaAudio4Npc(modelName, go, audio);
        }
        else
        {
            this.InitCaltariaAudio4BossMecah(modelName, go, audio);
        }
    }

    /// <summary>
    /// Sets up one character for combat sound. Its volume comes from the model's action config row,
    /// or 1.0 when there is none. Clip names come from its music config row; without a row it logs
    /// an error and builds one name per entry of containAudioNames, so a model "abc" gets
    /// "sound_abc_attack01" through "sound_abc_shouji". The CaltariaAudio is then added to audios
    /// so the fight-wide stop, pause and resume reach it.
    /// </summary>
    public void InitCaltariaAudio4Npc(string modelName, GameObject go, CaltariaAudio caltariaAudio)
    {
        // Each call adds a new AudioSource, so setting up the same object twice leaves it with
        // extra sources.
        AudioSource audioSource3D = go.AddComponent<AudioSource>();
        audioSource3D.spatialBlend = 1f; // 设置为3D音效
        audioSource3D.maxDistance = 50.0f; // 最大衰减距离，根据需求设置
        audioSource3D.spread = 100.0f; // 扩散角度，为0表示传播到360度，可根据需求设置声音扩散模式
        audioSource3D.rolloffMode = AudioRolloffMode.Linear; // 设置声音衰减模式，这里是线性衰减
        TmodelActionreqinfo4Proto configData1 = TmodelActionreqinfo4ProtoArrayCsvHelper.GetBy((s) => s.modelName == modelName);
        caltariaAudio.volume = configData1 == null ? 1.0f : configData1.initialSoundVolume;
        caltariaAudio.AddCaltariaAs(new List<AudioSource>() { audioSource3D });
        caltariaAudio.cacheTrans = go.transform;
        caltariaAudio.priority = CaltariaAudio.AudioPriority.Player;
        TmusicVolume4Proto configData = TmusicVolume4ProtoArrayCsvHelper.GetBy((s) => s.assetName == modelName);
        if (configData != null)
        {
            // Nine config columns are added in a fixed order: five attack sounds, the hit sound,
            // then three skill sounds; each name is passed to AddAudio as it stands.
            string audioName = configData.attackMusic1;
            caltariaAudio.AddAudio(audioName);

            string audioName1 = configData.attackMusic2;
            caltariaAudio.AddAudio(audioName1);
            string audioName2 = configData.attackMusic3;
            caltariaAudio.AddAudio(audioName2);
            string audioName3 = configData.attackMusic4;
            caltariaAudio.AddAudio(audioName3);
            string audioName4 = configData.attackMusic5;
            caltariaAudio.AddAudio(audioName4);
            string audioName5 = configData.gethitMusic;
            caltariaAudio.AddAudio(audioName5);
            string audioName6 = configData.skillMisic1;
            caltariaAudio.AddAudio(audioName6);
            string audioName7 = configData.skillMisic2;
            caltariaAudio.AddAudio(audioName7);
            string audioName8 = configData.skillMisic3;
            caltariaAudio.AddAudio(audioName8);
        }
        else
        {
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("配置表缺失角色" + modelName + "|对应音效资源的信息");
            }
            // Builds the same name pattern as GetAudioName(modelName, actionName).
            for (int i = 0; i < this.containAudioNames.Count; i++)
            {
                string actionName = this.containAudioNames[i];
                string audioName = "sound_" + modelName + "_" + actionName;
                caltariaAudio.AddAudio(audioName);
            }
        }

        this.audios.Add(caltariaAudio);
    }

    /// <summary>
    /// 为模型制作audio对象
    /// 包括角色英雄
    /// </summary>
    public void InitCaltariaAudio4BossMecah(string modelName, GameObject go, CaltariaAudio caltariaAudio)
    {
        // Same setup as InitCaltariaAudio4Npc, except that two identically configured 3D sources
        // are attached, giving the CaltariaAudio two sources to play on.
        AudioSource audioSource3D1 = go.AddComponent<AudioSource>();
        audioSource3D1.spatialBlend = 1f; // 设置为3D音效
        audioSource3D1.maxDistance = 50.0f; // 最大衰减距离，根据需求设置
        audioSource3D1.spread = 100.0f; // 扩散角度，为0表示传播到360度，可根据需求设置音
        audioSource3D1.rolloffMode = AudioRolloffMode.Linear; // 设置声音衰减模式，这里是线性衰减
        AudioSource audioSource3D2 = go.AddComponent<AudioSource>();
        audioSource3D2.spatialBlend = 1f; // 设置为3D音效
        audioSource3D2.maxDistance = 50.0f; // 最大衰减距离，根据需求设置
        audioSource3D2.spread = 100.0f; // 扩散角度，为0表示传播到360度，可根据需求设置音
        audioSource3D2.rolloffMode = AudioRolloffMode.Linear; // 设置声音衰减模式，这里是线性衰减

        TmodelActionreqinfo4Proto configData1 = TmodelActionreqinfo4ProtoArrayCsvHelper.GetBy((s) => s.modelName == modelName);
        caltariaAudio.volume = configData1 == null ? 1.0f : configData1.initialSoundVolume;
        caltariaAudio.AddCaltariaAs(new List<AudioSource>() { audioSource3D1, audioSource3D2 });
        caltariaAudio.cacheTrans = go.transform;
        caltariaAudio.priority = CaltariaAudio.AudioPriority.Player;
        TmusicVolume4Proto configData = TmusicVolume4ProtoArrayCsvHelper.GetBy((s) => s.assetName == modelName);
        if (configData != null)
        {
            string audioName = configData.attackMusic1;
            caltariaAudio.AddAudio(audioName);

            string audioName1 = configData.attackMusic2;
            caltariaAudio.AddAudio(audioName1);
            string audioName2 = configData.attackMusic3;
            caltariaAudio.AddAudio(audioName2);
            string audioName3 = configData.attackMusic4;
            caltariaAudio.AddAudio(audioName3);
            string audioName4 = configData.attackMusic5;
            caltariaAudio.AddAudio(audioName4);
            string audioName5 = configData.gethitMusic;
            caltariaAudio.AddAudio(audioName5);
            string audioName6 = configData.skillMisic1;
            caltariaAudio.AddAudio(audioName6);
            string audioName7 = configData.skillMisic2;
            caltariaAudio.AddAudio(audioName7);
            string audioName8 = configData.skillMisic3;
            caltariaAudio.AddAudio(audioName8);
        }
        else
        {
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("配置表缺失角色" + modelName + "|对应音效资源的信息");
            }
            for (int i = 0; i < this.containAudioNames.Count; i++)
            {
                string actionName = this.containAudioNames[i];
                string audioName = "sound_" + modelName + "_" + actionName;
                caltariaAudio.AddAudio(audioName);
            }
        }

        //加入射击音效
        List<TmusicAssistantvolume4Proto> others = TmusicAssistantvolume4ProtoArrayCsvHelper.GetList();
        // Every row of the assistant sound table is added to every non-monster character, whatever
        // its model, after the model's own names.
        for (int i = 0; i < others.Count; i++)
        {
            caltariaAudio.AddAudio(others[i].skillMisic);
        }

        this.audios.Add(caltariaAudio);
    }

    /// <summary>
    /// Registers a CaltariaAudio built elsewhere so the fight-wide stop, pause, resume and clear
    /// also cover it; no AudioSource is created here.
    /// </summary>
    public void AddOneAudio(CaltariaAudio audio)
    {
        this.audios.Add(audio);
    }

    /// <summary>
    /// 专门针对战斗资源声音而做的
    /// </summary>
    public AudioClip GetAudioClip(string name)
    {
        // Because of the as cast, the result is null when the loaded object is not an AudioClip.
        return ResSoundManager.Instance.Instiantiate(name) as AudioClip;
    }

    public static string GetAudioName(TblskillAnimationinfo4Proto dataProto)
    {
        // A non-empty yinxiaoName1 on the skill animation row wins; otherwise the convention is
        // used, for example model "abc" and action "skill01" give "sound_abc_skill01".
        return string.IsNullOrEmpty(dataProto.yinxiaoName1) ? ("sound_" + dataProto.modelName + "_" + dataProto.actionName) : dataProto.yinxiaoName1;
    }

    public static string GetAudioName(string modelName, string actionName)
    {
        // Same pattern as the fallback branches of both Init methods, so names built here match
        // the names registered there.
        return "sound_" + modelName + "_" + actionName;
    }

    /// <summary>
    /// 获取该音效的播放计数(记录播放音效的次数)
    /// </summary>
    public int GetClipPlayCount(string name)
    {
        // Names never played, or cleared by ClearAudio4Fight, report 0.
        if (clipsRecord.ContainsKey(name))
        {
            return clipsRecord[name];
        }
        return 0;
    }

    /// <summary>
    /// 释放指定音效计数
    /// </summary>
    public void ReleaseClip(string name)
    {
        // Ignores unknown names and stops at 0, so an extra release leaves the count at zero.
        if (clipsRecord.ContainsKey(name) && clipsRecord[name] > 0)
        {
            clipsRecord[name]--;
        }
    }

    /// <summary>
    /// Plays a named clip on a character's sources unless sound effects are off or the name is
    /// empty. The count for that name must be below limit: with limit 5, a sixth play of one name
    /// is skipped until Stop or ReleaseClip lowers the count. The volume is vol times the effect
    /// volume, so 0.8 with a setting of 0.5 plays at 0.4.
    /// </summary>
    public void Play(CaltariaAudio audio, string name, bool loop, float vol, bool isBullet = false)
    {
        if (GecaoshoulieGameManager.Instance.playerGameSetting.openSoundEffect == 0 || string.IsNullOrEmpty(name)) return;
        if (audio != null && audio.audioSources != null)
        {
            // The entry is created before the check so the cap test, GetClipPlayCount and later
            // decrements all find it.
            if (!clipsRecord.ContainsKey(name))
            {
                clipsRecord.Add(name, 0);
            }
            if (clipsRecord[name] < this.limit)
            {
                audio.PlayAudioClip(name, vol * this.GetSoundEffectVolume());
                // Bullet sounds are still refused at the cap but are never counted, so they take
                // up no slot and need no matching Stop.
                if (!isBullet)
                {
                    clipsRecord[name]++;
                }
            }
        }
    }

    /// <summary>
    /// 针对射击音效的操作
    /// </summary>
    public void PlayShouji(CaltariaAudio audio, string name, bool loop, float vol)
    {
        // Same gate and cap as Play, but the clip goes through PlayAudioClipShouji and every
        // accepted play is counted.
        if (GecaoshoulieGameManager.Instance.playerGameSetting.openSoundEffect == 0 || string.IsNullOrEmpty(name)) return;
        if (audio != null && audio.audioSources != null)
        {
            if (!clipsRecord.ContainsKey(name))
            {
                clipsRecord.Add(name, 0);
            }
            if (clipsRecord[name] < this.limit)
            {
                audio.PlayAudioClipShouji(name, vol * this.GetSoundEffectVolume());
                clipsRecord[name]++;
            }
        }
    }

    /// <summary>
    /// Stops the named clip and lowers its count whenever the name is known, with no check against
    /// zero. Any exception is caught and logged together with whether the settings, audio and
    /// counter references were null, so the caller never sees it.
    /// </summary>
    public void Stop(CaltariaAudio audio, string name, bool isInterrupt)
    {
        try
        {
            // When effects are turned off the stop is skipped, so playing clips keep running;
            // counts are still released.
            if (GecaoshoulieGameManager.Instance.playerGameSetting.openSoundEffect != 0) audio.StopAudioClip(isInterrupt, name);
            if (clipsRecord.ContainsKey(name))
            {
                clipsRecord[name]--;
            }
        }
        catch (System.Exception e)
        {
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("AudioManager.Stop报空引用|GecaoshoulieGameManager.Instance.playerGameSetting == null? ="
                               + (GecaoshoulieGameManager.Instance.playerGameSetting == null)
                               + "|audio==null?=" + (audio == null)
                               + "|clipsRecord == null ?=" + (clipsRecord == null) + "|" + e.ToString());
            }
        }
    }

    #endregion

    public void StopFightAudio()
    {
        // Stops each registered character but keeps it registered; null entries are skipped.
        for (int i = 0; i < this.audios.Count; i++)
        {
            CaltariaAudio caltariaAudio = this.audios[i];
            if (caltariaAudio != null)
            {
                caltariaAudio.Stop();
            }
        }
    }

    /// <summary>
    /// Paired with Resume: both walk the same audios list and skip null entries.
    /// </summary>
    public void Pause()
    {
        for (int i = 0; i < this.audios.Count; i++)
        {
            CaltariaAudio caltariaAudio = this.audios[i];
            if (caltariaAudio != null)
            {
                caltariaAudio.Pause();
            }
        }
    }

    public void Resume()
    {
        for (int i = 0; i < this.audios.Count; i++)
        {
            CaltariaAudio caltariaAudio = this.audios[i];
            if (caltariaAudio != null)
            {
                caltariaAudio.Resume();
            }
        }
    }

    /// <summary>
    /// Drops every registered character and resets all play counts without stopping what is
    /// playing; call StopFightAudio first if those sounds should end.
    /// </summary>
    public void ClearAudio4Fight()
    {
        this.audios.Clear();
        this.clipsRecord.Clear();
    }

    //for background music (bgm)

    private float DefaultVolume
    {
        get
        {
            // Starting volume for a new track, a fifth of the music volume, e.g. 0.2 × 0.5 = 0.1,
            // from which Update fades toward targetVolume.
            return 0.2f*GetMusicVolume();
        }
    }

    public AudioSource audioSource
    {
        get
        {
            // The first AudioSource already on this object is reused, otherwise one is added;
            // Update reads this property every frame, so the source exists from the first frame.
            if (_audioSource == null)
            {
                _audioSource = gameObject.GetComponent<AudioSource>();
                if (_audioSource == null)
                {
                    _audioSource = gameObject.AddComponent<AudioSource>();
                }
            }
            return _audioSource;
        }
    }

    /// <summary>
    /// 平滑设置背景音乐
    /// </summary>
    public void SetMusicVolume()
    {
        // Only the target changes here; UpdateMusicVolumeSmoothly moves the volume toward it.
        // Example: music volume 0.5 and maxBgmVol 0.8 give a target of 0.4.
        targetVolume = GetMusicVolume() * maxBgmVol;
    }

    private float GetMusicVolume()
    {
        // With no settings loaded, full volume is assumed; otherwise music counts only when
        // openMusic is exactly 1, and any other value gives 0.
        if (GecaoshoulieGameManager.Instance.playerGameSetting == null)
        {
            return 1;
        }
        float ret = 0;
        if (GecaoshoulieGameManager.Instance.playerGameSetting.openMusic == 1)
        {
            ret = GecaoshoulieGameManager.Instance.playerGameSetting.musicVolume;
        }
        return ret;
    }

    public float GetSoundEffectVolume()
    {
        // Same rule for effects: 1 without settings, soundVolume when openSoundEffect is 1,
        // otherwise 0.
        if (GecaoshoulieGameManager.Instance.playerGameSetting == null)
        {
            return 1;
        }
        float ret = 0;
        if (GecaoshoulieGameManager.Instance.playerGameSetting.openSoundEffect == 1)
        {
            ret = GecaoshoulieGameManager.Instance.playerGameSetting.soundVolume;
        }
        return ret;
    }

    //---------------------------------------------
    //不受 战斗系统管理的API区
    //---------------------------------------------

    public void InitUiAudio()
    {
        // Loads every UI sound in the UI music table up front; rows with an empty name or a failed
        // load are skipped without a log, and calling this again appends duplicates.
        List<TmusicUi4Proto> modelAudios = TmusicUi4ProtoArrayCsvHelper.GetList();
        for (int i = 0; i < modelAudios.Count; i++)
        {
            TmusicUi4Proto modelAudio = modelAudios[i];
            if (!string.IsNullOrEmpty(modelAudio.musicName))
            {
                AudioClip audioClip = ResSoundManager.Instance.InstiantiateStay(modelAudio.musicName) as AudioClip;
                if (audioClip)
                {
                    CaltariaAudioClip caltariaAudioClip = new CaltariaAudioClip()
                    {
                        audioName = modelAudio.musicName,
               
                        audioClip = audioClip
                    };
                    this.uiaudios.Add(caltariaAudioClip);
                }
            }
        }
        // Same get-or-add as the audioSource property, done before the UI source is added, because
        // GetComponent returns the first AudioSource on the object and would otherwise find the UI
        // source.
        if (_audioSource == null)
        {
            _audioSource = gameObject.GetComponent<AudioSource>();
            if (_audioSource == null)
            {
                _audioSource = gameObject.AddComponent<AudioSource>();
            }
        }

        if (this.uiAudioSource == null)
        {
            // Always a newly added component, so it stays distinct from the music source and its
            // one-shots never touch the music clip or its fading volume.
            this.uiAudioSource = gameObject.AddComponent<AudioSource>();
            uiAudioSource.volume = 1f;
        }
    }

    public CaltariaAudioClip GetUiAudio(string name)
    {
        // Without settings UI sounds are allowed; otherwise any openSoundEffect above 0 allows
        // them.
        bool _canPlay = true;

        if (GecaoshoulieGameManager.Instance.playerGameSetting != null)
        {
            _canPlay = GecaoshoulieGameManager.Instance.playerGameSetting.openSoundEffect > 0;
        }

        if (_canPlay)
        {
            // Exact-name search where the first match wins; null is returned both for an unknown
            // name and when effects are off, so PlayUi logs the same not-found error in both
            // cases.
            for (int i = 0; i < this.uiaudios.Count; i++)
            {
                CaltariaAudioClip caltariaAudioClip = this.uiaudios[i];
                if (caltariaAudioClip.audioName == name)
                {
                    return caltariaAudioClip;
                }
            }
        }
        return null;
    }

    public void PlayUi(string audioName, float vol)
    {
        if (uiAudioSource != null)
        {
            CaltariaAudioClip caltariaAudioClip = GetUiAudio(audioName);
            if (caltariaAudioClip != null)
            {
                if (GecaoshoulieGameManager.Instance.playerGameSetting != null)
                {
                    if(GecaoshoulieGameManager.Instance.playerGameSetting.openSoundEffect == 0) return;
                }
                // The volume is the caller's vol times the effect volume; uiAudioSource itself
                // stays at 1, as set in InitUiAudio.
                uiAudioSource.PlayOneShot(caltariaAudioClip.audioClip, vol * this.GetSoundEffectVolume());
            }
            else if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("找不到Ui音效资源 ： " + audioName);
            }
        }
        else  if (BLDebug.isLogErrorEnabled)
        {
            BLDebug.LogError("AudioSource 缺失 UI");
        }
    }

    public void PlayBg(string audioName, float vol, bool isLoop)
    {
        // A track is reloaded only when none is loaded or the name differs; asking for the current
        // name restarts the cached clip from the beginning.
        if (bgAudio == null || bgAudio.audioName != audioName)
        {
            AudioClip audioClip = ResSoundManager.Instance.Instiantiate(audioName) as AudioClip;
            bgAudio = audioClip == null ? null : new CaltariaAudioClip()
            {
                audioName = audioName,
                audioClip = audioClip
            };
        }
        // bgAudio is null after a failed load, so it reaches the error branch and the next call
        // tries loading again.
        if (bgAudio != null && this.audioSource != null)
        {
            // Stored before SetMusicVolume, which reads it at the end; after a failed load the
            // previous value is used.
            maxBgmVol = vol;
            audioSource.loop = isLoop;
            // The track starts quiet at DefaultVolume, and the fade then moves it to targetVolume.
            audioSource.volume = DefaultVolume; 
            audioSource.clip = bgAudio.audioClip;
            audioSource.Play();
        }
        else if (BLDebug.isLogErrorEnabled)
        {
            BLDebug.LogError("加载不到背景音效或者音源接收器不存在");
        }
        SetMusicVolume();//平滑方式再次调用一次 取得最终配置的音量
    }

    void Update()
    {
        // Runs every frame, and because the fade uses unscaled time it keeps moving while
        // timeScale is 0.
        UpdateMusicVolumeSmoothly();
    }

    /// <summary>
    /// 匀速更新背景音乐
    /// </summary>
    private void UpdateMusicVolumeSmoothly()
    {
        // 如果当前音量与目标音量不同
        if (Mathf.Abs(audioSource.volume - targetVolume) > 0.001f)
        {
            // The 0.001 tolerance avoids steps once the volume is practically there. Each step
            // moves fadeSpeed per real second and is clamped so it never passes the target: going
            // from 0.1 to 0.4 at about 60 frames per second adds roughly 0.0167 per frame and
            // arrives after about 0.3 seconds.
            if (audioSource.volume < targetVolume)
            {
                // 逐渐增长到目标音量
                float newVolume = audioSource.volume + fadeSpeed * Time.unscaledDeltaTime;
                if (newVolume > targetVolume)
                {
                    newVolume = targetVolume;
                }
                audioSource.volume = newVolume;
            }
            else
            {
                // 逐渐降到目标音量
                float newVolume = audioSource.volume - fadeSpeed * Time.unscaledDeltaTime;
                if (newVolume < targetVolume)
                {
                    newVolume = targetVolume;
                }
                audioSource.volume = newVolume;
            }
        }
    }

    /// <summary>
    /// 调节音效音量
    /// </summary>
    public void AdjustEffectAudioVol(GameObject go)
    {
        // The existing volume is multiplied, so calls compound: a source at 1 with an effect
        // volume of 0.5 goes to 0.5, and a second call makes it 0.25. Only the first AudioSource
        // on the object changes.
        AudioSource goAudio = go.GetComponent<AudioSource>();
        if (goAudio != null)
        {
            goAudio.volume *= this.GetSoundEffectVolume();
        }
    }
}
