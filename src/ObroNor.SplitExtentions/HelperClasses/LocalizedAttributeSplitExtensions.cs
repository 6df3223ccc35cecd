/*
 * A description attribute that stores a key at construction and builds its text on each read from
 * a localized lookup, wrapped in a prefix and postfix.
 */
using System.ComponentModel;

namespace ObroNor.SplitExtentions.HelperClasses
{
    public class LocalizedAttributeSplitExtensions : DescriptionAttribute
    {
        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue, string prefix, string postfix):base(displayNameKey)
        {
            _defaultValue = defaultValue;
            _prefix = prefix;
            _postfix = postfix;
        }

        /// <summary>
        /// Empty prefix and postfix leave the looked-up text unchanged.
        /// </summary>
        public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue) : this(displayNameKey, defaultValue, "",
            "")
        {
        }

        /// <summary>
        /// The key reaches DescriptionValue through the base constructor, and the default value is
        /// passed to the lookup alongside it.
        /// </summary>
        public override string Description => _prefix + Ac.Mui.Localization.GetString(DescriptionValue, _defaultValue) + _postfix;

        private string _defaultValue;
        private string _postfix;
        private string _prefix;
    }
}
