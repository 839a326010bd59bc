namespace com.torverio.mobile
{
    /// <summary>
    /// Codes of FieldsChecker, returned as int. The screens show a message by number: -1 a field
    /// left empty; -2 a password out of policy, a malformed e-mail or a name without letters; -3
    /// to -6 the password rules.
    /// </summary>
    public enum enumFieldErrorCode
    {
        NoError = 0,
        Empty = -1,
        NotValid = -2,
        PasswordLength = -3,
        PasswordCase = -4,
        PasswordContainsUser = -5,
        ConfirmDiffers = -6,
        NicknameRules = -7
    }
}
