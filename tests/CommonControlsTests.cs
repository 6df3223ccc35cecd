using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using Autodesk.Revit.DB;
using ObroNor.BimCore.Services.ElementProviders;
using ObroNor.CommonControls.HelperClasses;
using ObroNor.CommonControls.LoadFamilies;
using ObroNor.Wpf.Preload;
using Xunit;

namespace ObroNor.Tests;

public class CommonControlsTests
{
    public class Family
    {
        public string Name { get; set; }
        public int Count { get; set; }
    }

    [Fact]
    public void ElementsProviderOfType_GivesOnlyElementsOfItsClass()
    {
        var doc = new Document();
        var symbol = new FamilySymbol(doc);
        new Element(doc);
        new Dimension(doc);

        Assert.Equal(new Element[] { symbol }, new ElementsProviderOfType(typeof(FamilySymbol)).Provide(doc));
    }

    [Fact]
    public void JsonDeserializer_ReadsFromUrlPathAndText()
    {
        var path = Path.GetTempFileName();
        try
        {
            File.WriteAllText(path, JsonDeserializer<Family>.Serialize(new Family { Name = "Door", Count = 2 }));
            Assert.Equal("Door", JsonDeserializer<Family>.DeserializeJsonFromPath(path).Name);
            Assert.Equal(2, JsonDeserializer<Family>.DeserializeJsonFromUrl(new Uri(path).AbsoluteUri).Count);
            File.WriteAllText(path, "{\"Count\":4}", new UTF8Encoding(true));
            Assert.Equal(4, JsonDeserializer<Family>.DeserializeJsonFromUrl(new Uri(path).AbsoluteUri).Count);

            File.WriteAllText(path, "[{\"Name\":\"A\"},{\"Name\":\"B\"}]");
            Assert.Equal(new[] { "A", "B" }, JsonDeserializer<Family>.DeserializeJsonFromPathList(path).Select(f => f.Name));
        }
        finally
        {
            File.Delete(path);
        }

        Assert.Equal(3, JsonDeserializer<Family>.DeserializeJson("{\"Count\":3}").Count);
        Assert.Null(JsonDeserializer<Family>.DeserializeJson("{\"Count\":"));
    }

    [Fact]
    public void SelectItemModel_KeepsLocalAndWebExclusive()
    {
        var model = new SelectItemModel<string>("Door", true, false);
        var raised = new List<string>();
        model.PropertyChanged += (_, e) => raised.Add(e.PropertyName);

        model.IsSelectedWebLoad = true;
        Assert.False(model.IsSelectedLoad);
        model.IsSelectedLoad = true;
        Assert.False(model.IsSelectedWebLoad);
        model.IsSelectedLoad = false;
        Assert.False(model.IsSelectedWebLoad);

        Assert.Equal(new[] { "IsSelectedLoad", "IsSelectedWebLoad" }, raised.Distinct());
        Assert.Equal(6, raised.Count);
    }

    [Fact]
    public void MultiSelectItemsWithColumnCaptions_RaisesItemsWhenReplaced()
    {
        var items = new MultiSelectItemsWithColumnCaptions<string>();
        var raised = new List<string>();
        ((INotifyPropertyChanged)items).PropertyChanged += (_, e) => raised.Add(e.PropertyName);

        items.Items = [new SelectItemModel<string>("Door", true, false)];

        Assert.Equal(new[] { "Items" }, raised);
    }

    [Fact]
    public void Preloader_LoadsTheLibrariesItNames()
    {
        Preloader.Load();

        var loaded = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name).ToList();
        Assert.Contains("ObroNor.Wpf.Styles", loaded);
        Assert.Contains("ObroNor.Common", loaded);
        Assert.Contains("ObroNor.HelpWindow", loaded);
    }
}
