using System;
using System.Text.RegularExpressions;
using com.zalvono.ui;

namespace com.torverio.mobile
{
    /// <summary>
    /// Checks the values of form fields. Each check returns an enumFieldErrorCode as int (0 when
    /// the value is fine) and marks the field given: a red border on error, the neutral Platinum
    /// border when the value is fine.
    /// </summary>
    public static class FieldsChecker
    {
        private const int PASSWORD_MIN_LENGTH = 8;
        private const int NICKNAME_MIN_LENGTH = 5;
        private const int NICKNAME_MAX_LENGTH = 30;

        public static int CheckIsNullObject(object Value, BaseWidget Field)
        {
            return Mark(Field, Value == null ? enumFieldErrorCode.Empty : enumFieldErrorCode.NoError);
        }

        public static int CheckSimpleText(string Text, BaseWidget Field)
        {
            return Mark(Field, String.IsNullOrWhiteSpace(Text) ? enumFieldErrorCode.Empty : enumFieldErrorCode.NoError);
        }

        public static int CheckEmail(string Email, BaseWidget Field)
        {
            if (String.IsNullOrWhiteSpace(Email))
                return Mark(Field, enumFieldErrorCode.Empty);
            return Mark(Field, Regex.IsMatch(Email, @"^[^@\s]+@[^@\s]+\.[^@\s]+$") ? enumFieldErrorCode.NoError : enumFieldErrorCode.NotValid);
        }

        /// <summary>
        /// At least PASSWORD_MIN_LENGTH characters, a lower and an upper case letter, a digit and
        /// no spaces.
        /// </summary>
        public static int CheckPassword(string Password, BaseWidget Field)
        {
            if (String.IsNullOrEmpty(Password))
                return Mark(Field, enumFieldErrorCode.Empty);
            if (Password.Length < PASSWORD_MIN_LENGTH)
                return Mark(Field, enumFieldErrorCode.PasswordLength);
            if (!Regex.IsMatch(Password, "[a-z]") || !Regex.IsMatch(Password, "[A-Z]"))
                return Mark(Field, enumFieldErrorCode.PasswordCase);
            if (!Regex.IsMatch(Password, "[0-9]") || Regex.IsMatch(Password, @"\s"))
                return Mark(Field, enumFieldErrorCode.NotValid);
            return Mark(Field, enumFieldErrorCode.NoError);
        }

        public static int CheckPasswordConfirm(string Password, string PasswordConfirm, BaseWidget Field)
        {
            if (String.IsNullOrEmpty(PasswordConfirm))
                return Mark(Field, enumFieldErrorCode.Empty);
            return Mark(Field, PasswordConfirm == Password ? enumFieldErrorCode.NoError : enumFieldErrorCode.ConfirmDiffers);
        }

        /// <summary>
        /// The password must not contain the name part of the user's e-mail (any case).
        /// </summary>
        public static int CheckEmailWithPassword(string Email, string Password, BaseWidget Field)
        {
            string user = String.IsNullOrEmpty(Email) ? "" : Email.Split('@')[0];
            bool contains = user.Length > 0 && Password != null && Password.IndexOf(user, StringComparison.OrdinalIgnoreCase) >= 0;
            return Mark(Field, contains ? enumFieldErrorCode.PasswordContainsUser : enumFieldErrorCode.NoError);
        }

        /// <summary>
        /// The nickname rules the profile screens explain while typing: a-z, 0-9, "." and "_"
        /// only, starting and ending with a letter or digit, no "..", NICKNAME_MIN_LENGTH to
        /// NICKNAME_MAX_LENGTH characters and at least one letter (NotValid when it has none).
        /// </summary>
        public static int CheckNickname(string Nickname, BaseWidget Field)
        {
            if (String.IsNullOrEmpty(Nickname))
                return Mark(Field, enumFieldErrorCode.Empty);
            if (!Regex.IsMatch(Nickname, "[a-z]"))
                return Mark(Field, enumFieldErrorCode.NotValid);
            if (!Regex.IsMatch(Nickname, @"^[a-z0-9][a-z0-9._]*[a-z0-9]$") || Nickname.Contains("..")
                || Nickname.Length < NICKNAME_MIN_LENGTH || Nickname.Length > NICKNAME_MAX_LENGTH)
                return Mark(Field, enumFieldErrorCode.NicknameRules);
            return Mark(Field, enumFieldErrorCode.NoError);
        }

        private static int Mark(BaseWidget Field, enumFieldErrorCode Code)
        {
            Field.Style.BorderColor = Code == enumFieldErrorCode.NoError ? ColorsUtils.Platinum : ColorsUtils.Red;
            return (int)Code;
        }
    }
}
