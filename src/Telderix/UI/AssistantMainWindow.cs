/*
 * Shows one assistant full-screen with a body view, a base-info panel and four tab panels
 * (level-up, star-up, attribute, aptitude) chosen by menu toggles. The shown id lives in
 * assistantId, and SetInnerContent pushes it to the body and info panels. It also pushes it to
 * each tab panel that already exists and whose toggle is on, then broadcasts
 * DisplayAssistantChanged. Tab panels are built lazily under their root transforms the first time
 * their toggle handler touches them. Arrow buttons, jump links and data-change events all lead
 * back into SetContent with a fresh Data, so InitUI must have run before any of them.
 */
using net.telderix.gecaoshoulie.mgameproto.assistant;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.common;
using net.telderix.resources;
using net.telderix.utils;
using System.Collections.Generic;
using Telderix.Common;

namespace Telderix.UI
{
  public class AssistantMainWindow : FullScreenWindow
  {
    /// <summary>
    /// Argument for SetContent: the assistant to show, and whether to also pop up the activation
    /// window for it.
    /// </summary>
    public class Data
    {
      public int assistantId = 0;
      /// <summary>
      /// When true, SetInnerContent opens AssistantActivateWindow; the refresh paths below build
      /// Data with the default false, so that window is not reopened on every data change.
      /// </summary>
      public bool isRunForActivate = false;
    }

    /// <summary>
    /// Id of the assistant on display; 0 or below is treated as nothing shown, so refreshes skip
    /// SetContent and tab handlers skip filling their panel while it stays there.
    /// </summary>
    private int assistantId = 0;

    /// <summary>
    /// Plays the effect over the body view; see PlayAssistantLevelUpFx.
    /// </summary>
    private UIParticleFxLoader particleLoader;

    private UnityEngine.UI.Toggle aptitudeToggle;
    private UnityEngine.UI.Toggle attributeToggle;
    private UnityEngine.UI.Toggle levelUpToggle;
    private UnityEngine.UI.Toggle starUpToggle;

    private UnityEngine.Transform aptitudePanelRootTransform;
    private UnityEngine.Transform attributePanelRootTransform;
    private UnityEngine.Transform levelUpPanelRootTransform;
    private UnityEngine.Transform starUpPanelRootTransform;

    private AssistantBaseInfoPanel assistantBaseInfoPanel;
    private AssistantBodyPanel assistantBodyPanel;

    /// <summary>
    /// Backing field for the lazily created level-up panel; SetInnerContent tests this field rather
    /// than the property, so a refresh never builds a panel the player has not opened. The three
    /// panels below follow the same pattern.
    /// </summary>
    private AssistantLevelUpPanel _assistantLevelUpPanel = null;
    private AssistantLevelUpPanel assistantLevelUpPanel {
      get {
        if (_assistantLevelUpPanel == null) {
          // AddPanel creates the panel under its root transform, so the root must already have
          // been found in InitUI before first access.
          _assistantLevelUpPanel = UIWindow.AddPanel<AssistantLevelUpPanel>(levelUpPanelRootTransform);
        }
        return _assistantLevelUpPanel;
      }
    }

    private AssistantStarUpPanel _assistantStarUpPanel = null;
    private AssistantStarUpPanel assistantStarUpPanel {
      get {
        if (_assistantStarUpPanel == null) {
          _assistantStarUpPanel = UIWindow.AddPanel<AssistantStarUpPanel>(starUpPanelRootTransform);
        }
        return _assistantStarUpPanel;
      }
    }

    private AssistantAttributePanel _assistantAttributePanel = null;
    private AssistantAttributePanel assistantAttributePanel {
      get {
        if (_assistantAttributePanel == null) {
          _assistantAttributePanel = UIWindow.AddPanel<AssistantAttributePanel>(attributePanelRootTransform);
        }
        return _assistantAttributePanel;
      }
    }

    private AssistantAptitudePanel _assistantAptitudePanel = null;
    private AssistantAptitudePanel assistantAptitudePanel {
      get {
        if (_assistantAptitudePanel == null) {
          _assistantAptitudePanel = UIWindow.AddPanel<AssistantAptitudePanel>(aptitudePanelRootTransform);
        }
        return _assistantAptitudePanel;
      }
    }

