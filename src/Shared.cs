using System;

namespace Obsalin.Shared
{
    /// <summary>
    /// The texts of the current language.
    /// </summary>
    public class TranslationText
    {
        public static TranslationText Current = new TranslationText();

        public string Options { get; set; } = "Options";
        public string Filters { get; set; } = "Filters";
        public string Login { get; set; } = "Login";
        public string Username { get; set; } = "Username";
        public string Password { get; set; } = "Password";
        public string IsSaveOnlyHasPhone { get; set; } = "Save only leads that have a phone";
        public string Interval { get; set; } = "Interval";
        public string GetList { get; set; } = "Get list";
        public string GetDetail { get; set; } = "Get detail";
        public string NextPage { get; set; } = "Next page";
        public string Seconds { get; set; } = "seconds";
        public string FilterBlockedUrls { get; set; } = "Blocked URLs";
        public string ResetDefault { get; set; } = "Reset to default";
        public string PhoneInitial { get; set; } = "Phone initial";
    }

    public static class StringHelper
    {
        /// <summary>The first length characters, or the whole text when it is shorter.</summary>
        public static string Left(string text, int length)
        {
            return text.Length <= length ? text : text.Substring(0, length);
        }

        /// <summary>The last length characters, or the whole text when it is shorter.</summary>
        public static string Right(string text, int length)
        {
            return text.Length <= length ? text : text.Substring(text.Length - length);
        }

        /// <summary>The text between the first start and the next end after it, or "".</summary>
        public static string GetBetween(string text, string start, string end)
        {
            int from = text.IndexOf(start, StringComparison.Ordinal);
            if (from < 0) return "";
            from += start.Length;
            int to = text.IndexOf(end, from, StringComparison.Ordinal);
            return to < 0 ? "" : text.Substring(from, to - from);
        }
    }
}
