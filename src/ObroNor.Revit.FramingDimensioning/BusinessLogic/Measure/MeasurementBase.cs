/*
 * Holds the data for one dimension measurement: the line it runs along, the Revit references it
 * spans, duplicate references keyed by string, a direction, a category and a tag. The constructor
 * starts the reference collections empty and the direction at zero.
 */
using ObroNor.Geometry.Extensions;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace ObroNor.Revit.FramingDimensioning.BusinessLogic.Measure
{
    public class MeasurementBase
    {
        #region Public Properties

        public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }

        public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }

        public bool FlipDimension { get; set; }

        public virtual Line MeasureLine { get; set; }

        public virtual ReferenceArray References { get; set; }

        public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }

        public virtual XYZ Direction { get; set; }

        public Enums.MeasurementCategory MeasurementCategoryType { get; set; }

        public string Tag { get; set; }

        #endregion Public Properties

        #region Constructor

        public MeasurementBase()
        {
            Initialize();
        }

        /// <summary>
        /// Because the assigned properties are virtual, a derived class's overrides run here,
        /// during base construction; MeasureLine gets no initial value.
        /// </summary>
        private void Initialize()
        {
            References = new ReferenceArray();

            DuplicateReferences = [];

            Direction = XYZ.Zero;
        }

        #endregion Constructor

        #region Miscellaneous Functions

        public virtual void MoveTo(XYZ point)
        {
            // Stores the line returned by the MoveTo extension back into MeasureLine.
            MeasureLine = MeasureLine.MoveTo(point);
        }

        public bool IsSlopedStrFraming()
        {
            // True only for the Sloped category.
            return MeasurementCategoryType == Enums.MeasurementCategory.Sloped;
        }

        #endregion Miscellaneous Functions
    }
}