    public int GetCurrentAssistantId()
    {
      return assistantId;
    }

    /// <summary>
    /// Finds child widgets by fixed hierarchy paths and wires buttons and toggles to their
    /// handlers; these paths must match the window's prefab layout.
    /// </summary>
    protected override void InitUI ()
    {
      assistantBodyPanel = tran.GetChildComponent<AssistantBodyPanel>("Content/BodyRoot");
      var assistantLeftArrowButton = tran.GetChildComponent<UnityEngine.UI.Button>("Content/BodyRoot/LeftArrow");
      assistantLeftArrowButton.AppendClick(OnClickedLeftArrowButton);
      var assistantRightArrowButton = tran.GetChildComponent<UnityEngine.UI.Button>("Content/BodyRoot/RightArrow");
      assistantRightArrowButton.AppendClick(OnClickedRightArrowButton);
      aptitudeToggle = tran.GetChildComponent<UnityEngine.UI.Toggle>("Content/Menu/AptitudeToggle");
      aptitudeToggle.onValueChanged.AddListener(OnAptitudeToggleValueChanged);
      attributeToggle = tran.GetChildComponent<UnityEngine.UI.Toggle>("Content/Menu/AttributeToggle");
      attributeToggle.onValueChanged.AddListener(OnAttributeToggleValueChanged);
      levelUpToggle = tran.GetChildComponent<UnityEngine.UI.Toggle>("Content/Menu/LevelUpToggle");
      levelUpToggle.onValueChanged.AddListener(OnLevelUpToggleValueChanged);
      starUpToggle = tran.GetChildComponent<UnityEngine.UI.Toggle>("Content/Menu/StarUpToggle");
      starUpToggle.onValueChanged.AddListener(OnStarUpToggleValueChanged);
      var backButton = tran.GetChildComponent<UnityEngine.UI.Button>("TopBar/Back");
      backButton.AppendClick(OnClickedBackButton);
      assistantBaseInfoPanel = tran.GetChildComponent<AssistantBaseInfoPanel>("Content/RightUIRoot/BaseInfoRoot");

      particleLoader = tran.GetChildComponent<UIParticleFxLoader>("Content/BodyRoot/ParticleLoader");

      aptitudePanelRootTransform = tran.GetChildComponent<UnityEngine.Transform>("Content/RightUIRoot/AptitudePanelRoot");
      attributePanelRootTransform = tran.GetChildComponent<UnityEngine.Transform>("Content/RightUIRoot/AttributePanelRoot");
      levelUpPanelRootTransform = tran.GetChildComponent<UnityEngine.Transform>("Content/RightUIRoot/LevelUpPanelRoot");
      starUpPanelRootTransform = tran.GetChildComponent<UnityEngine.Transform>("Content/RightUIRoot/StarUpPanelRoot");

      attributeToggle.onValueChanged.AddListener(OnAttributeToggleValueChanged);
    }

    /// <summary>
    /// Defaults to the level-up tab; setting isOn fires OnLevelUpToggleValueChanged only when the
    /// value actually changes, which creates and fills that panel the first time.
    /// </summary>
    protected override void OnOpened ()
    {
      levelUpToggle.isOn = true;
    }

    /// <summary>
    /// Clears the body view but leaves assistantId as is, so a later RefreshContent can rebuild the
    /// same assistant.
    /// </summary>
    protected override void OnClosed ()
    {
      assistantBodyPanel.ClearContent();
    }

    /// <summary>
    /// The string keys here must match those in UnregisterEvent exactly, or the handlers stay
    /// subscribed after the window goes away.
    /// </summary>
    protected override void RegisterEvent ()
    {
      CaltariaUnityEventManager.AddListener<DataNotifyAssistantInfoArrayChanged>("OnDataNotifyAssistantInfoArrayChanged",
                                                                              OnDataNotifyAssistantInfoArrayChanged);
      CaltariaUnityEventManager.AddListener<DataNotifyAssistantInfoChanged>("OnDataNotifyAssistantInfoChanged",
                                                                         OnDataNotifyAssistantInfoChanged);
      CaltariaUnityEventManager.AddListener<DataNotifyBackPackItemInfoChanged>("OnDataNotifyBackPackItemInfoChanged",
                                                                            OnDataNotifyBackPackItemInfoChanged);
    }

