/*
 * Bundles a job's list of LayeredHostM entries, which starts empty, with its file name.
 */
using System.Collections.Generic;
using CMS.BTLx._2018._1;

namespace ObroNor.CncWood.Service.CncDataFormat;

public class CdtJob
{
  public List<LayeredHostM> AnalyzedFrames { get; set; }=[];
  public string FileName { get; set; }

}
