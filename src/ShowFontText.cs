/*
 * Font preview panel: a button redraws the input field's text in one of three fonts picked by a
 * dropdown, cloning a template Text into a grid of sizes. OnGUI adds a button that hides all
 * clones and one button per quality level. DrawText creates each clone only once under the Model
 * child and reuses it by name afterwards. Later calls therefore change text, font, size and style
 * but not position.
 */
using UnityEngine;
using UnityEngine.UI;

public class ShowFontText : MonoBehaviour {

    public int upSize = 28;
    public int downSize = 16;
    private int left = -450;
    private int top = 200;
    private int length = 150;

	// Use this for initialization
	void Start () {
        Button button = transform.GetComponentInChildren<Button>();
        if (null != button)
        {
            button.onClick.RemoveAllListeners();
            button.onClick.AddListener(DrawTextEditor);
        }
	}

    public void DrawTextEditor()
    {
        InputField text = transform.GetComponentInChildren<InputField>();
        if (null == text)
        {
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError("Missing Input Field!");
            }
            return;
        }
        string say = text.text;
        if (string.IsNullOrEmpty(say))
        {
            say = "abc呵呵哒";
        }

        Dropdown optionDropdown = transform.GetComponentInChildren<Dropdown>();
        FontOption option = (FontOption)optionDropdown.value;
        // Level is the dropdown index mod 2, so options 0 and 2 both give level 0 and write into
        // the same clones, swapping their font.
        DrawText(option.ToString(), say, optionDropdown.value%2);
    }

    enum FontOption
    {
        WRYH,
        DEFAULT,
        HT,
    }

    public void DrawText(string name, string text, int level)
    {
        GameObject model = transform.Find(name).gameObject;
        Text font = model.GetComponent<Text>();
        // With the defaults, da = (28 - 16) / 2 = 6 rows and perHigh = 400 / 6 = 66, giving sizes
        // 16 to 26 in steps of 2. Because da is a divisor, upSize must exceed downSize by at least
        // 2.
        int da = (upSize - downSize) / 2;
        int perHigh = top * 2 / da;
        for (int index1 = 0; index1 < 2; index1++)
        { 
            for (int index = 0; index < da; index++)
            {
                string objName = level + "_" + index1 + "_" + index;
                Transform obj = transform.Find("Model/" + objName);
                if (!obj)
                {
                    obj = Instantiate(model).transform;
                    obj.name = objName;
                    obj.parent = transform.Find("Model");
                    RectTransform objTransform = obj.GetComponent<RectTransform>();
                    // The column is 2 * level + index1. For example, level 1 with the bold column
                    // gives x = -450 + 3 * 150 = 0, and row 5 gives y = 200 - 5 * 66 = -130.
                    objTransform.anchoredPosition = new Vector2(left + (2 * level + index1) * length, top - index * perHigh);
                }
                Text objText = obj.GetComponent<Text>();
                if (objText)
                {
                    objText.text = text;
                }
                objText.font = font.font;
                objText.fontSize = downSize + index * 2;
                if (index1 > 0)
                {
                    objText.fontStyle = FontStyle.Bold;
                }
                obj.gameObject.SetActive(true);
            }
        }
    }


	// Update is called once per frame
	void Update () {
	
	}

    void OnGUI()
    {
        string[] names = QualitySettings.names;
        GUILayout.BeginVertical();
        int i = 0;
        if (GUI.Button(new Rect(740, 250, 150, 30), "隐藏字体"))
        {
            disableModel();
        }
        for (; i < names.Length; i++)
        {
            if (GUI.Button(new Rect(740, 300 + i * 40, 150, 30), names[i]))
                QualitySettings.SetQualityLevel(i, true);
        }
        GUILayout.EndVertical();
    }

    void disableModel()
    {
        GameObject model = transform.Find("Model").gameObject;
        foreach (Transform tran in model.transform)
        {
            tran.gameObject.SetActive(false);
        }
    }
}
