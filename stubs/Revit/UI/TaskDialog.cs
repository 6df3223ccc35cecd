// Stand-in for the Revit API (Autodesk.Revit.UI), the host program's library: not part of the product.
using System;

namespace Autodesk.Revit.UI
{
    public class TaskDialog
    {
        /// <summary>Revit shows a dialog; here the title and text go to the console.</summary>
        public static void Show(string title, string mainInstruction)
        {
            Console.WriteLine(title + ": " + mainInstruction);
        }
    }
}
