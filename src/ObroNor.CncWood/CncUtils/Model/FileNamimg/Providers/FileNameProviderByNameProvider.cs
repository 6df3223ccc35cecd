using Autodesk.Revit.DB;

namespace ObroNor.CncUtils.Model.FileNamimg.Providers;

/// <summary>
/// The name that the name provider gives for the element, plus the extension.
/// </summary>
public class FileNameProviderByNameProvider(string extension, INameProvider<Element> nameProvider) : IFileNameProvider
{
  public string GetFileName(Element element)
  {
    return nameProvider.GetName(element) + extension;
  }
}
