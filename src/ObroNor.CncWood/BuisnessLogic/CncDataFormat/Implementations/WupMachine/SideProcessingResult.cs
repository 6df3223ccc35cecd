/*
 * Holds one side's processing results: trim operations, nested lists of Revit curves for blocked
 * areas, and blocked-area operations.
 */
using ObroNor.CncWood.Service.CncDataFormat;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace ObroNor.CncWood.BuisnessLogic.CncDataFormat.Implementations.WupMachine
{
    internal class SideProcessingResult
    {
        /// <summary>
        /// No list has an initializer, so each stays null until a caller assigns it.
        /// </summary>
        public List<ComponentOperation> TrimOperations { get; set; }
        public List<List<Curve>> BlockedAreasLoops { get; set; }
        public List<ComponentOperation> BlockedAreaOperations { get; set; }
    }
}
