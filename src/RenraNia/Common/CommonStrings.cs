using System;

namespace RenraNia.Common
{
    // String resources of this namespace whose text is not in the code base. Each string holds
    // its own name, an opaque key that stays distinct and stable.

    /// <summary>Text strings of Tracer.</summary>
    internal static class TextStrings
    {
        public const string HeaderSeparator = "HeaderSeparator";
    }

    /// <summary>File strings of Tracer.</summary>
    internal static class FileStrings
    {
        public const string LogFileName = "LogFileName";
    }

    /// <summary>Resource strings of LocalizationManager.</summary>
    internal static class ResourceStrings
    {
        public const string LocalizedSuffix = "LocalizedSuffix";
        public const string SetValue = "SetValue";
    }

    /// <summary>Member-name strings of LocalizationManager.</summary>
    internal static class MemberStrings
    {
        public const string Separator = "Separator";
    }

    /// <summary>Key strings of LocalizationManager.</summary>
    internal static class KeyStrings
    {
        public const string ArgumentKey = "ArgumentKey";
    }

    /// <summary>Error strings of NamedDataPackage.</summary>
    internal static class ErrorStrings
    {
        public const string TooManyItems = "TooManyItems";
    }

    /// <summary>Common strings of the data classes.</summary>
    internal static class CommonStrings
    {
        public const string ValueSeparator = "ValueSeparator";
    }
}
