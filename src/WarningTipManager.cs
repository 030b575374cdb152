/*
 * Keeps configured warning tips and queues them for display as game events occur. AddTips
 * registers each tip with a type, a trigger value and a stay time. Each Show method scans the tips
 * for its types and appends matches to waitForShow. Most Show methods skip tips already marked
 * used and mark the ones they queue, so those show once. The Trap and MonsterBatch methods ignore
 * used, while the energy-bottle, MeDead and FairMask methods skip used tips without marking them,
 * so those can be queued on every call.
 */
using System.Collections.Generic;

public class WarningTip
{
    /// <summary>
    /// Format template kept unchanged, so text can be rebuilt on each call.
    /// </summary>
    public string oriText;
    public string text;
    public WarningType type;
    /// <summary>
    /// Threshold in percent for the HP and time warnings, compared as trigger / 100.
    /// </summary>
    public int trigger;
    /// <summary>
    /// Set by the show-once methods when they queue the tip; such a tip is skipped afterwards.
    /// </summary>
    public bool used;
    public int stayTime;
}

public class WarningTipManager
{
    private List<WarningTip> tips = new List<WarningTip>();

    /// <summary>
    /// Tips queued for display in the order the Show calls appended them; nothing here removes
    /// them.
    /// </summary>
    public List<WarningTip> waitForShow = new List<WarningTip>();

    public void AddTips(WarningType type, string text, int trigger, int stayTime)
    {
        tips.Add(new WarningTip { oriText = text, text = text, type = type, trigger = trigger, used = false, stayTime = stayTime });
    }

    public WarningTip GetTip(WarningType type)
    {
        // Returns the first unused tip of the type in registration order, or null, so its callers
        // queue at most one tip per call.
        for (int i = 0; i < this.tips.Count; i++)
        {
            WarningTip tip = tips[i];
            if (tip.used)
            {
                continue;
            }
            if (tip.type == type)
            {
                return tip;
            }
        }
        return null;
    }

    /// <summary>
    /// Every unused StartFight tip is queued at once.
    /// </summary>
    public void ShowStartFight()
    {
        for (int i = 0; i < this.tips.Count; i++)
        {
            WarningTip tip = tips[i];
            if (tip.used)
            {
                continue;
            }

            if (tip.type == WarningType.StartFight)
            {
                waitForShow.Add(tip);
                tip.used = true;
            }
        }
    }

    public void ShowFirstHitHostage()
    {
        var tip = GetTip(WarningType.FirstHitHostage);
        if (tip != null)
        {
            waitForShow.Add(tip);
            tip.used = true;
        }
    }

    public void ShowHostageHpWarn(float percent)
    {
        for (int i = 0; i < this.tips.Count; i++)
        {
            WarningTip tip = tips[i];
            if (tip.used)
            {
                continue;
            }

            // percent is on a 0-1 scale. A trigger of 50 fires once percent drops to 0.5 or lower,
            // and a drop straight to 0.4 queues every unused threshold at 40 or above in one call.
            if (tip.type == WarningType.HostageHit&& tip.trigger/100f>=percent)
            {
                waitForShow.Add(tip);
                tip.used = true;
            }
        }
    }

    public void ShowFirstHitCrystal()
    {
        var tip = GetTip(WarningType.FirstHitCrystal);
        if (tip != null)
        {
            waitForShow.Add(tip);
            tip.used = true;
        }
    }

    public void ShowCrystalHpWarn(float percent)
    {
        for (int i = 0; i < this.tips.Count; i++)
        {
            WarningTip tip = tips[i];
            if (tip.used)
            {
                continue;
            }

            if (tip.type == WarningType.CrystalHit&& tip.trigger / 100f >= percent)
            {
                waitForShow.Add(tip);
                tip.used = true;
            }
        }
    }

