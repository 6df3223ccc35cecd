/*
 * Flattens an EasyFrameEzf batch into an EasyFrameData object graph shaped for XML serialization.
 * CreateEzxFromEzfBatch walks jobs, bundles, building components and parts in order, emitting one
 * EzxPart per part with its names and copied point lists. Each part gets an Optional block, and
 * when a Revit element with the same PartUniqueId is supplied and its type has a "Hole Radius"
 * parameter, a diameter in inches is added. The source application name and version are stamped on
 * the result last.
 */
using ObroNor.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrame;
using ObroNor.ElementUtils;
using ObroNor.Revit.UnitUtilities;
using Autodesk.Revit.DB;
using EasyFrameEzf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace ObroNor.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzx
{
    public class EasyFrameEzx
    {
        /// <summary>
        /// Root of the output; both members start non-null, so an empty batch still yields a
        /// parameter set and an empty part list.
        /// </summary>
        public class EasyFrameData
        {
            public EzxParameterSet EzxParameters { get; set; } = new EzxParameterSet();
            public List<EzxPart> ArrayOfEzxPart { get; set; } = new List<EzxPart>();
        }

        public class EzxParameterSet
        {
            public string SourceApplication { get; set; }
        }

        public class EzxPart
        {
            public string JobName { get; set; }
            public string PackageName { get; set; }
            public string StructureName { get; set; }
            public string MaterialName { get; set; }
            public string PartTypeName { get; set; }
            public List<EzxPoint2d> ElevationPoints { get; set; } = new List<EzxPoint2d>();
            public List<EzxPoint2d> PlanviewPoints { get; set; } = new List<EzxPoint2d>();
            /// <summary>
            /// Left null by the initializer; CreateEzxFromEzfBatch assigns it for every part it
            /// creates.
            /// </summary>
            public Optional Optionals { get; set; }
            public List<string> FixedLabels { get; set; } = new List<string>();
        }

        public class Optional
        {
           public string PartId { get; set; }
            public string SubAssemblyName { get; set; }
            public int FamilyTypeId { get; set; }
            public int PackageLayer { get; set; }
            public bool DoNotCut { get; set; }
            public bool IsSheet { get; set; }
            public double Diameter { get; set; }

            /// <summary>
            /// XmlIgnore keeps this flag out of the output; it only controls whether Diameter is
            /// written.
            /// </summary>
            [XmlIgnore]
            public bool SerializeDiameter { get; set; }

            /// <summary>
            /// XmlSerializer calls a ShouldSerialize method named after a property, so Diameter
            /// appears in the XML only when SerializeDiameter is true.
            /// </summary>
            public bool ShouldSerializeDiameter() => SerializeDiameter;

            public List<string> Instructions { get; set; } = new List<string>();
        }

        public class EzxPoint2d
        {
            public double X { get; set; }
            public double Y { get; set; }
        }
        public class EyxParameters
        {

        }

        /// <summary>
        /// A null structuralElements is allowed and just means no diameters; the output keeps the
        /// nesting order of the batch, job by job and part by part.
        /// </summary>
        public static EasyFrameData CreateEzxFromEzfBatch(
                EasyFrameEzf.EasyFrameEzf.Batch ezfBatch,
                List<EasyFramePartElementWrapper> structuralElements)
        {
            var ret = new EasyFrameData();

            foreach (EasyFrameEzf.EasyFrameEzf.Job job in ezfBatch.Jobs)
            {
                foreach (EasyFrameEzf.EasyFrameEzf.Bundle bundle in job.Bundles)
                {
                    foreach (EasyFrameEzf.EasyFrameEzf.BuildingComponent building in bundle.BuildingComponents)
                    {
                        foreach (EasyFrameEzf.EasyFrameEzf.Part ezfPart in building.Parts)
                        {
                            // Points are copied into new EzxPoint2d objects in their source order,
                            // so the output does not share point objects with the EasyFrameEzf
                            // model.
                            var elevationPoints = ezfPart.ElevationPoints
                                               .Select(point => new EzxPoint2d
                                               {
                                                   X = point.X,
                                                   Y = point.Y,
                                               })
                                               .ToList();

                            var planviewPoints = ezfPart.PlanviewPoints
                                               .Select(point => new EzxPoint2d
                                               {
                                                   X = point.X,
                                                   Y = point.Y,
                                               })
                                               .ToList();

                            // Bundle name becomes PackageName and component name becomes
                            // StructureName.
                            var ezxPart = new EzxPart()
                            {
                                JobName = job.JobName,
                                PackageName = bundle.BundleName,
                                StructureName = building.ComponentName,
                                MaterialName = ezfPart.Material,
                                PartTypeName = ezfPart.PartTypeName,
                                ElevationPoints = elevationPoints,
                                PlanviewPoints = planviewPoints,
                            };


                            // DoNotCut is the inverse of CutMe; SubAssemblyName, IsSheet and
                            // Instructions keep their defaults here.
                            var optional = new Optional()
                            {
                                PartId = ezfPart.PartId,
                                FamilyTypeId = ezfPart.FamilyTypeId,
                                PackageLayer = ezfPart.BundleLayer,
                                DoNotCut = !ezfPart.CutMe
                            };



                            // Find returns the first element whose part has the same PartUniqueId,
                            // or null; with a null list the ?. also yields null.
                            EasyFramePartElementWrapper revitElement = structuralElements?.Find(x => x.Part.PartUniqueId == ezfPart.PartUniqueId);
                            if (revitElement != null)
                            {
                                // If the type has no such parameter, SerializeDiameter stays false
                                // and Diameter stays 0.
                                Parameter holeRadius = revitElement.Element.GetTypeParameter("Hole Radius");
                                if (holeRadius != null)
                                {
                                    optional.SerializeDiameter = true;
                                    // The radius is doubled before unit conversion, so the value
                                    // converted below is already a diameter.
                                    optional.Diameter = holeRadius.GetParameterValueAsDoubleNotNullable() * 2;
                                    // This converts to inches rounded to 6 decimals, to drop float
                                    // noise, then rounds to 2 with Math.Round's default to-even mode.
                                    // For example, 0.8149606 in becomes 0.81, and 0.125 becomes 0.12.
                                    optional.Diameter = Math.Round(
                                        MyUnit.ConvertToDecimalInchesFromApiWithRoundingSpecified(
                                            optional.Diameter, revitElement.Element.Document, 6), 2);

                                }
                            }


                            // Optionals is attached only after the diameter step, whether or not a
                            // matching element was found.
                            ezxPart.Optionals = optional;
                            ret.ArrayOfEzxPart.Add(ezxPart);
                        }

                    }
                }
            }

            // Set after the loops, so the stamp is written even when the batch has no parts.
            ret.EzxParameters.SourceApplication = $"{CurrentPackage.Component.DisplayName} {CurrentPackage.Component.DisplayVersion}";

            return ret;
        }
    }
}
