// 替身：代替盛立 EES 交易接口及其交易服务器。只在内存里保存一个账号的密码，
// 按输入算出修改密码的结果；真正的客户端换成盛立 EES 交易接口，连到交易服务器。
using System.Threading.Tasks;
using shengli.csharp;

namespace SlEesTrade
{
    /// <summary>
    /// 一个登录账号的交易连接
    /// </summary>
    public class EesTradeClient
    {
        private readonly string _logonID;
        private string _password;

        public EesTradeClient(string logonID, string password)
        {
            this._logonID = logonID;
            this._password = password;
        }

        /// <summary>
        /// 修改密码
        /// </summary>
        /// <param name="oldPassword">原密码</param>
        /// <param name="newPassword">新密码</param>
        public Task<CShengliStockRespChangePwdField?> ChangePasswordAsync(string oldPassword, string newPassword)
        {
            CShengliStockRespChangePwdField ret = new CShengliStockRespChangePwdField();
            ret.UserID = this._logonID;
            if (oldPassword != this._password)
            {
                ret.Result = 1;
            }
            else if (string.IsNullOrEmpty(newPassword))
            {
                ret.Result = 2;
            }
            else
            {
                this._password = newPassword;
                ret.Result = 0;
            }
            return Task.FromResult<CShengliStockRespChangePwdField?>(ret);
        }
    }
}
