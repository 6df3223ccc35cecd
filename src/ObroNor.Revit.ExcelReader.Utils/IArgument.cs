namespace ObroNor.Revit.ExcelReader.Utils
{
    /// <summary>
    /// An argument whose value can be read.
    /// </summary>
    /// <typeparam name="T">The type of the argument</typeparam>
    public interface IArgument<T>
    {
        /// <summary>
        /// The value of the argument.
        /// </summary>
        T Value { get; }
    }
}
