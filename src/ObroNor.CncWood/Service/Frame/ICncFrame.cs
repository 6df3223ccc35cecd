namespace ObroNor.CncWood.Service.Frame
{
    public interface ICncFrame
    {
    }
}
