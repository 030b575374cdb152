/*
 * Holds the seven fields of a user order, all taken by the constructor. ToString serializes them
 * as a flat JSON object whose keys match the field names.
 */
using UnityEngine;

namespace Telderix.ElnolinUsdk
{
    public class UserOrderEntity
    {
        public string userId;
        public string goodsName;
        public double amount;
        public string noticeUrl;
        public string markMsg;
        public string productId;
        public string productDesc;

        public UserOrderEntity(string userId, string goodsName, double amount, string noticeUrl, string markMsg, string productId, string productDesc)
        {
            this.userId = userId;
            this.goodsName = goodsName;
            this.amount = amount;
            this.noticeUrl = noticeUrl;
            this.markMsg = markMsg;
            this.productId = productId;
            this.productDesc = productDesc;
        }

        public override string ToString()
        {
            SimpleJson.JsonObject json = new SimpleJson.JsonObject();
            json["userId"] = userId;
            json["goodsName"] = goodsName;
            // amount is the only numeric field, so it is written as a JSON number while the other
            // six fields are strings.
            json["amount"] = amount;
            json["noticeUrl"] = noticeUrl;
            json["markMsg"] = markMsg;
            json["productId"] = productId;
            json["productDesc"] = productDesc;
            string jsonString = SimpleJson.SimpleJson.SerializeObject(json);
            return jsonString;
        }
    }
}
