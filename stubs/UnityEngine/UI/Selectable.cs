// Stand-in for the Unity engine's UI controls: Selectable, Button, Toggle, ToggleGroup,
// InputField, Slider, Scrollbar and Dropdown keep what is set on them and raise their events as
// the engine does (a click through the pointer handlers, a value change, the end of an edit).
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
	[Serializable]
	public struct ColorBlock
	{
		public Color normalColor { get; set; }
		public Color highlightedColor { get; set; }
		public Color pressedColor { get; set; }
		public Color disabledColor { get; set; }
		public float colorMultiplier { get; set; }
		public float fadeDuration { get; set; }
		public static ColorBlock defaultColorBlock
		{
			get
			{
				return new ColorBlock
				{
					normalColor = new Color32(255, 255, 255, 255), highlightedColor = new Color32(245, 245, 245, 255),
					pressedColor = new Color32(200, 200, 200, 255), disabledColor = new Color32(200, 200, 200, 128),
					colorMultiplier = 1f, fadeDuration = 0.1f
				};
			}
		}
	}

	[Serializable]
	public struct Navigation
	{
		[Flags]
		public enum Mode { None = 0, Horizontal = 1, Vertical = 2, Automatic = 3, Explicit = 4 }
		public Mode mode { get; set; }
		public static Navigation defaultNavigation { get { return new Navigation { mode = Mode.Automatic }; } }
	}

	public class Selectable : UIBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerEnterHandler, IPointerExitHandler, ISelectHandler, IDeselectHandler
	{
		public enum Transition { None = 0, ColorTint = 1, Animation = 3 }

		[SerializeField] bool m_Interactable = true;
		[SerializeField] Graphic m_TargetGraphic;

		public Navigation navigation { get; set; } = Navigation.defaultNavigation;
		public Transition transition { get; set; } = Transition.ColorTint;
		public ColorBlock colors { get; set; } = ColorBlock.defaultColorBlock;
		/// <summary>On a blank placeholder the graphic is the object's Image, as its asset would have it.</summary>
		public Graphic targetGraphic { get { if (m_TargetGraphic == null && gameObject.blank) m_TargetGraphic = GetComponent<Image>(); return m_TargetGraphic; } set { m_TargetGraphic = value; } }
		public Image image { get { return targetGraphic as Image; } set { m_TargetGraphic = value; } }
		public Animator animator { get { return GetComponent<Animator>(); } }
		public bool interactable
		{
			get { return m_Interactable; }
			set
			{
				if (m_Interactable == value) return;
				m_Interactable = value;
				if (!value && EventSystem.current != null && EventSystem.current.currentSelectedGameObject == gameObject) EventSystem.current.SetSelectedGameObject(null);
			}
		}

		protected override void Awake()
		{
			if (m_TargetGraphic == null) m_TargetGraphic = GetComponent<Graphic>();
			// A button of a blank placeholder (art not written) has the Image a button of the asset shows.
			if (m_TargetGraphic == null && gameObject.blank) m_TargetGraphic = GetComponent<Image>();
		}

		/// <summary>Interactable, and no enabled CanvasGroup above it forbids interaction.</summary>
		public virtual bool IsInteractable()
		{
			if (!m_Interactable) return false;
			for (Transform t = transform; t != null; t = t.parent)
			{
				foreach (CanvasGroup g in t.GetComponents<CanvasGroup>())
				{
					if (g.enabled && !g.interactable) return false;
					if (g.enabled && g.ignoreParentGroups) return true;
				}
			}
			return true;
		}

		public virtual void Select()
		{
			if (EventSystem.current == null || EventSystem.current.alreadySelecting) return;
			EventSystem.current.SetSelectedGameObject(gameObject);
		}
		/// <summary>A press selects it (when it navigates), as in the engine; the look of the states is not drawn.</summary>
		public virtual void OnPointerDown(PointerEventData eventData)
		{
			if (eventData.button != PointerEventData.InputButton.Left) return;
			if (IsInteractable() && navigation.mode != Navigation.Mode.None && EventSystem.current != null) EventSystem.current.SetSelectedGameObject(gameObject, eventData);
		}
		public virtual void OnPointerUp(PointerEventData eventData) { }
		public virtual void OnPointerEnter(PointerEventData eventData) { }
		public virtual void OnPointerExit(PointerEventData eventData) { }
		public virtual void OnSelect(BaseEventData eventData) { }
		public virtual void OnDeselect(BaseEventData eventData) { }
	}

	public class Button : Selectable, IPointerClickHandler, ISubmitHandler
	{
		[Serializable]
		public class ButtonClickedEvent : UnityEvent { }

		[SerializeField] ButtonClickedEvent m_OnClick = new ButtonClickedEvent();

		protected Button() { }

		public ButtonClickedEvent onClick { get { return m_OnClick; } set { m_OnClick = value; } }

		void Press()
		{
			if (!IsActive() || !IsInteractable()) return;
			m_OnClick.Invoke();
		}
		public virtual void OnPointerClick(PointerEventData eventData)
		{
			if (eventData.button != PointerEventData.InputButton.Left) return;
			Press();
		}
		public virtual void OnSubmit(BaseEventData eventData) { Press(); }
	}

	public class ToggleGroup : UIBehaviour
	{
		[SerializeField] bool m_AllowSwitchOff;
		readonly List<Toggle> toggles = new List<Toggle>();

		protected ToggleGroup() { }

		public bool allowSwitchOff { get { return m_AllowSwitchOff; } set { m_AllowSwitchOff = value; } }

		public void NotifyToggleOn(Toggle toggle)
		{
			// This stub does not first check that the toggle is registered here, while Unity's
			// ToggleGroup throws an ArgumentException for a toggle that is not in the group.
			foreach (Toggle t in toggles.ToArray()) if (t != toggle) t.isOn = false;
		}
		public void UnregisterToggle(Toggle toggle) { toggles.Remove(toggle); }
		public void RegisterToggle(Toggle toggle) { if (!toggles.Contains(toggle)) toggles.Add(toggle); }
		public bool AnyTogglesOn() { return toggles.Any(t => t.isOn); }
	}

	public class Toggle : Selectable, IPointerClickHandler, ISubmitHandler
	{
		[Serializable]
		public class ToggleEvent : UnityEvent<bool> { }

		[SerializeField] bool m_IsOn;
		[SerializeField] ToggleGroup m_Group;
		public Graphic graphic;
		public ToggleEvent onValueChanged = new ToggleEvent();

		protected Toggle() { }

		public ToggleGroup group
		{
			get { return m_Group; }
			// Because m_Group already holds the new group when SetToggleGroup runs, old equals
			// newGroup there, so setting group never turns the group's other toggles off. In
			// Unity, joining a group while on does turn them off.
			set { m_Group = value; SetToggleGroup(m_Group, true); PlayEffect(); }
		}

		void SetToggleGroup(ToggleGroup newGroup, bool setMemberValue)
		{
			ToggleGroup old = m_Group;
			if (m_Group != null) m_Group.UnregisterToggle(this);
			if (setMemberValue) m_Group = newGroup;
			if (newGroup != null && IsActive()) newGroup.RegisterToggle(this);
			if (newGroup != null && newGroup != old && isOn && IsActive()) newGroup.NotifyToggleOn(this);
		}

		protected override void OnEnable() { base.OnEnable(); SetToggleGroup(m_Group, false); PlayEffect(); }
		protected override void OnDisable() { SetToggleGroup(null, false); base.OnDisable(); }

		public bool isOn { get { return m_IsOn; } set { Set(value, true); } }

		void Set(bool value, bool sendCallback)
		{
			if (m_IsOn == value) return;
			m_IsOn = value;
			// Only the toggle's own active state is checked here; Unity also requires the group
			// itself to be active and enabled before it enforces the group rules.
			if (m_Group != null && IsActive())
			{
				if (m_IsOn || (!m_Group.AnyTogglesOn() && !m_Group.allowSwitchOff))
				{
					m_IsOn = true;
					m_Group.NotifyToggleOn(this);
				}
			}
			PlayEffect();
			if (sendCallback) onValueChanged.Invoke(m_IsOn);
		}

		/// <summary>The check mark shows through its canvas renderer's alpha.</summary>
		void PlayEffect()
		{
			// The change is always instant here, while Unity's default Fade transition fades the
			// check mark over 0.1 s.
			if (graphic != null) graphic.CrossFadeAlpha(m_IsOn ? 1f : 0f, 0f, true);
		}

		void InternalToggle()
		{
			if (!IsActive() || !IsInteractable()) return;
			isOn = !isOn;
		}
		public virtual void OnPointerClick(PointerEventData eventData)
		{
			if (eventData.button != PointerEventData.InputButton.Left) return;
			InternalToggle();
		}
		public virtual void OnSubmit(BaseEventData eventData) { InternalToggle(); }
	}

	/// <summary>A text field: keeps its text (shown in its text component) and raises onValueChanged and onEndEdit.</summary>
	public class InputField : Selectable, IPointerClickHandler, ISubmitHandler
	{
		public enum ContentType { Standard = 0, Autocorrected = 1, IntegerNumber = 2, DecimalNumber = 3, Alphanumeric = 4, Name = 5, EmailAddress = 6, Password = 7, Pin = 8, Custom = 9 }
		public enum InputType { Standard = 0, AutoCorrect = 1, Password = 2 }
		public enum CharacterValidation { None = 0, Integer = 1, Decimal = 2, Alphanumeric = 3, Name = 4, EmailAddress = 5 }
		public delegate char OnValidateInput(string text, int charIndex, char addedChar);

		[Serializable] public class SubmitEvent : UnityEvent<string> { }
		[Serializable] public class OnChangeEvent : UnityEvent<string> { }

		[SerializeField] protected Text m_TextComponent;
		[SerializeField] protected Graphic m_Placeholder;
		[SerializeField] protected string m_Text = "";
		[SerializeField] SubmitEvent m_OnEndEdit = new SubmitEvent();
		[SerializeField] OnChangeEvent m_OnValueChanged = new OnChangeEvent();
		ContentType contentTypeValue;
		bool focused;

		protected InputField() { }
		/// <summary>On a blank placeholder, the asset's placeholder text: a blank child "Placeholder".</summary>
		public Graphic placeholder
		{
			get
			{
				if (m_Placeholder == null && gameObject.blank) m_Placeholder = transform.Find("Placeholder").GetComponent<Text>();
				return m_Placeholder;
			}
			set { m_Placeholder = value; UpdateLabel(); }
		}
		public SubmitEvent onEndEdit { get { return m_OnEndEdit; } set { m_OnEndEdit = value; } }
		public OnChangeEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }
		public OnValidateInput onValidateInput { get; set; }
		public int characterLimit { get; set; }
		public InputType inputType { get; set; }
		public CharacterValidation characterValidation { get; set; }
		public bool readOnly { get; set; }
		public char asteriskChar { get; set; } = '*';
		public bool isFocused { get { return focused; } }
		public int caretPosition { get; set; }

		public ContentType contentType
		{
			get { return contentTypeValue; }
			set
			{
				contentTypeValue = value;
				switch (value)
				{
					case ContentType.Standard: inputType = InputType.Standard; characterValidation = CharacterValidation.None; break;
					case ContentType.Autocorrected: inputType = InputType.AutoCorrect; characterValidation = CharacterValidation.None; break;
					case ContentType.IntegerNumber: case ContentType.Pin: inputType = value == ContentType.Pin ? InputType.Password : InputType.Standard; characterValidation = CharacterValidation.Integer; break;
					case ContentType.DecimalNumber: inputType = InputType.Standard; characterValidation = CharacterValidation.Decimal; break;
					case ContentType.Alphanumeric: inputType = InputType.Standard; characterValidation = CharacterValidation.Alphanumeric; break;
					case ContentType.Name: inputType = InputType.Standard; characterValidation = CharacterValidation.Name; break;
					case ContentType.EmailAddress: inputType = InputType.Standard; characterValidation = CharacterValidation.EmailAddress; break;
					case ContentType.Password: inputType = InputType.Password; characterValidation = CharacterValidation.None; break;
				}
			}
		}

		public string text
		{
			get { return m_Text; }
			set
			{
				string v = value ?? "";
				if (m_Text == v) return;
				// onValidateInput is not consulted here, while Unity's text setter passes each
				// character through onValidateInput when it is set.
				if (characterValidation != CharacterValidation.None)
				{
					string valid = "";
					foreach (char c in v) { char r = Validate(valid, valid.Length, c); if (r != 0) valid += r; }
					v = valid;
				}
				v = v.Replace("\n", "").Replace("\r", "");
				if (characterLimit > 0 && v.Length > characterLimit) v = v.Substring(0, characterLimit);
				m_Text = v;
				caretPosition = Mathf.Min(caretPosition, m_Text.Length);
				UpdateLabel();
				m_OnValueChanged.Invoke(m_Text);
			}
		}

		/// <summary>The character as the content type lets it in, or 0 when it is refused.</summary>
		protected char Validate(string text, int pos, char ch)
		{
			switch (characterValidation)
			{
				case CharacterValidation.Integer:
					if (ch >= '0' && ch <= '9') return ch;
					return ch == '-' && pos == 0 && !text.Contains("-") ? ch : (char)0;
				case CharacterValidation.Decimal:
					if (ch >= '0' && ch <= '9') return ch;
					if (ch == '-' && pos == 0 && !text.Contains("-")) return ch;
					return ch == '.' && !text.Contains(".") ? ch : (char)0;
				case CharacterValidation.Alphanumeric:
					return char.IsLetterOrDigit(ch) && ch < 128 ? ch : (char)0;
				case CharacterValidation.Name:
					return char.IsLetter(ch) || ch == ' ' || ch == '\'' ? ch : (char)0;
				case CharacterValidation.EmailAddress:
					return char.IsLetterOrDigit(ch) && ch < 128 || "@.!#$%&'*+-/=?^_`{|}~".IndexOf(ch) >= 0 ? ch : (char)0;
			}
			return ch;
		}

		/// <summary>Shows the text (asterisks for a password) in the text component, and the placeholder when it is empty.
		/// On a blank placeholder the text component is the asset's blank child "Text".</summary>
		protected void UpdateLabel()
		{
			if (m_TextComponent == null && gameObject.blank) m_TextComponent = transform.Find("Text").GetComponent<Text>();
			if (m_TextComponent != null) m_TextComponent.text = inputType == InputType.Password ? new string(asteriskChar, m_Text.Length) : m_Text;
			if (m_Placeholder != null) m_Placeholder.enabled = string.IsNullOrEmpty(m_Text);
		}

		protected override void OnEnable() { base.OnEnable(); UpdateLabel(); }

		/// <summary>Types the characters one by one as the keyboard would, then ends the edit.</summary>
		/// <summary>Focusing the field selects its text, so what is typed replaces it (nothing typed clears it), as with the engine's default.</summary>
		internal void Type(string typed)
		{
			ActivateInputField();
			if (!readOnly && m_Text.Length > 0)
			{
				m_Text = "";
				caretPosition = 0;
				UpdateLabel();
				m_OnValueChanged.Invoke(m_Text);
			}
			foreach (char ch in typed ?? "")
			{
				if (readOnly) break;
				if (characterLimit > 0 && m_Text.Length >= characterLimit) break;
				if (ch == '\n') break;
				char c = onValidateInput != null ? onValidateInput(m_Text, m_Text.Length, ch) : Validate(m_Text, m_Text.Length, ch);
				if (c == 0) continue;
				m_Text += c;
				caretPosition = m_Text.Length;
				UpdateLabel();
				m_OnValueChanged.Invoke(m_Text);
			}
			DeactivateInputField();
		}

		/// <summary>
		/// Focus takes effect at once in this stub, while Unity activates the field on its next
		/// update.
		/// </summary>
		public void ActivateInputField() { if (IsActive() && IsInteractable()) focused = true; }
		public void DeactivateInputField()
		{
			if (!focused) return;
			focused = false;
			m_OnEndEdit.Invoke(m_Text);
		}
		public override void OnSelect(BaseEventData eventData) { base.OnSelect(eventData); ActivateInputField(); }
		public override void OnDeselect(BaseEventData eventData) { DeactivateInputField(); base.OnDeselect(eventData); }
		public virtual void OnPointerClick(PointerEventData eventData) { if (eventData.button == PointerEventData.InputButton.Left) ActivateInputField(); }
		public virtual void OnSubmit(BaseEventData eventData) { if (IsActive() && IsInteractable() && !isFocused) ActivateInputField(); }
		protected override void OnDisable() { focused = false; base.OnDisable(); }
	}

	public class Slider : Selectable, IDragHandler
	{
		[Serializable] public class SliderEvent : UnityEvent<float> { }

		[SerializeField] float m_MinValue;
		[SerializeField] float m_MaxValue = 1f;
		[SerializeField] bool m_WholeNumbers;
		[SerializeField] protected float m_Value;
		[SerializeField] SliderEvent m_OnValueChanged = new SliderEvent();

		protected Slider() { }
		public SliderEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }
		public float minValue { get { return m_MinValue; } set { if (m_MinValue == value) return; m_MinValue = value; Set(m_Value); } }
		public float maxValue { get { return m_MaxValue; } set { if (m_MaxValue == value) return; m_MaxValue = value; Set(m_Value); } }
		public virtual float value { get { return m_WholeNumbers ? Mathf.Round(m_Value) : m_Value; } set { Set(value); } }
		public float normalizedValue
		{
			get { return Mathf.Approximately(minValue, maxValue) ? 0f : Mathf.InverseLerp(minValue, maxValue, value); }
			set { this.value = Mathf.Lerp(minValue, maxValue, value); }
		}

		float ClampValue(float input)
		{
			float v = Mathf.Clamp(input, minValue, maxValue);
			return m_WholeNumbers ? Mathf.Round(v) : v;
		}
		protected virtual void Set(float input) { Set(input, true); }
		protected virtual void Set(float input, bool sendCallback)
		{
			float v = ClampValue(input);
			if (m_Value == v) return;
			m_Value = v;
			if (sendCallback) m_OnValueChanged.Invoke(v);
		}
		/// <summary>
		/// Dragging does not move the value in this stub, while Unity's Slider sets its value from
		/// the pointer.
		/// </summary>
		public virtual void OnDrag(PointerEventData eventData) { }
	}

	public class Scrollbar : Selectable, IBeginDragHandler, IDragHandler
	{
		[Serializable] public class ScrollEvent : UnityEvent<float> { }

		[SerializeField] float m_Value;
		[SerializeField] float m_Size = 0.2f;
		[SerializeField] ScrollEvent m_OnValueChanged = new ScrollEvent();

		protected Scrollbar() { }
		public int numberOfSteps { get; set; }
		public ScrollEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }
		public float size { get { return m_Size; } set { m_Size = Mathf.Clamp01(value); } }
		public float value
		{
			get
			{
				float v = m_Value;
				if (numberOfSteps > 1) v = Mathf.Round(v * (numberOfSteps - 1)) / (numberOfSteps - 1);
				return v;
			}
			set { Set(value, true); }
		}
		internal void Set(float input, bool sendCallback)
		{
			float v = Mathf.Clamp01(input);
			if (m_Value == v) return;
			m_Value = v;
			if (sendCallback) m_OnValueChanged.Invoke(value);
		}
		public virtual void OnBeginDrag(PointerEventData eventData) { }
		/// <summary>
		/// Dragging does not move the value in this stub, while Unity's Scrollbar moves its handle
		/// and value with the pointer.
		/// </summary>
		public virtual void OnDrag(PointerEventData eventData) { }
	}

	public class Dropdown : Selectable, IPointerClickHandler, ISubmitHandler
	{
		[Serializable]
		public class OptionData
		{
			public OptionData() { }
			public OptionData(string text) { this.text = text; }
			public OptionData(Sprite image) { this.image = image; }
			public OptionData(string text, Sprite image) { this.text = text; this.image = image; }
			public string text { get; set; }
			public Sprite image { get; set; }
		}
		[Serializable] public class DropdownEvent : UnityEvent<int> { }

		[SerializeField] List<OptionData> m_Options = new List<OptionData>();
		[SerializeField] int m_Value;
		[SerializeField] DropdownEvent m_OnValueChanged = new DropdownEvent();

		protected Dropdown() { }

		public RectTransform template { get; set; }
		public Text captionText { get; set; }
		public Image captionImage { get; set; }
		public Text itemText { get; set; }
		public List<OptionData> options { get { return m_Options; } set { m_Options = value; RefreshShownValue(); } }
		public DropdownEvent onValueChanged { get { return m_OnValueChanged; } set { m_OnValueChanged = value; } }
		public int value
		{
			get { return m_Value; }
			set
			{
				int v = Mathf.Clamp(value, 0, Mathf.Max(0, m_Options.Count - 1));
				if (m_Value == v) return;
				m_Value = v;
				RefreshShownValue();
				m_OnValueChanged.Invoke(m_Value);
			}
		}
		public void RefreshShownValue()
		{
			OptionData d = m_Value >= 0 && m_Value < m_Options.Count ? m_Options[m_Value] : null;
			if (captionText != null) captionText.text = d == null || d.text == null ? "" : d.text;
			if (captionImage != null) { captionImage.sprite = d == null ? null : d.image; captionImage.enabled = captionImage.sprite != null; }
		}
		/// <summary>
		/// Show and Hide do nothing in this stub, while Unity builds the option list from template
		/// and shows or destroys it.
		/// </summary>
		public void Show() { }
		public void Hide() { }
		/// <summary>
		/// A click does not open the list in this stub, while Unity's Dropdown calls Show on a left
		/// click.
		/// </summary>
		public virtual void OnPointerClick(PointerEventData eventData) { }
		public virtual void OnSubmit(BaseEventData eventData) { }
	}
}

namespace UnityEngine
{
}