    protected override void UnregisterEvent ()
    {
      CaltariaUnityEventManager.RemoveListener<DataNotifyAssistantInfoArrayChanged>("OnDataNotifyAssistantInfoArrayChanged",
                                                                                 OnDataNotifyAssistantInfoArrayChanged);
      CaltariaUnityEventManager.RemoveListener<DataNotifyAssistantInfoChanged>("OnDataNotifyAssistantInfoChanged",
                                                                            OnDataNotifyAssistantInfoChanged);
      CaltariaUnityEventManager.RemoveListener<DataNotifyBackPackItemInfoChanged>("OnDataNotifyBackPackItemInfoChanged",
                                                                               OnDataNotifyBackPackItemInfoChanged);
    }

    /// <summary>
    /// Each of the three data notifications re-renders the current assistant through a fresh Data,
    /// so the activation popup is not shown again; nothing happens before an assistant has been
    /// shown.
    /// </summary>
    private void OnDataNotifyBackPackItemInfoChanged(DataNotifyBackPackItemInfoChanged obj)
    {
      if (assistantId > 0) {
        var data = new Data();
        data.assistantId = assistantId;
        SetContent(data);
      }
    }

    private void OnDataNotifyAssistantInfoChanged (DataNotifyAssistantInfoChanged obj)
    {
      if (assistantId > 0) {
        var data = new Data();
        data.assistantId = assistantId;
        SetContent(data);
      }
    }

    private void OnDataNotifyAssistantInfoArrayChanged (DataNotifyAssistantInfoArrayChanged obj)
    {
      if (assistantId > 0) {
        var data = new Data();
        data.assistantId = assistantId;
        SetContent(data);
      }
    }

    /// <summary>
    /// Stores the id first, because the panel calls and toggle handlers all read assistantId.
    /// </summary>
    protected override UIWindow SetInnerContent (object data)
    {
      // A Data argument is required here; anything else makes this cast throw.
      var winData = (Data)data;
      assistantId = winData.assistantId;
      assistantBodyPanel.SetContent(assistantId);
      if (winData.isRunForActivate) {
        // Opens over this window after the body has been set, and receives the assistant id.
        CaltariaWinManager.Show<AssistantActivateWindow>(assistantId);
      }
      assistantBaseInfoPanel.SetContent(assistantId);
      // Each condition is checked on its own, so every tab panel that exists and has its toggle on
      // is refreshed; panels never opened are skipped.
      if (_assistantLevelUpPanel != null && levelUpToggle.isOn) {
        assistantLevelUpPanel.SetContent(assistantId);
      }
      if (_assistantStarUpPanel != null && starUpToggle.isOn) {
        assistantStarUpPanel.SetContent(assistantId);
      }
      if (_assistantAttributePanel != null && attributeToggle.isOn) {
        assistantAttributePanel.SetContent(assistantId);
      }
      if (_assistantAptitudePanel != null && aptitudeToggle.isOn) {
        assistantAptitudePanel.SetContent(assistantId);
      }
      // Tells other listeners that the displayed assistant or its data changed.
      CaltariaUnityEventManager.Send("DisplayAssistantChanged");
      return this;
    }

    /// <summary>
    /// Entry from a jump link. Without an "id" key it falls back to the first active assistant, and
    /// to the first configured assistant when that lookup returns a negative id.
    /// </summary>
    protected override void SetJumpContent (Dictionary<string, object> jumpDict)
    {
      if (jumpDict.ContainsKey("id")) {
        assistantId = jumpDict["id"].ToString().ToInteger();
      } else {
        assistantId = AssistantManager.Instance.GetFirstActiveAssistantId();
        if (assistantId < 0) {
          assistantId = AssistantUtil.GetFirstAssistantIdOfConfigs();
        }
      }

      // "type" picks the tab: 0 attribute, 1 level-up, 2 star-up, 3 aptitude; any other value
      // keeps the current tab. Since assistantId is already set, turning a toggle on here fills
      // its panel before SetContent runs.
      if (jumpDict.ContainsKey("type")) {
        int index = jumpDict["type"].ToString().ToInteger();
        switch (index) {
        case 0:
          attributeToggle.isOn = true;
          break;
        case 1:
          levelUpToggle.isOn = true;
          break;
        case 2:
          starUpToggle.isOn = true;
          break;
        case 3:
          aptitudeToggle.isOn = true;
          break;
        }
      }

      var data = new Data();
      data.assistantId = assistantId;
      SetContent(data);
    }

