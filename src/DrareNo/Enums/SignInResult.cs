namespace DrareNo.Enums
{
    /// <summary>
    /// Giriş sonucu
    /// </summary>
    public enum SignInResult
    {
        Success,
        UserNotFound,
        WrongPassword
    }
}
