using System;
using System.Xml.Serialization;
using ObroNor.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrameEzx;
using ObroNor.CommonControls.HelperClasses;

namespace ObroNor.Example;

/// <summary>
/// Reads an EZF batch from the JSON file named on the command line and writes its EZX data as XML.
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: ObroNor.Example.exe BATCH.json");
            return 2;
        }

        var batch = JsonDeserializer<EasyFrameEzf.EasyFrameEzf.Batch>.DeserializeJsonFromPath(args[0]);
        var ezx = EasyFrameEzx.CreateEzxFromEzfBatch(batch, null);
        new XmlSerializer(typeof(EasyFrameEzx.EasyFrameData)).Serialize(Console.Out, ezx);
        Console.WriteLine();
        return 0;
    }
}
