/*
 * Dialog where the player types or draws a random nickname and submits it through UserInfoManager,
 * with the rename price and currency icon read from one configuration row. InitUI finds the child
 * widgets by path and wires the four buttons, and SetInnerContent then fills the current name,
 * price and icon. A random-name request goes out through UserInfoManager, and its reply arrives
 * later on the OnReceivedRandomNickName event, which writes into both the input field and
 * lastRandName. That event is only heard between RegisterEvent and UnregisterEvent, so the two
 * calls must stay paired.
 */
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using net.telderix.gecaoshoulie.mgameproto.staticVar;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using net.telderix.common;
using Telderix.Common;
using Telderix.Office;
using net.telderix.gecaoshoulie.mgameproto.typeenum;
using NetGame;

namespace Telderix.UI
{
    public class ChangePlayerNameWindow : Dialog
    {
        /// <summary>
        /// Id of the row fetched from TsetSet4ProtoArrayCsvHelper that supplies the rename price
        /// and the currency type of its icon.
        /// </summary>
        const int changeNameConfigID = 1;

        Button buyBtnButton;
        Text priceText;
        Button cancelBtnButton;
        Button randNameBtnButton;
        Button closeBtnButton;

        InputField playerNameInputField;
        Image iconImage;

        /// <summary>
        /// Most recent name delivered by the random-name event; it is passed back with every
        /// further random request, so each request carries the name currently on offer.
        /// </summary>
        string lastRandName = string.Empty;

        public ChangePlayerNameWindow()
        {

        }
        void SetLocalization()
        {
            this.tran.GetChildComponent<Text>("Contenair/BuyBtn/Text").SetLocalizationEx("xiu_gai");
            this.tran.GetChildComponent<Text>("Contenair/CancelBtn/Text").SetLocalizationEx("qu_xiao_402");
            this.tran.GetChildComponent<Text>("Contenair/RandNameBtn/Text").SetLocalizationEx("sui_ji");
            this.tran.GetChildComponent<Text>("Contenair/Warning").SetLocalizationEx("gai_ming_shi_yi_jian_hen_shen_zhong_de_shi_qing");


        }
        /// <summary>
        /// Subscribes the same handler reference that UnregisterEvent removes, so a reply arriving
        /// after unregistering no longer writes into the input field.
        /// </summary>
        protected override void RegisterEvent()
        {
            base.RegisterEvent();

            CaltariaUnityEventManager.AddListener<string>(UserInfoEvents.OnReceivedRandomNickName, OnReceivedRandomNickName);
        }

        protected override void UnregisterEvent()
        {
            base.UnregisterEvent();

            CaltariaUnityEventManager.RemoveListener<string>(UserInfoEvents.OnReceivedRandomNickName, OnReceivedRandomNickName);
        }

        void OnReceivedRandomNickName(string randomName)
        {
            lastRandName = randomName;
            playerNameInputField.text = randomName;
        }
        /// <summary>
        /// Submits whatever the input field holds, typed or random, and closes the dialog straight
        /// away instead of waiting for the server's answer.
        /// </summary>
        void ChangePlayerName()
        {
            var nickName = playerNameInputField.text;
            UserInfoManager.Instance.UserInfochangeNick(nickName);
            Close();
        }

        /// <summary>
        /// Each path must match the prefab hierarchy, so renaming a node there breaks its lookup.
        /// The close and cancel buttons share the same Close handler.
        /// </summary>
        protected override void InitUI()
        {
            iconImage = this.tran.GetChildComponent<Image>("Contenair/BuyBtn/Icon");
            playerNameInputField = this.tran.GetChildComponent<InputField>("Contenair/NameInput/PlayerName");
            buyBtnButton = this.tran.GetChildComponent<Button>("Contenair/BuyBtn");
            priceText = this.tran.GetChildComponent<Text>("Contenair/BuyBtn/Price");
            cancelBtnButton = this.tran.GetChildComponent<Button>("Contenair/CancelBtn");
            randNameBtnButton = this.tran.GetChildComponent<Button>("Contenair/RandNameBtn");
            closeBtnButton = this.tran.GetChildComponent<Button>("Header/CloseBtn");
            closeBtnButton.AppendClick(this.Close);
            cancelBtnButton.AppendClick(this.Close);
            randNameBtnButton.AppendClick(()=> 
            {
                UserInfoManager.Instance.UserInfoRandomNick(lastRandName);
            });
            buyBtnButton.AppendClick(ChangePlayerName);

            SetLocalization();
        }
        protected override void OnOpened()
        {
            ClearContent();
        }
        protected override void OnClosed()
        {

        }
        /// <summary>
        /// Reads the configured row each time content is set, so the price and icon follow the
        /// table. The input field is reset to the current nickname, dropping any unsent edit or
        /// random name.
        /// </summary>
        protected override UIWindow SetInnerContent(object data)
        {
            //读取表
            TsetSet4Proto setTable = TsetSet4ProtoArrayCsvHelper.GetById(changeNameConfigID);
            playerNameInputField.text = UserInfoManager.Instance.GetNickName();
            priceText.text = setTable.currencyNum.ToString();
            iconImage.sprite = UIMappings.GetMoneySmallIcon((CurrencyType)setTable.renameExpendCurrencyType);

            return this;
        }

        public override void RefreshContent()
        {

        }
        public override void ClearContent()
        {

        }
    }
}
