using System.Reflection;

namespace ObroNor.CncWood
{
    /// <summary>
    /// This package's product name and version, read from the assembly's attributes.
    /// </summary>
    public static class CurrentPackage
    {
        public static class Component
        {
            private static readonly Assembly Assembly = typeof(CurrentPackage).Assembly;

            public static string DisplayName => Assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;

            public static string DisplayVersion => Assembly.GetCustomAttribute<AssemblyFileVersionAttribute>().Version;
        }
    }
}
