/*
 * Drives one buff slot in the fight UI. The slot shows either a passive skill or a stack of buff
 * runners. The icon comes from the skill table or from the buff config. Child widgets are found by
 * name in InitUI, which runs from Awake or from the first Init, so Init works even if it comes
 * before Awake. The owner calls OnUpdate each frame to refresh the countdown fill and the stack
 * count, and calls Hide or Clear to drop the held data. A long press on the button opens a tips
 * window, and releasing it closes the window.
 */
using UnityEngine;
using UnityEngine.UI;
using Telderix.NewPk;
using Telderix.UI;
using net.telderix.common;
using System.Collections.Generic;
using net.telderix.common.uihelpers;
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using Telderix.GameData;

public class BLPkUIBuff : MonoBehaviour
{
    /// <summary>
    /// A null bufIcon means InitUI has not run yet; every entry point checks this field before
    /// touching the widgets.
    /// </summary>
    private Image bufIcon;

    private Image bufCd;
    private Text bufTime;
    private Image bufFlagIcon;
    private LongPressButton bufButton; 

    private BLPassiveSkill _pasSkill;
    /// <summary>
    /// The first runner decides the icon, the countdown mode and the tips content; later runners
    /// only raise the shown count and can lower the countdown fill.
    /// </summary>
    private List<BLSkillBuffRunner> _bufRunners = new List<BLSkillBuffRunner>();

    private void Awake()
    {
        // Init may already have looked up the children, and running InitUI twice would register
        // the button listeners twice.
        if(bufIcon==null)
        {
            InitUI();
        }
    }

    /// <summary>
    /// Unlike Hide, this keeps the object active and leaves the icon, text and fill as they were.
    /// </summary>
    public void Clear()
    {
        _bufRunners.Clear();
        _pasSkill = null;
    }

    private void InitUI()
    {
        bufIcon = transform.GetChildComponent<Image>("bufIcon");
        bufCd = transform.GetChildComponent<Image>("bufCd");
        bufTime = transform.GetChildComponent<Text>("bufTime");
        bufFlagIcon = transform.GetChildComponent<Image>("bufFlagIcon");
        bufButton = transform.GetChildComponent<LongPressButton>("bufButton");
        if(bufButton != null)
        {
            // onClick acts as press-down and onClickUp as release, so the tips stay open only
            // while the button is held.
            bufButton.onClick.AddListener(OnBufButtonDown);
            bufButton.onClickUp.AddListener(OnBufButtonUp);  
        }
    }

