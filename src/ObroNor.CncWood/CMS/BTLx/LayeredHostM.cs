namespace CMS.BTLx._2018._1;

public class LayeredHostM
{
}
