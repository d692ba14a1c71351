namespace PellaNo.Base
{
    /// <summary>
    /// 运行中客户端的上下文，全程只有一个
    /// </summary>
    public class PellaNoContext
    {
        /// <summary>
        /// Created once; every GetContext call returns this same instance.
        /// </summary>
        private static readonly PellaNoContext _context = new PellaNoContext();

        /// <summary>
        /// 当前登录用户的ID
        /// </summary>
        public string logonID { get; set; }

        /// <summary>
        /// 取客户端的上下文
        /// </summary>
        public static PellaNoContext GetContext()
        {
            return _context;
        }
    }
}