    public void ShowTimeWarning(float percent)
    {
        for (int i = 0; i < this.tips.Count; i++)
        {
            WarningTip tip = tips[i];
            if (tip.used)
            {
                continue;
            }

            // Both time-warning types share the same threshold rule as the HP warnings.
            if (tip.type == WarningType.TimeRest || tip.type == WarningType.InvasionTimeRest)
            {
                if (tip.trigger / 100f >= percent)
                {
                    waitForShow.Add(tip);
                    tip.used = true;
                }
            }
        }
    }

    public void ShowEnergyBottle(bool isBoss)
    {
        for (int i = 0; i < this.tips.Count; i++)
        {
            WarningTip tip = tips[i];
            // isBoss selects the boss or player variant of the tip.
            if (isBoss)
            {
                if (tip.used)
                {
                    continue;
                }
                if (tip.type == WarningType.EnergyBottleOccur4Boss)
                {
                    waitForShow.Add(tip);
                }
            }
            else
            {
                if (tip.used)
                {
                    continue;
                }
                if (tip.type == WarningType.EnergyBottleOccur4Player)
                {
                    waitForShow.Add(tip);
                }
            }
        }
    }

    public void ShowBossRage(bool isBoss)
    {
        for (int i = 0; i < this.tips.Count; i++)
        {
            WarningTip tip = tips[i];
            if (isBoss)
            {
                if (tip.used)
                {
                    continue;
                }
                if (tip.type == WarningType.BossRage4Boss)
                {
                    waitForShow.Add(tip);
                    tip.used = true;
                }
            }
            else
            {
                if (tip.used)
                {
                    continue;
                }
                if (tip.type == WarningType.BossRage4Player)
                {
                    waitForShow.Add(tip);
                    tip.used = true;
                }
            }
        }
    }

    public void ShowTipsIfTheGuardHasntBeenKilled()
    {
        for (int i = 0; i < this.tips.Count; i++)
        {
            WarningTip tip = tips[i];
            if (tip.used)
            {
                continue;
            }
            if (tip.type == WarningType.TheGuardHasnotBeenKilled)
            {
                waitForShow.Add(tip);
                tip.used = true;
            }
        }
    }

    public void ShowTip4RescueHostage()
    {
        for (int i = 0; i < this.tips.Count; i++)
        {
            WarningTip tip = tips[i];
            if (tip.used)
            {
                continue;
            }
            if (tip.type == WarningType.RescueHostage)
            {
                waitForShow.Add(tip);
                tip.used = true;
            }
        }
    }

    public void ShowTrapWarningTip()
    {
        for (int i = 0; i < this.tips.Count; i++)
        {
            WarningTip tip = this.tips[i];
            if (tip.type == WarningType.Trap)
            {
                waitForShow.Add(tip);
            }
        }
    }

    public void ShowMonsterBatchWarningTip(int batch)
    {
        for (int i = 0; i < this.tips.Count; i++)
        {
            WarningTip tip = tips[i];
            if (tip.type == WarningType.MonsterBatch)
            {
                // Formats from oriText, so each batch number replaces the last one; e.g. a
                // template "Wave {0}" with batch 3 gives "Wave 3". The same tip object is queued
                // on every call.
                tip.text = string.Format(tip.oriText, batch);
                waitForShow.Add(tip);
            }
        }
    }

    public void ShowMeDead()
    {
        for (int i = 0; i < tips.Count; i++)
        {
            WarningTip tip = tips[i];
            if (tip.used)
            {
                continue;
            }

            if (tip.type == WarningType.MeDead)
            {
                waitForShow.Add(tip);
            }
        }
    }
    /// <summary>
    /// 吃鸡模式中的遮罩机制
    /// </summary>
    public void ShowFairMask()
    {
        for (int i = 0; i < tips.Count; i++)
        {
            WarningTip tip = tips[i];
            if (tip.used)
            {
                continue;
            }

            if (tip.type == WarningType.FairMark)
            {
                waitForShow.Add(tip);
            }
        }
    }
}