    public void Init(BLSkillBuffRunner bufRunner,Sprite downFlag,Sprite upFlag)
    {
        // A slot that already holds a runner only stacks the new one: the icon and flag set by the
        // first runner stay, and OnUpdate shows the count, e.g. three stacked runners display "3".
        if(_bufRunners.Count>0)
        {
            _bufRunners.Add(bufRunner);
            return;
        }

        if (bufIcon == null)
        {
            InitUI();
        }

        if (!gameObject.activeSelf)
        {
            gameObject.SetActive(true);
        }

        // Clearing the passive skill makes the button show buff tips instead of passive-skill
        // tips.
        _pasSkill = null;
        _bufRunners.Add(bufRunner);
        
        // iconFrom 1 uses the icon of the triggering skill's table row, and a missing row keeps
        // the previous sprite; any other value uses the config's own buffIcon name.
        if(bufRunner.buffConfig.iconFrom == 1)
        {
            int skillId = bufRunner.skillTrigger.skillId;
            var tsm = TblskillSkillinfo4ProtoArrayCsvHelper.GetById(skillId);
            if (tsm != null)
            {
                Sprite skillBgSprite = SpriteManager.GetSprite(tsm.jinengtubiao, SpriteModule.SkillIcon);
                bufIcon.sprite = skillBgSprite;
            } 
        } else
        {
            string tubiao = bufRunner.buffConfig.buffIcon;
            Sprite skillBgSprite = SpriteManager.GetSprite(tubiao, SpriteModule.SkillIcon);
            bufIcon.sprite = skillBgSprite;
        }

        // IsJianyiBuff is checked first and shows downFlag, then IsZengyiBuff shows upFlag, and
        // otherwise the flag is hidden.
        if (bufRunner.IsJianyiBuff())
        {
            bufFlagIcon.sprite = downFlag;
            bufFlagIcon.gameObject.SetActive(true);
        }
        else if (bufRunner.IsZengyiBuff())
        {
            bufFlagIcon.sprite = upFlag;
            bufFlagIcon.gameObject.SetActive(true);
        }
        else
        {
            bufFlagIcon.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Passive mode empties the runner list, so OnUpdate skips this slot and the blank time text
    /// and zero fill set below stay in place.
    /// </summary>
    public void Init(BLPassiveSkill pasSkill)
    {
        if (bufIcon == null)
        {
            InitUI();
        }

        _bufRunners.Clear();
        if (!gameObject.activeSelf)
        {
            gameObject.SetActive(true);
        }

        _pasSkill = pasSkill;

        int skillId = _pasSkill.skillTrigger.skillId;
        var tsm = TblskillSkillinfo4ProtoArrayCsvHelper.GetById(skillId);
        if (tsm != null)
        {
            Sprite skillBgSprite = SpriteManager.GetSprite(tsm.jinengtubiao, SpriteModule.SkillIcon);
            bufIcon.sprite = skillBgSprite;
        }

        bufTime.text = string.Empty;
        bufCd.fillAmount = 0f;
        bufFlagIcon.gameObject.SetActive(false);
    }

   
    
    public void Hide()
    {
        _pasSkill = null;
        _bufRunners.Clear();
        if (gameObject.activeSelf)
        {
            gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Runs only while the slot is visible in the hierarchy and holds runners, so it does nothing
    /// in passive mode.
    /// </summary>
    public void OnUpdate(float delteTime)
    {
        if (gameObject.activeInHierarchy && _bufRunners.Count>0)
        {
            // Only the first runner's iconCountdown setting decides whether the fill shows. The
            // fill is the smallest normalized time in the stack, starting from 1, e.g. runners at
            // 0.8 and 0.3 give a fill of 0.3.
            if (_bufRunners[0].buffConfig.iconCountdown == 1)
            {
                float mincd = 1f;
                for (int i = 0; i < _bufRunners.Count; i++)
                {
                    var buf = _bufRunners[i];
                    float cd = buf.GetContinueNormalizedTime();
                    if (mincd>cd)
                    {
                        mincd = cd;
                    }
                }
                bufCd.fillAmount = mincd;
            } else
            {
                bufCd.fillAmount = 0f;
            }

            if(_bufRunners.Count>1)
            {
                bufTime.text = _bufRunners.Count + string.Empty;
            } else
            {
                bufTime.text = string.Empty; 
            }
        }
    }

    private void OnBufButtonDown()
    {

        // Nothing new opens while the skill tips window is already shown.
        if(!CaltariaWinManager.Instance.IsWindowOpend(typeof(PKFightSkillTipsWindow).Name))
        {
            // A set passive skill is used before any runner.
            if (_pasSkill != null)
            {
                CaltariaWinManager.Show<PKFightSkillTipsWindow>(new PKFightSkillTipsWindow.SkillData()
                {
                    skillId = _pasSkill.skill.Id,
                    anchor = this.bufButton.transform
                });
            }
            else if (_bufRunners.Count > 0)
            {
                var bufRunner = _bufRunners[0];

                // iconFrom 1 shows skill tips for the trigger skill with the buff description.
                // iconFrom 2 shows the tight window with only the description. Any other value
                // shows skill tips for the runner's own skill.
                if (bufRunner.buffConfig.iconFrom == 1)
                {
                    CaltariaWinManager.Show<PKFightSkillTipsWindow>(new PKFightSkillTipsWindow.SkillData()
                    {
                        skillId = bufRunner.skillTrigger.skillId,
                        anchor = this.bufButton.transform,
                        desc = _bufRunners[0].buffConfig.buffDes
                    });
                }
                else if (bufRunner.buffConfig.iconFrom == 2)
                {
                    CaltariaWinManager.Show<PKFightSkillTightTipsWindow>(new PKFightSkillTightTipsWindow.SkillData()
                    {
                        anchor = this.bufButton.transform,
                        desc = _bufRunners[0].buffConfig.buffDes
                    });
                }
                else
                {
                    CaltariaWinManager.Show<PKFightSkillTipsWindow>(new PKFightSkillTipsWindow.SkillData()
                    {
                        skillId = _bufRunners[0].skill.Id,
                        anchor = this.bufButton.transform
                    });
                }
            }
        }
    }

    /// <summary>
    /// Both windows are checked because a press can open either one.
    /// </summary>
    private void OnBufButtonUp()
    {
        if(CaltariaWinManager.Instance.IsWindowOpend(typeof(PKFightSkillTipsWindow).Name))
        {
            CaltariaWinManager.GetWindow<PKFightSkillTipsWindow>().Close();
        }
        if (CaltariaWinManager.Instance.IsWindowOpend(typeof(PKFightSkillTightTipsWindow).Name))
        {
            CaltariaWinManager.GetWindow<PKFightSkillTightTipsWindow>().Close();
        }
    }
}
