using Autodesk.Revit.DB;

namespace ObroNor.CncUtils.Model.FileNamimg.Providers;

public interface IFileNameProvider
{
  string GetFileName(Element element);
}
