/*
 * Shows a required currency amount on a CaltariaTextExt on the same GameObject and colors it by
 * currency type. Awake caches the text component, SetContent stores and renders the amount, and
 * RefreshContent renders the stored amount again so its color is recomputed.
 */
using UnityEngine;
using Telderix.UI;

/// <summary>
/// 要求 货币数量（标签）
/// </summary>
public class RequireCurrencyLabel : MonoBehaviour
{
    public long requireNum = 0;
    public CurrencyType currencyType;
    CaltariaTextExt blText;
    public bool formatOutput = true;
    /// <summary>
    /// The CaltariaTextExt must be on the same GameObject, or SetContent fails on a null reference.
    /// </summary>
    void Awake()
    {
        blText = this.GetComponent<CaltariaTextExt>();
    }

    public void SetContent(long requireNum)
    {
        this.requireNum = requireNum;

        // When formatOutput is true the number goes through MonoExt.ToTenThousandString; otherwise
        // it is the plain decimal ToString.
        if(formatOutput)
        {
            blText.txt.text = MonoExt.ToTenThousandString(requireNum);
        }
        else
        {
            blText.txt.text = requireNum.ToString();
        }
        switch (currencyType)
        {
            case CurrencyType.Gold:
                blText.txt.color = TextColorUtil.SetExpendGoldColor(requireNum);
                break;
            case CurrencyType.Diamond:
                blText.txt.color = TextColorUtil.SetExpendDiamondColor(requireNum);
                break;
            case CurrencyType.GuildOfferPoint:
                blText.txt.color = TextColorUtil.SetExpendLegionContributionColor(requireNum);
                break;
            // Any other currency type logs an error and leaves the text color as it was; the
            // number text has already been updated.
            default:
                if (BLDebug.isLogErrorEnabled) BLDebug.LogError("还未添加支持的货币处理|type=" + currencyType);
                break;
        }
    }

    public void RefreshContent()
    {
        this.SetContent(this.requireNum);
    }
}
