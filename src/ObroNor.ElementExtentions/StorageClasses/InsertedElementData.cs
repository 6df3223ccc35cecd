/*
 * Keeps a list of pairs that link a related Revit element to an inserted element. Pairs can be
 * added whole or built from two elements, and they are removed by matching the inserted element's
 * UniqueId.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace ObroNor.ElementExtentions.StorageClasses
{
    public class InsertedElementData
    {
        public List<InsertedElementDataItem> Items;

        public InsertedElementData()
        {
            Items = new List<InsertedElementDataItem>();
        }

        /// <summary>
        /// Builds the pair, then passes it to the other overload so the null-list guard applies to
        /// it too.
        /// </summary>
        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
        {
            InsertedElementDataItem item = new InsertedElementDataItem();
            item.RelatedElement = RelatedElement;
            item.InsertedElement = InsertedElement;
            AddItem(item);
            return item;
        }

        public void AddItem(InsertedElementDataItem item)
        {
            if (Items == null)
            {
                Items = new List<InsertedElementDataItem>();
            }

            Items.Add(item);
        }

        public void Delete(Element Inserted)
        {
            if (Items != null)
            {
                foreach (InsertedElementDataItem item in Items)
                {
                    // Only the first match is removed. Returning right after Remove ends the loop
                    // before it would go on over the changed list.
                    if (item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        Items.Remove(item);
                        return;
                    }
                }
            }
        }
    }
}
