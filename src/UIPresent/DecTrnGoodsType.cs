/*
 * Holds one goods row as plain string properties with no logic or validation, so any format checks
 * fall to whoever fills or reads it.
 */
namespace TelraLia.SuperPass.DEC.UIPresent 
{
    public class DecTrnGoodsType
    {

        #region property
        /// <summary>
        /// Each property is a direct get/set over its backing field, so null is stored and returned
        /// unchanged.
        /// </summary>
        private string recordNumber;
        /// <summary>
        /// 备案号
        /// </summary>
        public string RecordNumber
        {
            get { return recordNumber; }
            set { recordNumber = value; }
        }
        private string gNo;
        /// <summary>
        /// 商品序号
        /// </summary>
        public string GNo
        {
            get { return gNo; }
            set { gNo = value; }
        }
        private string codeTS;
        /// <summary>
        /// 商品编号
        /// </summary>
        public string CodeTS
        {
            get { return codeTS; }
            set { codeTS = value; }
        }

	    private string gName;
        /// <summary>
        /// 商品名称
        /// </summary>
        public string GName
        {
            get { return gName; }
            set { gName = value; }
        }

        #endregion

        #region 关系属性

        /// <summary>
        /// Kept as a string rather than a number, so nothing here parses it and callers must
        /// convert it before doing any arithmetic.
        /// </summary>
        private string goodsAmount;
        /// <summary>
        /// 商品成交数量
        /// </summary>
        public string GoodsAmount
        {
            get { return goodsAmount; }
            set { goodsAmount = value; }
        }
        #endregion
    }
}
