using Autodesk.Revit.DB;
using ObroNor.ElementExtentions.StorageClasses;
using ObroNor.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using ObroNor.GeometryAnalyzer.Models;
using ObroNor.Revit.ExcelReader.Utils;
using Xunit;

namespace ObroNor.Tests;

public class StorageTests
{
    [Fact]
    public void InsertedElementData_DeleteRemovesOnlyFirstMatchingRecord()
    {
        var doc = new Document();
        var host = new Element(doc);
        var inserted = new Element(doc);
        var other = new Element(doc);
        var data = new InsertedElementData();
        var first = data.AddItem(host, inserted);
        data.AddItem(host, other);
        var second = data.AddItem(other, inserted);

        data.Delete(inserted);

        Assert.DoesNotContain(first, data.Items);
        Assert.Contains(second, data.Items);
        Assert.Equal(2, data.Items.Count);
    }

    [Fact]
    public void Argument_GivesItsValueThroughTheInterface()
    {
        IArgument<string> argument = new Argument<string>("width");

        Assert.Equal("width", argument.Value);
    }

    [Fact]
    public void CutsPrecollectorEmpty_HandsBackItsOwnList()
    {
        var collector = new CutsPrecollectorEmpty();
        collector.Cuts.Add(new CutInfo());

        Assert.Same(collector.Cuts, collector.CollectPossibleCuts(null, new()));
    }
}
