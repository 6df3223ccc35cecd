using System;
using System.Collections.Generic;
using ObroNor.Revit.InsertExtensions.Model.Base;
using Autodesk.Revit.DB;

namespace ObroNor.Revit.InsertExtensions.Searching.ElementSearchers;

public interface IElementSearcher
{
    /// <summary>
    /// The elements around the host, each with the transform of the model it stands in.
    /// </summary>
    IEnumerable<Tuple<Element, Transform>> FindElements(ElementHost elementHost);
}
