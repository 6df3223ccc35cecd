/*
 * Creates a file name provider for Revit elements by pairing the ".CDT" extension with a
 * caller-supplied name provider.
 */
using ObroNor.CncUtils.Model.FileNamimg.Providers;
using Autodesk.Revit.DB;

namespace ObroNor.CncWood.Service.CncDataFormat
{
    public class FileNameProviderCdt4
    {
        public static IFileNameProvider Create(INameProvider<Element> nameProvider)
        {
            // Each call returns a new instance.
            return new FileNameProviderByNameProvider(".CDT", nameProvider);
        }
    }
}
