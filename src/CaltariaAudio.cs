/*
 * Plays named sound clips through a pool of AudioSource components. AddCaltariaAs registers
 * sources and wraps each with a state flag, and AddAudio caches clips fetched by name from
 * AudioManager. PlayAudioClip then alternates between the registered sources, while
 * PlayAudioClipShouji layers one-shots on the first source. The state flag ties the calls
 * together: PlayAudioClip sets it, StopAudioClip clears it, and Resume unpauses only sources whose
 * flag is still set.
 */
using System.Collections.Generic;
using UnityEngine;

//动画音效管理
public class CaltariaAudio : MonoBehaviour
{
    public Transform cacheTrans;
    public AudioPriority priority;
    //延时数值
    public float delayStop = 0;
    //音频播放组件
    public List<CaltariaAuidoSource> audioSources = new List<CaltariaAuidoSource>();
    public List<bool> asStatus = new List<bool>() { false, false };
    public int curAsIndex = -1;
    //音效资源
    private Dictionary<string, AudioClip> audioClips = new Dictionary<string, AudioClip>();
    public float volume = 1;
    //添加音效
    public void AddAudio(string audioName)
    {
        //通过名字找到音效素材

        var clip = net.telderix.common.GecaoMonoBehaviourSingleton4UnityGolbal<AudioManager>.Instance.GetAudioClip(audioName);
        // Names that AudioManager cannot resolve are not cached, so later plays of them log a
        // missing-clip error.
        if (clip == null) return;
        if (!audioClips.ContainsKey(audioName))
        {
            audioClips.Add(audioName, clip);
        }
        else
        {
            // A repeated name replaces the cached clip with the newly fetched one and logs the
            // repeat.
            audioClips[audioName] = clip;
            if (BLDebug.isLogEnabled)
            {
                BLDebug.Log("已经存在音效 ：" + audioName + "；为啥重复加载");
            }
        }
    }

    //播放音效
    public void PlayAudioClip(string name, float vol, bool loop = false)
    {
        AudioClip temp = null;
        if (audioClips.TryGetValue(name, out temp))
        {
            //找到空闲的扬声器播放音乐
            for (int i = 0; i < audioSources.Count; i++)
            {
                // Takes the first source that was not used last, so plays alternate between
                // sources; the last source is always allowed, so one source still plays. The loop
                // argument sets whether the clip repeats.
                if (curAsIndex != i || i == audioSources.Count - 1)
                {
                    curAsIndex = i;
                    audioSources[i].auidoSource.clip = temp;
                    audioSources[i].auidoSource.volume = vol;
                    audioSources[i].auidoSource.loop = loop;
                    audioSources[i].auidoSource.Play();
                    // Marking the source busy lets Resume unpause it. It also makes a pending
                    // delayed clear from StopAudioClip skip this source.
                    audioSources[i].state = true;
                    break;
                }
            }
        }
        else if (BLDebug.isLogErrorEnabled)
        {
            BLDebug.LogError("缺失播放音效" + name);
        }
    }

    public void PlayAudioClipShouji(string name, float vol, bool loop = false)
    {
        AudioClip temp = null;
        if (audioClips.TryGetValue(name, out temp))
        {
            //找到空闲的扬声器播放音乐
            if (audioSources.Count > 0)
            {
                // PlayOneShot layers the clip on source 0 without replacing that source's clip. It
                // touches neither curAsIndex nor state, so Resume and StopAudioClip do not see
                // this sound.
                audioSources[0].auidoSource.PlayOneShot(temp, vol);
            }
        }
        else if (BLDebug.isLogErrorEnabled)
        {
            BLDebug.LogError("缺失播放音效" + name);
        }
    }

    /// <summary>
    /// Uses the same alternation as PlayAudioClip but without the last-source fallback. With a
    /// single source, the first call returns it, and the next call, with curAsIndex already 0,
    /// returns null.
    /// </summary>
    public AudioSource GetAvailableAs()
    {
        for (int i = 0; i < audioSources.Count; i++)
        {
            if (curAsIndex != i)
            {
                curAsIndex = i;
                return audioSources[i].auidoSource;
            }
        }
        return null;
    }
    //增加扬声器
    public void AddCaltariaAs(List<AudioSource> audioSources)
    {
        for (int i = 0; i < audioSources.Count; i++)
        {
            this.audioSources.Add(new CaltariaAuidoSource
            {
                auidoSource = audioSources[i],
                state = false
            });
        }
    }
    //停止指定音效
    public void StopAudioClip(bool isInterrupt, string audioName)
    {
        for (int i = 0; i < this.audioSources.Count; i++)
        {
            var item = this.audioSources[i];
            // Sources are matched by the clip's asset name, so every source holding that clip is
            // affected.
            if (item.auidoSource.clip != null && item.auidoSource.clip.name == audioName)
            {
                item.state = false;

                // Volume is halved right away. Only when a PkSceneManager exists is a clear
                // scheduled 0.3 seconds later on the logic clock; it drops the clip and sets
                // volume to 0 unless the source was replayed in between (state true again).
                item.auidoSource.volume *= 0.5f;
                if (net.telderix.common.GecaoMonoBehaviourSingleton4UnityScene<Telderix.NewPk.PkSceneManager>.InstanceWithNotCreate != null)
                {
                    Telderix.NewPk.Core.LogicTime.GetCurrent().DelayRunByTime(0.3f, () =>
                    {
                        if (!item.state && item.auidoSource.clip != null)
                        {
                            item.auidoSource.clip = null;
                            item.auidoSource.volume *= 0f;
                        }
                    });
                }
            }
        }
    }
    /// <summary>
    /// Clears and stops every source but leaves the state flags unchanged.
    /// </summary>
    public void Stop()
    {
        if (audioSources != null)
        {
            for (int i = 0; i < audioSources.Count; i++)
            {
                if (audioSources[i] != null)
                {
                    audioSources[i].auidoSource.clip = null;
                    audioSources[i].auidoSource.Stop();
                }
            }
        }
    }
    public void Pause()
    {
        if (audioSources != null)
        {
            for (int i = 0; i < audioSources.Count; i++)
            {
                if (audioSources[i].auidoSource != null)
                {
                    audioSources[i].auidoSource.Pause();
                }
                else
                {
                    Debug.LogError("音效不存在----");
                }
            }
        }
    }
    public void Resume()
    {
        if (audioSources != null)
        {
            for (int i = 0; i < audioSources.Count; i++)
            {
                // Only sources last started by PlayAudioClip, and not since matched by
                // StopAudioClip, are unpaused.
                if (audioSources[i].state)
                {
                    audioSources[i].auidoSource.UnPause();
                }
            }
        }
    }
    //音效优先级
    public enum AudioPriority
    {
        /// <summary>
        /// Boss takes 2 implicitly and Npc is set to 4, so no member has the value 3.
        /// </summary>
        Bgm,
        Player,
        Boss,
        Npc = 4,
    }

    public class CaltariaAuidoSource
    {
        /// <summary>
        /// state is true after PlayAudioClip plays on this source and false after StopAudioClip
        /// matches its clip.
        /// </summary>
        public AudioSource auidoSource;
        public bool state;
    }
}
