/*
 * Returns the elements of one Revit document that match a type fixed at construction, passing each
 * lookup to a collector helper.
 */
using Autodesk.Revit.DB;
using ObroNor.Common.ValueProviders.Interfaces;
using ObroNor.ElementUtils;
using System;
using System.Collections.Generic;

namespace ObroNor.BimCore.Services.ElementProviders
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        Type _type;

        public ElementsProviderOfType(Type type) 
        {
            _type = type;
        }

        /// <summary>
        /// Each call runs a new query, and no result is cached between calls.
        /// </summary>
        public List<Element> Provide(Document doc)
        {
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
    }
}