    /// <summary>
    /// Re-renders the current assistant, skipped while assistantId is 0 or below.
    /// </summary>
    public override void RefreshContent ()
    {
      if (assistantId > 0) {
        var data = new Data();
        data.assistantId = assistantId;
        SetContent(data);
      }
    }

    public override void ClearContent ()
    {

    }

    private void OnClickedBackButton()
    {
      base.Close();
    }

    /// <summary>
    /// Plays the particle effect loaded under the body view.
    /// </summary>
    public void PlayAssistantLevelUpFx()
    {
      particleLoader.Play();
    }

    /// <summary>
    /// Steps to the previous active assistant, wrapping from first to last; if the current id is
    /// not in the active list, nothing changes. With 4 entries at i = 0: (0 - 1) % 4 is -1 in C#,
    /// plus 4 gives 3, the last entry; at i = 2 the else branch gives 1.
    /// </summary>
    private void OnClickedLeftArrowButton()
    {
      List<AssistantInfo> infos = AssistantManager.Instance.GetAllActiveAssistantInfos();
      for (int i = 0; i < infos.Count; i++) {
        var info = infos[i];
        if (info.assistantId == assistantId) {
          int index = 0;
          if (i - 1 < 0) {
            index = (i - 1) % infos.Count + infos.Count;
          } else {
            index = (i - 1) % infos.Count;
          }
          // Keeps the index inside the list bounds before indexing.
          index = UnityEngine.Mathf.Clamp(index, 0, infos.Count - 1);
          var nextInfo = infos[index];

          var data = new Data();
          data.assistantId = nextInfo.assistantId;
          SetContent(data);
          break;
        }
      }
    }

    /// <summary>
    /// Steps to the next active assistant; with 4 entries, i = 3 gives (3 + 1) % 4 = 0, wrapping to
    /// the first. An id absent from the list leaves the display unchanged.
    /// </summary>
    private void OnClickedRightArrowButton()
    {
      List<AssistantInfo> infos = AssistantManager.Instance.GetAllActiveAssistantInfos();
      for (int i = 0; i < infos.Count; i++) {
        var info = infos[i];
        if (info.assistantId == assistantId) {
          int index = (i + 1) % infos.Count;
          var nextInfo = infos[index];

          var data = new Data();
          data.assistantId = nextInfo.assistantId;
          SetContent(data);
          break;
        }
      }
    }

    /// <summary>
    /// Tab handlers act only when their toggle turns on. They create the panel on first use, clear
    /// stale content, refill it when an assistant is shown, and broadcast DisplayAssistantChanged;
    /// turning a toggle off needs no work here.
    /// </summary>
    void OnAptitudeToggleValueChanged (bool isOn)
    {
      if (isOn) {
        assistantAptitudePanel.ClearContent();
        if (assistantId > 0) {
          assistantAptitudePanel.SetContent(assistantId);
        }
        CaltariaUnityEventManager.Send("DisplayAssistantChanged");
      }
    }

    void OnAttributeToggleValueChanged (bool isOn)
    {
      if (isOn) {
        assistantAttributePanel.ClearContent();
        if (assistantId > 0) {
          assistantAttributePanel.SetContent(assistantId);
        }
        CaltariaUnityEventManager.Send("DisplayAssistantChanged");
      }
    }

    void OnLevelUpToggleValueChanged (bool isOn)
    {
      if (isOn) {
        assistantLevelUpPanel.ClearContent();
        if (assistantId > 0) {
          assistantLevelUpPanel.SetContent(assistantId);
        }
        CaltariaUnityEventManager.Send("DisplayAssistantChanged");
      }
    }

    void OnStarUpToggleValueChanged (bool isOn)
    {
      if (isOn) {
        assistantStarUpPanel.ClearContent();
        if (assistantId > 0) {
          assistantStarUpPanel.SetContent(assistantId);
        }
        CaltariaUnityEventManager.Send("DisplayAssistantChanged");
      }
    }
  }
}
