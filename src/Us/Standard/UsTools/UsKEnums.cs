namespace Us.Standard.UsTools
{
    public enum UsTokenState
    {
        Available = 0
    }

    public enum UsDateToolsFormat
    {
        /// <summary>
        /// yyyy-MM-dd HH:mm:ss
        /// </summary>
        YearToTime
    }

    /// <summary>
    /// Error types that the UsError page shows; the number travels in its URL.
    /// </summary>
    public enum UsKShowErrorType
    {
        /// <summary>
        /// Not signed in, or the sign-in has expired.
        /// </summary>
        yUNo401 = 401
    }

    public static class UsKShowErrorTypeTools
    {
        public static string GetErrorMsg(UsKShowErrorType type)
        {
            switch (type)
            {
                case UsKShowErrorType.yUNo401:
                    return "您还没有登录，或者登录已经过期，请重新登录。";
                default:
                    return "系统错误（" + (int)type + "），请稍后再试。";
            }
        }
    }
}
