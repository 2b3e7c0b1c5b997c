/*
 * Substring helpers for splitting text around one character. BeforeFirst and AfterFirst return an
 * empty string when the character is absent, and are built on Left and Right, which take
 * characters from either end.
 */
namespace MsmsImportExport
{
    internal static class StringExtension
    {
        public static string Left(this string text, int length) { return text.Substring(0, length); }

        public static string Right(this string text, int length) { return text.Substring(text.Length - length, length); }

        public static string BeforeFirst(this string text, char value)
        {
            var result = string.Empty;
            var position = text.IndexOf(value);
            if (position > -1) result = text.Left(position);
            return result;
        }

        public static string AfterFirst(this string text, char value)
        {
            var result = string.Empty;
            var position = text.IndexOf(value);
            // For "a=bc" and '=', position is 1, so Right takes 4 - 1 - 1 = 2 characters and gives
            // "bc".
            if (position > -1) result = text.Right(text.Length - position - 1);
            return result;
        }
    }
}
