/*
 * Records list view items with their current and default positions, translates three property
 * group names for non-English users, and orders records by default position, so a list can be put
 * back in its default order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Ac.Mui;

namespace ObroNor.Revit.Extentions.Common.Controls
{
    /// <summary>
    /// ListView field item with its current and default index.
    /// </summary>
    public class ListViewFieldsOrderListClass
    {
        public ListViewItem clone;
        public int currentIndex;
        /// <summary>
        /// The only value ListViewItemSorterForDefaultIndexes compares.
        /// </summary>
        public int defaultIndex;
        public bool check;
        public ListViewFieldsOrderListClass(ListViewItem clone, int currentIndex, int defaultIndex, bool check)
        {
            this.clone = clone;
            this.currentIndex = currentIndex;
            this.defaultIndex = defaultIndex;
            this.check = check;
        }
    }

    public class ListViewFieldsTranslation
    {
        public static string TranslateGroupField(string value)
        {
            // English returns the name untouched, as do names other than the three below.
            if (Localization.Language == "en") { return value; }

            // The second argument is the fallback text, which ends with a period.
            if (value == "Identity Data") { return Localization.GetString("labelIdentityData", "Identity Data."); }

            if (value == "Other") { return Localization.GetString("labelOther", "Other."); }

            if (value == "Graphics") { return Localization.GetString("labelGraphics", "Graphics."); }

            return value;
        }
    }
    public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
    {
        public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2)
        {
            // Ascending: defaults 3 and 1 give a positive result, so the record with 1 sorts
            // first; equal defaults give 0.
            return index1.defaultIndex.CompareTo(index2.defaultIndex);
        }
    }
}
