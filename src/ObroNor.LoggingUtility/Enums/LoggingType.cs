/*
 * Names log entry categories, each tagged with a Description attribute holding its display label.
 */
using System.ComponentModel;
namespace ObroNor.LoggingUtility.Enums
{
    public enum LoggingType
    {
        /// <summary>
        /// Empty is the zero value, so an unset LoggingType reads as Empty.
        /// </summary>
        [Description("EMPTY")]
        Empty,
        [Description("DEBUG")]
        Debug,
        [Description("ERROR")]
        Error,
        /// <summary>
        /// Labels can contain spaces, unlike member names.
        /// </summary>
        [Description("SOFT ERROR")]
        SoftError,
        [Description("HARD ERROR")]
        HardError
    }
}
