using SlEesTrade;

namespace ZalroLor
{
    /// <summary>
    /// 客户端的交易连接，由宿主程序登录后设置
    /// </summary>
    public static class MQuoteManager
    {
        /// <summary>
        /// 盛立交易接口
        /// </summary>
        public static EesTradeClient slEesTrade;
    }
}
