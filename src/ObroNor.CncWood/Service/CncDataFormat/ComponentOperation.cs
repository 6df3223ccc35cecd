namespace ObroNor.CncWood.Service.CncDataFormat;

public class ComponentOperation
{
}
