// 替身：代替盛立 EES 交易接口的修改密码应答结构。
namespace shengli.csharp
{
    /// <summary>
    /// 修改密码应答
    /// </summary>
    public struct CShengliStockRespChangePwdField
    {
        /// <summary>
        /// 用户ID
        /// </summary>
        public string UserID;

        /// <summary>
        /// 结果：0 成功，1 原密码错误，2 新密码无效
        /// </summary>
        public int Result;
    }
}
