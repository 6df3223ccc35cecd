/*
 * Adds a private, explicitly numbered enumeration of modification modes to the form.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;

namespace ObroNor.Revit.Extentions.VB;

internal partial class FormElementsBid
{
    private enum ModificationModes
    {
        /// <summary>
        /// As zero, None is the default value of any unassigned field of this type.
        /// </summary>
        None = 0,
        ChangeValues = 1,
        ChangeMaterial = 2,
        ChangeFamilyType = 3,
        ChangeEnergyGroup = 4,
    }
}
