namespace Brineren.Entity
{
    /// <summary>
    /// 接口返回结果
    /// </summary>
    public class ApiResult
    {
        /// <summary>
        /// 返回代码
        /// </summary>
        public int Code { get; set; }
        /// <summary>
        /// 返回信息
        /// </summary>
        public string Msg { get; set; }
    }
}
