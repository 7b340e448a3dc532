namespace _evvaRen.Models
{
    /// <summary>
    /// 文件物理访问权限
    /// </summary>
    public enum FileAccessMode
    {
        /// <summary>
        /// 禁止访问
        /// </summary>
        NoAccess = 0,
        /// <summary>
        /// 允许访问
        /// </summary>
        AllowAccess = 1,
        /// <summary>
        /// 仅允许好友访问
        /// </summary>
        OnlyFriend = 2,
        /// <summary>
        /// 视频密码访问
        /// </summary>
        UsePassword = 3,
        /// <summary>
        /// 积分访问
        /// </summary>
        UsePoint = 4
    }

    /// <summary>
    /// 消息类型
    /// </summary>
    public enum MsgType
    {
        /// <summary>
        /// 确认
        /// </summary>
        confirm = 0,
        /// <summary>
        /// 错误
        /// </summary>
        error = 1,
        /// <summary>
        /// 警告
        /// </summary>
        warning = 2,
        /// <summary>
        /// 提醒
        /// </summary>
        remind = 3
    }
}
