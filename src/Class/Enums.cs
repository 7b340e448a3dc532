namespace _evvaRen.Class
{
    /// <summary>
    /// 上传类型
    /// </summary>
    public enum UploadTypeEnum
    {
        /// <summary>
        /// 贴图
        /// </summary>
        Map = 0,
        /// <summary>
        /// 模型
        /// </summary>
        Model = 1,
        /// <summary>
        /// max压缩包
        /// </summary>
        MAX = 2
    }

    /// <summary>
    /// 用户类型
    /// </summary>
    public enum UserTypeEnum
    {
        /// <summary>
        /// 店铺
        /// </summary>
        Shop = 0,
        /// <summary>
        /// 工厂
        /// </summary>
        Factory = 1,
        /// <summary>
        /// 按配额上传的用户（店铺）
        /// </summary>
        Authority = Shop
    }
}
