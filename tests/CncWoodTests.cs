using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using BTLxXml;
using ObroNor.CncUtils.Model.FileNamimg.Providers;
using ObroNor.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl;
using ObroNor.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrame;
using ObroNor.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzx;
using ObroNor.CncWood.Service.CncDataFormat;
using ObroNor.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig.ViewModel;
using Xunit;
using Ezf = EasyFrameEzf.EasyFrameEzf;

namespace ObroNor.Tests;

public class CncWoodTests
{
    private class IdNameProvider : INameProvider<Element>
    {
        public string GetName(Element item) => "Wall-" + item.Id;
    }

    [Fact]
    public void MarkingTextPositionAndAlignmentProvider_CalculatesTheCode()
    {
        var provider = new MarkingTextPositionAndAlignmentProvider();

        Assert.Equal(152, provider.CalculateNumber(new TextType
        {
            TextYesNo = BtlMarkingTextYesNo.No,
            VerticalPosition = BtlMarkingVerticalPosition.Topline,
            HorizontalPosition = BtlMarkingHorizontalPosition.Left
        }));
        Assert.Equal(1093, provider.CalculateNumber(new TextType { TextYesNo = BtlMarkingTextYesNo.No, RotatedAsOverllaping = true }));
        Assert.Equal(197, provider.CalculateNumber(null));
    }

    private static Ezf.Job Job(string name, string partId, bool cutMe) => new()
    {
        JobName = name,
        Bundles =
        [
            new Ezf.Bundle
            {
                BundleName = name + " bundle",
                BuildingComponents =
                [
                    new Ezf.BuildingComponent
                    {
                        ComponentName = name + " wall",
                        Parts =
                        [
                            new Ezf.Part
                            {
                                PartId = partId, PartUniqueId = "u" + partId, Material = "C24", PartTypeName = "Stud",
                                ElevationPoints = [new Ezf.EzfPoint2d { X = 1, Y = 2 }], CutMe = cutMe
                            }
                        ]
                    }
                ]
            }
        ]
    };

    [Fact]
    public void CreateEzxFromEzfBatch_FlattensPartsAndTakesDiameterFromTheMatchedType()
    {
        var doc = new Document();
        var type = new ElementType(doc);
        var radius = new Parameter(type, "Hole Radius");
        radius.Set(0.0625);
        var element = new Element(doc);
        element.ChangeTypeId(type.Id);
        var batch = new Ezf.Batch { Jobs = [Job("A", "1", true), Job("B", "2", false)] };
        var wrappers = new[] { new EasyFramePartElementWrapper { Part = batch.Jobs[0].Bundles[0].BuildingComponents[0].Parts[0], Element = element } };

        var ezx = EasyFrameEzx.CreateEzxFromEzfBatch(batch, wrappers.ToList());

        Assert.Equal("ObroNor.CncWood 1.0.0.0", ezx.EzxParameters.SourceApplication);
        Assert.Equal(new[] { "A/A bundle/A wall", "B/B bundle/B wall" },
            ezx.ArrayOfEzxPart.Select(p => $"{p.JobName}/{p.PackageName}/{p.StructureName}"));
        var first = ezx.ArrayOfEzxPart[0];
        Assert.Equal((1.0, 2.0), (first.ElevationPoints[0].X, first.ElevationPoints[0].Y));
        Assert.Equal(new[] { false, true }, ezx.ArrayOfEzxPart.Select(p => p.Optionals.DoNotCut));
        Assert.Equal(1.5, first.Optionals.Diameter);
        Assert.False(ezx.ArrayOfEzxPart[1].Optionals.SerializeDiameter);

        var xml = new StringWriter();
        new XmlSerializer(typeof(EasyFrameEzx.EasyFrameData)).Serialize(xml, ezx);
        Assert.Single(Regex.Matches(xml.ToString(), "<Diameter>1.5</Diameter>"));
        Assert.Single(Regex.Matches(xml.ToString(), "<Diameter>"));

        // A 10.35 mm radius is a 0.8149606 in diameter, which rounds once to 0.81.
        radius.Set(10.35 / 304.8);
        Assert.Equal(0.81, EasyFrameEzx.CreateEzxFromEzfBatch(batch, wrappers.ToList()).ArrayOfEzxPart[0].Optionals.Diameter);
    }

    [Fact]
    public void FileNameProviders_AppendTheirExtensionToTheName()
    {
        var element = new Element(new Document());

        Assert.Equal("Wall-1.btl", FileNameProviderBtl.Create(new IdNameProvider()).GetFileName(element));
        Assert.Equal("Wall-1.CDT", FileNameProviderCdt4.Create(new IdNameProvider()).GetFileName(element));
    }
}
