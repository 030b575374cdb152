/*
 * Each update pass collects every active, interactable Selectable, weights it by its hierarchy
 * path through the NodeSelectorSetting chosen in OnStartTest, draws one at random in proportion to
 * its weight, and yields the simulated click on it. OnStartTest must run before any pass, because
 * the passes read that setting without a null check. The candidate and weight lists are reused
 * from pass to pass. They are cleared at the start of each pass and kept index-aligned.
 */
using System.Collections;
using System.Collections.Generic;
using System.Text;
using StormUtility.Reflection;
using UnityEngine;
using UnityEngine.UI;

namespace StormUtility.AutoRunner
{
    /// <summary>
    /// Presses around the UI like a player would: each pass takes the interactable elements on
    /// screen, weighs them by the NodeSelectorSetting of highest priority, picks one at random by
    /// weight and clicks it (pointer down, hold, up, click).
    /// </summary>
    [AutoRunner("Auto Simulate UI")]
    public class AutoSimulateUI : AutoUpdateRunnerUnit
    {
        private NodeSelectorSetting setting;

        private int settingPriority;

        private readonly List<GameObject> candidates = new List<GameObject>();

        private readonly List<int> weights = new List<int>();

        /// <summary>
        /// Hierarchy path of the element pressed last.
        /// </summary>
        public string lastClickedPath = string.Empty;

        protected override void OnStartTest()
        {
            setting = null;
            settingPriority = int.MinValue;
            ReflectionUtils.HandleTargetBaseClassAttribute<NodeSelectorSetting, NodeSelectorSettingAttribute>((s, attr) =>
            {
                // The comparison is strict, so on equal Priority the setting handed over first is
                // kept. The null test lets the first setting win even at int.MinValue.
                if (setting == null || settingPriority < attr.Priority)
                {
                    setting = s;
                    settingPriority = attr.Priority;
                }
            });
            // With no attributed subclass, the default has baseWeight 1 and an empty list, so
            // every candidate is equally likely.
            if (setting == null)
            {
                setting = new NodeSelectorSetting();
            }
        }

        protected override IEnumerator OnDoUpdateTest()
        {
            candidates.Clear();
            weights.Clear();
            int totalWeight = 0;
            Selectable[] selectables = Object.FindObjectsOfType<Selectable>();
            for (int i = 0; i < selectables.Length; i++)
            {
                Selectable selectable = selectables[i];
                if (!selectable.gameObject.activeInHierarchy || !selectable.IsInteractable())
                {
                    continue;
                }
                int weight = setting.GetWeight(GetPath(selectable.transform));
                // A negative path match, or a baseWeight of 0, drops the element from the draw
                // here.
                if (weight <= 0)
                {
                    continue;
                }
                candidates.Add(selectable.gameObject);
                weights.Add(weight);
                totalWeight += weight;
            }
            // With no candidates the pass ends without a click.
            if (totalWeight <= 0)
            {
                yield break;
            }

            // Cumulative pick with weights 3, 1, 2 (total 6). A roll of 4 skips the first (4 ≥ 3,
            // leaving 1), skips the second (1 ≥ 1, leaving 0) and lands on the third (0 < 2).
            int roll = Random.Range(0, totalWeight);
            // This is only an initial value. Because roll stays below the sum of the weights, the
            // loop picks an element before it ends.
            GameObject target = candidates[candidates.Count - 1];
            for (int i = 0; i < candidates.Count; i++)
            {
                if (roll < weights[i])
                {
                    target = candidates[i];
                    break;
                }
                roll -= weights[i];
            }
            lastClickedPath = GetPath(target.transform);
            yield return AutoRunnerUtils.SimulateClick(target);
        }

        private static string GetPath(Transform transform)
        {
            // The path is built root first by prepending each parent: Button under Panel under
            // Window gives "Window/Panel/Button", the form GetWeight matches against.
            StringBuilder builder = new StringBuilder(transform.name);
            for (Transform parent = transform.parent; parent != null; parent = parent.parent)
            {
                builder.Insert(0, '/');
                builder.Insert(0, parent.name);
            }
            return builder.ToString();
        }
    }
}
