namespace GalneVik.Web
{
    /// <summary>
    /// ログインしたユーザの情報
    /// </summary>
    public class WebSystemUserInfo
    {
    }
}
