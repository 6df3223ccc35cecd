using System.Collections.Generic;

namespace EasyFrameEzf
{
    /// <summary>
    /// EZF batch data: jobs hold bundles, bundles hold building components, and those hold parts.
    /// </summary>
    public class EasyFrameEzf
    {
        public class Batch
        {
            public List<Job> Jobs { get; set; } = new List<Job>();
        }

        public class Job
        {
            public string JobName { get; set; }
            public List<Bundle> Bundles { get; set; } = new List<Bundle>();
        }

        public class Bundle
        {
            public string BundleName { get; set; }
            public List<BuildingComponent> BuildingComponents { get; set; } = new List<BuildingComponent>();
        }

        public class BuildingComponent
        {
            public string ComponentName { get; set; }
            public List<Part> Parts { get; set; } = new List<Part>();
        }

        public class Part
        {
            public string PartId { get; set; }
            public string PartUniqueId { get; set; }
            public string Material { get; set; }
            public string PartTypeName { get; set; }
            public List<EzfPoint2d> ElevationPoints { get; set; } = new List<EzfPoint2d>();
            public List<EzfPoint2d> PlanviewPoints { get; set; } = new List<EzfPoint2d>();
            public int FamilyTypeId { get; set; }
            public int BundleLayer { get; set; }
            public bool CutMe { get; set; }
        }

        public class EzfPoint2d
        {
            public double X { get; set; }
            public double Y { get; set; }
        }
    }
}
