namespace ObroNor.Revit.ExcelReader.Utils
{
    /// <summary>
    /// An argument implementation to get the type and value of the argument.
    /// </summary>
    /// <typeparam name="T">The type of the argument</typeparam>
    internal class Argument<T>: IArgument<T>
    {
        private T _value; //!< The value

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="value"> The value to set in the object </param>
        public Argument(T value)
        {
            // Null is stored as given, since the value is never checked.
            _value = value;
        }

#region interface IArgument

        /// <summary>
        /// Manage the value property implementation.
        /// </summary>
        T IArgument<T>.Value
        {
            // Explicit implementation, so Value can be read only through an IArgument<T> reference
            // and not through Argument<T> itself.
            get { return _value; }
        }

#endregion
    }
}
