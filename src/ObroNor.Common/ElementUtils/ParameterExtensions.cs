using Autodesk.Revit.DB;

namespace ObroNor.ElementUtils
{
    public static class ParameterExtensions
    {
        /// <summary>
        /// The parameter of that name on the element's type, or null.
        /// </summary>
        public static Parameter GetTypeParameter(this Element element, string name)
        {
            return element.Document.GetElement(element.GetTypeId())?.LookupParameter(name);
        }

        /// <summary>
        /// The parameter's value, or 0 where it has none.
        /// </summary>
        public static double GetParameterValueAsDoubleNotNullable(this Parameter parameter)
        {
            return parameter.HasValue ? parameter.AsDouble() : 0;
        }
    }
}
