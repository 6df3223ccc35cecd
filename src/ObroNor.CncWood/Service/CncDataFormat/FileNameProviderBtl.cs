/*
 * Creates file name providers by handing FileNameProviderByNameProvider the ".btl" string together
 * with a caller-supplied name provider for Revit elements.
 */
using ObroNor.CncUtils.Model.FileNamimg.Providers;
using Autodesk.Revit.DB;

namespace ObroNor.CncWood.Service.CncDataFormat;

public class FileNameProviderBtl
{
  #region public methods

  public static IFileNameProvider Create(INameProvider<Element> nameProvider)
  {
    return new FileNameProviderByNameProvider(".btl",nameProvider);
  }
  #endregion
}
