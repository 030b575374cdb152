/*
 * Builds a text report for debugging: DOTween's version, then its playing and paused tweens with
 * each tween's id and target. If collecting fails, the error is logged and the report built up to
 * that point is returned instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using DG.Tweening;
using UnityEngine;

namespace Telderix.Common
{
    public static class DOTweenDebugUtil
    {
        public static string CollectDOTweenDebugInfo(){

            StringBuilder sb = new StringBuilder();
            try {
                sb.AppendFormat("DOTween version:{0}\n", DOTween.Version);
                sb.AppendFormat("Playing tweens\n");
                // A null list from DOTween becomes an empty one, so the loop runs zero times. The
                // count from TotalPlayingTweens is printed beside the list's actual count so any
                // mismatch between them shows up.
                var playingTweens = DOTween.PlayingTweens() ?? new List<Tween>();
                sb.AppendFormat("read total playing tweens:{0}|actual total playing tweens:{1}", DOTween.TotalPlayingTweens(),playingTweens.Count);                
                for (int i = 0; i < playingTweens.Count; i++) {
                    var tween = playingTweens[i];
                    sb.AppendFormat("playing tween|id:{0}, target:{1}\n", tween.id, tween.target);
                }

                sb.AppendFormat("Paused tweens\n");
                var pausedTweens = DOTween.PausedTweens() ?? new List<Tween>();
                for (int i = 0; i < pausedTweens.Count; i++) {
                    var tween = pausedTweens[i];
                    sb.AppendFormat("paused tween|id:{0}, target:{1}\n", tween.id, tween.target);
                }
            }
            catch (Exception e) {
                Debug.LogError("DOTweenDebugUtil|CollectDOTweenDebugInfo出错");
                Debug.LogException(e);
            }
            return sb.ToString();        
        }
    }
}
